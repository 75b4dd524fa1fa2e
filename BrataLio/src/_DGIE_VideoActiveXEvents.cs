/*
 * Declares the event sink that an ActiveX video control calls back into, plus one delegate per
 * event. The control raises each event through IDispatch by dispatch ID, and the runtime unpacks
 * the arguments into the matching interface method. The delegates mirror those method signatures
 * one to one, so .NET handlers can be attached with the same parameter lists.
 */
namespace BrataLio {
    using System.Runtime.InteropServices;
    using System;
    
    /// <summary>
    /// The GUID must equal the event interface ID in the control's type library, or the connection
    /// point will not accept this sink; InterfaceIsIDispatch means calls arrive by DispId, not by
    /// vtable slot, so member order here carries no meaning.
    /// </summary>
    [Guid("E7F7756B-CA87-4827-8B8E-6C85F8DD19C1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGIE_VideoActiveXEvents {
        
        /// <summary>
        /// Only the DispId links a method to an event, so renaming a method is harmless but
        /// changing its number stops that event from reaching it.
        /// </summary>
        [DispId(0x1F4)]
        void OnGIELButtonUp(short nIndex);
        
        [DispId(0x1F5)]
        void OnGIELButtonDown();
        
        [DispId(0x1F6)]
        void OnGARRABEXOpenVideoRealPlayResult(short nIndex, short nResult);
        
        [DispId(0x1F8)]
        void OnGARRABEXCommandOperateResult(short nIndex, short nResult);
        
        [DispId(0x1F9)]
        void OnGARRABEXCommandOperateDevOffLine(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strDeviceInfo, byte status);
        
        [DispId(0x1FA)]
        void OnGARRABEXCommandOperateUserOffLine(short nMsgType, short nMsgID, int lLoginID);
        
        [DispId(0x1FB)]
        void OnGARRABEXVideoeExchangeResult(short nIdxFrom, short nIdxTo);
        
        [DispId(0x1FC)]
        void OnGARRABEXDeviceUpgradeResult([MarshalAs(UnmanagedType.BStr)] string sUpgradeInfo);
        
        [DispId(0x1FD)]
        void OnGARRABEXCommandPlayTime(short nIndex, [MarshalAs(UnmanagedType.BStr)] string sMsg);
        
        [DispId(0x1FE)]
        void OnGARRABEXDownloadFileInfo(int nDownloadID, [MarshalAs(UnmanagedType.BStr)] string sFileInfo);
        
        /// <summary>
        /// This ID, 0xAE, lies outside the 0x1F4 to 0x201 run used by the other members; because
        /// dispatch is by number, its place in the list does not matter.
        /// </summary>
        [DispId(0xAE)]
        void OnGetUserDeviceListResult(int lLoginID, [MarshalAs(UnmanagedType.BStr)] string lpDeviceList);
        
        [DispId(0x1FF)]
        void OnDeviceSearchResult([MarshalAs(UnmanagedType.BStr)] string lpDeviceList, int lParam);
        
        [DispId(0x200)]
        void OnGetSetDeviceConfigParams(short nOperatorType, [MarshalAs(UnmanagedType.BStr)] string pszMessage);
        
        [DispId(0x201)]
        void OnDeviceAlarmNotify([MarshalAs(UnmanagedType.BStr)] string lpAlarmNotifyInfo);
    }
    
    /// <summary>
    /// Each delegate repeats the parameter list of the interface member with the same suffix, and
    /// ComVisible(false) keeps these delegates out of what is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGIELButtonUpEventHandler(short nIndex);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGIELButtonDownEventHandler();
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler(short nIndex, short nResult);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler(short nIndex, short nResult);
    
    /// <summary>
    /// The BStr marshalling attribute is repeated here so this signature matches the interface
    /// method exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strDeviceInfo, byte status);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler(short nMsgType, short nMsgID, int lLoginID);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler(short nIdxFrom, short nIdxTo);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEventHandler([MarshalAs(UnmanagedType.BStr)] string sUpgradeInfo);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string sMsg);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler(int nDownloadID, [MarshalAs(UnmanagedType.BStr)] string sFileInfo);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEventHandler(int lLoginID, [MarshalAs(UnmanagedType.BStr)] string lpDeviceList);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler([MarshalAs(UnmanagedType.BStr)] string lpDeviceList, int lParam);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler(short nOperatorType, [MarshalAs(UnmanagedType.BStr)] string pszMessage);
    
    [ComVisible(false)]
    public delegate void _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler([MarshalAs(UnmanagedType.BStr)] string lpAlarmNotifyInfo);
}
