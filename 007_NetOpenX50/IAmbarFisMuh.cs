/*
 * Declares a dual COM interface over IData, with members at DispIds 204 and 301 to 311 and an
 * added Calistir. The implementation lives in the COM component. The managed side only maps each
 * call to a vtable slot or a DispId, and turns failing HRESULTs into exceptions.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9A8B9092-27FC-4FAF-B81E-E16EA054889D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAmbarFisMuh : IData
    {
        /// <summary>
        /// Members of a base interface are not placed in the COM vtable of a derived ComImport
        /// interface. Any base members must therefore be declared again here, in slot order, ahead
        /// of the added member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        void kayitSil();
        /// <summary>
        /// Kisit is optional, so callers may leave it out. The bool result comes from the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Kisit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        void NetsisTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        void NetsisLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        void EndIPSBlockData();
        /// <summary>
        /// DispId 410 follows 311 with a gap. Late-bound callers must use 410, while early-bound
        /// calls depend on this member staying in the last slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        void Calistir();
    }
}
