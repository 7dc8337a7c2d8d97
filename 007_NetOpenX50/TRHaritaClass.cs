/*
 * Binds managed code to the COM class named by the Guid attribute. With ComImport and FCanCreate,
 * `new TRHaritaClass()` creates the native object, and each extern method forwards to it through
 * its DispId.
 */
namespace NetOpenX50 {
    using System.Runtime.InteropServices;
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5C9B1518-72D8-48E1-9056-9E59B917DE4D")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TRHaritaClass : ITRHarita, TRHarita {

        /// <summary>
        /// The string argument is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern void SayiEkle([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.BStr)] string TRSehirAdi, [System.Runtime.InteropServices.InAttribute()] double Deger);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(203)]
        public virtual extern void Goster();

        /// <summary>
        /// The return value is marshaled as a VARIANT, so the caller receives an object whose type
        /// the native side decides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBitMap();
    }
}
