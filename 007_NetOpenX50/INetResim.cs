/*
 * Declares a COM interface in which ResimleriOku takes an int, a code and SQL text and returns a
 * bool, while ResimGetir and AciklamaGetir each take an int Index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    [Guid("59FD44BE-10E5-4666-A8AB-15EA0945683C")]
    [TypeLibType(4160)]
    [ComImport]
    public interface INetResim
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        bool ResimleriOku([In] int TabloTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kod, [In][MarshalAs(UnmanagedType.BStr)] string KisitSQL);

        /// <summary>
        /// UnmanagedType.Struct on object marshals the result as a VARIANT, so its managed runtime
        /// type depends on what the server stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResimGetir([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AciklamaGetir([In] int Index);
    }
}
