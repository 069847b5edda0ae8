/*
 * Declares a managed class that the .NET runtime uses to create and call a COM object, identified
 * by the GUID in its attributes. The FCanCreate flag lets callers create it with new. Every
 * method, the indexer and the event is extern with a runtime-implemented body, so this class has
 * no logic of its own: each call goes straight to the COM object, which is reached through the
 * ICADwin and AlreVia interfaces. The DispId on each member fixes which COM member it binds to, so
 * renumbering one breaks that binding. Most members come in pairs: the _SA forms pass ref
 * System.Array blocks, and the other forms pass a single by-reference scalar with Startindex and
 * Count. Errors raised through _ICADwinEvents reach managed handlers through ErrorOccur.
 */
namespace IxraTra {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Incapsulazione del componente COM o ActiveX per la classe AlreViaClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EFA1D451-8143-11D3-A20B-0090271DD4E5")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("IxraTra._ICADwinEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AlreViaClass : ICADwin, AlreVia, _ICADwinEvents_Event {
        /// <summary>
        /// Incapsulazione del metodo GetData_Long_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Long_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Float_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Float_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Long_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Long_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Float_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Float_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Long_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Long_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Float_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Float_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Fifo_Full della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Fifo_Full([System.Runtime.InteropServices.InAttribute()] int FifoNo);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Long_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Long_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Float_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Float_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Boot della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Boot([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Incapsulazione del metodo Load_Process della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Load_Process([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Incapsulazione del metodo Start_Process della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Start_Process([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo Stop_Process della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Stop_Process([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo Net_Connect della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Net_Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Protocol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Address, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Endpoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// Incapsulazione del metodo Net_Disconnect della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Net_Disconnect();
        
        /// <summary>
        /// Incapsulazione del metodo Test_Version della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Test_Version();
        
        /// <summary>
        /// Incapsulazione del metodo Processor_Type della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Processor_Type();
        
        /// <summary>
        /// Incapsulazione del metodo Workload della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Workload([System.Runtime.InteropServices.InAttribute()] int Priority);
        
        /// <summary>
        /// Incapsulazione del metodo Free_Mem della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Free_Mem([System.Runtime.InteropServices.InAttribute()] int Mem_Spec);
        
        /// <summary>
        /// Incapsulazione del metodo ADC della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int ADC([System.Runtime.InteropServices.InAttribute()] int Channel);
        
        /// <summary>
        /// Incapsulazione del metodo DAC della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void DAC([System.Runtime.InteropServices.InAttribute()] int Channel, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Incapsulazione del metodo Data_Length della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Data_Length([System.Runtime.InteropServices.InAttribute()] int DataNo);
        
        /// <summary>
        /// Incapsulazione del metodo Fifo_Empty della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Fifo_Empty([System.Runtime.InteropServices.InAttribute()] int FifoNo);
        
        /// <summary>
        /// Incapsulazione del metodo Fifo_Clear della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Fifo_Clear([System.Runtime.InteropServices.InAttribute()] int FifoNo);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_Block_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_Block_SA(ref System.Array Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Par_Block_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_Par_Block_SA(ref System.Array Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_All_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_All_SA(ref System.Array Array);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Par_All_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_Par_All_SA(ref System.Array Array);
        
        /// <summary>
        /// Incapsulazione del metodo Clear_Process della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Clear_Process([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo Dll_Version della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Dll_Version();
        
        /// <summary>
        /// Incapsulazione del metodo ActiveX_Version della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern string ActiveX_Version();
        
        /// <summary>
        /// Incapsulazione del metodo Activate_PC della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Activate_PC([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo Process_Status della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Process_Status([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Par della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Get_Par([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Incapsulazione del metodo Set_Par della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Set_Par([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern float Get_FPar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Incapsulazione del metodo Set_FPar della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Set_FPar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] float Value);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Double_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Double_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Double_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Double_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_Block_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_Block_Double_SA(ref System.Array Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_All_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_All_Double_SA(ref System.Array Array);
        
        /// <summary>
        /// Incapsulazione del metodo String_Length della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int String_Length([System.Runtime.InteropServices.InAttribute()] int DataNo);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_String della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_String([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_String della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetData_String([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pData, [System.Runtime.InteropServices.InAttribute()] int MaxCount);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Variant della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Variant([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] ref int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Float della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Float([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out float Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Float della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Float([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] ref float Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Data2File della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Data2File([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count, [System.Runtime.InteropServices.InAttribute()] int Mode);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Long([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.OutAttribute()] out int Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Float della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Float([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.OutAttribute()] out float Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Long([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref int Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Float della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Float([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref float Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Par_Block della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_Par_Block([System.Runtime.InteropServices.OutAttribute()] out int Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_Block della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_Block([System.Runtime.InteropServices.OutAttribute()] out float Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_All della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_All([System.Runtime.InteropServices.OutAttribute()] out float Array);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Par_All della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_Par_All([System.Runtime.InteropServices.OutAttribute()] out int Array);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_All_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_All_Double([System.Runtime.InteropServices.OutAttribute()] out double Array);
        
