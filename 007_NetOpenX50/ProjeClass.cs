/*
 * Declares a creatable COM coclass whose extern methods the runtime forwards to the native object
 * registered under its Guid. Its members and dispatch IDs (0xcc, then 0x12d to 0x137) match the
 * block declared in PlanlamaKayitlariClass and SerbestUSKClass. Late-bound callers therefore use
 * the same IDs on each of these classes. The class declares no fields, so every record operation
 * acts on state held by the native instance that the constructor creates.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("31FD0AA4-B4F7-4D66-8C4E-9D54A696EC11"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ProjeClass : IProje, Proje
    {
        /// <summary>
        /// Flag value 0x41 marks this member hidden and restricted in the type library, so
        /// automation browsers and late-bound script clients do not list it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Omitting Kisit passes an empty string. Each string parameter here is an [In] BSTR that
        /// the marshaler allocates for the call and frees after it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        /// <summary>
        /// The enum argument crosses as its underlying value, and the int result is returned
        /// unchanged from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
    }
}
