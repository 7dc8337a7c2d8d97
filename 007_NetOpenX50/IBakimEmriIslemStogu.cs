/*
 * Declares a dual COM interface with four bool-returning calls that take no parameters. They are
 * reached by DispIds 206 to 209, or by vtable slot in declaration order. Each result and any side
 * effect come from the component.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("36E40CAD-CB51-48FD-9AC7-4C12B79F482D")]
    public interface IBakimEmriIslemStogu
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        bool Sil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        bool SatinAlmaTalebiAc();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        bool StokHareketKaydiOlustur();
    }
}
