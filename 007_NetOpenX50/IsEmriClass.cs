/*
 * A COM wrapper class for the native IsEmri object, implementing both IIsEmri and IsEmri. Its
 * extern members use the same DispIds, 204 and 301 to 311, that IWorkFlowTra and KasaClass give to
 * HataVer, the record calls, transactions, logging, getirAktifNDS and the IPS block pair. Code
 * written against one of these objects therefore finds the same dispatch numbering on the others.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F2955C66-471D-4808-988B-786F81D25178")]
	public partial class IsEmriClass : IIsEmri, IsEmri
	{
		/// <summary>
		/// HataVer is hidden and restricted through TypeLibFunc 65. Kod is marshaled as a 32-bit
		/// integer, and Hata and Detay as BSTRs.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		public virtual extern void HataVer([In] [MarshalAs(UnmanagedType.I4)] int Kod, [In] [MarshalAs(UnmanagedType.BStr)] string Hata, [In] [MarshalAs(UnmanagedType.BStr)] string Detay);

		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void kayitYeni();

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void kayitDuzelt();

		[DispId(303)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void kayitSil();

		/// <summary>
		/// Kisit carries a default value, so callers may supply only OkumaTipi. Success comes back
		/// as a bool.
		/// </summary>
		[DispId(304)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string Kisit);

		[DispId(305)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NetsisTransaction([In] TTransactionTipi TransactionTipi);

		[DispId(306)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NetsisLog([In] [MarshalAs(UnmanagedType.BStr)] string Aciklama);

		[DispId(307)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

		/// <summary>
		/// BeginIPSBlockData and EndIPSBlockData are separate calls with no arguments. Nothing in
		/// this wrapper ties one to the other.
		/// </summary>
		[DispId(310)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginIPSBlockData();

		[DispId(311)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndIPSBlockData();
	}
}
