/*
 * Wraps the native KaliteKontrol object, which has a record loaded by number, indexed Hareket
 * entries and, under each Hareket, indexed Olcum entries. Hareket entries are created with
 * YeniHareket, fetched by index and counted with HareketCount. Each Olcum call takes a
 * HareketIndex first, so the owning Hareket index must be known before measurements under it can
 * be added, counted or fetched. The record, the Hareket entries and the Olcum entries each have
 * their own save and delete calls that report success as a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(2)]
	[Guid("58FC4E82-70B9-4477-94EE-6E4D094919EF")]
	[ClassInterface(ClassInterfaceType.None)]
	public partial class KaliteKontrolClass : IKaliteKontrol, KaliteKontrol
	{
		/// <summary>
		/// Loads a record identified by the KaliteKontrolNo string, which is marshaled as a BSTR.
		/// </summary>
		[DispId(426)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FisYukle([In] [MarshalAs(UnmanagedType.BStr)] string KaliteKontrolNo);

		[DispId(427)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Kaydet();

		[DispId(428)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool KaydiSil();

		[DispId(429)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool KayitAc();

		/// <summary>
		/// The closing mode is chosen by the TKapatmaTipi value, and the outcome comes back as a
		/// bool.
		/// </summary>
		[DispId(430)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool KayitKapat([In] TKapatmaTipi KapatmaTipi);

		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KaliteKontrolHareket YeniHareket();

		/// <summary>
		/// Index is a 32-bit value, and the entry comes back as a KaliteKontrolHareket interface
		/// wrapper.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KaliteKontrolHareket HareketGetir([In] [MarshalAs(UnmanagedType.I4)] int Index);

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int HareketCount();

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HareketKaydet();

		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HareketSil();

		/// <summary>
		/// Unlike YeniHareket, creating a measurement needs both the owning HareketIndex and an
		/// OlcumKodu string.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KaliteKontrolOlcum YeniOlcum([In] [MarshalAs(UnmanagedType.I4)] int HareketIndex, [In] [MarshalAs(UnmanagedType.BStr)] string OlcumKodu);

		/// <summary>
		/// This is a two-level lookup: HareketIndex selects the Hareket, and OlcumIndex selects the
		/// measurement inside it.
		/// </summary>
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern KaliteKontrolOlcum OlcumGetir([In] [MarshalAs(UnmanagedType.I4)] int HareketIndex, [In] [MarshalAs(UnmanagedType.I4)] int OlcumIndex);

		/// <summary>
		/// The count is scoped to a single Hareket, given by HareketIndex.
		/// </summary>
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OlcumCount([In] [MarshalAs(UnmanagedType.I4)] int HareketIndex);

		/// <summary>
		/// OlcumKaydet and OlcumSil take no arguments, so the managed side passes no measurement
		/// index to them.
		/// </summary>
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OlcumKaydet();

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OlcumSil();
	}
}
