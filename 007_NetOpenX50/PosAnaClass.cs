/*
 * Declares a creatable COM coclass with one extern method, which the runtime forwards to the
 * native object under its Guid.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1322D1A3-2B65-45DC-9E7B-9CF851F6229E"), ClassInterface(ClassInterfaceType.None)]
    public class PosAnaClass : IPosAna, PosAna
    {
        /// <summary>
        /// SonAktarim is marshaled as a VARIANT_BOOL, the default for bool in COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern void PosIsle([In] bool SonAktarim);
    }
}
