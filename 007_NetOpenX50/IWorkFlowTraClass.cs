/*
 * Declares the IWorkFlowTra COM interface, which extends IData. It carries record read and write
 * calls, transaction, logging and IPS block calls, and the workflow calls Calistir and
 * IsAkistanSil. Each member is bound by its DispId and runs in the native object behind the
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	/// <summary>
	/// TypeLibType 4160 combines the FDual and FDispatchable flags, so the interface can be called
	/// through its vtable or through IDispatch.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("B01A49FA-574F-432D-8B53-58C2AEC1B3AC")]
	public interface IWorkFlowTra : IData
	{
		/// <summary>
		/// TypeLibFunc 65 marks HataVer as hidden and restricted. Kod goes across as a 32-bit
		/// integer, and both texts go across as BSTRs.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		void HataVer([In] [MarshalAs(UnmanagedType.I4)] int Kod, [In] [MarshalAs(UnmanagedType.BStr)] string Hata, [In] [MarshalAs(UnmanagedType.BStr)] string Detay);

		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void kayitYeni();

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void kayitDuzelt();

		[DispId(303)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void kayitSil();

		/// <summary>
		/// Kisit is optional, so a call may pass only OkumaTipi. The bool result is produced on the
		/// native side.
		/// </summary>
		[DispId(304)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool kayitOku([In] TOkumaTipi OkumaTipi, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string Kisit);

		[DispId(305)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NetsisTransaction([In] TTransactionTipi TransactionTipi);

		[DispId(306)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NetsisLog([In] [MarshalAs(UnmanagedType.BStr)] string Aciklama);

		[DispId(307)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int getirAktifNDS([In] TNDSTip NDSTip);

		[DispId(310)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginIPSBlockData();

		[DispId(311)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndIPSBlockData();

		[DispId(417)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Calistir();

		/// <summary>
		/// DispIds are scoped to this interface, so 418 here does not clash with the 418 that
		/// KasaClass uses for Islem.
		/// </summary>
		[DispId(418)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsAkistanSil();
	}
}
