/*
 * Carries callbacks from the COM video control into .NET events. The multicaster implements
 * BrataLio._DGIE_VideoActiveXEvents, so the COM side calls its methods directly. Each method packs
 * its arguments into the matching argument object and passes it to the owning
 * AxGARRABEX_VideoActiveX through that owner's RaiseOnOn... method, with the owner as sender. The
 * argument classes are plain holders whose public fields are filled once by their constructors,
 * and the delegates at the end give handler signatures over those same argument types. The only
 * shared state is the multicaster's reference to its owner, which every callback uses.
 */
namespace AxBrataLio
{


    // ---------------------- Event Arg Classes ----------------------
    public class _DGIE_VideoActiveXEvents_OnGIELButtonUpEvent
    {
        /// <summary>
        /// Index reported with the button-up callback, stored exactly as received as a 16-bit
        /// signed value (range -32768 to 32767); nothing here checks it against any window or
        /// channel count.
        /// </summary>
        public System.Int16 nIndex;

        /// <summary>
        /// Only copies the argument into the field; no validation or conversion happens, so any
        /// value the COM side sends, including negatives, reaches handlers unchanged.
        /// </summary>
        public _DGIE_VideoActiveXEvents_OnGIELButtonUpEvent(System.Int16 nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent
    {
        /// <summary>
        /// Identifies which item the real-play result belongs to; kept as the raw 16-bit value from
        /// the callback.
        /// </summary>
        public System.Int16 nIndex;
        /// <summary>
        /// Result code passed through untouched; this class attaches no meaning to any value, so
        /// handlers must interpret it themselves.
        /// </summary>
        public System.Int16 nResult;

        public _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent(System.Int16 nIndex, System.Int16 nResult)
        {
            this.nIndex = nIndex;
            this.nResult = nResult;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent
    {
        /// <summary>
        /// Same pairing of index and result as the real-play result class, but raised for a
        /// different callback, so handlers can tell the two apart only by which event fired.
        /// </summary>
        public System.Int16 nIndex;
        public System.Int16 nResult;

        public _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent(System.Int16 nIndex, System.Int16 nResult)
        {
            this.nIndex = nIndex;
            this.nResult = nResult;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent
    {
        public System.Int16 nIndex;
        /// <summary>
        /// Device details arrive as one string; any structure inside it is not parsed here and is
        /// left to the handler.
        /// </summary>
        public System.String strDeviceInfo;
        /// <summary>
        /// Status is a byte, so only 0 to 255 can arrive; its meaning is not decoded in this class.
        /// </summary>
        public System.Byte status;

        public _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent(System.Int16 nIndex, System.String strDeviceInfo, System.Byte status)
        {
            this.nIndex = nIndex;
            this.strDeviceInfo = strDeviceInfo;
            this.status = status;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent
    {
        /// <summary>
        /// Message type and ID are 16-bit values, while the login ID beside them is 32-bit, so the
        /// fields are not interchangeable.
        /// </summary>
        public System.Int16 nMsgType;
        public System.Int16 nMsgID;
        /// <summary>
        /// Login identifier as a 32-bit value, the same width used by the device-list result class,
        /// so handlers can match the two events on it.
        /// </summary>
        public System.Int32 lLoginID;

        public _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent(System.Int16 nMsgType, System.Int16 nMsgID, System.Int32 lLoginID)
        {
            this.nMsgType = nMsgType;
            this.nMsgID = nMsgID;
            this.lLoginID = lLoginID;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent
    {
        /// <summary>
        /// Source index of the exchange; with nIdxTo it forms an ordered pair, so swapping the two
        /// constructor arguments reverses the reported direction.
        /// </summary>
        public System.Int16 nIdxFrom;
        public System.Int16 nIdxTo;

        public _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent(System.Int16 nIdxFrom, System.Int16 nIdxTo)
        {
            this.nIdxFrom = nIdxFrom;
            this.nIdxTo = nIdxTo;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEvent
    {
        /// <summary>
        /// Upgrade information arrives as a single string with no further parsing.
        /// </summary>
        public System.String sUpgradeInfo;

        public _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEvent(System.String sUpgradeInfo)
        {
            this.sUpgradeInfo = sUpgradeInfo;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEvent
    {
        public System.Int16 nIndex;
        /// <summary>
        /// Message text that accompanies the index; kept as the raw string from the callback.
        /// </summary>
        public System.String sMsg;

        public _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEvent(System.Int16 nIndex, System.String sMsg)
        {
            this.nIndex = nIndex;
            this.sMsg = sMsg;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent
    {
        /// <summary>
        /// Download identifier is 32-bit, unlike the 16-bit indexes used by most other events here.
        /// </summary>
        public System.Int32 nDownloadID;
        public System.String sFileInfo;

        public _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent(System.Int32 nDownloadID, System.String sFileInfo)
        {
            this.nDownloadID = nDownloadID;
            this.sFileInfo = sFileInfo;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEvent
    {
        public System.Int32 lLoginID;
        /// <summary>
        /// The whole device list comes as one string; splitting it into entries is left to whoever
        /// handles the event.
        /// </summary>
        public System.String lpDeviceList;

        public _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEvent(System.Int32 lLoginID, System.String lpDeviceList)
        {
            this.lLoginID = lLoginID;
            this.lpDeviceList = lpDeviceList;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent
    {
        public System.String lpDeviceList;
        /// <summary>
        /// Extra 32-bit value passed with the search result and stored without interpretation.
        /// </summary>
        public System.Int32 lParam;

        public _DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent(System.String lpDeviceList, System.Int32 lParam)
        {
            this.lpDeviceList = lpDeviceList;
            this.lParam = lParam;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent
    {
        /// <summary>
        /// Operation type for the get/set configuration callback; the event class does not
        /// distinguish get from set, it only stores the code.
        /// </summary>
        public System.Int16 nOperatorType;
        /// <summary>
        /// Message text paired with the operation code, stored as received.
        /// </summary>
        public System.String pszMessage;

        public _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent(System.Int16 nOperatorType, System.String pszMessage)
        {
            this.nOperatorType = nOperatorType;
            this.pszMessage = pszMessage;
        }
    }

    public class _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent
    {
        /// <summary>
        /// Alarm details arrive as one string and are stored without parsing.
        /// </summary>
        public System.String lpAlarmNotifyInfo;

        public _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent(System.String lpAlarmNotifyInfo)
        {
            this.lpAlarmNotifyInfo = lpAlarmNotifyInfo;
        }
    }

    // ---------------------- Event Multicaster ----------------------
    // (This is the object that COM calls; it raises the .NET events)
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGARRABEX_VideoActiveXEventMulticaster : BrataLio._DGIE_VideoActiveXEvents
    {
        /// <summary>
        /// Owner control whose RaiseOnOn... methods receive every event; it is set only by the
        /// constructor and never replaced, so one multicaster serves exactly one control. Because
        /// the class uses ClassInterfaceType.None, COM can reach it only through the implemented
        /// events interface.
        /// </summary>
        private AxGARRABEX_VideoActiveX parent;

        /// <summary>
        /// The owner must be non-null, because every callback dereferences it without a check and
        /// would otherwise throw on the first event.
        /// </summary>
        public AxGARRABEX_VideoActiveXEventMulticaster(AxGARRABEX_VideoActiveX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Methods are virtual, so a subclass can override one to change or suppress an event
        /// before it reaches the owner.
        /// </summary>
        public virtual void OnGIELButtonUp(System.Int16 nIndex)
        {
            AxBrataLio._DGIE_VideoActiveXEvents_OnGIELButtonUpEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGIELButtonUpEvent(nIndex);
            // The owner, not the multicaster, is passed as sender, so handlers see the control
            // that raised the event.
            parent.RaiseOnOnGIELButtonUp(parent, e);
        }

        public virtual void OnGIELButtonDown()
        {
            // Button-down carries no data, so a plain System.EventArgs is created instead of a
            // dedicated argument class; a new instance is made on each call.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnGIELButtonDown(parent, e);
        }

        public virtual void OnGARRABEXOpenVideoRealPlayResult(System.Int16 nIndex, System.Int16 nResult)
        {
            // Builds a fresh argument object on every callback, so handlers never share or see
            // changes from an earlier event.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent(nIndex, nResult);
            parent.RaiseOnOnGARRABEXOpenVideoRealPlayResult(parent, e);
        }

        public virtual void OnGARRABEXCommandOperateResult(System.Int16 nIndex, System.Int16 nResult)
        {
            // Identical in shape to the real-play result path, but routed to a different Raise
            // method, which is the only thing that separates the two events.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent(nIndex, nResult);
            parent.RaiseOnOnGARRABEXCommandOperateResult(parent, e);
        }

        public virtual void OnGARRABEXCommandOperateDevOffLine(System.Int16 nIndex, System.String strDeviceInfo, System.Byte status)
        {
            // All three COM arguments, including the byte status, are copied into the argument
            // object in the same order the constructor declares them.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent(nIndex, strDeviceInfo, status);
            parent.RaiseOnOnGARRABEXCommandOperateDevOffLine(parent, e);
        }

        public virtual void OnGARRABEXCommandOperateUserOffLine(System.Int16 nMsgType, System.Int16 nMsgID, System.Int32 lLoginID)
        {
            // Argument order must match the constructor (type, ID, login ID); the two 16-bit
            // values would compile if swapped, so a mistake here would not be caught.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent(nMsgType, nMsgID, lLoginID);
            parent.RaiseOnOnGARRABEXCommandOperateUserOffLine(parent, e);
        }

        public virtual void OnGARRABEXVideoeExchangeResult(System.Int16 nIdxFrom, System.Int16 nIdxTo)
        {
            // The from/to order is preserved as given by the callback.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent(nIdxFrom, nIdxTo);
            parent.RaiseOnOnGARRABEXVideoeExchangeResult(parent, e);
        }

        public virtual void OnGARRABEXDeviceUpgradeResult(System.String sUpgradeInfo)
        {
            // Wraps the single upgrade string and forwards it unchanged.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEvent(sUpgradeInfo);
            parent.RaiseOnOnGARRABEXDeviceUpgradeResult(parent, e);
        }

        public virtual void OnGARRABEXCommandPlayTime(System.Int16 nIndex, System.String sMsg)
        {
            // Index and message are forwarded together so handlers can tell which item the text
            // refers to.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEvent(nIndex, sMsg);
            parent.RaiseOnOnGARRABEXCommandPlayTime(parent, e);
        }

        public virtual void OnGARRABEXDownloadFileInfo(System.Int32 nDownloadID, System.String sFileInfo)
        {
            // Download ID and file info are forwarded as one event per callback.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent(nDownloadID, sFileInfo);
            parent.RaiseOnOnGARRABEXDownloadFileInfo(parent, e);
        }

        public virtual void OnGetUserDeviceListResult(System.Int32 lLoginID, System.String lpDeviceList)
        {
            // The login ID travels with the list so a handler can match the result to a session.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEvent(lLoginID, lpDeviceList);
            parent.RaiseOnOnGetUserDeviceListResult(parent, e);
        }

        public virtual void OnDeviceSearchResult(System.String lpDeviceList, System.Int32 lParam)
        {
            // The list string and the extra 32-bit value are forwarded together without
            // inspection.
            AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent(lpDeviceList, lParam);
            parent.RaiseOnOnDeviceSearchResult(parent, e);
        }

        public virtual void OnGetSetDeviceConfigParams(System.Int16 nOperatorType, System.String pszMessage)
        {
            // Operation code and message are forwarded as received.
            AxBrataLio._DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent(nOperatorType, pszMessage);
            parent.RaiseOnOnGetSetDeviceConfigParams(parent, e);
        }

        public virtual void OnDeviceAlarmNotify(System.String lpAlarmNotifyInfo)
        {
            // Last callback in the interface; like the others it builds its argument object and
            // passes it straight to the owner.
            AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent e = new AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent(lpAlarmNotifyInfo);
            parent.RaiseOnOnDeviceAlarmNotify(parent, e);
        }
    }
    /// <summary>
    ///Represents the method that will handle the OnDeviceAlarmNotify event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler(object sender, _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent e);

    /// <summary>
    ///Represents the method that will handle the OnDeviceSearchResult event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler(object sender, _DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXCommandOperateDevOffLine event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXCommandOperateResult event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXCommandOperateUserOffLine event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXCommandPlayTime event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXDeviceUpgradeResult event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXDownloadFileInfo event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGIELButtonUp event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGIELButtonUpEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGIELButtonUpEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXOpenVideoRealPlayResult event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGARRABEXVideoeExchangeResult event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGetSetDeviceConfigParams event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent e);

    /// <summary>
    ///Represents the method that will handle the OnGetUserDeviceListResult event.
    ///</summary>
    public delegate void _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEventHandler(object sender, _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEvent e);
}
