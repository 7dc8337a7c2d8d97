/*
 * Lets managed code pass one parameter object to a COM object and then read back the results:
 * UretimSonuKayitCount gives the bounds for UretimSonuKayitGetir.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), Guid("5E558F28-E930-4AB5-9F9C-20F555B873BB"), ComImport]
    public interface IUakToUsk
    {
        /// <summary>
        /// The parameter is passed as a COM interface pointer, so it must be an object the COM side
        /// can use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        bool UretimSonuKayitlariOlustur([In, MarshalAs(UnmanagedType.Interface)] UretimSonuKayitPrm UretimSonuKayitPrm);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UretimSonuKayitSonuc UretimSonuKayitGetir([In] int Index);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UretimSonuKayitCount();
    }
}
