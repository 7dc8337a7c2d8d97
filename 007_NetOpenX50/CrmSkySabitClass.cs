/*
 * Binds .NET code to a creatable COM class through extern stubs, which the runtime turns into COM
 * calls keyed by each DispId. The shared members keep the same dispatch IDs as in the other
 * wrapper classes here, including SahalariTemizle at 0x191. Its own two members, EkSaha and
 * YeniSikayetKodu, return a COM interface and a BSTR, and the marshaler converts both on return.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("F26D1015-5B4D-4977-BEC1-0ED0D986B5B8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class CrmSkySabitClass : ICrmSkySabit, CrmSkySabit
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Kisit is optional here as well. When it is left out, the DefaultParameterValue is what
        /// crosses to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Kisit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x191)]
        public virtual extern void SahalariTemizle();
        /// <summary>
        /// The return attribute has the marshaler wrap the interface pointer from the COM object as
        /// a CRMCustomFields. No managed check limits Index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern CRMCustomFields EkSaha([In] int Index);
        /// <summary>
        /// The BSTR the COM object returns is converted to a .NET string. IsForWEB is marshaled as
        /// a bool and CariKodu as a BSTR.
        /// </summary>
        [DispId(0x1f8)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string YeniSikayetKodu([In] bool IsForWEB, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu);
    }
}
