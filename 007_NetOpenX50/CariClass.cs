/*
 * Wraps a creatable COM coclass whose members fall into three groups: the kayit methods,
 * transaction and log calls, and accessors returning further COM objects. Every member is an
 * extern stub the runtime forwards to the COM object, so any state carried between calls lives
 * there. TemelBilgi and EkBilgi return wrappers around COM interface pointers, not managed copies.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("74479928-4329-4726-843A-44D1A978663E")]
    [ComImport]
    public partial class CariClass : ICari, Cari
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// Like kayitDuzelt and kayitSil, it takes no arguments, so it can act only on state the
        /// COM object already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(303)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Kisit is optional in C#; if it is omitted, the compiler passes the declared default. A
        /// failing HRESULT is thrown rather than returned as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        /// <summary>
        /// TransactionTipi travels as its underlying integer. The call returns nothing, so its only
        /// effect is on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// BeginIPSBlockData and EndIPSBlockData are paired only by name. No managed code tracks
        /// whether End follows Begin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The interface pointer returned by the COM object is wrapped in a runtime callable
        /// wrapper typed as CariTemelBilgi. That wrapper holds a COM reference until it is
        /// released.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(401)]
        public virtual extern CariTemelBilgi TemelBilgi();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(402)]
        public virtual extern CariEkBilgi EkBilgi();
        /// <summary>
        /// Tarih is marshaled as an OLE Automation date. BelgeTipi and BelgeNo carry
        /// DefaultParameterValue but not Optional, so C# callers still pass them, unlike Kisit in
        /// kayitOku.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(403)]
        public virtual extern double RiskBul([In] bool OrtakGruplarKumule, [In] TCariRiskTipi RiskTipi, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BelgeTipi, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        /// <summary>
        /// Takes RiskBul's values without RiskTipi and with no defaults on the strings. It returns
        /// a CariRiskBilgi interface wrapper instead of one double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(404)]
        public virtual extern CariRiskBilgi RiskBilgiGetir([In] bool OrtakGruplarKumule, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [In, MarshalAs(UnmanagedType.BStr)] string BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
    }
}
