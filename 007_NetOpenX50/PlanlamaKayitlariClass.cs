/*
 * Declares a creatable COM coclass whose methods have no managed bodies. The runtime forwards each
 * call to the native object registered under the class Guid, converting strings to BSTRs and the
 * DateTime to an OLE Automation DATE. Constructing the class creates that native instance, and
 * later calls run against it; the class declares no fields, so any state lives on the native side.
 * With ClassInterfaceType.None no class interface is generated, so callers reach members through
 * the implemented interfaces or directly on the class.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("68142345-A4BB-4BFC-8FC0-0A4C3CF59663"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class PlanlamaKayitlariClass : IPlanlamaKayitlari, PlanlamaKayitlari
    {
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted (0x1) and FHidden (0x40), so the type library
        /// marks this member hidden and restricted for automation clients. Its DispId 0xcc is the
        /// same in every class here that declares HataVer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc((short) 0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// If a caller omits Kisit, an empty string is passed, which marshals to an empty BSTR
        /// rather than a null one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [MarshalAs(UnmanagedType.BStr), In] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([MarshalAs(UnmanagedType.BStr), In] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// BASTAR is marshaled as an OLE Automation DATE. The three string keys are [In] BSTRs, so
        /// any native changes to them are not copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e2)]
        public virtual extern void PlanlamaKayitGetir([MarshalAs(UnmanagedType.BStr), In] string Cari_Kodu, [MarshalAs(UnmanagedType.BStr), In] string Stok_Kodu, [MarshalAs(UnmanagedType.BStr), In] string YapKod, [In] DateTime BASTAR);
    }
}
