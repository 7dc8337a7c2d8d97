/*
 * Declares a one-member COM interface whose ProgramListe call sends an int to the server and
 * returns its bool answer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NetOpenX50
{
    [Guid("DB5C7E63-7381-4940-B97B-F5581D69F35E")]
    [TypeLibType(4160)]
    [ComImport]
    public interface INetGuvenlik
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        bool ProgramListe([In] int ProgramIndex);
    }
}
