/*
 * Lets managed code create a COM object by its CLSID. Its two extern members forward to the
 * component and return the extension record as a wrapped COM interface, so any state between the
 * two calls lives in the component.
 */
namespace NetOpenX50
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("71287146-8E4C-4C2E-83C7-169D2A1E7A08"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class FisAnaDetayClass : IFisAnaDetay, FisAnaDetay
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(217)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FisAnaDetayEk detayEkOku();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(235)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FisAnaDetayEk detayEkYeni();
    }
}
