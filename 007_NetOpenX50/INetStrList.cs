/*
 * Declares a one-member COM interface whose Add sends a BSTR to the server and returns its int
 * result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetOpenX50
{
    [Guid("56CFFA6E-486A-4CEE-A9D6-25A597029408")]
    [TypeLibType(4160)]
    [ComImport]
    public interface INetStrList
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        int Add([In][MarshalAs(UnmanagedType.BStr)] string Str);
    }
}
