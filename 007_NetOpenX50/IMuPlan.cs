/*
 * Declares two COM interfaces whose methods are all carried out by an external server through
 * runtime-generated wrappers, so nothing here holds state. IMuPlan carries the record, transaction
 * and logging members that the document's other IData interfaces also declare, plus TemelBilgi and
 * EkBilgi, which hand back further COM objects. IMuplanTemelBilgi redeclares only HataVer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    /// <summary>
    /// TypeLibType 4160 combines the dual and dispatchable flags, so callers reach members either
    /// by vtable slot in the declaration order below or through IDispatch by DispId; reordering
    /// members shifts every later slot.
    /// </summary>
    [Guid("3FBB1D65-EBA9-4E43-A336-AC1C6FC423C9")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IMuPlan : IData
    {
        /// <summary>
        /// TypeLibFunc 65 marks this member restricted and hidden in the type library, but it still
        /// holds the first declared slot here.
        /// </summary>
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

        /// <summary>
        /// The result arrives as a COM interface pointer that the runtime wraps in a managed object
        /// of the declared return type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MuplanTemelBilgi TemelBilgi();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MuplanEkBilgi EkBilgi();
    }
    [Guid("25BA63EC-363F-4282-A533-13F7691ECA7F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IMuplanTemelBilgi : IMerkez
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [TypeLibFunc(65)]
        void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);
    }
}
