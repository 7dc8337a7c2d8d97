/*
 * A COM list wrapper whose only member, GetIupIsemri, returns an IupIsemri interface for a 32-bit
 * Index through DispId 202.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[Guid("4BFF655A-31AC-4C7C-A350-13B8A5A7E862")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	public class IupIsemriListClass : IIupIsemriList, IupIsemriList
	{
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IupIsemri GetIupIsemri([In] [MarshalAs(UnmanagedType.I4)] int Index);
	}
}
