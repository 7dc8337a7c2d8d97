/*
 * Exposes a single COM-forwarded accessor that returns one string per integer index.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4EA8F4E1-BB88-43D8-834B-13BD91AFB51B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CRMCustomFieldsClass : ICRMCustomFields, CRMCustomFields
    {
        /// <summary>
        /// The COM object returns a BSTR, which the marshaler turns into a managed string. What
        /// happens when Index is out of range is decided on the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        public virtual extern string AlanItem([In] int Index);
    }
}
