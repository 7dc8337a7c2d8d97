/*
 * Declares a COM interface with six server-side calls. BelgeYukle, yeniFis, Kaydet and Sil return
 * bool, SonFisNumarasi returns a BSTR for a given Seri, and GetOtonomBakimIslemi returns an
 * interface object by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    [Guid("37551DD5-9DCF-43C2-A5AC-0B236183D4FF")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IOtonomBakim
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        bool BelgeYukle([In][MarshalAs(UnmanagedType.BStr)] string BelgeNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        bool yeniFis([In] TBkmEmriMakTip TanimTipi, [In] int MakineKaynakId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SonFisNumarasi([In][MarshalAs(UnmanagedType.BStr)] string Seri);

        /// <summary>
        /// Index is passed by value, and the returned interface pointer is wrapped by the runtime
        /// as an OtonomBakimIslemi.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OtonomBakimIslemi GetOtonomBakimIslemi([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        bool Kaydet();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        bool Sil();
    }
}
