/*
 * Declares a COM interface that sends SQL text to an external server and reads results back
 * through NetField objects. Ac and OpenByUniDirectional take SQL and return a bool, and Calistir
 * takes SQL and returns nothing. IlkK, OncekiK, SonK, SonrakiK and Kapat take no arguments.
 * FieldByName and Fields return a NetField by name or by index. These members follow the record
 * members shared with the document's other IData interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    [Guid("A66442EA-C7DF-4699-9818-E63848EEBF48")]
    [TypeLibType(4160)]
    [ComImport]
    public interface INetRS : IData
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
        bool Ac([In][MarshalAs(UnmanagedType.BStr)] string SQL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        void IlkK();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        void OncekiK();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        void SonK();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        void SonrakiK();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(411)]
        void Kapat();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(413)]
        void Calistir([In][MarshalAs(UnmanagedType.BStr)] string SQL);

        /// <summary>
        /// FieldByName carries DispId 410 yet sits after Calistir (413). IDispatch callers bind by
        /// id while vtable callers bind by position, so moving it into id order would misroute
        /// early-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(410)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetField FieldByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(414)]
        bool OpenByUniDirectional([In][MarshalAs(UnmanagedType.BStr)] string SQL);

        /// <summary>
        /// Fields takes an int Index rather than a name, giving positional access to the same
        /// NetField type that FieldByName returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(415)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetField Fields([In] int Index);
    }
}
