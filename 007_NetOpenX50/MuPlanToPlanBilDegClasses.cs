/*
 * Declares wrapper classes for COM coclasses in the NetOpenX50 type library, so managed code can
 * create those COM objects and call them as ordinary .NET classes. Each class carries ComImport
 * and a Guid, so constructing one with new makes the runtime create the COM object registered
 * under that CLSID. Every extern method marked InternalCall has no managed body; the interop layer
 * forwards the call to the native object. Arguments go out as BSTR strings, ints, doubles, enums
 * and COM booleans. Results come back as strings, booleans, a VARIANT, or COM interface pointers
 * wrapped as further managed objects, as MuPlanClass.TemelBilgi, MustahsilClass.KalemEkle and
 * NetRSClass.FieldByName show. MuPlanClass, MustahsilClass, NetRSClass and PlanBilDegClass share
 * one block of members with identical dispatch ids from 204 through 311, then add their own
 * members from 401 upward.
 */
namespace NetOpenX50
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3BB6D0B2-7969-4D2F-A5B0-420BE7EB8019")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class MuPlanClass : NetOpenX50.IMuPlan, NetOpenX50.MuPlan
    {
        /// <summary>
        /// TypeLibFunc 65 combines the FRestricted (1) and FHidden (64) flags, so type-library
        /// browsers and scripting clients are told not to offer this member. The managed signature
        /// still exposes it. Kod goes across as a plain 32-bit integer, and both text arguments are
        /// marshaled as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        public virtual extern void HataVer([System.Runtime.InteropServices.In()] int Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// DispId 301 is the identifier a late-bound IDispatch caller would use for this member.
        /// With no arguments and no return value, any failure the native object reports through its
        /// HRESULT surfaces in .NET as an exception, typically COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(301)]
        public virtual extern void kayitYeni();
        
        /// <summary>
        /// Takes no input, so whatever data it acts on must already be held inside the COM object;
        /// this class declares no fields of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(302)]
        public virtual extern void kayitDuzelt();
        
        /// <summary>
        /// Closes the 301–303 run of argument-free void members. A return without an exception is
        /// the only direct signal this call gives the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(303)]
        public virtual extern void kayitSil();
        
        /// <summary>
        /// The bool result is marshaled as a COM VARIANT_BOOL. Kisit is optional in C#: when a
        /// caller omits it, C# substitutes the declared default at that call site, so the native
        /// side receives a BSTR either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(304)]
        public virtual extern bool kayitOku([System.Runtime.InteropServices.In()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// The TTransactionTipi argument crosses the boundary as its underlying integer value. The
        /// wrapper does no range check on it before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(305)]
        public virtual extern void NetsisTransaction([System.Runtime.InteropServices.In()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// The interop marshaler copies Aciklama into a BSTR for the duration of the call and frees
        /// it afterwards, because the parameter is In-only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(306)]
        public virtual extern void NetsisLog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// Takes an enum selector and hands back a plain int from the native object. Nothing in the
        /// signature limits the range of that value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(307)]
        public virtual extern int getirAktifNDS([System.Runtime.InteropServices.In()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// Forms the 310/311 pair with EndIPSBlockData that each class carrying the shared record
        /// block declares. Neither member takes arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(310)]
        public virtual extern void BeginIPSBlockData();
        
        /// <summary>
        /// Nothing in the wrapper tracks whether BeginIPSBlockData was called first. Any ordering
        /// rule between the two is kept, if at all, by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// The native object returns a COM interface pointer, which the runtime wraps as a
        /// MuplanTemelBilgi object. MuplanTemelBilgiClass below is a coclass that implements that
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.MuplanTemelBilgi TemelBilgi();
        
        /// <summary>
        /// Uses the same return marshaling as TemelBilgi, on dispatch id 402: an interface pointer
        /// handed back as a MuplanEkBilgi wrapper, whose members are then reached through that
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(402)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.MuplanEkBilgi EkBilgi();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D1A3536C-ABE3-49A0-8791-72E6819D06B7")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class MuplanTemelBilgiClass : NetOpenX50.IMuplanTemelBilgi, NetOpenX50.MuplanTemelBilgi
    {
        /// <summary>
        /// This is the only member this class declares. It matches MuPlanClass.HataVer in dispatch
        /// id, flags and signature, so error-handling code can call it the same way on either
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        public virtual extern void HataVer([System.Runtime.InteropServices.In()] int Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E774DB02-1B6C-4C0F-8A30-4C68858AED50")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class MustahsilClass : NetOpenX50.IMustahsil, NetOpenX50.Mustahsil
    {
        /// <summary>
        /// Identical in dispatch id 204, hidden and restricted flags, and signature to the HataVer
        /// members of the other record classes here. DorlevelHataClass is the exception: it uses
        /// 201 and takes an extra argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        public virtual extern void HataVer([System.Runtime.InteropServices.In()] int Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// The 301–311 members below repeat MuPlanClass's set slot for slot, so a late-bound caller
        /// can use the same dispatch ids on a MustahsilClass object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(301)]
        public virtual extern void kayitYeni();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(302)]
        public virtual extern void kayitDuzelt();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(303)]
        public virtual extern void kayitSil();
        
        /// <summary>
        /// The Kisit default is fixed into each caller's compiled call. Changing it here therefore
        /// affects only callers that are rebuilt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(304)]
        public virtual extern bool kayitOku([System.Runtime.InteropServices.In()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(305)]
        public virtual extern void NetsisTransaction([System.Runtime.InteropServices.In()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(306)]
        public virtual extern void NetsisLog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(307)]
        public virtual extern int getirAktifNDS([System.Runtime.InteropServices.In()] NetOpenX50.TNDSTip NDSTip);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(310)]
        public virtual extern void BeginIPSBlockData();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// First of this class's own members, at 401. It takes one BSTR and returns nothing, while
        /// SonNumaraOku at 402 takes nothing and returns a BSTR. The wrapper keeps no copy of the
        /// value passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        public virtual extern void SonNumaraYaz([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MustahsilNo);
        
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy, so the caller holds an ordinary .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(402)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SonNumaraOku();
        
        /// <summary>
        /// Dispatch id 404 is skipped between this member and Sakla at 405, as are 406 and 407
        /// before KalemEkle at 408. Dispatch ids here need not be contiguous.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CariKod);
        
        /// <summary>
        /// Takes no input and returns nothing. Its effect can be observed only through later calls
        /// on the same object or through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        public virtual extern void Sakla();
        
        /// <summary>
        /// Returns the native object's result as a MustahsilKalem interface wrapper.
        /// MustahsilKalemClass below implements that interface alongside IMustahsilKalem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.MustahsilKalem KalemEkle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StokKodu);
        
        /// <summary>
        /// The identifier is passed as a BSTR, not a number, so characters such as leading zeros
        /// reach the native object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(409)]
        public virtual extern void MakbuzOku([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FisNumarasi);
        
        /// <summary>
        /// Has no parameters, so it can act only on state the native object already holds for this
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(410)]
        public virtual extern void MakbuzIptal();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9E76EECD-C1C6-4607-BC1F-AB18DF398E8E")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class MustahsilKalemClass : NetOpenX50.IMustahsilKalem, NetOpenX50.MustahsilKalem
    {
        /// <summary>
        /// Four BSTRs and a double are passed by value. Miktar crosses as an 8-byte IEEE value that
        /// the wrapper does not round, and the int result comes straight from the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(217)]
        public virtual extern int SeriEkle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama2, [System.Runtime.InteropServices.In()] double Miktar);
        
        /// <summary>
        /// Index selects an entry, and the native object returns it as a KalemSeri interface
        /// wrapper. The wrapper does no bounds check; if the native side rejects an index with a
        /// failing HRESULT, the call throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(218)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.KalemSeri SeriOku([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Shares its Index parameter type with SeriOku. The wrapper neither checks nor adjusts the
        /// value before passing it on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(219)]
        public virtual extern void SeriSil([System.Runtime.InteropServices.In()] int Index);
    }
    
    /// <summary>
    /// TypeLibType 2 is the FCanCreate flag, marking this coclass as one clients may create
    /// directly. ClassInterface 0 is ClassInterfaceType.None, so no class interface is exposed and
    /// members are reached through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7598CEDB-7BB5-4645-B02D-45157905E425")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public class NetGuvenlikClass : NetOpenX50.INetGuvenlik, NetOpenX50.NetGuvenlik
    {
        /// <summary>
        /// Takes an int index and returns a bool marshaled as VARIANT_BOOL. It is the only member
        /// this class declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        public virtual extern bool ProgramListe([System.Runtime.InteropServices.In()] int ProgramIndex);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F5E9F410-EF12-4F99-8E62-876771DA5ECA")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class NetRSClass : NetOpenX50.INetRS, NetOpenX50.NetRS
    {
        /// <summary>
        /// The same hidden, restricted error member as on the other record classes. FHidden and
        /// FRestricted are hints to tools, not access checks, so managed code can still call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        public virtual extern void HataVer([System.Runtime.InteropServices.In()] int Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(301)]
        public virtual extern void kayitYeni();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(302)]
        public virtual extern void kayitDuzelt();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(303)]
        public virtual extern void kayitSil();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(304)]
        public virtual extern bool kayitOku([System.Runtime.InteropServices.In()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(305)]
        public virtual extern void NetsisTransaction([System.Runtime.InteropServices.In()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(306)]
        public virtual extern void NetsisLog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(307)]
        public virtual extern int getirAktifNDS([System.Runtime.InteropServices.In()] NetOpenX50.TNDSTip NDSTip);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(310)]
        public virtual extern void BeginIPSBlockData();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// Sends the SQL text as a BSTR and gets back a VARIANT_BOOL. The wrapper passes the text
        /// verbatim, so building and quoting values inside it is up to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        public virtual extern bool Ac([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SQL);
        
        /// <summary>
        /// Dispatch ids 402 to 404 are unused between Ac and this member. IlkK, OncekiK, SonK and
        /// SonrakiK, at 405 to 408, take and return nothing, so their effect shows through later
        /// calls such as FieldByName or Fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        public virtual extern void IlkK();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        public virtual extern void OncekiK();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        public virtual extern void SonK();
        
        /// <summary>
        /// Returns nothing, so this call gives no end-of-data signal by itself; any such signal has
        /// to come from another member of the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        public virtual extern void SonrakiK();
        
        /// <summary>
        /// Sits at dispatch id 411, after FieldByName at 410, even though it comes earlier in the
        /// source. The order of declarations here does not change the dispatch ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(411)]
        public virtual extern void Kapat();
        
        /// <summary>
        /// Unlike Ac and OpenByUniDirectional, it returns nothing. The outcome of running the SQL
        /// reaches the caller through an exception or later reads, not through a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(413)]
        public virtual extern void Calistir([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SQL);
        
        /// <summary>
        /// The Name BSTR goes in and a NetField interface pointer comes back wrapped as a managed
        /// object. Each call crosses the COM boundary again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(410)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.NetField FieldByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Has the same SQL-in, bool-out shape as Ac but sits on dispatch id 414, so the two are
        /// separate native members even though their managed signatures match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(414)]
        public virtual extern bool OpenByUniDirectional([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SQL);
        
        /// <summary>
        /// Positional counterpart of FieldByName: an int picks the field, and the result is the
        /// same NetField interface type. Code can therefore switch between lookup by name and by
        /// position without changing how it reads the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(415)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.NetField Fields([System.Runtime.InteropServices.In()] int Index);
    }
    
    /// <summary>
    /// A creatable coclass without the shared record block. Its members use dispatch ids 202 to
    /// 204, numbers that other classes here use for different members; this works because dispatch
    /// ids are scoped to each interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("59B895E9-5EDF-45D2-B61C-4BE8C66C928F")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public class NetResimClass : NetOpenX50.INetResim, NetOpenX50.NetResim
    {
        /// <summary>
        /// TabloTipi is a plain int rather than an enum, so the wrapper accepts any 32-bit value.
        /// Kod and KisitSQL travel as BSTRs, and the result comes back as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        public virtual extern bool ResimleriOku([System.Runtime.InteropServices.In()] int TabloTipi, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string KisitSQL);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means the native result is a VARIANT. The
        /// marshaler converts it to a boxed .NET value or array according to its variant type, so
        /// callers must inspect or cast it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ResimGetir([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Indexed like ResimGetir, but returns text instead of a VARIANT, converted to a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string AciklamaGetir([System.Runtime.InteropServices.In()] int Index);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FB23AC4E-3833-4249-9D24-C68B71B75BCE")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class NetStrListClass : NetOpenX50.INetStrList, NetOpenX50.NetStrList
    {
        /// <summary>
        /// Dispatch id 204 here belongs to this class's own interface, so it does not clash with
        /// the HataVer members that use 204 elsewhere. The native int result is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        public virtual extern int Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Str);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BF83371B-B845-444D-99E3-13175CB9E743")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class DorlevelHataClass : NetOpenX50.IDorlevelHata, NetOpenX50.DorlevelHata
    {
        /// <summary>
        /// TypeLibType 16 on this class is FHidden without FCanCreate, unlike the value 2 on the
        /// other classes. Its HataVer sits at dispatch id 201 and adds SetKernel; because SetKernel
        /// defaults to true, a caller that omits it sends true to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        public virtual extern void HataVer([System.Runtime.InteropServices.In()] int Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay, [System.Runtime.InteropServices.In()] bool SetKernel = true);
    }
    
    /// <summary>
    /// Another creatable coclass without the shared record block. Its members run from dispatch id
    /// 207 to 213 with 210 unused, and four of them return booleans; a false result arrives as an
    /// ordinary value and raises no exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("07C25C3D-DB4F-45C0-9132-DD44B0BF2C2B")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public class OtonomBakimClass : NetOpenX50.IOtonomBakim, NetOpenX50.OtonomBakim
    {
        /// <summary>
        /// Passes the identifier as a BSTR and returns a COM boolean. The caller has to read that
        /// value, because a false result does not throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(207)]
        public virtual extern bool BelgeYukle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BelgeNo);
        
        /// <summary>
        /// TBkmEmriMakTip crosses as its underlying integer alongside the int MakineKaynakId. The
        /// wrapper validates neither one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(208)]
        public virtual extern bool yeniFis([System.Runtime.InteropServices.In()] NetOpenX50.TBkmEmriMakTip TanimTipi, [System.Runtime.InteropServices.In()] int MakineKaynakId);
        
        /// <summary>
        /// Both Seri and the result are BSTRs. The marshaler frees the argument after the call, and
        /// the result becomes a managed string owned by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(209)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SonFisNumarasi([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri);
        
        /// <summary>
        /// An int index yields an OtonomBakimIslemi interface wrapper, so work on a single entry
        /// goes through that returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(211)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NetOpenX50.OtonomBakimIslemi GetOtonomBakimIslemi([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a bool, unlike the void record members on the other classes, so callers get a
        /// result value in addition to any exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(212)]
        public virtual extern bool Kaydet();
        
        /// <summary>
        /// Has the same no-argument, bool-returning shape as Kaydet, at the next dispatch id, 213.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(213)]
        public virtual extern bool Sil();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1A5005D0-05F8-4EA0-A83C-040516FE238A")]
    [System.Runtime.InteropServices.TypeLibType((short)(2))]
    [System.Runtime.InteropServices.ClassInterface((short)(0))]
    public partial class PlanBilDegClass : NetOpenX50.IPlanBilDeg, NetOpenX50.PlanBilDeg
    {
        /// <summary>
        /// Matches the other three-argument HataVer declarations at dispatch id 204. One late-bound
        /// error path can therefore serve every class that carries it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(65))]
        public virtual extern void HataVer([System.Runtime.InteropServices.In()] int Kod, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// From here through 311, the block matches MuPlanClass, MustahsilClass and NetRSClass
        /// member for member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(301)]
        public virtual extern void kayitYeni();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(302)]
        public virtual extern void kayitDuzelt();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(303)]
        public virtual extern void kayitSil();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(304)]
        public virtual extern bool kayitOku([System.Runtime.InteropServices.In()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(305)]
        public virtual extern void NetsisTransaction([System.Runtime.InteropServices.In()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(306)]
        public virtual extern void NetsisLog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(307)]
        public virtual extern int getirAktifNDS([System.Runtime.InteropServices.In()] NetOpenX50.TNDSTip NDSTip);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(310)]
        public virtual extern void BeginIPSBlockData();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// RevizyonNo is passed as a BSTR and the flag as a COM boolean. Nothing is returned, so
        /// the caller sees a failure as an exception rather than through a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        public virtual extern void PlanaYansit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RevizyonNo, [System.Runtime.InteropServices.In()] bool SadeceMamullereYansitilsin);
        
        /// <summary>
        /// Has the same argument shape as PlanaYansit at the next dispatch id, 402: a BSTR followed
        /// by a bool, with no result returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(402)]
        public virtual extern void ReceteyeYansit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RevizyonNo, [System.Runtime.InteropServices.In()] bool YansitilmamisKayitlardaDevamEdilsin);
    }
}
