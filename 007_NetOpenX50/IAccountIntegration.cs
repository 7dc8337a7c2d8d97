/*
 * Declares a dual COM interface that extends IMerkez. It can be called through its vtable or by
 * DispId. It adds two record-processing calls and a factory that returns AccountRecord objects.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// In a dual ComImport interface, the order of declarations sets the vtable slots used by
    /// early-bound calls. Reordering or removing members here would send calls to the wrong
    /// methods.
    /// </summary>
    [Guid("52A23C4E-DF4B-4487-B94C-2E17D8699E22"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IAccountIntegration : IMerkez
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        void ProcessOldRecord([In, MarshalAs(UnmanagedType.BStr)] string IntegrationReferenceKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        void ProcessNewRecord([In, MarshalAs(UnmanagedType.BStr)] string BranchCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AccountRecord NewAccountRecord();
    }
}
