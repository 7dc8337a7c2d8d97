/*
 * Declares the dual, dispatchable IYaslandirma COM interface, whose only member, Calistir, is
 * invoked through DispId 203.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("E77BC2D9-D08E-4E42-88DC-C752F297896D")]
	public interface IYaslandirma
	{
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Calistir();
	}
}
