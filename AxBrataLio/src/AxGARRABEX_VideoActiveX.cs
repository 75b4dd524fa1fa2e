/*
 * Hosts a COM video-player control in a Windows Forms AxHost so managed code can place it on a
 * form, call its methods and subscribe to its events. The host is created from the class ID given
 * in the attribute and constructor. Once AxHost has created the underlying object, it calls
 * AttachInterfaces, which casts that object to the _DGIE_VideoActiveX interface and stores it in
 * ocx. Every public method follows one pattern: it throws InvalidActiveXStateException while ocx
 * is still null, otherwise it forwards its arguments unchanged and returns the control's result
 * unchanged. Events run the other way: CreateSink connects a multicaster object to the control's
 * _DGIE_VideoActiveXEvents connection point, the internal Raise methods pass notifications on to
 * the public events, and DetachSink disconnects the multicaster again.
 */
namespace AxBrataLio
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Represents the Windows.Forms control to host GARRABEX_VideoActiveX.
    /// </summary>
    [AxHost.ClsidAttribute("{85c4c517-25f9-4ab1-832e-4e40278f4e67}")]
    [DesignTimeVisible(true)]
    public class AxGARRABEX_VideoActiveX : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed interface to the hosted control, assigned only in AttachInterfaces. Nothing shown
        /// resets it. It is the one readiness flag the class checks: while it is null, every
        /// wrapper method throws instead of calling into the control.
        /// </summary>
        private BrataLio._DGIE_VideoActiveX ocx;
        
        /// <summary>
        /// Sink object created in CreateSink with a reference to this host and registered with the
        /// control's event connection point. Because it holds this host, it has access to the
        /// internal Raise methods at the bottom of the class.
        /// </summary>
        private AxGARRABEX_VideoActiveXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the connection-point subscription made in CreateSink. DetachSink disconnects
        /// through it, so it must live as long as events should arrive. It stays null if CreateSink
        /// failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Represents Windows.Forms container control to host AxGARRABEX_VideoActiveX.
        /// </summary>
        public AxGARRABEX_VideoActiveX() : 
                base("85c4c517-25f9-4ab1-832e-4e40278f4e67")
        {
            // Registers AboutBox with AxHost so that the base class's about-box support goes
            // through this wrapper's AboutBox. That means it too throws if the control has not
            // been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is released.
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGIELButtonUpEventHandler OnGIELButtonUp;
        
        /// <summary>
        /// Occurs when the mouse pointer is over the control and a mouse button is pressed.
        /// </summary>
        public event System.EventHandler OnGIELButtonDown;
        
        /// <summary>
        /// Occurs when the OnGARRABEXOpenVideoRealPlayResult event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler OnGARRABEXOpenVideoRealPlayResult;
        
        /// <summary>
        /// Occurs when the OnGARRABEXCommandOperateResult event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler OnGARRABEXCommandOperateResult;
        
        /// <summary>
        /// Occurs when the OnGARRABEXCommandOperateDevOffLine event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler OnGARRABEXCommandOperateDevOffLine;
        
        /// <summary>
        /// Occurs when the OnGARRABEXCommandOperateUserOffLine event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler OnGARRABEXCommandOperateUserOffLine;
        
        /// <summary>
        /// Occurs when the OnGARRABEXVideoeExchangeResult event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler OnGARRABEXVideoeExchangeResult;
        
        /// <summary>
        /// Occurs when the OnGARRABEXDeviceUpgradeResult event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEventHandler OnGARRABEXDeviceUpgradeResult;
        
        /// <summary>
        /// Occurs when the OnGARRABEXCommandPlayTime event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEventHandler OnGARRABEXCommandPlayTime;
        
        /// <summary>
        /// Occurs when the OnGARRABEXDownloadFileInfo event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler OnGARRABEXDownloadFileInfo;
        
        /// <summary>
        /// Occurs when the OnGetUserDeviceListResult event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEventHandler OnGetUserDeviceListResult;
        
        /// <summary>
        /// Occurs when the OnDeviceSearchResult event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler OnDeviceSearchResult;
        
        /// <summary>
        /// Occurs when the OnGetSetDeviceConfigParams event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler OnGetSetDeviceConfigParams;
        
        /// <summary>
        /// Occurs when the OnDeviceAlarmNotify event is raised
        /// </summary>
        public event _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler OnDeviceAlarmNotify;
        
        /// <summary>
        /// Retrieves information about a device
        /// </summary>
        public virtual string GetDeviceInfoByCameraID(string lpCameraID)
        {
            // ocx is null until AttachInterfaces has cast the created COM object. A call made
            // before the control exists, or after that cast failed, therefore ends in this
            // exception rather than a NullReferenceException deeper in the call.
            if ((ocx == null))
            {
                // MethodInvoke marks the failure as a method call rather than a property get or
                // set, and the string names the member in the exception. Each wrapper below passes
                // its own name in the same way.
                throw new AxHost.InvalidActiveXStateException("GetDeviceInfoByCameraID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The camera ID goes to the control as given and the string result comes back as
            // given. The wrapper adds no parsing, caching or null handling, so an empty or null
            // result is whatever the control produced.
            string returnValue = ocx.GetDeviceInfoByCameraID(lpCameraID);
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves information about a device
        /// </summary>
        public virtual string GetDeviceInfoByDeviceID(string lpDeviceID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceInfoByDeviceID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same lookup as GetDeviceInfoByCameraID but keyed by device ID. Both return the
            // control's string unchanged, so callers parse the same kind of result in either case.
            string returnValue = ocx.GetDeviceInfoByDeviceID(lpDeviceID);
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves information about the wifi of a device
        /// </summary>
        public virtual string GetDeviceWifiInfoEx_EX(string sDeviceID, string sChannelID, string sContext)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceWifiInfoEx_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The _EX form takes the same device and channel IDs as GetDeviceWifiInfoEx plus a
            // third string, sContext. All three are passed through untouched and in declaration
            // order.
            string returnValue = ocx.GetDeviceWifiInfoEx_EX(sDeviceID, sChannelID, sContext);
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves information about the version of a device
        /// </summary>
        public virtual short GetDeviceVersionInfoEx_EX(string sDeviceID, string sChannelID, string sContext)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceVersionInfoEx_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Unlike the string-returning Wi-Fi query above, the version query returns a short.
            // The wrapper hands that code back without interpreting it, so success or failure must
            // be judged by the control's own convention.
            short returnValue = ocx.GetDeviceVersionInfoEx_EX(sDeviceID, sChannelID, sContext);
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves a list of device Wi-Fi information
        /// </summary>
        public virtual short GetDeviceWifiInfoListEx_EX(string sDeviceID, string sChannelID, string sContext)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceWifiInfoListEx_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The return value here is a short code, not the list itself. The three strings go
            // through positionally as device, channel and context.
            short returnValue = ocx.GetDeviceWifiInfoListEx_EX(sDeviceID, sChannelID, sContext);
            return returnValue;
        }
        
        /// <summary>
        /// Set device version information
        /// </summary>
        public virtual short SetDeviceVersionInfoEx_EX(string sDeviceID, string sChannelID, string sVersionInfo, string sContext)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceVersionInfoEx_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Four strings are forwarded in declaration order. Swapping sVersionInfo and sContext
            // would still compile because both are strings, so getting the argument order right is
            // up to the caller.
            short returnValue = ocx.SetDeviceVersionInfoEx_EX(sDeviceID, sChannelID, sVersionInfo, sContext);
            return returnValue;
        }
        
        /// <summary>
        /// Set device wifi information
        /// </summary>
        public virtual short SetDeviceWifiInfoEx_EX(string sDeviceID, string sChannelID, string sWifiName, string sWifiPwd, string sWifiType, string sWifiSafeType, int bFlag, string sContext)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceWifiInfoEx_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Six strings, an int flag and a context string are passed positionally. bFlag is an
            // int rather than a bool, so the caller picks the numeric value, and the wrapper
            // neither validates nor alters any of the eight arguments.
            short returnValue = ocx.SetDeviceWifiInfoEx_EX(sDeviceID, sChannelID, sWifiName, sWifiPwd, sWifiType, sWifiSafeType, bFlag, sContext);
            return returnValue;
        }
        
        /// <summary>
        /// Set the language
        /// </summary>
        public virtual short SetLanguage(string sLangID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the language as a string ID. SetOcxLanguage further down takes a short ID
            // instead; the two are separate calls on the control and neither wrapper converts
            // between the forms.
            short returnValue = ocx.SetLanguage(sLangID);
            return returnValue;
        }
        
        /// <summary>
        /// Set factory list
        /// </summary>
        public virtual short SetCompatibleFactoryList(string sLoadURL)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCompatibleFactoryList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The URL string is forwarded as given. Any loading or failure happens inside the
            // control and reaches the caller only as the short returned here, or as an exception
            // if the COM call itself fails.
            short returnValue = ocx.SetCompatibleFactoryList(sLoadURL);
            return returnValue;
        }
        
        /// <summary>
        /// Set loaded image
        /// </summary>
        public virtual int SetDownLoadActivexPicture(string sPicturlURL)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDownLoadActivexPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns int rather than short, the wider result type this class also uses for
            // SetLoginName, LoginServer and the download-URL setters.
            int returnValue = ocx.SetDownLoadActivexPicture(sPicturlURL);
            return returnValue;
        }
        
        /// <summary>
        /// Set login name
        /// </summary>
        public virtual int SetLoginName(string lpLoginName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLoginName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The login name is handed to the control unchanged, and its int result is returned
            // without any check on the managed side.
            int returnValue = ocx.SetLoginName(lpLoginName);
            return returnValue;
        }
        
        /// <summary>
        /// Get device name
        /// </summary>
        public virtual string GetVideoDeviceNameEx(string sRTSPInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoDeviceNameEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Ex variant keyed by an RTSP info string instead of the device GUID that
            // GetVideoDeviceName takes.
            string returnValue = ocx.GetVideoDeviceNameEx(sRTSPInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Set device name
        /// </summary>
        public virtual string SetVideoDeviceNameEx(string sRTSPInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoDeviceNameEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Although this sets a value, it returns a string from the control rather than a
            // status code, matching the shape of SetVideoDeviceName.
            string returnValue = ocx.SetVideoDeviceNameEx(sRTSPInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Start searching
        /// </summary>
        public virtual short StartDeviceSearch()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartDeviceSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no arguments and returns only a short. The class declares a separate
            // OnDeviceSearchResult event, and this return value does not carry search results.
            short returnValue = ocx.StartDeviceSearch();
            return returnValue;
        }
        
        /// <summary>
        /// Set display effect
        /// </summary>
        public virtual short SetDisplayEffect(short nWndIndex, short nEffectType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDisplayEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The window index and the effect type are both shorts passed straight through.
            // Neither is range-checked here, so an index beyond the control's window count is left
            // for the control to handle.
            short returnValue = ocx.SetDisplayEffect(nWndIndex, nEffectType);
            return returnValue;
        }
        
        /// <summary>
        /// Set device version information
        /// </summary>
        public virtual short SetDeviceVersionInfo(string sDeviceGUID, string sVersionInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceVersionInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GUID-keyed form. The Ex and Ex_EX versions above address the device by separate
            // device and channel IDs instead.
            short returnValue = ocx.SetDeviceVersionInfo(sDeviceGUID, sVersionInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Callback function
        /// </summary>
        public virtual void SetDeviceVersionCallBack(object bstrFun)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceVersionCallBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The callback is typed object, so any value COM can marshal may be passed. It is
            // forwarded unchanged, and the method returns nothing, so no status comes back from
            // the registration.
            ocx.SetDeviceVersionCallBack(bstrFun);
        }
        
        /// <summary>
        /// Show drop-down image
        /// </summary>
        public virtual void ShowPicture(string sFilePath)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Void call: problems inside the control are not reported through a return value, only
            // through an exception if the COM call itself fails.
            ocx.ShowPicture(sFilePath);
        }
        
        /// <summary>
        /// Get directory file path
        /// </summary>
        public virtual string GetDirectoryFilePath(string sFilePath)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDirectoryFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Passes the path in and returns the control's string. No path normalisation or
            // existence check is done on the managed side.
            string returnValue = ocx.GetDirectoryFilePath(sFilePath);
            return returnValue;
        }
        
        /// <summary>
        /// Register alarm
        /// </summary>
        public virtual void RegisterDeviceAlarmEx(object pDispatch, ref object pUserData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RegisterDeviceAlarmEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pUserData is passed by ref, so the caller must supply a variable and may find it
            // replaced after the call. pDispatch goes through as an untyped object.
            ocx.RegisterDeviceAlarmEx(pDispatch, ref pUserData);
        }
        
        /// <summary>
        /// Cancel alarm
        /// </summary>
        public virtual void UnRegisterDeviceAlarmEx()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UnRegisterDeviceAlarmEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no arguments, unlike UnResisterDeviceAlarm, which needs the same callback and
            // user-data values that were passed when registering.
            ocx.UnRegisterDeviceAlarmEx();
        }
        
        /// <summary>
        /// Set download path
        /// </summary>
        public virtual int SetDownLoadUrlEx(string pDownLoadUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDownLoadUrlEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int result has the same type as the nDownloadID taken by StartDownLoadEx,
            // StopDownLoadEx and GetDownLoadPosValueEx.
            int returnValue = ocx.SetDownLoadUrlEx(pDownLoadUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Start download
        /// </summary>
        public virtual short StartDownLoadEx(int nDownloadID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartDownLoadEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only the ID is forwarded. The wrapper keeps no record of which downloads were
            // started, so stopping or polling a download needs the same ID to be passed again.
            short returnValue = ocx.StartDownLoadEx(nDownloadID);
            return returnValue;
        }
        
        /// <summary>
        /// Stop download
        /// </summary>
        public virtual short StopDownLoadEx(int nDownloadID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopDownLoadEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Counterpart of StartDownLoadEx for the same nDownloadID. Nothing on the managed side
            // prevents stopping an ID that was never started; the control's short result is the
            // only feedback.
            short returnValue = ocx.StopDownLoadEx(nDownloadID);
            return returnValue;
        }
        
        /// <summary>
        /// Get the progress of the download
        /// </summary>
        public virtual short GetDownLoadPosValueEx(int nDownloadID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDownLoadPosValueEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Progress comes back as a short from the control. The wrapper does not scale or clamp
            // it, so a short covers -32768 to 32767 at most.
            short returnValue = ocx.GetDownLoadPosValueEx(nDownloadID);
            return returnValue;
        }
        
        /// <summary>
        /// Get the playback duration of the current playback file
        /// </summary>
        public virtual string GetFilePlayTime(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the playing file's duration as a string. GetFilePlayTotalTimeValue and
            // GetFilePlayTotalTime give numeric forms for a window index of the same type.
            string returnValue = ocx.GetFilePlayTime(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the playback status of the current playback file
        /// </summary>
        public virtual short GetFilePlayStatus(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Status for one window index, returned as the control's short with no translation
            // into an enum or bool.
            short returnValue = ocx.GetFilePlayStatus(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the playback time of the currently playing file
        /// </summary>
        public virtual string GetFilePlayCurTime(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayCurTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // String counterpart of GetFilePlayCurTimeValue. The string's format belongs to the
            // control and is not parsed here.
            string returnValue = ocx.GetFilePlayCurTime(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set the playback time of the current playback file
        /// </summary>
        public virtual short SetFilePlayCurTime(short nIndex, string sCurTime)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayCurTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Seeking by time takes a string, so the caller must produce the format the control
            // expects. SetFilePlayCurPos seeks by a float position instead.
            short returnValue = ocx.SetFilePlayCurTime(nIndex, sCurTime);
            return returnValue;
        }
        
        /// <summary>
        /// Get the version number
        /// </summary>
        public virtual string GetOcxVersionStr()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOcxVersionStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // String form of the control version. GetOcxVersionID and GetOcxVersionInfo return
            // theirs through a ref sbyte instead.
            string returnValue = ocx.GetOcxVersionStr();
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves information about the wifi of a device
        /// </summary>
        public virtual string GetDeviceWifiInfoEx(string sDeviceID, string sChannelID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceWifiInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Two-argument form of GetDeviceWifiInfoEx_EX, without the context string; the result
            // is likewise a string.
            string returnValue = ocx.GetDeviceWifiInfoEx(sDeviceID, sChannelID);
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves information about the version of a device
        /// </summary>
        public virtual short GetDeviceVersionInfoEx(string sDeviceID, string sChannelID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceVersionInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Two-argument form of GetDeviceVersionInfoEx_EX; it returns the same short-typed
            // code, unchanged.
            short returnValue = ocx.GetDeviceVersionInfoEx(sDeviceID, sChannelID);
            return returnValue;
        }
        
        /// <summary>
        /// Retrieves a list of device Wi-Fi information
        /// </summary>
        public virtual short GetDeviceWifiInfoListEx(string sDeviceID, string sChannelID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceWifiInfoListEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Two-argument form of GetDeviceWifiInfoListEx_EX; like that form, it returns a short
            // code rather than the list.
            short returnValue = ocx.GetDeviceWifiInfoListEx(sDeviceID, sChannelID);
            return returnValue;
        }
        
        /// <summary>
        /// Set device version information
        /// </summary>
        public virtual short SetDeviceVersionInfoEx(string sDeviceID, string sChannelID, string sVersionInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceVersionInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Three-string form of SetDeviceVersionInfoEx_EX without sContext; the arguments go
            // through in declaration order.
            short returnValue = ocx.SetDeviceVersionInfoEx(sDeviceID, sChannelID, sVersionInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Set device wifi information
        /// </summary>
        public virtual short SetDeviceWifiInfoEx(string sDeviceID, string sChannelID, string sWifiName, string sWifiPwd, string sWifiType, string sWifiSafeType, int bFlag)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceWifiInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same Wi-Fi settings as SetDeviceWifiInfoEx_EX minus the context string; bFlag is
            // again an int passed unchanged.
            short returnValue = ocx.SetDeviceWifiInfoEx(sDeviceID, sChannelID, sWifiName, sWifiPwd, sWifiType, sWifiSafeType, bFlag);
            return returnValue;
        }
        
        /// <summary>
        /// Set a custom IpCAMS feature configuration
        /// </summary>
        public virtual short SetServerInfo(string sType, string sServerInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetServerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both the type selector and the server info are strings, so nothing at compile time
            // ties a given type to the format of its info.
            short returnValue = ocx.SetServerInfo(sType, sServerInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Get recording directory
        /// </summary>
        public virtual string GetSaveFilePath()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSaveFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no argument, unlike GetRecordFilesPath, which asks about the recording path of
            // one window index.
            string returnValue = ocx.GetSaveFilePath();
            return returnValue;
        }
        
        /// <summary>
        /// Get screenshots directory
        /// </summary>
        public virtual string GetSaveImagePath()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSaveImagePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no argument, unlike GetCapturePicturePath, which is asked per window index.
            string returnValue = ocx.GetSaveImagePath();
            return returnValue;
        }
        
        /// <summary>
        /// Get whether the snap successfully
        /// </summary>
        public virtual short GetCapturePictureStatus(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCapturePictureStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the capture state for one window as the control's short. CapturePicture and
            // RemoteCapturePicture also return only shorts, and no capture result is stored on the
            // managed side.
            short returnValue = ocx.GetCapturePictureStatus(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set real device url playback
        /// </summary>
        public virtual short SetRealPlayChannelUrl_EX(short nIndex, string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRealPlayChannelUrl_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Index then URL, the same order as SetRealPlayChannelUrl; both values pass through
            // without validation.
            short returnValue = ocx.SetRealPlayChannelUrl_EX(nIndex, lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Get picture files list
        /// </summary>
        public virtual string GetPictureFilesList_EX(string pszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPictureFilesList_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes a URL and returns the control's list as one string, which the caller has to
            // parse.
            string returnValue = ocx.GetPictureFilesList_EX(pszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Get local video json list
        /// </summary>
        public virtual string GetFilesList_EX(string pszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilesList_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the file list as one string from the control. GetFilesList takes the same
            // single URL argument.
            string returnValue = ocx.GetFilesList_EX(pszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Set local video playback url
        /// </summary>
        public virtual short SetFilePlayChannelUrl_EX(short nIndex, string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayChannelUrl_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Index then URL, like SetFilePlayChannelUrl; the short result is returned unchanged.
            short returnValue = ocx.SetFilePlayChannelUrl_EX(nIndex, lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Set localized files url
        /// </summary>
        public virtual short SetPictureFileDownLoadUrl_EX(string lpUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPictureFileDownLoadUrl_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no window index, unlike SetPictureFileDownLoadUrl, which pairs a URL with one
            // window.
            short returnValue = ocx.SetPictureFileDownLoadUrl_EX(lpUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Set local video playback url
        /// </summary>
        public virtual short SetFilePlayDownLoadUrl_EX(short nIndex, string lpUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayDownLoadUrl_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same argument shape as SetFilePlayDownLoadUrl: a short window index followed by the
            // URL.
            short returnValue = ocx.SetFilePlayDownLoadUrl_EX(nIndex, lpUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Set download path
        /// </summary>
        public virtual int SetDownLoadUrlEx_EX(string pDownLoadUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDownLoadUrlEx_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like SetDownLoadUrlEx, it returns an int, the same type as the nDownloadID the
            // download methods take.
            int returnValue = ocx.SetDownLoadUrlEx_EX(pDownLoadUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Get user device list
        /// </summary>
        public virtual string GetUserDeviceList_EX(int lUserID, string lpXMLInfo, short sQueryType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetUserDeviceList_EX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Three types go through positionally: an int user ID, an XML string and a short query
            // type. GetUserDeviceList takes the XML string alone.
            string returnValue = ocx.GetUserDeviceList_EX(lUserID, lpXMLInfo, sQueryType);
            return returnValue;
        }
        
        /// <summary>
        /// Get the first playback window object index
        /// </summary>
        public virtual short GetFirstWindowIndex()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFirstWindowIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no argument and returns a short. GetWindowIndex and the window-indexed methods
            // in this class use short window indexes too.
            short returnValue = ocx.GetFirstWindowIndex();
            return returnValue;
        }
        
        /// <summary>
        /// Get images download position
        /// </summary>
        public virtual short GetPictureFileDownLoadPos(short nIndex, ref short nDownPos)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPictureFileDownLoadPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is split between the short return value and the ref nDownPos, which the
            // control can write. The caller reads nDownPos from its own variable after the call.
            short returnValue = ocx.GetPictureFileDownLoadPos(nIndex, ref nDownPos);
            return returnValue;
        }
        
        /// <summary>
        /// Stop image download
        /// </summary>
        public virtual short StopPictureFileDownLoad(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopPictureFileDownLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Stops the picture download for one window. The wrapper does not check that a
            // download was started for that index.
            short returnValue = ocx.StopPictureFileDownLoad(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Start image download
        /// </summary>
        public virtual short StartPictureFileDownLoad(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartPictureFileDownLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Starts the picture download for one window. It takes the same short index as
            // SetPictureFileDownLoadUrl and StopPictureFileDownLoad.
            short returnValue = ocx.StartPictureFileDownLoad(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set image download path
        /// </summary>
        public virtual short SetPictureFileDownLoadUrl(short nIndex, string strUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPictureFileDownLoadUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Pairs a URL with one window index. StartPictureFileDownLoad and
            // StopPictureFileDownLoad take the same short index type.
            short returnValue = ocx.SetPictureFileDownLoadUrl(nIndex, strUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Snipe remote image
        /// </summary>
        public virtual short RemoteCapturePicture(short nIndex, string lpszPicFileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoteCapturePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Window index and file name pass through unchanged. Unlike CapturePicture, this form
            // has no capture-type argument.
            short returnValue = ocx.RemoteCapturePicture(nIndex, lpszPicFileName);
            return returnValue;
        }
        
        /// <summary>
        /// Get picture files list
        /// </summary>
        public virtual string GetPictureFilesList(string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPictureFilesList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Non-_EX form with the same single-string argument and string result as
            // GetPictureFilesList_EX.
            string returnValue = ocx.GetPictureFilesList(lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Login server
        /// </summary>
        public virtual int LoginServer(string sServerIP, short nServerPort, string sUserName, string sPasswd, string strDeviceID, short nNetType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoginServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The port is a short, so it cannot exceed 32767: a port such as 40000 will not
            // compile as a short literal. The int result has the same type as the nLogin that
            // LoginOutServer takes.
            int returnValue = ocx.LoginServer(sServerIP, nServerPort, sUserName, sPasswd, strDeviceID, nNetType);
            return returnValue;
        }
        
        /// <summary>
        /// Login quit
        /// </summary>
        public virtual short LoginOutServer(int nLogin)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoginOutServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes an int login value of the same type that LoginServer returns, and returns the
            // control's short.
            short returnValue = ocx.LoginOutServer(nLogin);
            return returnValue;
        }
        
        /// <summary>
        /// Logging in to the server requires a list of devices bound to the user name
        /// </summary>
        public virtual string GetUserDeviceList(string sXMLInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetUserDeviceList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Single-argument form: only the XML string is sent. GetUserDeviceList_EX also takes a
            // user ID and a query type.
            string returnValue = ocx.GetUserDeviceList(sXMLInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Register alarm
        /// </summary>
        public virtual short RegisterDeviceAlarm(uint pFunCallBack, uint pUserData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RegisterDeviceAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both values are 32-bit unsigned and passed unchanged. UnResisterDeviceAlarm takes
            // the same pair, so the caller must keep the values it registered.
            short returnValue = ocx.RegisterDeviceAlarm(pFunCallBack, pUserData);
            return returnValue;
        }
        
        /// <summary>
        /// Cancel alarm
        /// </summary>
        public virtual short UnResisterDeviceAlarm(uint pFunCallBack, uint pUserData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UnResisterDeviceAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the same two uint values as RegisterDeviceAlarm. The wrapper keeps no record
            // of registrations, so pairing the values correctly is up to the caller.
            short returnValue = ocx.UnResisterDeviceAlarm(pFunCallBack, pUserData);
            return returnValue;
        }
        
        /// <summary>
        /// Get audio and video status
        /// </summary>
        public virtual short GetVolumeStatus(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVolumeStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per-window status as a short, returned without interpretation.
            short returnValue = ocx.GetVolumeStatus(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get picture save path
        /// </summary>
        public virtual string GetCapturePicturePath(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCapturePicturePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per-window counterpart of GetSaveImagePath; the string comes straight from the
            // control.
            string returnValue = ocx.GetCapturePicturePath(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get video save path
        /// </summary>
        public virtual string GetRecordFilesPath(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRecordFilesPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per-window counterpart of GetSaveFilePath; the string comes straight from the
            // control.
            string returnValue = ocx.GetRecordFilesPath(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get recording status
        /// </summary>
        public virtual short GetRecordFilesStatus(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRecordFilesStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Recording state for one window, returned as the control's short. StartRecordFiles
            // and StopRecordFiles change it.
            short returnValue = ocx.GetRecordFilesStatus(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get voice broadcast status
        /// </summary>
        public virtual short GetRealPlayVoiceComStatus(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRealPlayVoiceComStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Talkback state for one window as a short. OpenRealPlayVoiceCom and
            // CloseRealPlayVoiceCom act on the same index.
            short returnValue = ocx.GetRealPlayVoiceComStatus(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Close all network playback
        /// </summary>
        public virtual short OnCloseVideoALL()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OnCloseVideoALL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Despite the On prefix this is a method call, not an event. It takes no window index
            // and returns one short for the whole operation.
            short returnValue = ocx.OnCloseVideoALL();
            return returnValue;
        }
        
        /// <summary>
        /// Pop up selected storage folder dialog
        /// </summary>
        public virtual void PopupFileOrFolderDialog(string lpszFilePathName, int bIsFolder)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PopupFileOrFolderDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bIsFolder is an int flag. The string is passed by value and the method returns
            // nothing, so a path chosen in the dialog cannot come back through this call.
            ocx.PopupFileOrFolderDialog(lpszFilePathName, bIsFolder);
        }
        
        /// <summary>
        /// Get video device alias
        /// </summary>
        public virtual string GetVideoDeviceName(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GUID-keyed; GetVideoDeviceNameEx takes an RTSP info string instead.
            string returnValue = ocx.GetVideoDeviceName(sDeviceGUID);
            return returnValue;
        }
        
        /// <summary>
        /// Get video frame rate
        /// </summary>
        public virtual short GetVideoFrameRate(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the frame rate as a short, read by device GUID.
            short returnValue = ocx.GetVideoFrameRate(sDeviceGUID);
            return returnValue;
        }
        
        /// <summary>
        /// Set video device alias
        /// </summary>
        public virtual string SetVideoDeviceName(string sDeviceGUID, string szBuffer)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns a string rather than a status code, like SetVideoDeviceNameEx.
            string returnValue = ocx.SetVideoDeviceName(sDeviceGUID, szBuffer);
            return returnValue;
        }
        
        /// <summary>
        /// Set video frame rate
        /// </summary>
        public virtual string SetVideoFrameRate(string sDeviceGUID, uint nFrameRate)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The frame rate is a uint here while GetVideoFrameRate returns a short, so a value
            // read back needs an explicit cast before it can be passed in.
            string returnValue = ocx.SetVideoFrameRate(sDeviceGUID, nFrameRate);
            return returnValue;
        }
        
        /// <summary>
        /// Get the device address
        /// </summary>
        public virtual string GetVideoDeviceIP(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoDeviceIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's string for the device GUID with no address parsing on the
            // managed side.
            string returnValue = ocx.GetVideoDeviceIP(sDeviceGUID);
            return returnValue;
        }
        
        /// <summary>
        /// Get device module serial number
        /// </summary>
        public virtual string GetVideoDeviceMoudleGUID(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoDeviceMoudleGUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GUID in, string out, with no processing in between.
            string returnValue = ocx.GetVideoDeviceMoudleGUID(sDeviceGUID);
            return returnValue;
        }
        
        /// <summary>
        /// Get device information XMLString
        /// </summary>
        public virtual string GetDeviceInfo(string sDeviceInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // String in, string out. The wrapper does not validate the XML text in either
            // direction.
            string returnValue = ocx.GetDeviceInfo(sDeviceInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Set device information XMLString
        /// </summary>
        public virtual string SetDeviceInfo(string sDeviceInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns a string from the control rather than a short status, so failure has to be
            // recognised from that string's content.
            string returnValue = ocx.SetDeviceInfo(sDeviceInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Get wifi information
        /// </summary>
        public virtual string GetDeviceWifiInfo(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceWifiInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Oldest and simplest Wi-Fi query, keyed only by GUID; the Ex forms add a channel ID.
            string returnValue = ocx.GetDeviceWifiInfo(sDeviceGUID);
            return returnValue;
        }
        
        /// <summary>
        /// Set wifi information
        /// </summary>
        public virtual short SetDeviceWifiInfo(string sDeviceGUID, string sWifiName, string sWifiPasswd, string sWifiType, string sWifiSafetyType, int bFlag)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceWifiInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GUID-keyed variant with six arguments. The Ex forms add a channel ID, and the Ex_EX
            // form adds a context string as well.
            short returnValue = ocx.SetDeviceWifiInfo(sDeviceGUID, sWifiName, sWifiPasswd, sWifiType, sWifiSafetyType, bFlag);
            return returnValue;
        }
        
        /// <summary>
        /// Notification callback function pointer
        /// </summary>
        public virtual void SetDeviceWifiInfoListCallBack(object bstrFun)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDeviceWifiInfoListCallBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the callback as an untyped object and forwards it unchanged. No result comes
            // back from the registration.
            ocx.SetDeviceWifiInfoListCallBack(bstrFun);
        }
        
        /// <summary>
        /// Get the wifi list
        /// </summary>
        public virtual short GetDeviceWifiInfoList(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceWifiInfoList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = ocx.GetDeviceWifiInfoList(sDeviceGUID);
            // Returns a short code rather than the list itself. SetDeviceWifiInfoListCallBack
            // takes the callback object separately.
            return returnValue;
        }
        
        /// <summary>
        /// Get the version number of the device upgrade
        /// </summary>
        public virtual short GetDeviceVersionInfo(string sDeviceGUID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceVersionInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = ocx.GetDeviceVersionInfo(sDeviceGUID);
            // GUID-keyed form of the version query; it returns a short like the Ex variants.
            return returnValue;
        }
        
        /// <summary>
        /// Open the playback window
        /// </summary>
        public virtual short OpenPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Opens playback for one window index and returns the control's short. ClosePlay takes
            // the same index type.
            short returnValue = ocx.OpenPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Close the playback window
        /// </summary>
        public virtual short ClosePlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClosePlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Counterpart of OpenPlay. The wrapper does not check that the window was opened
            // first.
            short returnValue = ocx.ClosePlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Open decoding audio
        /// </summary>
        public virtual short OpenePlayAudio(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenePlayAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The member name is used as declared by the interface. It pairs with ClosePlayAudio
            // for the same window index.
            short returnValue = ocx.OpenePlayAudio(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Close decoding audio
        /// </summary>
        public virtual short ClosePlayAudio(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClosePlayAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Closes audio for one window. Nothing here tracks whether audio was open.
            short returnValue = ocx.ClosePlayAudio(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set decode audio volume
        /// </summary>
        public virtual short SetPlayAudioVolume(short nIndex, short nVolume)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPlayAudioVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Volume is a short passed unchanged. No wrapper in this class clamps volumes, so
            // out-of-range values reach the control as given.
            short returnValue = ocx.SetPlayAudioVolume(nIndex, nVolume);
            return returnValue;
        }
        
        /// <summary>
        /// Set window tool bar usage
        /// </summary>
        public virtual short SetWindowUsedToolBar(short nToolBarUsed)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowUsedToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Applies to the control as a whole, since no window index is taken.
            short returnValue = ocx.SetWindowUsedToolBar(nToolBarUsed);
            return returnValue;
        }
        
        /// <summary>
        /// Add playback channel
        /// </summary>
        public virtual short AddLoopItem(short nIndex, string lpszUrl, short nLoopTime, short nLoopType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddLoopItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The four arguments go through in the order window, URL, loop time, loop type.
            // ClearLoopItems with the same index is the wrapper for removing items again.
            short returnValue = ocx.AddLoopItem(nIndex, lpszUrl, nLoopTime, nLoopType);
            return returnValue;
        }
        
        /// <summary>
        /// Clear playback channel
        /// </summary>
        public virtual short ClearLoopItems(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearLoopItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Clears the loop items for one window. It does not stop a loop that is playing;
            // StopLoopPlay is a separate call.
            short returnValue = ocx.ClearLoopItems(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Start polling playback
        /// </summary>
        public virtual short StartLoopPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartLoopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Start, Stop, Pause and Resume each forward only the window index. The wrapper
            // enforces no order among them, so the control decides what an out-of-order call does.
            short returnValue = ocx.StartLoopPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Stop polling playback
        /// </summary>
        public virtual short StopLoopPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopLoopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Stops loop playback for the window; the loop items stay until ClearLoopItems is
            // called.
            short returnValue = ocx.StopLoopPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Pause loop playback
        /// </summary>
        public virtual short PauseLoopPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PauseLoopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Pauses loop playback for one window; ResumeLoopPlay takes the same index.
            short returnValue = ocx.PauseLoopPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Continue polling playback
        /// </summary>
        public virtual short ResumeLoopPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResumeLoopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Resumes loop playback; no state on the managed side records whether a pause happened
            // first.
            short returnValue = ocx.ResumeLoopPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Add a QiCAMS playback PTZ point Channel
        /// </summary>
        public virtual short AddPTZPosItem(short nIndex, short nPos, short nLoopTime, short nLoopType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddPTZPosItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same shape as AddLoopItem, except that a short position number takes the place of
            // the URL.
            short returnValue = ocx.AddPTZPosItem(nIndex, nPos, nLoopTime, nLoopType);
            return returnValue;
        }
        
        /// <summary>
        /// Emptying the IpCAMS playback of the PTZ point Channel
        /// </summary>
        public virtual short ClearPTZPosItems(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearPTZPosItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Clears the PTZ position items for one window. The matching stop call is
            // StopPTZPosPlay.
            short returnValue = ocx.ClearPTZPosItems(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Start the PTZ point playback of the iqcams
        /// </summary>
        public virtual short StartPTZPosPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartPTZPosPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The PTZ position-play calls mirror the loop-play ones: each takes just the window
            // index and returns the control's short.
            short returnValue = ocx.StartPTZPosPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Stop the PTZ point playback of the iqcams
        /// </summary>
        public virtual short StopPTZPosPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopPTZPosPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Stops PTZ position playback; the position items added by AddPTZPosItem are not
            // cleared by this call.
            short returnValue = ocx.StopPTZPosPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Suspends the qiscams' PTZ point playback
        /// </summary>
        public virtual short PausePTZPosPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PausePTZPosPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Pause counterpart for PTZ position play. ResumePTZPosPlay takes the same index.
            short returnValue = ocx.PausePTZPosPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Resume the qiscams' PTZ point playback
        /// </summary>
        public virtual short ResumePTZPosPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResumePTZPosPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Resume counterpart; the wrapper keeps no paused flag.
            short returnValue = ocx.ResumePTZPosPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set the current language of the controller
        /// </summary>
        public virtual short SetOcxLanguage(short nLanguageID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOcxLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Short language ID, as opposed to the string ID taken by SetLanguage. GetOcxLanguage
            // reads the short back.
            short returnValue = ocx.SetOcxLanguage(nLanguageID);
            return returnValue;
        }
        
        /// <summary>
        /// Get the current language of the controller
        /// </summary>
        public virtual short GetOcxLanguage()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOcxLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the short language ID last accepted by the control. SetLanguage's string ID
            // is not reflected here by any managed code.
            short returnValue = ocx.GetOcxLanguage();
            return returnValue;
        }
        
        /// <summary>
        /// Initialize ocx
        /// </summary>
        public virtual short InitOcx()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InitOcx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // InitOcx and FiniOcx are plain calls on the COM object. They neither create the
            // AxHost nor set ocx, so the null guard passes as soon as AttachInterfaces has run,
            // whether or not InitOcx was called.
            short returnValue = ocx.InitOcx();
            return returnValue;
        }
        
        /// <summary>
        /// Release the ocx
        /// </summary>
        public virtual short FiniOcx()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FiniOcx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Does not reset ocx or disconnect events, so on the managed side every wrapper keeps
            // forwarding calls after this returns.
            short returnValue = ocx.FiniOcx();
            return returnValue;
        }
        
        /// <summary>
        /// Setting the video storage path
        /// </summary>
        public virtual short SetRecordFilesPath(int nRecordFileLen, string lpszRecordFilesPath, string lpszAlarmRecordFilesPath)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRecordFilesPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nRecordFileLen comes first and is an int. The two paths follow in the order normal
            // recordings, then alarm recordings.
            short returnValue = ocx.SetRecordFilesPath(nRecordFileLen, lpszRecordFilesPath, lpszAlarmRecordFilesPath);
            return returnValue;
        }
        
        /// <summary>
        /// Start video recording
        /// </summary>
        public virtual short StartRecordFiles(int nIndex, short nRecordType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartRecordFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nIndex is an int here although most window methods take a short. A short variable
            // converts implicitly, but an int from this call cannot be passed back to them without
            // a cast.
            short returnValue = ocx.StartRecordFiles(nIndex, nRecordType);
            return returnValue;
        }
        
        /// <summary>
        /// Stop video recording
        /// </summary>
        public virtual short StopRecordFiles(int nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopRecordFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Also takes an int window index. It is the counterpart of StartRecordFiles.
            short returnValue = ocx.StopRecordFiles(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set up continuous images
        /// </summary>
        public virtual short SetContinueCapturePicturePath(string lpszPicFilePath, int lTimeInter, int lTime)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetContinueCapturePicturePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes a path plus two int timings, the interval first and then the total. Their
            // units are defined by the control.
            short returnValue = ocx.SetContinueCapturePicturePath(lpszPicFilePath, lTimeInter, lTime);
            return returnValue;
        }
        
        /// <summary>
        /// Support disruptive playback history video configuration
        /// </summary>
        public virtual short SupportContinuePlayHistoryFile()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SupportContinuePlayHistoryFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No arguments; returns the control's short.
            short returnValue = ocx.SupportContinuePlayHistoryFile();
            return returnValue;
        }
        
        /// <summary>
        /// Queries support for one item. strXml is a single sbyte passed by reference, so the
        /// control receives a reference to that one sbyte variable.
        /// </summary>
        public virtual int IsSupport(int lSupportItem, ref sbyte strXml)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.IsSupport(lSupportItem, ref strXml);
            return returnValue;
        }
        
        /// <summary>
        /// Same as IsSupport, with an extra int index between the item and the ref sbyte.
        /// </summary>
        public virtual int IsSupportItem(int suppurtItem, int index, ref sbyte strXml)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsSupportItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ocx.IsSupportItem(suppurtItem, index, ref strXml);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a real bool, unlike the int flags used elsewhere in this class, and returns
        /// nothing.
        /// </summary>
        public virtual void SetRMenu(int lParamType, bool bShow, int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetRMenu(lParamType, bShow, index);
        }
        
        /// <summary>
        /// Start video playback audio and video talkback url
        /// </summary>
        public virtual short OperateRealPlayVoiceComUrl(string lpszUrl, short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OperateRealPlayVoiceComUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The argument order is URL then index, the reverse of SetPlayChannelUrl and the other
            // URL setters. Positional calls have to be checked against this signature.
            short returnValue = ocx.OperateRealPlayVoiceComUrl(lpszUrl, nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Playback change notification
        /// </summary>
        public virtual void PlayOperateResult(uint pBPSPlayStatusCallBack)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlayOperateResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes a uint callback value and returns nothing. The value is forwarded unchanged.
            ocx.PlayOperateResult(pBPSPlayStatusCallBack);
        }
        
        /// <summary>
        /// Set the playback position of the current playback file
        /// </summary>
        public virtual short SetFilePlayCurPos(short nIndex, float fPlayPos)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayCurPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Seeks by a float position, as opposed to SetFilePlayCurTime's string.
            // GetFilePlayCurPos and GetFilePlayCurPosValue read a float back.
            short returnValue = ocx.SetFilePlayCurPos(nIndex, fPlayPos);
            return returnValue;
        }
        
        /// <summary>
        /// Get the playback frame rate of the current playback file
        /// </summary>
        public virtual short GetFilePlayRate(short nIndex, ref short nScale)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The short return and the ref nScale both come from the control. The caller reads
            // nScale from its own variable afterwards.
            short returnValue = ocx.GetFilePlayRate(nIndex, ref nScale);
            return returnValue;
        }
        
        /// <summary>
        /// Set the current playback speed of the playback file
        /// </summary>
        public virtual short SetFilePlayRate(short nIndex, short nScale)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the same short nScale that GetFilePlayRate writes, so a value read there can
            // be passed back unchanged.
            short returnValue = ocx.SetFilePlayRate(nIndex, nScale);
            return returnValue;
        }
        
        /// <summary>
        /// Start downloading the currently playing file
        /// </summary>
        public virtual short StartFilePlayDownLoad(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartFilePlayDownLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Starts downloading the file playing in one window. SetFilePlayDownLoadUrl takes the
            // same index type.
            short returnValue = ocx.StartFilePlayDownLoad(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Stop downloading the currently playing file
        /// </summary>
        public virtual short StopFilePlayDownLoad(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopFilePlayDownLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Counterpart of StartFilePlayDownLoad for the same window index.
            short returnValue = ocx.StopFilePlayDownLoad(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the progress of the current playing file download
        /// </summary>
        public virtual short GetFilePlayDownLoadPos(short nIndex, ref short nDownPos)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayDownLoadPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like GetPictureFileDownLoadPos, this splits its answer between the short return and
            // the ref nDownPos.
            short returnValue = ocx.GetFilePlayDownLoadPos(nIndex, ref nDownPos);
            return returnValue;
        }
        
        /// <summary>
        /// Set playback plugin parameters
        /// </summary>
        public virtual short LoadDevPlugin(short nIndex, string lpszPluginName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadDevPlugin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Window index and plugin name pass through unchanged. A missing plugin is reported
            // only by the control's short or by an exception.
            short returnValue = ocx.LoadDevPlugin(nIndex, lpszPluginName);
            return returnValue;
        }
        
        /// <summary>
        /// Snipe pictures
        /// </summary>
        public virtual short CapturePicture(short nIndex, string lpszPicFileName, short nCaptureType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CapturePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nCaptureType is the extra argument that distinguishes this from
            // RemoteCapturePicture. GetCapturePictureStatus can be queried afterwards for the same
            // window.
            short returnValue = ocx.CapturePicture(nIndex, lpszPicFileName, nCaptureType);
            return returnValue;
        }
        
        /// <summary>
        /// Set the selected playback window
        /// </summary>
        public virtual short SetWindowSelected(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GetWindowIndex reads the selection back. The wrapper keeps no copy of the selected
            // index.
            short returnValue = ocx.SetWindowSelected(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Open voice talkback
        /// </summary>
        public virtual short OpenRealPlayVoiceCom(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenRealPlayVoiceCom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Opens talkback for one window; GetRealPlayVoiceComStatus reports on the same index.
            short returnValue = ocx.OpenRealPlayVoiceCom(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Close voice talkback
        /// </summary>
        public virtual short CloseRealPlayVoiceCom(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseRealPlayVoiceCom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Counterpart of OpenRealPlayVoiceCom; nothing here checks that talkback was open.
            short returnValue = ocx.CloseRealPlayVoiceCom(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set voice talkback volume
        /// </summary>
        public virtual short SetRealPlayVoiceCom(short nIndex, short nVolume)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRealPlayVoiceCom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Sets the talkback volume for one window; like the other volume setters, the short is
            // passed without clamping.
            short returnValue = ocx.SetRealPlayVoiceCom(nIndex, nVolume);
            return returnValue;
        }
        
        /// <summary>
        /// Set file download url
        /// </summary>
        public virtual short SetFilePlayDownLoadUrl(short nIndex, string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayDownLoadUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Non-_EX form with the same index-then-URL order as SetFilePlayDownLoadUrl_EX.
            short returnValue = ocx.SetFilePlayDownLoadUrl(nIndex, lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Get playback type
        /// </summary>
        public virtual short GetWindowPlayType(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowPlayType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the window's play type as a short without translating it into named values.
            short returnValue = ocx.GetWindowPlayType(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set the window background color
        /// </summary>
        public virtual void SetWindowColor(short nIndex, ushort nRed, ushort nGreen, ushort nBlue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Each colour component is a ushort, so negative values cannot be passed, but values
            // above 255 are not rejected here.
            ocx.SetWindowColor(nIndex, nRed, nGreen, nBlue);
        }
        
        /// <summary>
        /// Set the selected window frame color
        /// </summary>
        public virtual void SetWindowSelFrameColor(short nIndex, ushort nRed, ushort nGreen, ushort nBlue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowSelFrameColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same component types and order as SetWindowColor: window index, then red, green,
            // blue.
            ocx.SetWindowSelFrameColor(nIndex, nRed, nGreen, nBlue);
        }
        
        /// <summary>
        /// Set menu background color
        /// </summary>
        public virtual void SetWindowBkColor(ushort nRed, ushort nGreen, ushort nBlue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowBkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no window index and applies to the control as a whole. The component order is
            // red, green, blue.
            ocx.SetWindowBkColor(nRed, nGreen, nBlue);
        }
        
        /// <summary>
        /// Get the window download usage
        /// </summary>
        public virtual short GetWindowDownLoadUsed(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowDownLoadUsed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per-window value returned as a short; no matching setter appears in this class.
            short returnValue = ocx.GetWindowDownLoadUsed(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Sends one URL string to the control and returns its short. Like every wrapper here, it
        /// throws before the control is attached.
        /// </summary>
        public virtual short SetDevConfig(string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDevConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = ocx.SetDevConfig(lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Set image save path
        /// </summary>
        public virtual short SetCapturePicturePath(string lpszPicFilePath, string lpAlarmCapturePath)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCapturePicturePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Normal and alarm capture paths are passed in that order, the same split
            // SetRecordFilesPath uses for recordings.
            short returnValue = ocx.SetCapturePicturePath(lpszPicFilePath, lpAlarmCapturePath);
            return returnValue;
        }
        
        /// <summary>
        /// Get the image parameter string
        /// </summary>
        public virtual string GetRemoteVideoParaString(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRemoteVideoParaString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // String form of the four values that GetRemoteVideoPara returns through ref
            // parameters.
            string returnValue = ocx.GetRemoteVideoParaString(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the playback position of the currently playing file
        /// </summary>
        public virtual float GetFilePlayCurPosValue(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayCurPosValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The explicit float cast makes the result float, whatever numeric type the interface
            // method declares.
            float returnValue = ((float)(ocx.GetFilePlayCurPosValue(nIndex)));
            return returnValue;
        }
        
        /// <summary>
        /// Get the download position of the current playback file
        /// </summary>
        public virtual short GetFilePlayDownLoadPosValue(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayDownLoadPosValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Value form of GetFilePlayDownLoadPos that returns the position directly instead of
            // through a ref parameter.
            short returnValue = ocx.GetFilePlayDownLoadPosValue(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the playback rate of the currently playing file
        /// </summary>
        public virtual short GetFilePlayRateValue(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayRateValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Value form of GetFilePlayRate with no ref output.
            short returnValue = ocx.GetFilePlayRateValue(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// The total running time of the current playback file is obtained
        /// </summary>
        public virtual int GetFilePlayTotalTimeValue(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayTotalTimeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns an int, while GetFilePlayTotalTime writes a short through ref. The int form
            // therefore allows values above 32767.
            int returnValue = ocx.GetFilePlayTotalTimeValue(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the current playback time of the currently playing file
        /// </summary>
        public virtual int GetFilePlayCurTimeValue(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayCurTimeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Int counterpart of GetlFilePlayCurTime, which writes its value into a ref short.
            int returnValue = ocx.GetFilePlayCurTimeValue(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Get the url address of the currently playing file
        /// </summary>
        public virtual string GetWindowInfoForUrl(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowInfoForUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the window's URL string as given by the control.
            string returnValue = ocx.GetWindowInfoForUrl(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Opens the sound of the current playing file
        /// </summary>
        public virtual short OpenFilePlayAudio(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFilePlayAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // File-playback counterpart of OpenRealPlayAudio for the same window index type.
            short returnValue = ocx.OpenFilePlayAudio(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Closes the sound of the current playing file
        /// </summary>
        public virtual short CloseFilePlayAudio(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseFilePlayAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Closes audio for a file-playing window; it pairs with OpenFilePlayAudio.
            short returnValue = ocx.CloseFilePlayAudio(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Set the volume of the currently playing file
        /// </summary>
        public virtual short SetFilePlayAudioVolume(short nIndex, short nVolume)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayAudioVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same shape as SetRealPlayAudioVolume, applied to file playback; no clamping is done
            // here.
            short returnValue = ocx.SetFilePlayAudioVolume(nIndex, nVolume);
            return returnValue;
        }
        
        /// <summary>
        /// Setting the playback url
        /// </summary>
        public virtual short SetPlayChannelUrl(short nIndex, string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPlayChannelUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // General index-then-URL setter. Real-time and file playback have their own URL
            // setters further down.
            short returnValue = ocx.SetPlayChannelUrl(nIndex, lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Set local playback
        /// </summary>
        public virtual short SetPlayChannelUrlAdd(short nIndex, string lpszXml)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPlayChannelUrlAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // XML variant of SetPlayChannelUrl, as the parameter name lpszXml shows.
            short returnValue = ocx.SetPlayChannelUrlAdd(nIndex, lpszXml);
            return returnValue;
        }
        
        /// <summary>
        /// Version Information
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Also reached through the delegate registered in the constructor, and it throws in
            // the same way before attachment.
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Range:[0,2] 获取控件版本号,demo中支持的版本
        /// </summary>
        public virtual short GetOcxVersionID(ref sbyte szOcxVersion)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOcxVersionID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The version comes back through a single ref sbyte, and the short return is separate
            // from it.
            short returnValue = ocx.GetOcxVersionID(ref szOcxVersion);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[1,16] 获取窗口个数
        /// </summary>
        public virtual short GetWindowNum()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the window count as a short, while SetWindowNum takes a ushort, so a value
            // read here needs a cast to be passed back.
            short returnValue = ocx.GetWindowNum();
            return returnValue;
        }
        
        /// <summary>
        /// Range:[1,16] 设置窗口个数
        /// </summary>
        public virtual short SetWindowNum(ushort nWinNumber)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ushort parameter rules out negative counts at compile time. The upper bound in
            // the summary is not enforced by the wrapper.
            short returnValue = ocx.SetWindowNum(nWinNumber);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[nWinWidth,nWinHeight] 获取每个window的宽度和高度
        /// </summary>
        public virtual void GetWindowSize(ref ushort nWinWidth, ref ushort nWinHeight)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both outputs are ref ushort. After return the caller reads width and height from its
            // own variables.
            ocx.GetWindowSize(ref nWinWidth, ref nWinHeight);
        }
        
        /// <summary>
        /// Range:[nWinWidth,nWinHeight] 设置每个window的宽度和高度
        /// </summary>
        public virtual void SetWindowSize(ushort nWinWidth, ushort nWinHeight)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the same two ushort values that GetWindowSize writes, in the same order.
            ocx.SetWindowSize(nWinWidth, nWinHeight);
        }
        
        /// <summary>
        /// Range:[0,1] 获取是否启用窗口.0:禁用;1:启用
        /// </summary>
        public virtual short GetWindowUsed(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowUsed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the enabled state as a short, while SetWindowUsed takes a ushort.
            short returnValue = ocx.GetWindowUsed(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Range:0,1 设置是否启用窗口.0:禁用;1:启用
        /// </summary>
        public virtual void SetWindowUsed(short nIndex, ushort nWindowUsed)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowUsed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns nothing, so GetWindowUsed is the way to confirm that the change was applied.
            ocx.SetWindowUsed(nIndex, nWindowUsed);
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 获取选择的窗口
        /// </summary>
        public virtual short GetWindowIndex()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reads the selection set by SetWindowSelected. The summary's range includes -1, so
            // callers must handle a negative result.
            short returnValue = ocx.GetWindowIndex();
            return returnValue;
        }
        
        /// <summary>
        /// Range:[bFullScreen,bMsgFromPage] 设置是否全屏.如果bFullScreen大于1表示窗口个数，否则为0或1;bMsgFromPage:0表示消息来自控件，1表示来自Page页
        /// </summary>
        public virtual void SetWindowFullScreen(ushort nWindowFull, int bMsgFromPage)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWindowFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nWindowFull is a ushort and bMsgFromPage an int; both pass through unchanged and the
            // call returns nothing.
            ocx.SetWindowFullScreen(nWindowFull, bMsgFromPage);
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 获取窗口信息
        /// </summary>
        public virtual void GetWindowInfo(short nIndex, ref sbyte szUrlInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns nothing; the window info comes back only through the single ref sbyte.
            // GetWindowInfoForUrl returns a string instead.
            ocx.GetWindowInfo(nIndex, ref szUrlInfo);
        }
        
        /// <summary>
        /// Range:[0,2] 获取模块版本号,demo中支持的版本
        /// </summary>
        public virtual short GetOcxVersionInfo(ref sbyte szOcxVersionInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOcxVersionInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same ref sbyte pattern as GetOcxVersionID, with its own short result.
            short returnValue = ocx.GetOcxVersionInfo(ref szOcxVersionInfo);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[0,2] 获取控件的最后一次错误
        /// </summary>
        public virtual short GetOcxLastError()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOcxLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's last error code as a short. It can be read after any wrapper
            // whose short result signals a problem.
            short returnValue = ocx.GetOcxLastError();
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 设置实时播放的Url
        /// </summary>
        public virtual short SetRealPlayChannelUrl(short nIndex, string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRealPlayChannelUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Non-_EX real-time URL setter with the same index-then-URL order as
            // SetRealPlayChannelUrl_EX.
            short returnValue = ocx.SetRealPlayChannelUrl(nIndex, lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 设置实时播放的Url
        /// </summary>
        public virtual short SetRealPlayChannelUrlAdd(short nIndex, string lpszXml)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRealPlayChannelUrlAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes XML instead of a URL. SetPlayChannelUrlAdd and SetFilePlayChannelUrlAdd follow
            // the same URL/XML split.
            short returnValue = ocx.SetRealPlayChannelUrlAdd(nIndex, lpszXml);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 打开实时播放
        /// </summary>
        public virtual short OpenRealPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenRealPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Opens real-time playback for a window. The index passes through unchanged, including
            // a negative value.
            short returnValue = ocx.OpenRealPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 关闭实时播放
        /// </summary>
        public virtual short CloseRealPlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseRealPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Counterpart of OpenRealPlay for the same index.
            short returnValue = ocx.CloseRealPlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 开启实时播放的声音
        /// </summary>
        public virtual short OpenRealPlayAudio(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenRealPlayAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Real-time audio on; CloseRealPlayAudio takes the same index.
            short returnValue = ocx.OpenRealPlayAudio(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 关闭实时播放的声音
        /// </summary>
        public virtual short CloseRealPlayAudio(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseRealPlayAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Real-time audio off; no managed state tracks whether audio was on.
            short returnValue = ocx.CloseRealPlayAudio(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) [0,200] 设置实时播放声音大小
        /// </summary>
        public virtual short SetRealPlayAudioVolume(short nIndex, short nVolume)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRealPlayAudioVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Volume is a short, so its documented range fits, but values outside that range are
            // passed as given.
            short returnValue = ocx.SetRealPlayAudioVolume(nIndex, nVolume);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 云台控制
        /// </summary>
        public virtual short PTZContrl(short nIndex, ushort nCommand, short nParam1, short nParam2, short nParam3, short nParam4)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PTZContrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The command is a ushort and the four parameters shorts. Their meaning depends on the
            // command and is left entirely to the control.
            short returnValue = ocx.PTZContrl(nIndex, nCommand, nParam1, nParam2, nParam3, nParam4);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 获取图像参数
        /// </summary>
        public virtual short GetRemoteVideoPara(short nIndex, ref short nBright, ref short nContrast, ref short nSat, ref short nHue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRemoteVideoPara", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four values come back through ref shorts, in the order brightness, contrast,
            // saturation, hue. The short return is separate from them.
            short returnValue = ocx.GetRemoteVideoPara(nIndex, ref nBright, ref nContrast, ref nSat, ref nHue);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 设置图像参数
        /// </summary>
        public virtual short SetRemoteVideoPara(short nIndex, short nBright, short nContrast, short nSat, short nHue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRemoteVideoPara", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same four values in the same order as GetRemoteVideoPara, so values read there can
            // be written back unchanged.
            short returnValue = ocx.SetRemoteVideoPara(nIndex, nBright, nContrast, nSat, nHue);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 获取文件列表
        /// </summary>
        public virtual string GetFilesList(string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilesList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Non-_EX form of GetFilesList_EX with the same URL argument and string result.
            string returnValue = ocx.GetFilesList(lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 设置文件url
        /// </summary>
        public virtual short SetFilePlayChannelUrl(short nIndex, string lpszUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayChannelUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Plain URL form; SetFilePlayChannelUrlAdd takes XML for the same window index.
            short returnValue = ocx.SetFilePlayChannelUrl(nIndex, lpszUrl);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 设置文件url
        /// </summary>
        public virtual short SetFilePlayChannelUrlAdd(short nIndex, string lpszXml)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFilePlayChannelUrlAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // XML counterpart of SetFilePlayChannelUrl.
            short returnValue = ocx.SetFilePlayChannelUrlAdd(nIndex, lpszXml);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 打开文件播放
        /// </summary>
        public virtual short OpenFilePlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFilePlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Opens file playback for one window after its URL has been set. The wrapper does not
            // check that a URL was set first.
            short returnValue = ocx.OpenFilePlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) 关闭文件播放
        /// </summary>
        public virtual short CloseFilePlay(short nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseFilePlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Counterpart of OpenFilePlay for the same window index.
            short returnValue = ocx.CloseFilePlay(nIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Pausing takes a second short, nPause, which is forwarded unchanged. This class has no
        /// separate resume wrapper for file playback.
        /// </summary>
        public virtual short PauseFilePlay(short nIndex, short nPause)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PauseFilePlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = ocx.PauseFilePlay(nIndex, nPause);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) (int* nTotalTime) 获取文件播放时间
        /// </summary>
        public virtual short GetFilePlayTotalTime(short nIndex, ref short nTotalTime)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayTotalTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Writes the total time into a ref short, which limits it to 32767.
            // GetFilePlayTotalTimeValue returns an int instead.
            short returnValue = ocx.GetFilePlayTotalTime(nIndex, ref nTotalTime);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) (int* nCurPlayTime) 获取文件播放时间
        /// </summary>
        public virtual short GetlFilePlayCurTime(short nIndex, ref short nCurPlayTime)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetlFilePlayCurTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The member name is used as the interface declares it. The current time arrives
            // through the ref short rather than the return value.
            short returnValue = ocx.GetlFilePlayCurTime(nIndex, ref nCurPlayTime);
            return returnValue;
        }
        
        /// <summary>
        /// Range:[-1,nWinNumber) (float* fCurPlayPos) 获取文件播放进度
        /// </summary>
        public virtual short GetFilePlayCurPos(short nIndex, ref float fPlayPos)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePlayCurPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Position arrives through the ref float, and the short return is separate from it.
            // GetFilePlayCurPosValue returns the float directly.
            short returnValue = ocx.GetFilePlayCurPos(nIndex, ref fPlayPos);
            return returnValue;
        }
        
        /// <summary>
        /// AxHost calls this to connect the control's events. The multicaster is built first and
        /// then subscribed through a connection-point cookie. If either step throws, the exception
        /// is swallowed, cookie may stay null, and no notifications arrive through this path.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxGARRABEX_VideoActiveXEventMulticaster(this);
                // Connects through ocx, so ocx must already have been set by AttachInterfaces for
                // this subscription to succeed.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BrataLio._DGIE_VideoActiveXEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when events should stop. Disconnecting through the cookie ends the
        /// subscription. If CreateSink left cookie null, the resulting exception is caught, so
        /// detaching never passes an error on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns the raw object, and the
        /// cast sets ocx. If the object does not support the interface, the cast throws, the
        /// exception is discarded, ocx stays null and every wrapper throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((BrataLio._DGIE_VideoActiveX)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Forwards to subscribers of OnGIELButtonUp and does nothing when none are attached. Being
        /// internal, it can be called from code in this assembly, such as the multicaster that
        /// CreateSink builds with this control.
        /// </summary>
        internal void RaiseOnOnGIELButtonUp(object sender, _DGIE_VideoActiveXEvents_OnGIELButtonUpEvent e)
        {
            if ((this.OnGIELButtonUp != null))
            {
                this.OnGIELButtonUp(sender, e);
            }
        }
        
        /// <summary>
        /// Takes plain EventArgs because OnGIELButtonDown is a System.EventHandler event and
        /// carries no extra data.
        /// </summary>
        internal void RaiseOnOnGIELButtonDown(object sender, System.EventArgs e)
        {
            if ((this.OnGIELButtonDown != null))
            {
                this.OnGIELButtonDown(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the sender and typed event object through unchanged to
        /// OnGARRABEXOpenVideoRealPlayResult subscribers.
        /// </summary>
        internal void RaiseOnOnGARRABEXOpenVideoRealPlayResult(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent e)
        {
            if ((this.OnGARRABEXOpenVideoRealPlayResult != null))
            {
                this.OnGARRABEXOpenVideoRealPlayResult(sender, e);
            }
        }
        
        /// <summary>
        /// Same forwarding pattern for OnGARRABEXCommandOperateResult; with no subscribers the
        /// notification is dropped.
        /// </summary>
        internal void RaiseOnOnGARRABEXCommandOperateResult(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent e)
        {
            if ((this.OnGARRABEXCommandOperateResult != null))
            {
                this.OnGARRABEXCommandOperateResult(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards device-offline notifications with their typed arguments unchanged.
        /// </summary>
        internal void RaiseOnOnGARRABEXCommandOperateDevOffLine(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent e)
        {
            if ((this.OnGARRABEXCommandOperateDevOffLine != null))
            {
                this.OnGARRABEXCommandOperateDevOffLine(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards user-offline notifications; nothing is queued when no handler is attached.
        /// </summary>
        internal void RaiseOnOnGARRABEXCommandOperateUserOffLine(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent e)
        {
            if ((this.OnGARRABEXCommandOperateUserOffLine != null))
            {
                this.OnGARRABEXCommandOperateUserOffLine(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to OnGARRABEXVideoeExchangeResult; the event name is used as declared.
        /// </summary>
        internal void RaiseOnOnGARRABEXVideoeExchangeResult(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent e)
        {
            if ((this.OnGARRABEXVideoeExchangeResult != null))
            {
                this.OnGARRABEXVideoeExchangeResult(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards upgrade results to subscribers, passing the typed event object through
        /// unchanged.
        /// </summary>
        internal void RaiseOnOnGARRABEXDeviceUpgradeResult(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXDeviceUpgradeResultEvent e)
        {
            if ((this.OnGARRABEXDeviceUpgradeResult != null))
            {
                this.OnGARRABEXDeviceUpgradeResult(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards play-time notifications. Handlers run on whichever thread calls this method.
        /// </summary>
        internal void RaiseOnOnGARRABEXCommandPlayTime(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandPlayTimeEvent e)
        {
            if ((this.OnGARRABEXCommandPlayTime != null))
            {
                this.OnGARRABEXCommandPlayTime(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards download-file notifications unchanged to OnGARRABEXDownloadFileInfo.
        /// </summary>
        internal void RaiseOnOnGARRABEXDownloadFileInfo(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent e)
        {
            if ((this.OnGARRABEXDownloadFileInfo != null))
            {
                this.OnGARRABEXDownloadFileInfo(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the user device list result. GetUserDeviceList and GetUserDeviceList_EX return
        /// strings directly, separately from this event.
        /// </summary>
        internal void RaiseOnOnGetUserDeviceListResult(object sender, _DGIE_VideoActiveXEvents_OnGetUserDeviceListResultEvent e)
        {
            if ((this.OnGetUserDeviceListResult != null))
            {
                this.OnGetUserDeviceListResult(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards search results. StartDeviceSearch itself returns only a short.
        /// </summary>
        internal void RaiseOnOnDeviceSearchResult(object sender, _DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent e)
        {
            if ((this.OnDeviceSearchResult != null))
            {
                this.OnDeviceSearchResult(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards config-parameter notifications with their typed arguments unchanged.
        /// </summary>
        internal void RaiseOnOnGetSetDeviceConfigParams(object sender, _DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent e)
        {
            if ((this.OnGetSetDeviceConfigParams != null))
            {
                this.OnGetSetDeviceConfigParams(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards alarm notifications to OnDeviceAlarmNotify. This path is separate from the
        /// callbacks passed to RegisterDeviceAlarm and RegisterDeviceAlarmEx.
        /// </summary>
        internal void RaiseOnOnDeviceAlarmNotify(object sender, _DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent e)
        {
            if ((this.OnDeviceAlarmNotify != null))
            {
                this.OnDeviceAlarmNotify(sender, e);
            }
        }
    }
}
