using System;
using System.Runtime.InteropServices;

namespace BrataLio
{
	/// <summary>
	/// Coclass interface of the control: the default interface with the event interface beside it.
	/// </summary>
	[ComImport]
	[Guid("85C4C517-25F9-4AB1-832E-4E40278F4E67")]
	[CoClass(typeof(GARRABEX_VideoActiveXClass))]
	public interface GARRABEX_VideoActiveX : _DGIE_VideoActiveX, _DGIE_VideoActiveXEvents_Event
	{
	}

	/// <summary>
	/// Managed side of the event interface; the event provider subscribes through its add_/remove_ methods.
	/// </summary>
	[ComVisible(false)]
	public interface _DGIE_VideoActiveXEvents_Event
	{
	}

	internal sealed partial class _DGIE_VideoActiveXEvents_EventProvider
	{
		~_DGIE_VideoActiveXEvents_EventProvider()
		{
			this.Cleanup();
		}

		/// <summary>
		/// Unadvises every sink helper still connected and releases the connection point.
		/// </summary>
		private void Cleanup()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					return;
				}
				foreach (_DGIE_VideoActiveXEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
				{
					this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				this.m_aEventSinkHelpers = null;
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
				this.m_ConnectionPoint = null;
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
