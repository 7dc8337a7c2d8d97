/*
 * Creatable wrapper implementing CariTemelBilgi, the interface type that Cari.TemelBilgi returns.
 * Only the hidden, restricted HataVer stub is declared, and it is forwarded to the COM object.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("F4A74496-1C3D-4655-A897-9F51298AB61C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class CariTemelBilgiClass : ICariTemelBilgi, CariTemelBilgi
    {
        /// <summary>
        /// Kod passes by value and both strings as BSTRs. The method returns nothing, so a failure
        /// shows up only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
    }
}
