namespace IxraTra {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("4BC55811-8145-11D3-A20B-0090271DD4E5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ICADwinEvents {
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ErrorOccur([MarshalAs(UnmanagedType.BStr)] string FunctionName, int Code);
	}
	
	[ComVisible(false)]
	public delegate void _ICADwinEvents_ErrorOccurEventHandler([MarshalAs(UnmanagedType.BStr)] string FunctionName, int Code);
}
