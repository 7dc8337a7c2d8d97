/*
 * Declares a dual COM interface over IData that adds Oku, which takes an account code. The
 * declarations only describe the COM contract. All work is done by the component that implements
 * it, reached by vtable slot or by DispId.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FCFE0317-47D5-427F-8762-68E51728B61E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IBaglantiAna : IData
    {
        /// <summary>
        /// A derived ComImport interface does not take its base members into its vtable. The
        /// members up to EndIPSBlockData are therefore declared again here, and their order must
        /// match the component's slot layout.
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
        /// The optional Kisit may be left out by callers. What it restricts and what the bool means
        /// are decided by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In] string Kisit);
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
        /// CariKod is sent as a BSTR. Oku returns nothing, so its effect can only be seen through
        /// later calls on the object or through an exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(402)]
        void Oku([In, MarshalAs(UnmanagedType.BStr)] string CariKod);
    }
}
