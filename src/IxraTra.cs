/*
 * Declares ICADwin, the managed view of an existing COM dual interface, so .NET code can call a
 * COM server through a runtime callable wrapper without any managed implementation. The members
 * form families keyed by an int: data blocks (DataNo with Startindex and Count), FIFOs (FifoNo
 * with Count), processes (ProcessNo) and parameters (Index), plus file, connection, version,
 * device-list, debug and error-text calls. Many transfers come in several forms: one typed out or
 * ref value, an _SA form passing ref System.Array, and a Variant form passing ref object as a
 * VARIANT. Calls reach the server either by vtable slot in declaration order or by DispId through
 * IDispatch, so both must match the server's type library.
 */
namespace IxraTra {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes the CLR treat ICADwin as an interface of an existing COM
    /// type. Casting a wrapper to it issues QueryInterface for this IID, and if the server does not
    /// answer, the cast throws InvalidCastException. No InterfaceType attribute is given, so the
    /// default dual layout applies. The vtable starts after the three IUnknown and four IDispatch
    /// slots and then follows member order exactly. Moving, inserting or deleting a member here
    /// shifts every later slot and breaks early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4BC55810-8145-11D3-A20B-0090271DD4E5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADwin {
        
        /// <summary>
        /// No member sets PreserveSig, so each method's real COM return is an HRESULT. A failing
        /// one is thrown as an exception, and a declared return type such as int stands for the
        /// retval parameter. The _Long suffix maps to C# int because a COM long is 32 bits;
        /// switching it to C# long would change the marshaled size. Data is passed by ref, so the
        /// caller must read the variable after the call rather than keep an earlier reference to
        /// the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetData_Long_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Same parameter shape as GetData_Long_SA but with 32-bit float elements; the 64-bit
        /// element form of this call is GetData_Double_SA under DispId 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void GetData_Float_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Write counterpart of GetData_Long_SA with the same DataNo, Startindex and Count
        /// parameters, all passed to the server unchanged as 32-bit ints. Data stays ref here too,
        /// so the variable may refer to a different array after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetData_Long_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetData_Float_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// FIFO transfers take a FifoNo and a Count but no Startindex, unlike the data-block calls.
        /// Count crosses unchanged, and the ref array is the only channel through which values come
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void GetFifo_Long_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void GetFifo_Float_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Returns an int for FifoNo rather than a bool, delivered as the COM retval. Fifo_Empty
        /// (DispId 30) and Fifo_Clear (DispId 31) take the same FifoNo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int Fifo_Full([System.Runtime.InteropServices.InAttribute()] int FifoNo);

