/*
 * Declares a dual COM interface with no base interface. It has three bool-returning calls and two
 * members that return BakimEmriIslemi interfaces, either newly created or fetched by index.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("BC5E3793-5C22-44A1-A024-C1F6E3B6922D"), ComImport]
    public interface IBakimEmri
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
        bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
        bool Sil();
        /// <summary>
        /// BelgeNo is passed by reference as a BSTR, so the component can write a value back into
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        bool BelgeYukle([In, MarshalAs(UnmanagedType.BStr)] ref string BelgeNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmriIslemi YeniBakimEmriIslemi();
        /// <summary>
        /// DispId 222 is skipped. Index is passed without any check here, and an invalid value is
        /// handled, or rejected, by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmriIslemi GetBakimIslemi([In] int Index);
    }
}
