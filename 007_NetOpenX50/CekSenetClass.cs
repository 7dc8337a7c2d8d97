/*
 * Exposes a creatable COM class to .NET with one method, HataVer, which has no managed body. The
 * runtime forwards each call to the COM object under dispatch ID 0xcc, passing the int as is and
 * both strings as BSTRs.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9025E795-FF97-4855-AAB4-B88A804DC2F9"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class CekSenetClass : ICekSenet, CekSenet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc), TypeLibFunc((short) 0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
    }
}
