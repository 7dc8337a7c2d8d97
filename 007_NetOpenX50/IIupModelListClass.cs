/*
 * A COM list wrapper for IupModel items. An item can be reached either by its 32-bit index or by
 * the ModelAdi string, which is marshaled as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(2)]
	[Guid("BD07C4E7-9C4D-4A9A-B62F-FAA2A4F3FE64")]
	[ClassInterface(ClassInterfaceType.None)]
	public class IupModelListClass : IIupModelList, IupModelList
	{
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupModel GetIupModel([In] [MarshalAs(UnmanagedType.I4)] int Index);

		/// <summary>
		/// The lookup by ModelAdi has its own DispId, 203, separate from the index lookup at 202.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupModel GetIupModelByModelAdi([In] [MarshalAs(UnmanagedType.BStr)] string ModelAdi);
	}
}
