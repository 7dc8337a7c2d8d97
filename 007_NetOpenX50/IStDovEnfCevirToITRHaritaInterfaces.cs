/*
 * Declares COM interop contracts through which .NET code drives objects in an external COM server:
 * each [ComImport] interface has no managed body, so every call goes through the runtime's COM
 * wrapper, either by vtable slot on dual interfaces or by DispId through IDispatch. Five
 * record-style interfaces repeat one shared member block (HataVer, kayitYeni, kayitDuzelt,
 * kayitSil, kayitOku, NetsisTransaction, NetsisLog, getirAktifNDS, BeginIPSBlockData,
 * EndIPSBlockData) under identical DispIds, and some add members with higher ids. Two
 * dispatch-only event interfaces expose OnInfo, and each has a matching parameterless delegate
 * kept out of COM.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM clients see; its empty signature
    /// matches IStDovEnfCevirEvents.OnInfo, which carries no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IStDovEnfCevirEvents_OnInfoEventHandler();

    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface is dual: early-bound calls use vtable
    /// slots in the order members are declared here, while late-bound callers use the DispIds.
    /// Reordering, adding or removing members shifts the slots and breaks early-bound calls into
    /// the server. The runtime does not place IData's members in this vtable, so the members listed
    /// here are the ones that define its slots.
    /// </summary>
    [ComImport, Guid("62AC46EC-63D7-42F0-ACDA-76F0B611F7E6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStDovEnfCevir : IData
    {
        /// <summary>
        /// FRestricted and FHidden keep this member out of type browsers and scripting clients, but
        /// .NET can still call it through this declaration. Both strings are marshalled as BSTRs.
        /// </summary>
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitYeni();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        void kayitDuzelt();

        [DispId(303), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitSil();

        /// <summary>
        /// Kisit is optional in C#, so a caller that omits it still sends the declared default as a
        /// BSTR. The read mode goes across as the enum's underlying integer.
        /// </summary>
        [DispId(304), MethodImpl(MethodImplOptions.InternalCall)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305), MethodImpl(MethodImplOptions.InternalCall)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        /// <summary>
        /// Aciklama is passed as a BSTR and nothing is returned, so the managed side learns of a
        /// failure only through an exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307), MethodImpl(MethodImplOptions.InternalCall)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        /// <summary>
        /// BeginIPSBlockData and EndIPSBlockData sit on consecutive DispIds 310 and 311 and take no
        /// arguments; this declaration enforces no pairing between them.
        /// </summary>
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        void EndIPSBlockData();

        /// <summary>
        /// Calistir has DispId 408 here but 416 on IStokMaliyet. A late-bound caller must use the
        /// id of the interface it actually holds rather than reusing one across interfaces.
        /// </summary>
        [DispId(408), MethodImpl(MethodImplOptions.InternalCall)]
        void Calistir();
    }
    /// <summary>
    /// InterfaceIsIDispatch gives this interface no vtable slots of its own, so the server raises
    /// OnInfo only through IDispatch::Invoke with DispId 201. A managed sink is matched by that id,
    /// not by declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DA03E300-DAF0-457F-A92E-200D92C2FA9D"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IStDovEnfCevirEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        void OnInfo();
    }

    /// <summary>
    /// Same shape as the IStDovEnfCevir event delegate; its empty signature matches
    /// IStokMaliyetEvents.OnInfo.
    /// </summary>
    [ComVisible(false)]
    public delegate void IStokMaliyetEvents_OnInfoEventHandler();

    /// <summary>
    /// Has the same shared block and DispIds as IStDovEnfCevir; only the GUID and the Calistir
    /// DispId differ. QueryInterface works by GUID, so an object exposing one of these interfaces
    /// cannot be cast to the other just because their members look alike.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C88C1317-19C7-43F6-933A-19A9A271A096")]
    public interface IStokMaliyet : IData
    {
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitYeni();

        [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        void kayitSil();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305), MethodImpl(MethodImplOptions.InternalCall)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307), MethodImpl(MethodImplOptions.InternalCall)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginIPSBlockData();

        [DispId(311), MethodImpl(MethodImplOptions.InternalCall)]
        void EndIPSBlockData();

        [DispId(416), MethodImpl(MethodImplOptions.InternalCall)]
        void Calistir();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("90239B83-5F5D-4A4F-AC9E-DD61F85F7D3F")]
    public interface IStokMaliyetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        void OnInfo();
    }

    /// <summary>
    /// Carries only the shared member block and declares nothing beyond DispId 311.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("74A778A2-94F9-45BB-A5D5-797CEDBB7FD4")]
    public interface IStokPH : IData
    {
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        void kayitYeni();

        [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        void kayitSil();

        [DispId(304), MethodImpl(MethodImplOptions.InternalCall)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305), MethodImpl(MethodImplOptions.InternalCall)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginIPSBlockData();

        [DispId(311), MethodImpl(MethodImplOptions.InternalCall)]
        void EndIPSBlockData();
    }
    /// <summary>
    /// Adds TemelBilgi at 401 and EkBilgi at 402 after the shared block. Both return interface
    /// pointers rather than data.
    /// </summary>
    [ComImport, Guid("A39766CF-3234-4196-ACA3-5EEB4CC2862F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStok : IData
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitYeni();

        [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        void kayitSil();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginIPSBlockData();

        [DispId(311), MethodImpl(MethodImplOptions.InternalCall)]
        void EndIPSBlockData();

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// StokTemelBilgi. That wrapper holds a reference on the server object until it is released
        /// or collected.
        /// </summary>
        [DispId(401), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokTemelBilgi TemelBilgi();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokEkBilgi EkBilgi();
    }
    /// <summary>
    /// HataVer is the only member this declaration adds on top of IMerkez. Anything else the object
    /// offers must be reached through IMerkez or by late binding.
    /// </summary>
    [ComImport, Guid("6ECDC4CC-3CA7-474C-885C-94ABACED6EA4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStokEkBilgi : IMerkez
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
    }
    [ComImport, Guid("A4B818ED-7391-47DF-BE9C-F71CA2381633"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStokTemelBilgi : IMerkez
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
    }
    /// <summary>
    /// Derives from IData2 rather than IData but repeats the same shared block with the same
    /// DispIds. It then adds SahalariTemizle at 401 and ReceteliKayit at 501.
    /// </summary>
    [ComImport, Guid("0FDD99D2-416E-48D7-BEFC-760421478061"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStokHareket : IData2
    {
        [DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitYeni();

        [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [DispId(303), MethodImpl(MethodImplOptions.InternalCall)]
        void kayitSil();

        [DispId(304), MethodImpl(MethodImplOptions.InternalCall)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307), MethodImpl(MethodImplOptions.InternalCall)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        void BeginIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        void EndIPSBlockData();

        [DispId(401), MethodImpl(MethodImplOptions.InternalCall)]
        void SahalariTemizle();

        /// <summary>
        /// Takes a TUretSonDepo value and two flags, all passed by value. No MarshalAs is set on
        /// the bools, so the runtime's default COM conversion for bool applies.
        /// </summary>
        [DispId(501), MethodImpl(MethodImplOptions.InternalCall)]
        void ReceteliKayit([In] TUretSonDepo UretSonDepo, [In] bool YariMamuldeStokKullan, [In] bool MaliyetlerCarpilsin);
    }
    /// <summary>
    /// Not derived from IData and has no HataVer. Its DispIds start at 202 and skip 203, which late
    /// binding tolerates because calls are matched by id, not position.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("2C4B2EFB-CAB3-4B30-9879-7F887C7F1508")]
    public interface ISubIsEmriAna
    {
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        void SubIsEmirleriniDoldur([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);

        /// <summary>
        /// Index crosses as a 32-bit integer with no managed-side range check; if the server
        /// rejects the value, the failing HRESULT surfaces in .NET as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        void SubIsEmriListRemove([In] int Index);

        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        void SubIsEmirleriniUAKAktar();

        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        void SubIsEmirleriniKaydet();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        void SubIsEmriListCopy([In] int Index);

        /// <summary>
        /// TaslakKodu is sent as a BSTR; as with SubIsEmirleriniDoldur, nothing comes back, so
        /// results can be seen only through other calls on the server object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        void SubIsEmirleriniTaslaktanDoldur([In, MarshalAs(UnmanagedType.BStr)] string TaslakKodu);
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C24C633B-D0F3-4505-99BF-637E68B434D6")]
    public interface ISubIsEmri
    {
        [DispId(236), MethodImpl(MethodImplOptions.InternalCall)]
        void SubIsEmriKaynakListRemove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(237)]
        void SubIsEmriKaynakListCopy([In] int Index);

        /// <summary>
        /// Returns a new interface pointer typed as SubIsEmri; whether it refers to a separate
        /// server object is decided by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(238)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SubIsEmri Copy();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E7F84841-54FA-43E0-A6AC-5B555E4F34A5")]
    public interface ISubIsEmriKaynak
    {
        /// <summary>
        /// Like ISubIsEmri.Copy, this returns an interface pointer wrapped by the runtime, here
        /// typed as SubIsEmriKaynak.
        /// </summary>
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SubIsEmriKaynak Copy();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("62E2768E-8578-4398-A774-D8C560FCB8CF")]
    public interface ITRHarita
    {
        /// <summary>
        /// TRSehirAdi is marshalled as a BSTR and Deger as a double; the method returns nothing.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void SayiEkle([In, MarshalAs(UnmanagedType.BStr)] string TRSehirAdi, [In] double Deger);

        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        void Goster();

        /// <summary>
        /// UnmanagedType.Struct marks the return as a VARIANT, so the runtime turns whatever the
        /// variant holds into a boxed value or a wrapper object. Callers must check its runtime
        /// type before casting.
        /// </summary>
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBitMap();
    }
}
