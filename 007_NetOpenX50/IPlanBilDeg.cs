/*
 * Declares a COM interface that pairs the record, transaction and logging members shared with the
 * document's other IData interfaces with two further calls, PlanaYansit and ReceteyeYansit. Each
 * of those sends a RevizyonNo BSTR and a bool to the server and returns nothing, so a failing
 * HRESULT surfaces as a COM exception rather than as a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    /// <summary>
    /// Dual and dispatchable. The shared members keep the same DispIds (204, 301 to 307, 310, 311)
    /// as on IMuPlan, IMustahsil and INetRS.
    /// </summary>
    [Guid("E1426B05-E102-47FD-9EC0-571B52E4F146")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IPlanBilDeg : IData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [TypeLibFunc(65)]
        void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void kayitYeni();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void kayitSil();

        /// <summary>
        /// Kisit is an optional parameter whose default the C# compiler writes into each call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        void NetsisLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        void BeginIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        void EndIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void PlanaYansit([In][MarshalAs(UnmanagedType.BStr)] string RevizyonNo, [In] bool SadeceMamullereYansitilsin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(402)]
        void ReceteyeYansit([In][MarshalAs(UnmanagedType.BStr)] string RevizyonNo, [In] bool YansitilmamisKayitlardaDevamEdilsin);
    }
}
