namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 0x1050 adds FHidden to FDual | FDispatchable. The single method runs entirely in the COM
    /// object.
    /// </summary>
    [Guid("2E1367BC-E4A5-4A14-82F2-D98E64499B4B"), TypeLibType((short) 0x1050), ComImport]
    public interface IVTGuvenlik
    {
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SatirBaziGuvenlikEkle();
    }
}
