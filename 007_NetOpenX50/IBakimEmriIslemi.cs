/*
 * Declares a dual COM interface with two bool-returning calls and four members that return child
 * interfaces. Two of these create new stock or personnel objects and two fetch existing ones by
 * index. Each child comes back as a wrapped COM interface with its own bool calls.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("637BD8F7-9E22-4CB6-8901-361682B3201D")]
    public interface IBakimEmriIslemi
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        bool Sil();
        /// <summary>
        /// A new child object is returned as a COM interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmriIslemStogu YeniBakimEmriIslemStogu();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmriIslemPersoneli YeniBakimEmriIslemPersoneli();
        /// <summary>
        /// DispIds jump from 210 to 213. Index is not checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmriIslemStogu GetBakimEmriIslemStogu([In] int Index);
        /// <summary>
        /// Like the stock getter, it passes Index through unchanged, and any failure comes back
        /// from the component as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BakimEmriIslemPersoneli GetBakimEmriIslemPersoneli([In] int Index);
    }
}
