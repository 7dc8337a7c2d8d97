/*
 * Exposes a creatable COM class with one method, ZiyaretBilgileriOlustur, whose call the runtime
 * forwards to the COM object under dispatch ID 0xce; unlike its neighbours, it is not partial.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("383F1D7F-4B7A-42A5-B0C3-A4DD432CC801")]
    public class DagitimZiyaretBilgiClass : IDagitimZiyaretBilgi, DagitimZiyaretBilgi
    {
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZiyaretBilgileriOlustur();
    }
}
