/*
 * Wraps the native Kasa object. It carries the shared record, transaction, log and IPS block calls
 * at DispIds 204 and 301 to 311. It adds operations selected by TKasaIslem, a balance query that
 * returns a KasaBakiye interface, a call typed by TCekSenType, HTML output for a design and print
 * type, and KasaKalemYeni, which creates a KasaKdv item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C0014B64-F809-4DE9-8D5C-09A6E2FF71B4")]
	public partial class KasaClass : IKasa, Kasa
	{
		/// <summary>
		/// TypeLibFunc 65 marks this member as hidden and restricted in the type library.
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
		/// Kisit is optional here as well, and only OkumaTipi must be given.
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

		[DispId(310)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginIPSBlockData();

		[DispId(311)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndIPSBlockData();

		/// <summary>
		/// KasaIslem and Islem take the same TKasaIslem argument and both return bool. Only
		/// KasaIslem carries TypeLibFunc 64, which marks it hidden.
		/// </summary>
		[DispId(439)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		public virtual extern bool KasaIslem([In] TKasaIslem IslemTipi);

		/// <summary>
		/// DispId 418 belongs to Kasa's own numbering, and IWorkFlowTra uses the same number for a
		/// different member.
		/// </summary>
		[DispId(418)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Islem([In] TKasaIslem IslemTipi);

		/// <summary>
		/// The balance comes back as a KasaBakiye interface wrapper, not as a number.
		/// </summary>
		[DispId(440)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KasaBakiye KasaSonBakiye();

		[DispId(441)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CSKOdeme([In] TCekSenType Tip);

		/// <summary>
		/// DizaynID travels as a 32-bit integer and KasaBasimTipi as its enum. The HTML is returned
		/// as a BSTR converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(456)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string KasaHTML([In] [MarshalAs(UnmanagedType.I4)] int DizaynID, [In] TKasaBasimTipi KasaBasimTipi);

		/// <summary>
		/// Returns a new KasaKdv interface wrapper created by the native object.
		/// </summary>
		[DispId(458)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KasaKdv KasaKalemYeni();
	}
}
