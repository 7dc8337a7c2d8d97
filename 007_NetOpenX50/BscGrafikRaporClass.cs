/*
 * Wraps a separate creatable COM coclass, selected by its own GUID, with the same
 * extern-forwarding pattern. Managed code keeps no state, and every call is dispatched to the COM
 * object created along with the wrapper.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1A0A378C-C514-440E-BFA6-D358936470DF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class BscGrafikRaporClass : IBscGrafikRapor, BscGrafikRapor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// Both codes go as BSTRs, PerspektifKodu first. Nothing is returned, so a failure shows up
        /// only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(301)]
        public virtual extern void OlcumCiz([In, MarshalAs(UnmanagedType.BStr)] string PerspektifKodu, [In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        /// <summary>
        /// Takes no arguments, so any input it uses must already be held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(303)]
        public virtual extern void ModelCiz();
    }
}