        /// <summary>
        /// DispIds jump from 12 to 14 here. Late binding matches each id to the server's own
        /// numbering, so gaps are harmless, but a new member must not take an id the server already
        /// assigns to something else.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetFifo_Long_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SetFifo_Float_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// The file name is marshaled as a BSTR, a copy of the managed string made for the call. No
        /// path is resolved or checked on the managed side; the server gets the text exactly as
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Boot([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// Takes a file name the same way as Boot. The process calls that follow, Start_Process,
        /// Stop_Process, Clear_Process, Process_Status and Activate_PC, address processes by an int
        /// ProcessNo rather than by file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void Load_Process([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void Start_Process([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Stop_Process([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        /// <summary>
        /// FHidden only hides the member from type-library browsers; C# code can still call it like
        /// any other member. All four arguments, Password included, cross as BSTR strings.
        /// Net_Disconnect under DispId 21 takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Net_Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Protocol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Address, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Endpoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Net_Disconnect();

        /// <summary>
        /// Test_Version, Processor_Type, Workload and Free_Mem each return an int as the COM
        /// retval. Workload and Free_Mem each pass one int selector, Priority or Mem_Spec, to the
        /// server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int Test_Version();

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int Processor_Type();

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int Workload([System.Runtime.InteropServices.InAttribute()] int Priority);

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int Free_Mem([System.Runtime.InteropServices.InAttribute()] int Mem_Spec);

        /// <summary>
        /// ADC takes a Channel and returns an int, and DAC takes a Channel and a Value and returns
        /// nothing. Both are hidden in the type library but remain callable. DispId 28 is not used
        /// between DAC and Data_Length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int ADC([System.Runtime.InteropServices.InAttribute()] int Channel);

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void DAC([System.Runtime.InteropServices.InAttribute()] int Channel, [System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// Takes the same DataNo key as the GetData_ and SetData_ methods and returns an int
        /// retval. This is the one call here that reports something about a data block without
        /// moving its contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        int Data_Length([System.Runtime.InteropServices.InAttribute()] int DataNo);

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int Fifo_Empty([System.Runtime.InteropServices.InAttribute()] int FifoNo);

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void Fifo_Clear([System.Runtime.InteropServices.InAttribute()] int FifoNo);

        /// <summary>
        /// Parameter reads come in block form (Startindex and Count) and all-at-once form, each for
        /// FPar (float) and Par (int) elements. The _SA versions take ref System.Array.
        /// Get_FPar_Block_Double_SA and Get_FPar_All_Double_SA (DispIds 50 and 51) declare
        /// double-element forms of the FPar reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void Get_FPar_Block_SA(ref System.Array Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void Get_Par_Block_SA(ref System.Array Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Has no Startindex or Count, so the server alone decides how many values come back.
        /// Because the parameter is ref, the caller must read its array variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void Get_FPar_All_SA(ref System.Array Array);

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void Get_Par_All_SA(ref System.Array Array);

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void Clear_Process([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        /// <summary>
        /// Dll_Version returns an int and is hidden. ActiveX_Version (DispId 38) returns a BSTR
        /// retval, which the marshaler converts to a managed string and then frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int Dll_Version();

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ActiveX_Version();

        /// <summary>
        /// Hidden; takes a ProcessNo like the other process calls and returns an int retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int Activate_PC([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        /// <summary>
        /// The status comes back as a raw int retval. No enum is declared for it here, so callers
        /// compare plain numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int Process_Status([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        /// <summary>
        /// Single-value parameter access by Index: Get_Par and Set_Par use int, while Get_FPar and
        /// Set_FPar use float. DispId 43 is skipped between Set_Par and Get_FPar.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int Get_Par([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void Set_Par([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// Has the same Index-to-float shape as the FPar_ indexer declared below under DispId 105,
        /// which offers get and set on one member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        float Get_FPar([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void Set_FPar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] float Value);

        /// <summary>
        /// The double forms sit at DispIds 46 to 51, after the long and float ones. Their vtable
        /// slots, however, follow their position in this list, not their DispId, so early-bound and
        /// late-bound callers reach them by different keys.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void GetData_Double_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void SetData_Double_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void SetFifo_Double_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void GetFifo_Double_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void Get_FPar_Block_Double_SA(ref System.Array Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void Get_FPar_All_Double_SA(ref System.Array Array);

        /// <summary>
        /// Takes a DataNo like the numeric data calls and returns an int. It is declared beside
        /// SetData_String and GetData_String, which use the same DataNo key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        int String_Length([System.Runtime.InteropServices.InAttribute()] int DataNo);

        /// <summary>
        /// The managed string is copied into a BSTR for the call. A null string is marshaled as a
        /// null BSTR, which is not the same as an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void SetData_String([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);

        /// <summary>
        /// pData is an out BSTR: the server allocates it, and the marshaler turns it into a managed
        /// string and frees the native buffer, so the caller never handles it. MaxCount is passed
        /// as an int, and the method also returns its own int retval apart from the string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        int GetData_String([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pData, [System.Runtime.InteropServices.InAttribute()] int MaxCount);

        /// <summary>
        /// Unlike GetData_Long_SA, Data here is declared as a single out int, so this signature
        /// hands the managed caller one int. Array transfers go through the _SA form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void GetData_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, out int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) on an object parameter marshals it as a VARIANT. Data
        /// can therefore carry whatever the server stores in it, and the caller must inspect the
        /// runtime type of the object after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void GetData_Variant([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Data is ref but marked In, so the marshaler treats it as input to the server, passed by
        /// reference as one int. Float and double versions follow under DispIds 61 and 74.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void SetData_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] ref int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void GetData_Float([System.Runtime.InteropServices.InAttribute()] int DataNo, out float Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void SetData_Float([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] ref float Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Combines a BSTR file name with the data-block selectors DataNo, Startindex and Count
        /// plus an int Mode, all passed to the server unchanged. No file is opened or checked on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void Data2File([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count, [System.Runtime.InteropServices.InAttribute()] int Mode);

        /// <summary>
        /// Single out value counterpart of GetFifo_Long_SA with the same FifoNo and Count. Float
        /// and double versions follow under DispIds 64 and 75, and the matching writes are at 65,
        /// 66 and 76.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void GetFifo_Long([System.Runtime.InteropServices.InAttribute()] int FifoNo, out int Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void GetFifo_Float([System.Runtime.InteropServices.InAttribute()] int FifoNo, out float Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void SetFifo_Long([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref int Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void SetFifo_Float([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref float Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Single out forms of the parameter block reads: Get_Par_Block yields an int,
        /// Get_FPar_Block a float and Get_FPar_Block_Double a double. Startindex and Count are
        /// passed as in the _SA versions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void Get_Par_Block(out int Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void Get_FPar_Block(out float Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// The all-at-once reads in single out form, typed float, int and double. Like
        /// Get_FPar_All_SA, they take no Startindex or Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void Get_FPar_All(out float Array);

        [System.Runtime.InteropServices.DispIdAttribute(70)]
        void Get_Par_All(out int Array);

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        void Get_FPar_All_Double(out double Array);

        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void Get_FPar_Block_Double(out double Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void GetData_Double([System.Runtime.InteropServices.InAttribute()] int DataNo, out double Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(74)]
        void SetData_Double([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] ref double Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void GetFifo_Double([System.Runtime.InteropServices.InAttribute()] int FifoNo, out double Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void SetFifo_Double([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref double Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Set_Globaldelay and Get_Globaldelay pair a setter and a getter keyed by ProcessNo with
        /// an int value, as Set_Processdelay and Get_Processdelay do under DispIds 108 and 109. The
        /// two pairs are separate members with separate DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        void Set_Globaldelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo, [System.Runtime.InteropServices.InAttribute()] int Globaldelay);

        [System.Runtime.InteropServices.DispIdAttribute(78)]
        int Get_Globaldelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        /// <summary>
        /// Takes one int and passes it to the server unchanged. Nothing on the managed side checks
        /// the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        void Set_Language([System.Runtime.InteropServices.InAttribute()] int language);

        /// <summary>
        /// Last_Error is passed unchanged. The text comes back as a BSTR retval, which the
        /// marshaler converts to a managed string and frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Get_Last_Error_Text([System.Runtime.InteropServices.InAttribute()] int Last_Error);

        /// <summary>
        /// The Packed and UPacked reads are all hidden; their element types are short, int, float
        /// and double. As with the other single-value forms, each out parameter carries one
        /// element, while the _SA forms under DispIds 85 to 88 carry arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Short([System.Runtime.InteropServices.InAttribute()] int DataNo, out short Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, out int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Float([System.Runtime.InteropServices.InAttribute()] int DataNo, out float Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Double([System.Runtime.InteropServices.InAttribute()] int DataNo, out double Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Double_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Short_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Long_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_Packed_Float_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Both parameters are ref with In and Out, so the caller's values go to the server and the
        /// server's values come back into the same variables. The short return is the retval.
        /// Get_Known_DeviceNo_SA (DispId 94) takes an array instead and marks Count_Devices In
        /// only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        short Get_Known_DeviceNo([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Devices, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int Count_Devices);

        /// <summary>
        /// SerialNo is a single int passed In and Out by ref, and an int is returned. The _SA form
        /// under DispId 93 takes an array. DispIds 91 and 92 are not used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        int Get_Known_USB_SerialNo([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int SerialNo);

        [System.Runtime.InteropServices.DispIdAttribute(93)]
        int Get_Known_USB_SerialNo_SA(ref System.Array SerialNo);

        [System.Runtime.InteropServices.DispIdAttribute(94)]
        short Get_Known_DeviceNo_SA(ref System.Array Devices, [System.Runtime.InteropServices.InAttribute()] ref int Count_Devices);

        /// <summary>
        /// Takes a BSTR file name and an int Size and returns an int retval. AlreVia_Debug_Mode_Off
        /// takes no arguments, and nothing in this interface ties the two calls together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        int AlreVia_Debug_Mode_On([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] int Size);

        [System.Runtime.InteropServices.DispIdAttribute(96)]
        void AlreVia_Debug_Mode_Off();

        /// <summary>
        /// Data is a ref object marshaled as a VARIANT. A value or array boxed into it is converted
        /// for the call, and whatever the server leaves in the VARIANT comes back into Data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        void SetData_Variant([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// FIFO versions of the Variant transfer, taking FifoNo and Count with no Startindex. The
        /// same VARIANT marshaling as SetData_Variant applies to Data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        void GetFifo_Variant([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(99)]
        void SetFifo_Variant([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Hidden packed FIFO reads with short and int elements. The single out forms carry one
        /// element, and the _SA forms under DispIds 102 and 103 carry arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetFifo_Packed_Short([System.Runtime.InteropServices.InAttribute()] int FifoNo, out short Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetFifo_Packed_Long([System.Runtime.InteropServices.InAttribute()] int FifoNo, out int Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetFifo_Packed_Short_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetFifo_Packed_Long_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// IndexerName gives this indexer the member name FPar_, so its accessors compile as
        /// get_FPar_ and set_FPar_ and other .NET languages see a property FPar_ taking an Index.
        /// C# callers simply index the interface. The same DispId 105 is placed on the property and
        /// on both accessors, so late-bound property get and put use one id. DispId 104 is skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("FPar_")]
        float this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            set;
        }

        /// <summary>
        /// A single out int named Array. DispId 106 is not used between the indexer and this
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        void Get_Dev_ID(out int Array);

        /// <summary>
        /// Setter keyed by ProcessNo with an int value; Get_Processdelay under DispId 109 reads it
        /// back by the same ProcessNo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void Set_Processdelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo, [System.Runtime.InteropServices.InAttribute()] int Processdelay);

        [System.Runtime.InteropServices.DispIdAttribute(109)]
        int Get_Processdelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo);

        /// <summary>
        /// Last member, and so the last vtable slot. A member appended after it takes the next slot
        /// without moving the others, whereas inserting one anywhere above shifts every later slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetData_UPacked_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, out int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
    }
}
