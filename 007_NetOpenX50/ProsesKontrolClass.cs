/*
 * Declares a creatable COM coclass whose extern methods the runtime forwards to the native object
 * under its Guid. The ProsesKontrolOlcum objects it returns come back as COM interface pointers
 * wrapped in runtime callable wrappers. They are reached either through a string code or through
 * an integer index.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("C1D1BFF9-EBA3-4D93-BFB1-38CBB1B575CC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class ProsesKontrolClass : IProsesKontrol, ProsesKontrol
    {
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees it, so callers
        /// receive an ordinary string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string YeniKontrolNoUret();
        /// <summary>
        /// DispId 210 is decimal for 0xd2, so the IDs in this class run without gaps from 0xd1 to
        /// 0xd7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern void BelgeGetir([MarshalAs(UnmanagedType.BStr), In] string KontrolNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern void BelgeSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern void BelgeKaydet();
        /// <summary>
        /// MarshalAs Interface on the return makes the runtime wrap the native pointer in a runtime
        /// callable wrapper typed as ProsesKontrolOlcum.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        public virtual extern ProsesKontrolOlcum OlcumYeni([In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProsesKontrolOlcum OlcumGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern void OlcumSil([In] int Index);
    }
}
