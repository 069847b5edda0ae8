/*
 * Lets .NET code subscribe to the ErrorOccur notifications that a COM object raises through its
 * connection points. The runtime routes the event on _ICADwinEvents_Event to
 * _ICADwinEvents_EventProvider, built over the COM object. Each subscription wraps its delegate in
 * a _ICADwinEvents_SinkHelper, which the COM side calls back through the _ICADwinEvents dispatch
 * interface.
 */
namespace IxraTra {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	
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
	
	[ComImport]
	[Guid("4BC55810-8145-11D3-A20B-0090271DD4E5")]
	[CoClass(typeof(AlreViaClass))]
	public interface AlreVia : ICADwin, _ICADwinEvents_Event {
	}
	
	[ComVisible(false)]
	[ComEventInterface(typeof(_ICADwinEvents), typeof(_ICADwinEvents_EventProvider))]
	public interface _ICADwinEvents_Event {
		event _ICADwinEvents_ErrorOccurEventHandler ErrorOccur;
	}
	
	internal sealed class _ICADwinEvents_EventProvider : _ICADwinEvents_Event {
		private readonly IConnectionPointContainer container;
		private IConnectionPoint point;
		private readonly List<_ICADwinEvents_SinkHelper> sinks = new List<_ICADwinEvents_SinkHelper>();
		
		public _ICADwinEvents_EventProvider(object source) {
			container = (IConnectionPointContainer)source;
		}
		
		public event _ICADwinEvents_ErrorOccurEventHandler ErrorOccur {
			add {
				lock (sinks) {
					// The connection point is looked up once, on the first subscription, and
					// reused for every later Advise and Unadvise.
					if (point == null) {
						Guid iid = typeof(_ICADwinEvents).GUID;
						container.FindConnectionPoint(ref iid, out point);
					}
					_ICADwinEvents_SinkHelper sink = new _ICADwinEvents_SinkHelper(value);
					// Advise writes its cookie straight into the sink, and Unadvise needs that
					// cookie to detach it.
					point.Advise(sink, out sink.Cookie);
					sinks.Add(sink);
				}
			}
			remove {
				lock (sinks) {
					// Find uses delegate equality and takes the first match. Adding one handler
					// twice makes two sinks, so each remove detaches one of them. An unknown
					// handler is ignored.
					_ICADwinEvents_SinkHelper sink = sinks.Find(s => s.Handler == value);
					if (sink == null)
						return;
					point.Unadvise(sink.Cookie);
					sinks.Remove(sink);
				}
			}
		}
	}
	
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ICADwinEvents_SinkHelper : _ICADwinEvents {
		internal int Cookie;
		internal readonly _ICADwinEvents_ErrorOccurEventHandler Handler;
		
		internal _ICADwinEvents_SinkHelper(_ICADwinEvents_ErrorOccurEventHandler handler) {
			Handler = handler;
		}
		
		/// <summary>
		/// Runs on each ErrorOccur call from the COM object and passes both arguments unchanged to
		/// the subscribed delegate.
		/// </summary>
		public void ErrorOccur(string FunctionName, int Code) {
			Handler(FunctionName, Code);
		}
	}
}
