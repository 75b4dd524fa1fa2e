/*
 * Declares, for .NET callers, the automation interface of a COM video control whose members cover
 * multi-window live viewing, file playback, downloads, recording, picture capture, PTZ loops,
 * server login and device settings. The declaration holds no state or logic: each member is bound
 * by its dispatch id, and the runtime routes every call through IDispatch::Invoke on the control
 * object. Most members take a signed 16-bit window index and return a short result. Strings cross
 * the boundary as BSTRs or as wide-character strings, as each parameter's MarshalAs attribute
 * selects.
 */
using System;
using System.Runtime.InteropServices;

namespace BrataLio
{
    /// <summary>
    /// ComImport with a fixed interface id means no managed implementation exists; the runtime gets
    /// this interface from an existing COM object, such as a control instance cast to it. Because
    /// the type is InterfaceIsIDispatch, each call is bound by DispId through Invoke, not by vtable
    /// slot, so member order here does not matter. Each DispId must still match the id the control
    /// publishes, or the call reaches a different method or fails.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("04564EAC-C615-4CA6-9CB2-D88BE6D4B4D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGIE_VideoActiveX
    {
        /// <summary>
        /// -552 is the standard OLE dispatch id for a control's about box, so this call reaches the
        /// same entry a container uses to show that dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The caller's signed byte goes in by reference, and whatever the control writes back
        /// replaces it; as with every ref parameter here, C# requires the variable to be
        /// initialized first.
        /// </summary>
        [DispId(1)]
        short GetOcxVersionID(ref sbyte szOcxVersion);

        [DispId(2)]
        short GetWindowNum();

        /// <summary>
        /// Takes the count as an unsigned 16-bit value, while GetWindowNum returns it as a signed
        /// short.
        /// </summary>
        [DispId(3)]
        short SetWindowNum(ushort nWinNumber);

        /// <summary>
        /// Both dimensions come back through ref parameters, unlike SetWindowSize, which takes them
        /// by value.
        /// </summary>
        [DispId(4)]
        void GetWindowSize(ref ushort nWinWidth, ref ushort nWinHeight);

        [DispId(5)]
        void SetWindowSize(ushort nWinWidth, ushort nWinHeight);

        [DispId(6)]
        short GetWindowUsed(short nIndex);

        /// <summary>
        /// The window index is signed and the used flag unsigned, matching the types GetWindowUsed
        /// exchanges.
        /// </summary>
        [DispId(7)]
        void SetWindowUsed(short nIndex, ushort nWindowUsed);

        [DispId(8)]
        short GetWindowIndex();

        /// <summary>
        /// bMsgFromPage is an int flag in Win32 BOOL style, like bIsFolder and bFlag further down,
        /// not a managed bool.
        /// </summary>
        [DispId(9)]
        void SetWindowFullScreen(ushort nWindowFull, int bMsgFromPage);

        /// <summary>
        /// The window details are written back through a single by-reference signed byte.
        /// GetWindowInfoForUrl at id 58 returns a BSTR for the same index.
        /// </summary>
        [DispId(10)]
        void GetWindowInfo(short nIndex, ref sbyte szUrlInfo);

        [DispId(11)]
        short GetOcxVersionInfo(ref sbyte szOcxVersionInfo);

        [DispId(12)]
        short GetOcxLastError();

        /// <summary>
        /// Live-view setup comes in pairs: this call takes a URL and the Add form takes an XML
        /// string. The same pair shape repeats for file playback (ids 24 and 25) and for the
        /// generic play calls (ids 62 and 63).
        /// </summary>
        [DispId(13)]
        short SetRealPlayChannelUrl(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        [DispId(14)]
        short SetRealPlayChannelUrlAdd(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszXml);

        /// <summary>
        /// Open and close act on one window index at a time; the audio and voice-com calls after
        /// them use the same per-index pattern.
        /// </summary>
        [DispId(15)]
        short OpenRealPlay(short nIndex);

        [DispId(16)]
        short CloseRealPlay(short nIndex);

        [DispId(17)]
        short OpenRealPlayAudio(short nIndex);

        [DispId(18)]
        short CloseRealPlayAudio(short nIndex);

        [DispId(19)]
        short SetRealPlayAudioVolume(short nIndex, short nVolume);

        /// <summary>
        /// Takes an unsigned command code and four signed short parameters for the given window.
        /// </summary>
        [DispId(20)]
        short PTZContrl(short nIndex, ushort nCommand, short nParam1, short nParam2, short nParam3, short nParam4);

        /// <summary>
        /// The four picture values come back through ref shorts; SetRemoteVideoPara sends them by
        /// value in the same order: bright, contrast, saturation, hue.
        /// </summary>
        [DispId(21)]
        short GetRemoteVideoPara(short nIndex, ref short nBright, ref short nContrast, ref short nSat, ref short nHue);

        [DispId(22)]
        short SetRemoteVideoPara(short nIndex, short nBright, short nContrast, short nSat, short nHue);

        /// <summary>
        /// The URL goes out as a BSTR, and the list comes back as a BSTR that the marshaler turns
        /// into a managed string. The _EX form at id 154 takes the URL as a wide-character string
        /// instead.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilesList([MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        [DispId(24)]
        short SetFilePlayChannelUrl(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        [DispId(25)]
        short SetFilePlayChannelUrlAdd(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszXml);

        [DispId(26)]
        short OpenFilePlay(short nIndex);

        [DispId(27)]
        short CloseFilePlay(short nIndex);

        [DispId(28)]
        short PauseFilePlay(short nIndex, short nPause);

        /// <summary>
        /// Total time comes back as a short through ref; GetFilePlayTotalTimeValue at id 56 returns
        /// an int. A total of 40000 fits the int form but not a signed short, whose largest value
        /// is 32767.
        /// </summary>
        [DispId(29)]
        short GetFilePlayTotalTime(short nIndex, ref short nTotalTime);

        /// <summary>
        /// Same short-by-ref shape as the total-time call. Ids 57 and 140 return the current time
        /// as an int and as a string.
        /// </summary>
        [DispId(30)]
        short GetlFilePlayCurTime(short nIndex, ref short nCurPlayTime);

        /// <summary>
        /// Position is a float through ref here. GetFilePlayCurPosValue at id 53 returns it
        /// directly, and SetFilePlayCurPos takes the same float type.
        /// </summary>
        [DispId(31)]
        short GetFilePlayCurPos(short nIndex, ref float fPlayPos);

        [DispId(32)]
        short SetFilePlayCurPos(short nIndex, float fPlayPos);

        /// <summary>
        /// Rate is exchanged as a short scale value, read through ref here and directly at id 55.
        /// </summary>
        [DispId(33)]
        short GetFilePlayRate(short nIndex, ref short nScale);

        [DispId(34)]
        short SetFilePlayRate(short nIndex, short nScale);

        /// <summary>
        /// Per-window download control: a URL is set at id 44, this starts the transfer, id 36
        /// stops it, and id 37 or 54 reads progress as a short.
        /// </summary>
        [DispId(35)]
        short StartFilePlayDownLoad(short nIndex);

        [DispId(36)]
        short StopFilePlayDownLoad(short nIndex);

        [DispId(37)]
        short GetFilePlayDownLoadPos(short nIndex, ref short nDownPos);

        [DispId(38)]
        short LoadDevPlugin(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszPluginName);

        /// <summary>
        /// Takes the target file name as a BSTR and a short capture type for the given window.
        /// </summary>
        [DispId(39)]
        short CapturePicture(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszPicFileName, short nCaptureType);

        [DispId(40)]
        short SetWindowSelected(short nIndex);

        [DispId(41)]
        short OpenRealPlayVoiceCom(short nIndex);

        [DispId(42)]
        short CloseRealPlayVoiceCom(short nIndex);

        [DispId(43)]
        short SetRealPlayVoiceCom(short nIndex, short nVolume);

        [DispId(44)]
        short SetFilePlayDownLoadUrl(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        [DispId(45)]
        short GetWindowPlayType(short nIndex);

        [DispId(46)]
        void SetWindowColor(short nIndex, ushort nRed, ushort nGreen, ushort nBlue);

        [DispId(47)]
        void SetWindowSelFrameColor(short nIndex, ushort nRed, ushort nGreen, ushort nBlue);

        [DispId(48)]
        void SetWindowBkColor(ushort nRed, ushort nGreen, ushort nBlue);

        [DispId(49)]
        short GetWindowDownLoadUsed(short nIndex);

        [DispId(50)]
        short SetDevConfig([MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        /// <summary>
        /// Takes two BSTR folder paths, the second labeled for alarm captures.
        /// </summary>
        [DispId(51)]
        short SetCapturePicturePath([MarshalAs(UnmanagedType.BStr)] string lpszPicFilePath, [MarshalAs(UnmanagedType.BStr)] string lpAlarmCapturePath);

        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRemoteVideoParaString(short nIndex);

        /// <summary>
        /// Returns directly the value GetFilePlayCurPos delivers through a ref float; ids 54 to 57
        /// follow the same pattern for download position, rate, total time and current time.
        /// </summary>
        [DispId(53)]
        float GetFilePlayCurPosValue(short nIndex);

        [DispId(54)]
        short GetFilePlayDownLoadPosValue(short nIndex);

        [DispId(55)]
        short GetFilePlayRateValue(short nIndex);

        [DispId(56)]
        int GetFilePlayTotalTimeValue(short nIndex);

        [DispId(57)]
        int GetFilePlayCurTimeValue(short nIndex);

        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWindowInfoForUrl(short nIndex);

        [DispId(59)]
        short OpenFilePlayAudio(short nIndex);

        [DispId(60)]
        short CloseFilePlayAudio(short nIndex);

        [DispId(61)]
        short SetFilePlayAudioVolume(short nIndex, short nVolume);

        [DispId(62)]
        short SetPlayChannelUrl(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        [DispId(63)]
        short SetPlayChannelUrlAdd(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszXml);

        [DispId(64)]
        short OpenPlay(short nIndex);

        [DispId(65)]
        short ClosePlay(short nIndex);

        [DispId(66)]
        short OpenePlayAudio(short nIndex);

        [DispId(67)]
        short ClosePlayAudio(short nIndex);

        [DispId(68)]
        short SetPlayAudioVolume(short nIndex, short nVolume);

        [DispId(69)]
        short SetWindowUsedToolBar(short nToolBarUsed);

        /// <summary>
        /// The per-window loop list is built with AddLoopItem, from a URL plus a short time and a
        /// type, and emptied by ClearLoopItems. The Start, Stop, Pause and Resume calls that follow
        /// drive it.
        /// </summary>
        [DispId(70)]
        short AddLoopItem(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszUrl, short nLoopTime, short nLoopType);

        [DispId(71)]
        short ClearLoopItems(short nIndex);

        [DispId(72)]
        short StartLoopPlay(short nIndex);

        [DispId(73)]
        short StopLoopPlay(short nIndex);

        [DispId(74)]
        short PauseLoopPlay(short nIndex);

        [DispId(75)]
        short ResumeLoopPlay(short nIndex);

        /// <summary>
        /// Mirrors the loop-item calls, but each item is a short PTZ position number rather than a
        /// URL; ids 77 to 81 clear and drive that list.
        /// </summary>
        [DispId(76)]
        short AddPTZPosItem(short nIndex, short nPos, short nLoopTime, short nLoopType);

        [DispId(77)]
        short ClearPTZPosItems(short nIndex);

        [DispId(78)]
        short StartPTZPosPlay(short nIndex);

        [DispId(79)]
        short StopPTZPosPlay(short nIndex);

        [DispId(80)]
        short PausePTZPosPlay(short nIndex);

        [DispId(81)]
        short ResumePTZPosPlay(short nIndex);

        [DispId(82)]
        short SetOcxLanguage(short nLanguageID);

        [DispId(83)]
        short GetOcxLanguage();

        /// <summary>
        /// InitOcx and FiniOcx take no arguments and return a short each.
        /// </summary>
        [DispId(84)]
        short InitOcx();

        [DispId(85)]
        short FiniOcx();

        /// <summary>
        /// Takes an int length first, then the normal and alarm record folders as BSTRs.
        /// </summary>
        [DispId(86)]
        short SetRecordFilesPath(int nRecordFileLen, [MarshalAs(UnmanagedType.BStr)] string lpszRecordFilesPath, [MarshalAs(UnmanagedType.BStr)] string lpszAlarmRecordFilesPath);

        /// <summary>
        /// The index is an int here and in StopRecordFiles, unlike the short window indices used
        /// almost everywhere else.
        /// </summary>
        [DispId(87)]
        short StartRecordFiles(int nIndex, short nRecordType);

        [DispId(88)]
        short StopRecordFiles(int nIndex);

        /// <summary>
        /// Takes a BSTR folder plus two ints, an interval and a time, for repeated capture.
        /// </summary>
        [DispId(89)]
        short SetContinueCapturePicturePath([MarshalAs(UnmanagedType.BStr)] string lpszPicFilePath, int lTimeInter, int lTime);

        [DispId(90)]
        short SupportContinuePlayHistoryFile();

        /// <summary>
        /// Returns an int and passes a by-reference signed byte, the same shape as IsSupportItem,
        /// which adds an int index.
        /// </summary>
        [DispId(91)]
        int IsSupport(int lSupportItem, ref sbyte strXml);

        [DispId(92)]
        int IsSupportItem(int SuppurtItem, int index, ref sbyte strXml);

        /// <summary>
        /// In a dispatch interface the bool travels as a VARIANT_BOOL, so true arrives as -1, not
        /// 1.
        /// </summary>
        [DispId(93)]
        void SetRMenu(int lParamType, bool bShow, int index);

        [DispId(94)]
        short OperateRealPlayVoiceComUrl([MarshalAs(UnmanagedType.BStr)] string lpszUrl, short nIndex);

        /// <summary>
        /// The status callback is passed as a plain unsigned 32-bit integer, not as a delegate.
        /// </summary>
        [DispId(95)]
        void PlayOperateResult(uint pBPSPlayStatusCallBack);

        [DispId(96)]
        short GetFirstWindowIndex();

        [DispId(97)]
        short GetPictureFileDownLoadPos(short nIndex, ref short nDownPos);

        [DispId(98)]
        short StopPictureFileDownLoad(short nIndex);

        [DispId(99)]
        short StartPictureFileDownLoad(short nIndex);

        [DispId(100)]
        short SetPictureFileDownLoadUrl(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strUrl);

        [DispId(101)]
        short RemoteCapturePicture(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszPicFileName);

        [DispId(102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPictureFilesList([MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        /// <summary>
        /// All five strings go out as wide-character strings and the port as a short; the result is
        /// an int, the same width LoginOutServer takes as nLogin.
        /// </summary>
        [DispId(103)]
        int LoginServer([MarshalAs(UnmanagedType.LPWStr)] string sServerIP, short nServerPort, [MarshalAs(UnmanagedType.LPWStr)] string sUserName, [MarshalAs(UnmanagedType.LPWStr)] string sPasswd, [MarshalAs(UnmanagedType.LPWStr)] string strDeviceID, short nNetType);

        [DispId(104)]
        short LoginOutServer(int nLogin);

        [DispId(105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserDeviceList([MarshalAs(UnmanagedType.BStr)] string sXMLInfo);

        /// <summary>
        /// Registration and removal each take the same two unsigned 32-bit values. The Ex pair at
        /// ids 132 and 133 takes a dispatch object instead.
        /// </summary>
        [DispId(106)]
        short RegisterDeviceAlarm(uint pFunCallBack, uint pUserData);

        [DispId(107)]
        short UnResisterDeviceAlarm(uint pFunCallBack, uint pUserData);

        [DispId(108)]
        short GetVolumeStatus(short nIndex);

        [DispId(109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCapturePicturePath(short nIndex);

        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecordFilesPath(short nIndex);

        [DispId(111)]
        short GetRecordFilesStatus(short nIndex);

        [DispId(112)]
        short GetRealPlayVoiceComStatus(short nIndex);

        [DispId(113)]
        short OnCloseVideoALL();

        /// <summary>
        /// bIsFolder is an int flag choosing between a file dialog and a folder dialog.
        /// </summary>
        [DispId(114)]
        void PopupFileOrFolderDialog([MarshalAs(UnmanagedType.LPWStr)] string lpszFilePathName, int bIsFolder);

        /// <summary>
        /// Device calls from here through id 131 identify the device by a GUID string marshaled as
        /// a wide-character string.
        /// </summary>
        [DispId(115)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDeviceName([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        [DispId(116)]
        short GetVideoFrameRate([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        /// <summary>
        /// The setter returns a BSTR, not a short status, as SetVideoFrameRate below does too.
        /// </summary>
        [DispId(117)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetVideoDeviceName([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID, [MarshalAs(UnmanagedType.BStr)] string szBuffer);

        [DispId(118)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetVideoFrameRate([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID, uint nFrameRate);

        [DispId(119)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDeviceIP([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        [DispId(120)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDeviceMoudleGUID([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        [DispId(121)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceInfo([MarshalAs(UnmanagedType.LPWStr)] string sDeviceInfo);

        [DispId(122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetDeviceInfo([MarshalAs(UnmanagedType.LPWStr)] string sDeviceInfo);

        [DispId(123)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceWifiInfo([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        [DispId(124)]
        short SetDeviceWifiInfo([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID, [MarshalAs(UnmanagedType.LPWStr)] string sWifiName, [MarshalAs(UnmanagedType.LPWStr)] string sWifiPasswd, [MarshalAs(UnmanagedType.LPWStr)] string sWifiType, [MarshalAs(UnmanagedType.LPWStr)] string sWifiSafetyType, int bFlag);

        /// <summary>
        /// The managed object passed here reaches the control as an IDispatch pointer, so the
        /// control can call it late-bound. SetDeviceVersionCallBack at id 129 does the same for
        /// version results.
        /// </summary>
        [DispId(125)]
        void SetDeviceWifiInfoListCallBack([MarshalAs(UnmanagedType.IDispatch)] object bstrFun);

        [DispId(126)]
        short GetDeviceWifiInfoList([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        [DispId(127)]
        short GetDeviceVersionInfo([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID);

        [DispId(128)]
        short SetDeviceVersionInfo([MarshalAs(UnmanagedType.LPWStr)] string sDeviceGUID, [MarshalAs(UnmanagedType.LPWStr)] string sVersionInfo);

        [DispId(129)]
        void SetDeviceVersionCallBack([MarshalAs(UnmanagedType.IDispatch)] object bstrFun);

        [DispId(130)]
        void ShowPicture([MarshalAs(UnmanagedType.LPWStr)] string sFilePath);

        [DispId(131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDirectoryFilePath([MarshalAs(UnmanagedType.LPWStr)] string sFilePath);

        /// <summary>
        /// A dispatch object for alarm notifications plus user data passed as a VARIANT by
        /// reference; UnRegisterDeviceAlarmEx takes no arguments.
        /// </summary>
        [DispId(132)]
        void RegisterDeviceAlarmEx([MarshalAs(UnmanagedType.IDispatch)] object pDispatch, [MarshalAs(UnmanagedType.Struct)] ref object pUserData);

        [DispId(133)]
        void UnRegisterDeviceAlarmEx();

        /// <summary>
        /// Returns an int, and ids 135 to 137 take an int nDownloadID, so these downloads are keyed
        /// by that id, not by a window index.
        /// </summary>
        [DispId(134)]
        int SetDownLoadUrlEx([MarshalAs(UnmanagedType.LPWStr)] string pDownLoadUrl);

        [DispId(135)]
        short StartDownLoadEx(int nDownloadID);

        [DispId(136)]
        short StopDownLoadEx(int nDownloadID);

        [DispId(137)]
        short GetDownLoadPosValueEx(int nDownloadID);

        [DispId(138)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePlayTime(short nIndex);

        [DispId(139)]
        short GetFilePlayStatus(short nIndex);

        [DispId(140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePlayCurTime(short nIndex);

        /// <summary>
        /// Sets the playback time from a string, matching the string form GetFilePlayCurTime
        /// returns at id 140.
        /// </summary>
        [DispId(141)]
        short SetFilePlayCurTime(short nIndex, [MarshalAs(UnmanagedType.LPWStr)] string sCurTime);

        [DispId(142)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOcxVersionStr();

        /// <summary>
        /// The Ex device calls replace the single GUID with a device id and a channel id, both
        /// BSTRs; the _EX forms at ids 162 to 166 add a trailing context string.
        /// </summary>
        [DispId(143)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceWifiInfoEx([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID);

        [DispId(144)]
        short GetDeviceVersionInfoEx([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID);

        [DispId(145)]
        short GetDeviceWifiInfoListEx([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID);

        [DispId(146)]
        short SetDeviceVersionInfoEx([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sVersionInfo);

        [DispId(147)]
        short SetDeviceWifiInfoEx([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sWifiName, [MarshalAs(UnmanagedType.BStr)] string sWifiPwd, [MarshalAs(UnmanagedType.BStr)] string sWifiType, [MarshalAs(UnmanagedType.BStr)] string sWifiSafeType, int bFlag);

        [DispId(148)]
        short SetServerInfo([MarshalAs(UnmanagedType.BStr)] string sType, [MarshalAs(UnmanagedType.BStr)] string sServerInfo);

        [DispId(149)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSaveFilePath();

        [DispId(150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSaveImagePath();

        [DispId(151)]
        short GetCapturePictureStatus(short nIndex);

        /// <summary>
        /// The _EX variants from here through id 158 repeat earlier calls. Most take their URL as a
        /// wide-character string; this one keeps a BSTR.
        /// </summary>
        [DispId(152)]
        short SetRealPlayChannelUrl_EX(short nIndex, [MarshalAs(UnmanagedType.BStr)] string lpszUrl);

        [DispId(153)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPictureFilesList_EX([MarshalAs(UnmanagedType.LPWStr)] string pszUrl);

        [DispId(154)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilesList_EX([MarshalAs(UnmanagedType.LPWStr)] string pszUrl);

        [DispId(155)]
        short SetFilePlayChannelUrl_EX(short nIndex, [MarshalAs(UnmanagedType.LPWStr)] string lpszUrl);

        [DispId(156)]
        short SetPictureFileDownLoadUrl_EX([MarshalAs(UnmanagedType.LPWStr)] string lpUrl);

        [DispId(157)]
        short SetFilePlayDownLoadUrl_EX(short nIndex, [MarshalAs(UnmanagedType.LPWStr)] string lpUrl);

        [DispId(158)]
        int SetDownLoadUrlEx_EX([MarshalAs(UnmanagedType.LPWStr)] string pDownLoadUrl);

        /// <summary>
        /// Takes an int user id, an XML string and a short query type, where the plain
        /// GetUserDeviceList at id 105 takes only the XML.
        /// </summary>
        [DispId(159)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserDeviceList_EX(int lUserID, [MarshalAs(UnmanagedType.BStr)] string lpXMLInfo, short sQueryType);

        /// <summary>
        /// Device lookup by camera id or by device id, each a BSTR in and a BSTR out.
        /// </summary>
        [DispId(160)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceInfoByCameraID([MarshalAs(UnmanagedType.BStr)] string lpCameraID);

        [DispId(161)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceInfoByDeviceID([MarshalAs(UnmanagedType.BStr)] string lpDeviceID);

        [DispId(162)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceWifiInfoEx_EX([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sContext);

        [DispId(163)]
        short GetDeviceVersionInfoEx_EX([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sContext);

        [DispId(164)]
        short GetDeviceWifiInfoListEx_EX([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sContext);

        [DispId(165)]
        short SetDeviceVersionInfoEx_EX([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sVersionInfo, [MarshalAs(UnmanagedType.BStr)] string sContext);

        [DispId(166)]
        short SetDeviceWifiInfoEx_EX([MarshalAs(UnmanagedType.BStr)] string sDeviceID, [MarshalAs(UnmanagedType.BStr)] string sChannelID, [MarshalAs(UnmanagedType.BStr)] string sWifiName, [MarshalAs(UnmanagedType.BStr)] string sWifiPwd, [MarshalAs(UnmanagedType.BStr)] string sWifiType, [MarshalAs(UnmanagedType.BStr)] string sWifiSafeType, int bFlag, [MarshalAs(UnmanagedType.BStr)] string sContext);

        [DispId(167)]
        short SetLanguage([MarshalAs(UnmanagedType.BStr)] string sLangID);

        [DispId(168)]
        short SetCompatibleFactoryList([MarshalAs(UnmanagedType.BStr)] string sLoadURL);

        [DispId(169)]
        int SetDownLoadActivexPicture([MarshalAs(UnmanagedType.BStr)] string sPicturlURL);

        [DispId(170)]
        int SetLoginName([MarshalAs(UnmanagedType.BStr)] string lpLoginName);

        /// <summary>
        /// The Ex name calls key the device by an RTSP info string rather than a GUID.
        /// </summary>
        [DispId(171)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoDeviceNameEx([MarshalAs(UnmanagedType.LPWStr)] string sRTSPInfo);

        [DispId(172)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetVideoDeviceNameEx([MarshalAs(UnmanagedType.LPWStr)] string sRTSPInfo);

        /// <summary>
        /// Takes no arguments and returns a short.
        /// </summary>
        [DispId(175)]
        short StartDeviceSearch();

        /// <summary>
        /// Applies a short effect type to one window index.
        /// </summary>
        [DispId(176)]
        short SetDisplayEffect(short nWndIndex, short nEffectType);
    }
}
