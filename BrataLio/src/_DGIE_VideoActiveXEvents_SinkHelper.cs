/*
 * Receives event calls through the BrataLio._DGIE_VideoActiveXEvents interface and forwards each
 * one to a delegate stored in a public field named after the same event. Code outside the class
 * fills those fields. Each interface method reads its own field. When the field is null the call
 * is dropped silently; otherwise the delegate is invoked with the arguments unchanged and in the
 * same order. The fields are independent, so setting one handler has no effect on the others, and
 * m_dwCookie is a plain integer that starts at zero and is never read here. The disabled warning
 * is the one raised for public members without XML documentation.
 */
#pragma warning disable 1591

namespace BrataLio
{
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None stops COM
    /// interop from generating a class interface, so COM clients reach the object only through the
    /// event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DGIE_VideoActiveXEvents_SinkHelper : BrataLio._DGIE_VideoActiveXEvents
    {
        
        /// <summary>
        /// Target for OnGIELButtonUp. If several handlers are combined here, invoking it runs each
        /// one in order. An exception from any handler propagates back to the caller of
        /// OnGIELButtonUp and skips the handlers after it.
        /// </summary>
        public BrataLio._DGIE_VideoActiveXEvents_OnGIELButtonUpEventHandler m_OnGIELButtonUpDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGIELButtonDownEventHandler m_OnGIELButtonDownDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler m_OnGARRABEXOpenVideoRealPlayResultDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler m_OnGARRABEXCommandOperateResultDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler m_OnGARRABEXCommandOperateDevOffLineDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler m_OnGARRABEXCommandOperateUserOffLineDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler m_OnGARRABEXVideoeExchangeResultDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEventHandler m_OnGARRABEXDeviceUpgradeResultDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEventHandler m_OnGARRABEXCommandPlayTimeDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler m_OnGARRABEXDownloadFileInfoDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEventHandler m_OnGetUserDeviceListResultDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler m_OnDeviceSearchResultDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler m_OnGetSetDeviceConfigParamsDelegate;
        
        public BrataLio._DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler m_OnDeviceAlarmNotifyDelegate;
        
        /// <summary>
        /// Set to 0 in the constructor; nothing in this class reads or changes it afterwards, so
        /// any other value comes from code outside.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Shows the forwarding pattern every method below shares: with a handler set, a call with
        /// a = 1 runs that handler with 1; with the field null, the else branch returns and nothing
        /// happens.
        /// </summary>
        public void OnGIELButtonUp(short a)
        {
            // The field is read at call time, so a handler assigned after the helper was created
            // is still picked up on the next event.
            if ((m_OnGIELButtonUpDelegate != null))
            {
                m_OnGIELButtonUpDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnGIELButtonDown()
        {
            if ((m_OnGIELButtonDownDelegate != null))
            {
                m_OnGIELButtonDownDelegate();
            }
            else
            {
                return;
            }
        }
        
        public void OnGARRABEXOpenVideoRealPlayResult(short a, short b)
        {
            if ((m_OnGARRABEXOpenVideoRealPlayResultDelegate != null))
            {
                m_OnGARRABEXOpenVideoRealPlayResultDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        public void OnGARRABEXCommandOperateResult(short a, short b)
        {
            if ((m_OnGARRABEXCommandOperateResultDelegate != null))
            {
                m_OnGARRABEXCommandOperateResultDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The string b is handed over as received, so a null string reaches the handler as null;
        /// none of the arguments are checked or converted.
        /// </summary>
        public void OnGARRABEXCommandOperateDevOffLine(short a, string b, byte c)
        {
            if ((m_OnGARRABEXCommandOperateDevOffLineDelegate != null))
            {
                m_OnGARRABEXCommandOperateDevOffLineDelegate(a, b, c);
            }
            else
            {
                return;
            }
        }
        
        public void OnGARRABEXCommandOperateUserOffLine(short a, short b, int c)
        {
            if ((m_OnGARRABEXCommandOperateUserOffLineDelegate != null))
            {
                m_OnGARRABEXCommandOperateUserOffLineDelegate(a, b, c);
            }
            else
            {
                return;
            }
        }
        
        public void OnGARRABEXVideoeExchangeResult(short a, short b)
        {
            if ((m_OnGARRABEXVideoeExchangeResultDelegate != null))
            {
                m_OnGARRABEXVideoeExchangeResultDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        public void OnGARRABEXDeviceUpgradeResult(string a)
        {
            if ((m_OnGARRABEXDeviceUpgradeResultDelegate != null))
            {
                m_OnGARRABEXDeviceUpgradeResultDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnGARRABEXCommandPlayTime(short a, string b)
        {
            if ((m_OnGARRABEXCommandPlayTimeDelegate != null))
            {
                m_OnGARRABEXCommandPlayTimeDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The parameters here are int and string rather than the short values used by the result
        /// events above, and they pass straight through unchanged.
        /// </summary>
        public void OnGARRABEXDownloadFileInfo(int a, string b)
        {
            if ((m_OnGARRABEXDownloadFileInfoDelegate != null))
            {
                m_OnGARRABEXDownloadFileInfoDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        public void OnGetUserDeviceListResult(int a, string b)
        {
            if ((m_OnGetUserDeviceListResultDelegate != null))
            {
                m_OnGetUserDeviceListResultDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Argument order is string first, then int, the reverse of OnGetUserDeviceListResult; the
        /// delegate receives them in that same order.
        /// </summary>
        public void OnDeviceSearchResult(string a, int b)
        {
            if ((m_OnDeviceSearchResultDelegate != null))
            {
                m_OnDeviceSearchResultDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        public void OnGetSetDeviceConfigParams(short a, string b)
        {
            if ((m_OnGetSetDeviceConfigParamsDelegate != null))
            {
                m_OnGetSetDeviceConfigParamsDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// As with every forwarder here, a missing handler makes the notification disappear with no
        /// trace that it arrived, so the field must be set before alarms are expected.
        /// </summary>
        public void OnDeviceAlarmNotify(string a)
        {
            if ((m_OnDeviceAlarmNotifyDelegate != null))
            {
                m_OnDeviceAlarmNotifyDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. The assignments repeat
        /// the defaults the runtime already gives the fields, leaving the object with no handlers
        /// and a zero cookie until code outside fills them.
        /// </summary>
        internal _DGIE_VideoActiveXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGIELButtonUpDelegate = null;
            this.m_OnGIELButtonDownDelegate = null;
            this.m_OnGARRABEXOpenVideoRealPlayResultDelegate = null;
            this.m_OnGARRABEXCommandOperateResultDelegate = null;
            this.m_OnGARRABEXCommandOperateDevOffLineDelegate = null;
            this.m_OnGARRABEXCommandOperateUserOffLineDelegate = null;
            this.m_OnGARRABEXVideoeExchangeResultDelegate = null;
            this.m_OnGARRABEXDeviceUpgradeResultDelegate = null;
            this.m_OnGARRABEXCommandPlayTimeDelegate = null;
            this.m_OnGARRABEXDownloadFileInfoDelegate = null;
            this.m_OnGetUserDeviceListResultDelegate = null;
            this.m_OnDeviceSearchResultDelegate = null;
            this.m_OnGetSetDeviceConfigParamsDelegate = null;
            this.m_OnDeviceAlarmNotifyDelegate = null;
        }
    }
}
