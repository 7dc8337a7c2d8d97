/*
 * Declares a dual COM interface with two bool-returning calls. Its DispIds start at 204, so
 * late-bound callers must use these ids and not those of the sibling interfaces.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("594A2810-3DAC-4D5D-A8BC-9109873001BC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBakimEmriIslemPersoneli
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
        bool Sil();
    }
}
