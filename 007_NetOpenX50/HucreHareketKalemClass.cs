/*
 * Lets managed code create a COM object by its CLSID through a class with one extern member, which
 * forwards its call to the component.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("348544B6-9037-4584-AB62-958CAD35BB30"), ComImport]
    public partial class HucreHareketKalemClass : IHucreHareketKalem, HucreHareketKalem
    {
        /// <summary>
        /// The five arguments go to the component in this order, the strings as BSTRs and Miktar as
        /// a double. Any check of the serial numbers or the quantity happens there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        public virtual extern void SeriEkle([In, MarshalAs(UnmanagedType.BStr)] string SeriNo1, [In, MarshalAs(UnmanagedType.BStr)] string SeriNo2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
    }
}