        /// <summary>
        /// Incapsulazione del metodo Get_FPar_Block_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_FPar_Block_Double([System.Runtime.InteropServices.OutAttribute()] out double Array, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Double([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out double Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Double([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.InAttribute()] ref double Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Double([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.OutAttribute()] out double Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Double([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref double Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Set_Globaldelay della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Set_Globaldelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo, [System.Runtime.InteropServices.InAttribute()] int Globaldelay);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Globaldelay della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Get_Globaldelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo Set_Language della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Set_Language([System.Runtime.InteropServices.InAttribute()] int language);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Last_Error_Text della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern string Get_Last_Error_Text([System.Runtime.InteropServices.InAttribute()] int Last_Error);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Short della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Short([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out short Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Float della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Float([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out float Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Double della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Double([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out double Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Double_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Double_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Short_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Short_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Long_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Long_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_Packed_Float_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_Packed_Float_SA([System.Runtime.InteropServices.InAttribute()] int DataNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Known_DeviceNo della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern short Get_Known_DeviceNo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Devices, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Count_Devices);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Known_USB_SerialNo della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Get_Known_USB_SerialNo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int SerialNo);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Known_USB_SerialNo_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Get_Known_USB_SerialNo_SA(ref System.Array SerialNo);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Known_DeviceNo_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern short Get_Known_DeviceNo_SA(ref System.Array Devices, [System.Runtime.InteropServices.InAttribute()] ref int Count_Devices);
        
        /// <summary>
        /// Incapsulazione del metodo AlreVia_Debug_Mode_On della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AlreVia_Debug_Mode_On([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] int Size);
        
        /// <summary>
        /// Incapsulazione del metodo AlreVia_Debug_Mode_Off della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AlreVia_Debug_Mode_Off();
        
        /// <summary>
        /// Incapsulazione del metodo SetData_Variant della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetData_Variant([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Variant della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Variant([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo SetFifo_Variant della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetFifo_Variant([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Packed_Short della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Packed_Short([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.OutAttribute()] out short Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Packed_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Packed_Long([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.OutAttribute()] out int Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Packed_Short_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Packed_Short_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, [System.Runtime.InteropServices.InAttribute()] ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione del metodo GetFifo_Packed_Long_SA della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetFifo_Packed_Long_SA([System.Runtime.InteropServices.InAttribute()] int FifoNo, ref System.Array Data, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione della proprietà FPar_ della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("FPar_")]
        public virtual extern float this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            // Reading obj[Index] calls straight into the COM object and returns its float value;
            // the class keeps no cached copy, so two reads can differ. IndexerNameAttribute gives
            // the emitted property the name FPar_, which is what other .NET languages see, while
            // C# code still writes this[int]. The getter carries DispId 105, the same as the
            // property itself.
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // The setter reuses DispId 105 on purpose: under IDispatch a property get and put
            // share one dispatch ID and are told apart only by the kind of invocation. Giving this
            // accessor a different number would bind it to some other COM member. Assigning
            // obj[Index] = value sends the float to the COM object at once; nothing is buffered on
            // the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Incapsulazione del metodo Get_Dev_ID della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Get_Dev_ID([System.Runtime.InteropServices.OutAttribute()] out int Array);
        
        /// <summary>
        /// Incapsulazione del metodo Set_Processdelay della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Set_Processdelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo, [System.Runtime.InteropServices.InAttribute()] int Processdelay);
        
        /// <summary>
        /// Incapsulazione del metodo Get_Processdelay della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Get_Processdelay([System.Runtime.InteropServices.InAttribute()] int ProcessNo);
        
        /// <summary>
        /// Incapsulazione del metodo GetData_UPacked_Long della classe COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetData_UPacked_Long([System.Runtime.InteropServices.InAttribute()] int DataNo, [System.Runtime.InteropServices.OutAttribute()] out int Data, [System.Runtime.InteropServices.InAttribute()] int Startindex, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Incapsulazione dell'evento ErrorOccur della classe COM.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ICADwinEvents_ErrorOccurEventHandler ErrorOccur;
    }
}
