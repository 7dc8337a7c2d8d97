/*
 * A COM dual interface with no base interface, so its vtable holds only these two slots, in this
 * order, and both calls go straight to the COM object.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), Guid("91B1AD02-04AA-41B6-955F-99A072F566AC"), ComImport]
    public interface ITopluFatura
    {
        [DispId(0xe5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IrsaliyeleriFaturalastir();
        /// <summary>
        /// Takes one BSTR per call.
        /// </summary>
        [DispId(0xe8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HaricTutulacakBelgeNoEkle([In, MarshalAs(UnmanagedType.BStr)] string Irsaliyeno);
    }
}
