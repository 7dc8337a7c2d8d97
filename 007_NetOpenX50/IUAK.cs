/*
 * Lets managed code call a COM object that holds a record together with two indexed lists.
 * UAKKaynakListAdd and UAKKaynakListRemove manage one list. FireDetayEkle, FireDetayCount,
 * FireDetayGetir, FireDetaySil and FireDetayDuzelt manage the other, each addressed by Index.
 * UAKOku and UAKYeniKalit-style calls such as UAKYeniKayit pick the record, and UAKKaydet and
 * UAKSil act on it. All logic runs in the COM object.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E60CB81C-1FF6-4D87-AD65-653CF66BA985"), ComImport, TypeLibType((short) 0x1040)]
    public interface IUAK
    {
        [DispId(0xec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UAKKaynakListRemove([In] int Index);
        /// <summary>
        /// Returns the added item as an interface pointer wrapped by the runtime. The caller fills
        /// in its fields through that wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xed)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UAKKaynak UAKKaynakListAdd();
        [DispId(0xee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UAKOku([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo, [In, MarshalAs(UnmanagedType.BStr)] string Sira);
        [DispId(0xef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UAKSil();
        [DispId(240), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UAKKaydet();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UAK UAKYeniKayit([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// Returns an int. FireDetaySil and FireDetayDuzelt report through VARIANT_BOOL-marshalled
        /// bools.
        /// </summary>
        [DispId(0xf4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FireDetayEkle([In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf5)]
        int FireDetayCount();
        [DispId(0xf6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FireDetay FireDetayGetir([In] int Index);
        [DispId(0xf7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FireDetaySil([In] int Index);
        [DispId(0xf8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FireDetayDuzelt([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
    }
}
