/*
 * Declares a creatable COM coclass whose extern methods the runtime forwards to the native object
 * registered under its Guid; that object holds all state between calls. The class repeats the 0xcc
 * and 0x12d to 0x137 block seen in the other classes here. It then adds groups of methods
 * addressed by integer index: Kalem, Seri and FireDetay members come in add, get, count, edit and
 * delete sets. The Kalem-prefixed variants take a KalemIndex first, so they act on one entry
 * instead of the whole object.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("36AC4961-90B6-48A0-A27E-BCE14D246CB2"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class SerbestUSKClass : ISerbestUSK, SerbestUSK
    {
        /// <summary>
        /// 0x41 sets the hidden and restricted type-library flags on this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc((short) 0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Seri goes in as a BSTR, and the BSTR result is copied into a managed string and freed by
        /// the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SonFisNumarasi([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21c)]
        public virtual extern void IsEmrindenGetir([MarshalAs(UnmanagedType.BStr), In] string IsEmriNo);
        /// <summary>
        /// Only Seri1, Seri2, Aciklama1, Aciklama2 and Miktar are required. Omitted trailing
        /// arguments are filled in at the call site with 0.0 or empty strings, so the native method
        /// always receives all eleven. SonKulTar is a plain double, so no DateTime conversion is
        /// applied, unlike BASTAR in PlanlamaKayitGetir.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x219)]
        public virtual extern int SeriEkle([In, MarshalAs(UnmanagedType.BStr)] string Seri1, [MarshalAs(UnmanagedType.BStr), In] string Seri2, [MarshalAs(UnmanagedType.BStr), In] string Aciklama1, [MarshalAs(UnmanagedType.BStr), In] string Aciklama2, [In] double Miktar, [In] double Miktar2 = 0.0, [MarshalAs(UnmanagedType.BStr), In] string Seri3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Seri4 = "", [MarshalAs(UnmanagedType.BStr), In] string ACIKLAMA3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Aciklama4 = "", [In] double SonKulTar = 0.0);
        /// <summary>
        /// Returns the same KalemSeri interface type that KalemSeriGetir returns, but takes a
        /// single index rather than a KalemIndex and SeriIndex pair.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x21d)]
        public virtual extern KalemSeri SeriOku([In] int Index);
        /// <summary>
        /// The native SerbestUSKKalem is wrapped as an interface. KalemGetir returns the same type
        /// by index, and KalemCount supplies the matching int count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x224)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SerbestUSKKalem YeniKalem([In, MarshalAs(UnmanagedType.BStr)] string StokKodu);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x225)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SerbestUSKKalem KalemGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22b)]
        public virtual extern int KalemCount();
        /// <summary>
        /// Takes the same eleven values as SeriEkle, with KalemIndex prepended, and uses the same
        /// optional defaults; the int result comes straight from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22c)]
        public virtual extern int KalemSeriEkle([In] int KalemIndex, [MarshalAs(UnmanagedType.BStr), In] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [MarshalAs(UnmanagedType.BStr), In] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar, [In] double Miktar2 = 0.0, [In, MarshalAs(UnmanagedType.BStr)] string Seri3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Seri4 = "", [MarshalAs(UnmanagedType.BStr), In] string ACIKLAMA3 = "", [In, MarshalAs(UnmanagedType.BStr)] string Aciklama4 = "", [In] double SonKulTar = 0.0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22d)]
        public virtual extern bool KalemSeriSil([In] int KalemIndex, [In] int SeriIndex);
        /// <summary>
        /// After KalemIndex, the parameters are the same eleven as KalemSeriEkle. There is no
        /// serial index of its own, unlike KalemSeriSil and KalemSeriGetir.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22e)]
        public virtual extern bool KalemSeriDuzelt([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [MarshalAs(UnmanagedType.BStr), In] string Aciklama1, [MarshalAs(UnmanagedType.BStr), In] string Aciklama2, [In] double Miktar, [In] double Miktar2 = 0.0, [MarshalAs(UnmanagedType.BStr), In] string Seri3 = "", [MarshalAs(UnmanagedType.BStr), In] string Seri4 = "", [In, MarshalAs(UnmanagedType.BStr)] string ACIKLAMA3 = "", [MarshalAs(UnmanagedType.BStr), In] string Aciklama4 = "", [In] double SonKulTar = 0.0);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x22f)]
        public virtual extern KalemSeri KalemSeriGetir([In] int KalemIndex, [In] int SeriIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x230)]
        public virtual extern int KalemSeriCount([In] int KalemIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21a)]
        public virtual extern bool kalemSil([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x222)]
        public virtual extern void FisYukle([In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        /// <summary>
        /// The bool results of Kaydet and FisUret come straight from the native calls. A failure
        /// reported through an HRESULT instead surfaces as a managed exception, typically a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)]
        public virtual extern bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        public virtual extern bool FisUret();
        /// <summary>
        /// DispId 410 is decimal for 0x19a, so the IDs from here down run without gaps from 0x19a
        /// to 0x1a4 (420).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        public virtual extern void MamulFireHesapla();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)]
        public virtual extern void OTOSERIURET();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19c)]
        public virtual extern void KALEMOTOSERIURET([In] int Index);
        /// <summary>
        /// The int result is the native return value. KalemFireDetayEkle takes the same FireKodu
        /// and Miktar pair, with KalemIndex first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19d)]
        public virtual extern int FireDetayEkle([In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19e)]
        public virtual extern int KalemFireDetayEkle([In] int KalemIndex, [MarshalAs(UnmanagedType.BStr), In] string FireKodu, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)]
        public virtual extern int KalemFireDetayCount([In] int KalemIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a0)]
        public virtual extern int FireDetayCount();
        /// <summary>
        /// Returns the native FireDetay through an interface wrapper; KalemFireDetayGetir returns
        /// the same type for an index inside one KalemIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a1)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FireDetay FireDetayGetir([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a2)]
        public virtual extern FireDetay KalemFireDetayGetir([In] int KalemIndex, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a3)]
        public virtual extern bool FireDetaySil([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(420)]
        public virtual extern bool KalemFireDetaySil([In] int KalemIndex, [In] int Index);
        /// <summary>
        /// This method and KalemFireDetayDuzelt use DispIds outside the 0x19a to 0x1a4 run. Callers
        /// that dispatch by ID must use these exact values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020076)]
        public virtual extern bool FireDetayDuzelt([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020077)]
        public virtual extern bool KalemFireDetayDuzelt([In] int KalemIndex, [In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
    }
}
