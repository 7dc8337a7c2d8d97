/*
 * The same shape as the other Iup list wrappers: one extern member at DispId 202 maps a 32-bit
 * Index to an IupCizelgelenenIs interface from the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(2)]
	[Guid("54618E22-2520-4E89-A062-1D318C4902C2")]
	[ClassInterface(ClassInterfaceType.None)]
	public class IupCizelgelenenIsListClass : IIupCizelgelenenIsList, IupCizelgelenenIsList
	{
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupCizelgelenenIs GetIupCizelgelenenIs([In] [MarshalAs(UnmanagedType.I4)] int Index);
	}
}
