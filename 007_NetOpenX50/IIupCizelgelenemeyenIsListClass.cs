/*
 * A COM-imported list wrapper: GetIupCizelgelenemeyenIs passes a 32-bit index to the native object
 * and returns the item as an IupCizelgelenemeyenIs interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("84209CED-51C0-4EDD-96E8-EDDAD99CCA44")]
	public class IupCizelgelenemeyenIsListClass : IIupCizelgelenemeyenIsList, IupCizelgelenemeyenIsList
	{
		/// <summary>
		/// DispId 202 is the identifier the COM runtime uses to dispatch this call.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupCizelgelenemeyenIs GetIupCizelgelenemeyenIs([In] [MarshalAs(UnmanagedType.I4)] int Index);
	}
}
