/*
 * Wraps a creatable COM object as a .NET class whose methods are all extern stubs. The runtime
 * marshals each call to the COM object through the dispatch ID in that method's DispId attribute.
 * ClassInterfaceType.None stops a class interface from being generated, so clients reach these
 * methods through the two implemented interfaces. The members from HataVer to SahalariTemizle
 * carry the same dispatch IDs as the matching members in the other classes here. The AnketCevap
 * group uses its own IDs from 0x1fd upward.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("2F2E1CB9-36A4-421E-8855-9AD19DADC795"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class CrmAnketCevapSabitClass : ICrmAnketCevapSabit, CrmAnketCevapSabit
    {
        /// <summary>
        /// HataVer sits at 0xcc in each class here that declares it, and it carries the same
        /// TypeLibFunc flags in each of those declarations.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// The bool result comes straight back from the COM call. Kisit may be omitted, in which
        /// case the value given by DefaultParameterValue is marshaled as the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Kisit);
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndIPSBlockData();
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SahalariTemizle();
        /// <summary>
        /// The return attribute makes the marshaler wrap the returned COM interface pointer as a
        /// CRMAnketCevaplar. Managed code makes no range check, so Index reaches the COM object as
        /// given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CRMAnketCevaplar AnketCevap([In] int Index);
        [DispId(0x1ff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AnketCevapVarMi();
        /// <summary>
        /// GirisSifirla has a DefaultParameterValue of false but, unlike Kisit in kayitOku, no
        /// Optional attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x200)]
        public virtual extern void AnketHazirla([In] bool Sifirla, [In, DefaultParameterValue(false)] bool GirisSifirla);
        /// <summary>
        /// Index goes across as an int and Cevap as a BSTR. Neither is checked in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x201)]
        public virtual extern void AnketCevapEkle([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Cevap);
    }
}
