/*
 * Wraps the native Iup object, and every member is extern, so the work runs in the native
 * component. Several methods return further COM wrappers: the model list, IupIsemriList, and the
 * CizelgelenemeyenIs and CizelgelenenIs lists, whose items are then read by index through their
 * own Get methods. TaslakYukle takes a string and CizelgeleVeTaslakKaydet returns one, and both
 * are marshaled as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through IIup or Iup.
	/// </summary>
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B845FC76-0805-4369-B4D5-3AAF8840DEDC")]
	public class IupClass : IIup, Iup
	{
		/// <summary>
		/// MRPSonuclariGuncellensin may be omitted, and then false is passed.
		/// </summary>
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CizelgeleVeTaslakKaydet([In] [Optional] [DefaultParameterValue(false)] bool MRPSonuclariGuncellensin);

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupModelList CizelgelemeModelleriniGetir();

		/// <summary>
		/// IsEmriGetirmeKaynakTipi is marked optional, so callers may call this with no argument.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupIsemriList IsemriListesiGetir([In] [Optional] TIupIsEmriKaynagiTipi IsEmriGetirmeKaynakTipi);

		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupCizelgelenemeyenIsList CizelgelenemeyenIsleriGetir();

		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupCizelgelenenIsList CizelgelenenIsleriGetir();

		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TaslakYukle([In] [MarshalAs(UnmanagedType.BStr)] string Taslak);
	}
}
