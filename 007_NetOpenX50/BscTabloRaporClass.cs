/*
 * Its only members, RaporHazirla and the hidden HataVer, are extern stubs that the runtime
 * forwards to a creatable COM coclass.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("371DE941-4FD8-473F-A3BE-8870E6DE307F"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class BscTabloRaporClass : IBscTabloRapor, BscTabloRapor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// Parameterless and void: any input must already be held by the COM object, and any error
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(301)]
        public virtual extern void RaporHazirla();
    }
}
