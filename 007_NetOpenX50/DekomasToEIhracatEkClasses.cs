/*
 * Declares managed wrappers for COM classes so .NET code can create and call them. Each class
 * carries a CLSID in its Guid attribute, so constructing one with new asks COM to create that
 * coclass. Every method is an extern InternalCall with no managed body: the runtime forwards the
 * call to the COM object and matches it by its DispId. Six of the classes repeat one common member
 * set, HataVer at 0xcc and kayitYeni through EndIPSBlockData at 0x12d to 0x137, and add their own
 * members at higher ids. The classes connect through return types: DekomasClass hands out Dekont
 * items, DinamikDepoClass returns DepoHareket, DepoHareketClass returns HucreHareketKalem, and
 * EIhracatEkClass returns Ceki, each as a COM interface pointer.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("31D4115A-8EC3-4968-B8D7-7E7D2B9EFF51")]
    public partial class DekomasClass : IDekomas, Dekomas
    {
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted (0x1) and FHidden (0x40), so HataVer is marked
        /// restricted and hidden in the type library. None of these methods set PreserveSig, so a
        /// failing HRESULT from any call reaches the caller as an exception. A bool result is the
        /// method's own return value, not the HRESULT.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// kayitYeni, kayitDuzelt and kayitSil take no arguments and return nothing, at the
        /// consecutive ids 0x12d, 0x12e and 0x12f. A failure in any of them can surface only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Kisit has a C# default value, so the compiler copies that default into each caller that
        /// omits it. Changing the default here does not change callers that are already compiled.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        /// <summary>
        /// The TTransactionTipi argument crosses to COM as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        /// <summary>
        /// Aciklama is marshaled as a BSTR. The marshaler allocates it before the call and frees it
        /// after, because the parameter is [In] only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// 310 in decimal is 0x136. BeginIPSBlockData and EndIPSBlockData therefore take the
        /// adjacent ids 0x136 and 0x137, even though one is written in decimal and the other in
        /// hex.
        /// </summary>
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The Dekomas-specific ids run from 0x19f to 0x1a5 but are declared out of order here.
        /// Each method uses the id in its own DispId attribute, so reordering these declarations
        /// changes no id. BelgeGetir takes a Seri_No string and an int Dekont_No.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)]
        public virtual extern bool BelgeGetir([In, MarshalAs(UnmanagedType.BStr)] string Seri_No, [In] int Dekont_No);
        /// <summary>
        /// Tamamla and TumKalemleriSil take no arguments and report their outcome only as a bool,
        /// at ids 0x1a4 and 0x1a5.
        /// </summary>
        [DispId(0x1a4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Tamamla();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)]
        public virtual extern bool TumKalemleriSil();
        /// <summary>
        /// KalemEkle takes a TDekontTip. It returns the new item as a Dekont interface pointer
        /// wrapped in a runtime callable wrapper, so callers work with it through the Dekont
        /// interface.
        /// </summary>
        [DispId(0x1a0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dekont KalemEkle([In] TDekontTip DekontTip);
        /// <summary>
        /// Kalem returns a Dekont interface for an int Index, and kalemSil at 0x1a2 takes the same
        /// kind of int Index. The shown signatures do not fix whether the index starts at zero or
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a3)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dekont Kalem([In] int Index);
        /// <summary>
        /// YeniNumaraAl takes a Seri_No string and returns an int. That int matches the type of
        /// BelgeGetir's Dekont_No argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a1)]
        public virtual extern int YeniNumaraAl([In, MarshalAs(UnmanagedType.BStr)] string Seri_No);
        [DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kalemSil([In] int Index);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4E6297BE-FEE6-4228-A65D-916129AF7842")]
    public partial class DekontClass : IDekont, Dekont
    {
        /// <summary>
        /// Here TypeLibFunc is written with an explicit short cast. The flag value 0x41 is the same
        /// as in the other classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc((short) 0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// CDekont, MDekont, BDekont and SDekont share one shape: a TDekOpr in and a bool out, at
        /// ids 0x1bd, 0x1be, 0x1c1 and 0x1c6. The ids between them are not used by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1bd)]
        public virtual extern bool CDekont([In] TDekOpr Opr);
        [DispId(0x1be), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MDekont([In] TDekOpr Opr);
        [DispId(0x1c1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool BDekont([In] TDekOpr Opr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c6)]
        public virtual extern bool SDekont([In] TDekOpr Opr);
        /// <summary>
        /// IhracatKapat takes its argument as a COM interface pointer. It accepts either a COM
        /// object or a managed object implementing IhracatKapatmaBilgi, which the runtime then
        /// exposes through a COM callable wrapper.
        /// </summary>
        [DispId(0x1c7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IhracatKapat([In, MarshalAs(UnmanagedType.Interface)] IhracatKapatmaBilgi IhracatKapatmaBilgi);
    }

    [ComImport, ComSourceInterfaces("NetOpenX50.IDepTransMuhEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9D0E510B-7041-4CCE-B076-205E60B575BD")]
    public partial class DepTransMuhClass : IDepTransMuh, DepTransMuh, IDepTransMuhEvents_Event
    {
        /// <summary>
        /// Besides the common block, DepTransMuhClass names IDepTransMuhEvents as its event source.
        /// The ComSourceInterfaces string is a null-separated list of interface names ended by a
        /// double null. Implementing IDepTransMuhEvents_Event lets managed handlers subscribe to
        /// those COM events.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Calistir takes no arguments and returns nothing, at id 0x198. Its only direct signal
        /// back to the caller is an exception on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x198)]
        public virtual extern void Calistir();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("0B1227DD-C005-4049-A5D0-2915A39A1376")]
    public partial class DepoHareketClass : IDepoHareket, DepoHareket
    {
        /// <summary>
        /// DepoHareketClass does not declare the common block. YeniHucreHareketKalem takes a
        /// HucreKodu string and returns a HucreHareketKalem interface pointer.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HucreHareketKalem YeniHucreHareketKalem([In, MarshalAs(UnmanagedType.BStr)] string HucreKodu);
        /// <summary>
        /// HucreHareketSil takes an int Index and returns nothing, at id 0xd3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern void HucreHareketSil([In] int Index);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("6004B06C-08EE-4744-A76F-F675F67A467F")]
    public partial class DinamikDepoClass : IDinamikDepo, DinamikDepo
    {
        /// <summary>
        /// DinamikDepoClass has no common block either. KalemleriHazirla and HareketleriIsle take
        /// and return nothing, at 0xcb and 0xcf.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void KalemleriHazirla();
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HareketleriIsle();
        /// <summary>
        /// HareketGetir returns a DepoHareket interface for an int Index. This links this class to
        /// DepoHareketClass's YeniHucreHareketKalem and HucreHareketSil.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DepoHareket HareketGetir([In] int Index);
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E1D46479-9801-41E0-9535-543A836BAE19")]
    public partial class DovizClass : IDoviz, Doviz
    {
        /// <summary>
        /// DovizClass carries the common block unchanged and adds one member of its own at 0x195.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// DovTarih is a DateTime, which COM interop marshals by default as an OLE Automation DATE.
        /// That is a double whose fraction carries the time of day, and the DateTimeKind is not
        /// carried across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        public virtual extern void DovizKurGuncelle([In] DateTime DovTarih);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E608C100-FE09-47FA-874C-A1FE0DBDF13C")]
    public partial class EBelgeClass : IEBelge, EBelge
    {
        /// <summary>
        /// EBelgeClass gives id 0x1a0 to EBelgeGoruntuleme, the same id DekomasClass gives
        /// KalemEkle. Dispatch ids only have to be unique within one interface, so the two do not
        /// clash.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The BSTR result is converted to a managed string. ZarfId has DefaultParameterValue but
        /// not the optional flag that kayitOku's Kisit gets from its C# default, so C# callers
        /// still pass ZarfId explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a0)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EBelgeGoruntuleme([In, MarshalAs(UnmanagedType.BStr)] string GibFatirsNo, [In, MarshalAs(UnmanagedType.BStr)] string XmlPath, [In] TEBelgeBoxType BelgeTip, [In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string ZarfId);
        /// <summary>
        /// EBelgeGonderme takes FatIrsNo and CariKodu as BSTRs plus a TFaturaTip, and returns a
        /// bool at 0x1a4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)]
        public virtual extern bool EBelgeGonderme([In, MarshalAs(UnmanagedType.BStr)] string FatIrsNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] TFaturaTip FaturaTipi);
        /// <summary>
        /// BASTAR and BITTAR each cross as an OLE Automation DATE, followed by a TEBelgeBoxType and
        /// a bool. Nothing comes back except an exception on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)]
        public virtual extern void EBelgeSorgula([In] DateTime BASTAR, [In] DateTime BITTAR, [In] TEBelgeBoxType InboxType, [In] bool TumSubeler);
        /// <summary>
        /// IptalFaturasiOlustur takes no arguments and returns only a bool, at 0x1a7.
        /// EBelgeCariGuncelle at 0x1a9 takes and returns nothing.
        /// </summary>
        [DispId(0x1a7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IptalFaturasiOlustur();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)]
        public virtual extern void EBelgeCariGuncelle();
    }

    [ComImport, Guid("45317F0E-DE5D-4EDB-80A5-5DABF820CC55"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class EIhracatEkClass : IEIhracatEk, EIhracatEk
    {
        /// <summary>
        /// EIhracatEkClass repeats the common block with its attributes listed in a different
        /// order. Attribute order has no effect on the ids or flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc(0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// MarshalAs is listed before In here. Parameter attribute order does not matter, so this
        /// declaration marshals the same way as the other kayitOku declarations.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [MarshalAs(UnmanagedType.BStr), In] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void NetsisLog([MarshalAs(UnmanagedType.BStr), In] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// yeniCeki takes an int KalemSira and returns a Ceki interface pointer at id 0x193, the
        /// only member this class adds to the common block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Ceki yeniCeki([In] int KalemSira);
    }
}
