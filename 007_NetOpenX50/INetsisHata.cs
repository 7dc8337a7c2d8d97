/*
 * Declares a hidden dual COM interface (TypeLibType 4176) with one restricted, hidden method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetOpenX50
{
    [Guid("33D6EACD-55D8-4831-9A08-E1FC133EDC4A")]
    [TypeLibType(4176)]
    [ComImport]
    public interface INetsisHata
    {
        /// <summary>
        /// Callers that omit SetKernel pass true, taken from DefaultParameterValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        [TypeLibFunc(65)]
        void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay, [In][Optional][DefaultParameterValue(true)] bool SetKernel);
    }
}
