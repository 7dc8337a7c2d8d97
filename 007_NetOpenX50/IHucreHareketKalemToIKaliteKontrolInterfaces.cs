/*
 * Declares COM interop interfaces that let managed code call into the NetOpenX50 COM library. This
 * covers serial entry for cell movement lines, recipe and work order records, scheduling, line
 * detail fields, and quality control slips with their movements and measurements. Each interface
 * is bound to the library by its GUID and marked dual, so calls go either through the vtable in
 * declaration order or through IDispatch by DispId. Several methods return further objects, such
 * as lists, movements and measurements, which callers then reach by integer index. IIReceteAna and
 * IIsEmri extend IData and redeclare its members with new.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes a single dispatch member (ID 206), so this method is the whole vtable of the
    /// interface beyond the IDispatch slots.
    /// </summary>
    [ComImport()]
    [Guid("947E8E7D-5CE4-40A9-9172-683552BCCC07")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHucreHareketKalem
    {
        /// <summary>
        /// The four strings cross as BSTRs and Miktar passes by value as a double.
        /// </summary>
        [DispId(206)]
        void SeriEkle([In(), MarshalAs(UnmanagedType.BStr)] string SeriNo1, [In(), MarshalAs(UnmanagedType.BStr)] string SeriNo2, [In(), MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In(), MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In()] double Miktar);
    }
    
    /// <summary>
    /// Because a ComImport interface does not inherit its base's vtable slots, IData's members are
    /// redeclared here with new, ahead of the recipe members. Reordering or dropping them would
    /// shift every later slot for early-bound calls.
    /// </summary>
    [ComImport()]
    [Guid("DD2CF93F-8E5B-4997-9095-14AF6165A067")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIReceteAna : NetOpenX50.IData
    {
        /// <summary>
        /// The restricted and hidden flags only affect how the type library presents the method. It
        /// still holds its slot, so removing it would misalign the methods that follow.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(204)]
        new void HataVer([In()] int Kod, [In(), MarshalAs(UnmanagedType.BStr)] string Hata, [In(), MarshalAs(UnmanagedType.BStr)] string Detay);
        
        [DispId(301)]
        new void kayitYeni();
        
        [DispId(302)]
        new void kayitDuzelt();
        
        [DispId(303)]
        new void kayitSil();
        
        /// <summary>
        /// Kisit is optional. Callers that omit it get the declared default supplied by the
        /// compiler, and OkumaTipi selects the kind of read.
        /// </summary>
        [DispId(304)]
        new bool kayitOku([In()] NetOpenX50.TOkumaTipi OkumaTipi, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Kisit);
        
        [DispId(305)]
        new void DorlevelTransaction([In()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        [DispId(306)]
        new void DorlevelLog([In(), MarshalAs(UnmanagedType.BStr)] string Aciklama);
        
        [DispId(307)]
        new int getirAktifNDS([In()] NetOpenX50.TNDSTip NDSTip);
        
        [DispId(310)]
        new void BeginIPSBlockData();
        
        [DispId(311)]
        new void EndIPSBlockData();
        
        /// <summary>
        /// Here the DispIds (408, 409, 405, 414) do not follow declaration order. Late-bound
        /// callers depend on the IDs and early-bound callers on this order, so both must match the
        /// library.
        /// </summary>
        [DispId(408)]
        NetOpenX50.Recete okuRecete([In()] int Index);
        
        [DispId(409)]
        void hazirlaReceteListe();
        
        /// <summary>
        /// Takes the product code as a BSTR and returns a Recete object.
        /// </summary>
        [DispId(405)]
        NetOpenX50.Recete YeniRecete([In(), MarshalAs(UnmanagedType.BStr)] string MAM_KODU);
        
        [DispId(414)]
        void SilRecete([In()] int Index);
    }
    
    /// <summary>
    /// Repeats the same IData member set as IIReceteAna, in the same order and with the same
    /// DispIds, and declares no members of its own. The base members again have to be restated for
    /// the vtable layout.
    /// </summary>
    [ComImport()]
    [Guid("986DA974-04BF-4A62-9BA1-FDADF59D664B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIsEmri : NetOpenX50.IData
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(204)]
        new void HataVer([In()] int Kod, [In(), MarshalAs(UnmanagedType.BStr)] string Hata, [In(), MarshalAs(UnmanagedType.BStr)] string Detay);
        
        [DispId(301)]
        new void kayitYeni();
        
        [DispId(302)]
        new void kayitDuzelt();
        
        [DispId(303)]
        new void kayitSil();
        
        [DispId(304)]
        new bool kayitOku([In()] NetOpenX50.TOkumaTipi OkumaTipi, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Kisit);
        
        [DispId(305)]
        new void NetsisTransaction([In()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        [DispId(306)]
        new void NetsisLog([In(), MarshalAs(UnmanagedType.BStr)] string Aciklama);
        
        [DispId(307)]
        new int getirAktifNDS([In()] NetOpenX50.TNDSTip NDSTip);
        
        [DispId(310)]
        new void BeginIPSBlockData();
        
        [DispId(311)]
        new void EndIPSBlockData();
    }
    
    /// <summary>
    /// Scheduling entry point. Each getter returns a list object whose items are then fetched by
    /// index through the list interfaces below.
    /// </summary>
    [ComImport()]
    [Guid("D3BFB815-3833-4CF8-933F-EC3180D01C7E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIup
    {
        /// <summary>
        /// The default of false is applied by the C# compiler at the call site, so the COM side
        /// always receives an explicit bool. The result comes back as a BSTR.
        /// </summary>
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CizelgeleVeTaslakKaydet([In()] bool MRPSonuclariGuncellensin = false);
        
        [DispId(210)]
        NetOpenX50.IupModelList CizelgelemeModelleriniGetir();
        
        /// <summary>
        /// This is an Optional enum without a DefaultParameterValue, so C# callers that omit it
        /// pass the enum's default value.
        /// </summary>
        [DispId(211)]
        NetOpenX50.IupIsemriList IsemriListesiGetir([In(), Optional()] NetOpenX50.TIupIsEmriKaynagiTipi IsEmriGetirmeKaynakTipi);
        
        [DispId(213)]
        NetOpenX50.IupCizelgelenemeyenIsList CizelgelenemeyenIsleriGetir();
        
        [DispId(214)]
        NetOpenX50.IupCizelgelenenIsList CizelgelenenIsleriGetir();
        
        /// <summary>
        /// Accepts the draft as a single BSTR.
        /// </summary>
        [DispId(215)]
        void TaslakYukle([In(), MarshalAs(UnmanagedType.BStr)] string Taslak);
    }
    
    [ComImport()]
    [Guid("CBD9B098-5E78-4DDF-90D9-18A7FD7AABDB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIupCizelgelenemeyenIsList
    {
        /// <summary>
        /// Returns one unscheduled item by its integer position in the list.
        /// </summary>
        [DispId(202)]
        NetOpenX50.IupCizelgelenemeyenIs GetIupCizelgelenemeyenIs([In()] int Index);
    }
    
    [ComImport()]
    [Guid("2EA3DCF7-F6FD-4FFB-8A93-C956C1DF55A5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIupCizelgelenenIsList
    {
        [DispId(202)]
        NetOpenX50.IupCizelgelenenIs GetIupCizelgelenenIs([In()] int Index);
    }
    
    [ComImport()]
    [Guid("8A152F38-AC74-4A0A-A1DC-F077F05D2A20")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIupIsemriList
    {
        [DispId(202)]
        NetOpenX50.IupIsemri GetIupIsemri([In()] int Index);
    }
    
    [ComImport()]
    [Guid("7F8C9E6A-99CC-47E2-BD0E-905039BDD03A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IIupModelList
    {
        /// <summary>
        /// Items can be reached either by position or, through the next method, by model name.
        /// </summary>
        [DispId(202)]
        NetOpenX50.IupModel GetIupModel([In()] int Index);
        
        /// <summary>
        /// Looks up a model by its name instead of by position, with the name passed as a BSTR.
        /// </summary>
        [DispId(203)]
        NetOpenX50.IupModel GetIupModelByModelAdi([In(), MarshalAs(UnmanagedType.BStr)] string ModelAdi);
    }
    
    /// <summary>
    /// A bag of read/write line detail fields. Each property uses one DispId for both its getter
    /// and setter, and IDispatch tells them apart by property-get versus property-put.
    /// </summary>
    [ComImport()]
    [Guid("1F86C36E-21BD-4902-A583-3996D1CF5264")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IKalemDetay
    {
        [DispId(201)]
        int TabloTipi
        {
            [DispId(201)]
            get;
            [DispId(201)]
            [param: In()]
            set;
        }
        
        [DispId(202)]
        int IncKeyNo
        {
            [DispId(202)]
            get;
            [DispId(202)]
            [param: In()]
            set;
        }
        
        [DispId(203)]
        int RefInckeyno
        {
            [DispId(203)]
            get;
            [DispId(203)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// String properties marshal as BSTR in both directions, hence the separate return and
        /// param attributes.
        /// </summary>
        [DispId(204)]
        string Sthar_StIsim
        {
            [DispId(204)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(204)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(205)]
        string Sthar_GTip
        {
            [DispId(205)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(205)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(206)]
        string DIIBNO
        {
            [DispId(206)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(206)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Currency, weight and price fields are plain doubles and need no marshalling attributes.
        /// </summary>
        [DispId(207)]
        double Sthar_DovNF
        {
            [DispId(207)]
            get;
            [DispId(207)]
            [param: In()]
            set;
        }
        
        [DispId(208)]
        double Sthar_Tevkifat
        {
            [DispId(208)]
            get;
            [DispId(208)]
            [param: In()]
            set;
        }
        
        [DispId(209)]
        double Sthar_FOB
        {
            [DispId(209)]
            get;
            [DispId(209)]
            [param: In()]
            set;
        }
        
        [DispId(210)]
        double Sthar_CIF
        {
            [DispId(210)]
            get;
            [DispId(210)]
            [param: In()]
            set;
        }
        
        [DispId(211)]
        double Sthar_Hesfiyat1
        {
            [DispId(211)]
            get;
            [DispId(211)]
            [param: In()]
            set;
        }
        
        [DispId(212)]
        double Sthar_Hesfiyat2
        {
            [DispId(212)]
            get;
            [DispId(212)]
            [param: In()]
            set;
        }
        
        [DispId(213)]
        double BrutKG
        {
            [DispId(213)]
            get;
            [DispId(213)]
            [param: In()]
            set;
        }
        
        [DispId(214)]
        double NetKG
        {
            [DispId(214)]
            get;
            [DispId(214)]
            [param: In()]
            set;
        }
        
        [DispId(215)]
        string EkBilgi1
        {
            [DispId(215)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(215)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(216)]
        string EkBilgi2
        {
            [DispId(216)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(216)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Quality control slip. Movements are addressed by index within the slip, and measurements by
    /// a movement index plus a measurement index within that movement.
    /// </summary>
    [ComImport()]
    [Guid("0DB1CC98-A0D8-4FD0-886D-B310283CA060")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IKaliteKontrol
    {
        /// <summary>
        /// Takes the slip number as a BSTR.
        /// </summary>
        [DispId(426)]
        void FisYukle([In(), MarshalAs(UnmanagedType.BStr)] string KaliteKontrolNo);
        
        [DispId(427)]
        bool Kaydet();
        
        [DispId(428)]
        bool KaydiSil();
        
        [DispId(429)]
        bool KayitAc();
        
        [DispId(430)]
        bool KayitKapat([In()] NetOpenX50.TKapatmaTipi KapatmaTipi);
        
        /// <summary>
        /// DispIds 201 to 210 follow 426 to 430 in the declaration. The vtable uses this written
        /// order, not the numeric one.
        /// </summary>
        [DispId(201)]
        NetOpenX50.KaliteKontrolHareket YeniHareket();
        
        [DispId(202)]
        NetOpenX50.KaliteKontrolHareket HareketGetir([In()] int Index);
        
        [DispId(203)]
        int HareketCount();
        
        [DispId(204)]
        bool HareketKaydet();
        
        [DispId(205)]
        bool HareketSil();
        
        /// <summary>
        /// HareketIndex selects the movement the new measurement is created under, and OlcumKodu
        /// gives its code.
        /// </summary>
        [DispId(206)]
        NetOpenX50.KaliteKontrolOlcum YeniOlcum([In()] int HareketIndex, [In(), MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        
        [DispId(207)]
        NetOpenX50.KaliteKontrolOlcum OlcumGetir([In()] int HareketIndex, [In()] int OlcumIndex);
        
        /// <summary>
        /// Returns the measurement count for one movement. Together with HareketCount, it gives the
        /// bounds for walking movements and their measurements.
        /// </summary>
        [DispId(208)]
        int OlcumCount([In()] int HareketIndex);
        
        [DispId(209)]
        bool OlcumKaydet();
        
        [DispId(210)]
        bool OlcumSil();
    }
}
