/*
 * Creatable wrapper implementing CariEkBilgi, the interface type that Cari.EkBilgi returns. Its
 * only member is the hidden, restricted HataVer stub, forwarded to the COM object.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A83358B8-D188-4838-9BBA-92D864AF8112"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class CariEkBilgiClass : ICariEkBilgi, CariEkBilgi
    {
        /// <summary>
        /// Kod passes by value and both texts as BSTRs, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
    }
}
