/*
 * Wraps a native ActiveX control so managed code can call it, and holds no state of its own. The
 * class is a runtime-callable wrapper: every method is extern with no managed body, and the
 * runtime routes each call to the COM object created from the class id in the attributes. There
 * are no fields, so all state lives inside that native control instance, such as what is open,
 * what URLs are set and what is registered. Most members take a short index as their first
 * argument and return a short, which is handed back without interpretation. Nothing here checks
 * arguments or enforces an order of calls; each method forwards its marshaled arguments on its
 * own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BrataLio
{
  /// <summary>
  /// Using new on this ComImport class makes the runtime create the COM object registered under the
  /// Guid below, and creation throws a COMException when that class id is not registered.
  /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
  /// through the interfaces in the declaration. FCanCreate and FControl mark the class as creatable
  /// and as a control. The ComSourceInterfaces string is a null-delimited list of event interface
  /// names ending in two nulls, here naming one interface.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("85C4C517-25F9-4AB1-832E-4E40278F4E67")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ComSourceInterfaces("BrataLio._DGIE_VideoActiveXEvents\0\0")]
  public class GARRABEX_VideoActiveXClass : _DGIE_VideoActiveX, GARRABEX_VideoActiveX, _DGIE_VideoActiveXEvents_Event
  {
    /// <summary>
    /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body by forwarding
    /// the call to the COM object. Each DispId must match the id the control gives that member, so
    /// the numbers are kept exactly as given and are never renumbered. Dispatch id -552 is the
    /// standard OLE id for a control's About box.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(-552)]
    public virtual extern void AboutBox();

    /// <summary>
    /// The text result comes back through a single sbyte passed by reference, not through a managed
    /// string. [In, Out] lets the caller see what the control writes there. GetOcxVersionStr at
    /// dispatch id 142 returns the version as a string instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1)]
    public virtual extern short GetOcxVersionID([In, Out] ref sbyte szOcxVersion);

    /// <summary>
    /// Returns a short while SetWindowNum takes a ushort, so a value written and read back agree
    /// only from 0 to 32767.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(2)]
    public virtual extern short GetWindowNum();

    /// <summary>
    /// The count is unsigned, so a negative literal will not compile here without an explicit cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(3)]
    public virtual extern short SetWindowNum(ushort nWinNumber);

    /// <summary>
    /// Both dimensions come back through ref ushort parameters, and C# requires both variables to
    /// be definitely assigned before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(4)]
    public virtual extern void GetWindowSize([In, Out] ref ushort nWinWidth, [In, Out] ref ushort nWinHeight);

    /// <summary>
    /// Takes the same ushort pair that GetWindowSize fills, so a size read there can be passed back
    /// without conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(5)]
    public virtual extern void SetWindowSize(ushort nWinWidth, ushort nWinHeight);

    /// <summary>
    /// Reads by a signed short index and returns a short, while SetWindowUsed writes a ushort
    /// value, so the getter and setter differ in signedness.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(6)]
    public virtual extern short GetWindowUsed(short nIndex);

    /// <summary>
    /// The value is kept inside the control; GetWindowUsed with the same index is the only member
    /// shown that reads it back.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(7)]
    public virtual extern void SetWindowUsed(short nIndex, ushort nWindowUsed);

    /// <summary>
    /// Takes no index, so the control alone decides which index it reports. GetFirstWindowIndex at
    /// dispatch id 96 is a separate member with the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(8)]
    public virtual extern short GetWindowIndex();

    /// <summary>
    /// The flag is an int rather than a bool and is passed through as 32 bits, so the control, not
    /// this class, decides how values other than 0 and 1 are read.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(9)]
    public virtual extern void SetWindowFullScreen(ushort nWindowFull, [In] int bMsgFromPage);

    /// <summary>
    /// Fills a single by-reference sbyte, like GetOcxVersionID. GetWindowInfoForUrl with the same
    /// index returns its result as a managed string instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(10)]
    public virtual extern void GetWindowInfo(short nIndex, [In, Out] ref sbyte szUrlInfo);

    /// <summary>
    /// Returns a short status and writes its text through a by-reference sbyte, the same pattern as
    /// dispatch id 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(11)]
    public virtual extern short GetOcxVersionInfo([In, Out] ref sbyte szOcxVersionInfo);

    /// <summary>
    /// Takes no arguments and the class keeps no error of its own, so this is the only error value
    /// shown that does not come back directly from the call it concerns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(12)]
    public virtual extern short GetOcxLastError();

    /// <summary>
    /// The URL is marshaled as a BSTR that the marshaler allocates for the call and frees
    /// afterward, and a null string reaches the control as a null pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(13)]
    public virtual extern short SetRealPlayChannelUrl(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    /// <summary>
    /// Shares the index and BSTR marshaling of SetRealPlayChannelUrl. The argument is named as XML
    /// text, but the class passes it through without parsing it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(14)]
    public virtual extern short SetRealPlayChannelUrlAdd(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszXml);

    /// <summary>
    /// Only the index crosses the call, so anything else the control needs here comes from state it
    /// already holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(15)]
    public virtual extern short OpenRealPlay(short nIndex);

    /// <summary>
    /// Pairs with OpenRealPlay by index. The class tracks nothing, so how closing an unopened index
    /// behaves is up to the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(16)]
    public virtual extern short CloseRealPlay(short nIndex);

    /// <summary>
    /// Takes only the index, like the video open call; whether audio is on for an index is recorded
    /// only inside the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(17)]
    public virtual extern short OpenRealPlayAudio(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(18)]
    public virtual extern short CloseRealPlayAudio(short nIndex);

    /// <summary>
    /// No range is checked here, so any short from -32768 to 32767 reaches the control as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(19)]
    public virtual extern short SetRealPlayAudioVolume(short nIndex, short nVolume);

    /// <summary>
    /// Sends one ushort command code with four short parameters. All six values are forwarded
    /// unchanged, and the class gives none of them a meaning.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(20)]
    public virtual extern short PTZContrl(short nIndex, ushort nCommand, short nParam1, short nParam2, short nParam3, short nParam4);

    /// <summary>
    /// Returns four values through ref shorts, so the caller must pass four assigned variables.
    /// GetRemoteVideoParaString at dispatch id 52 returns a string for the same index instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(21)]
    public virtual extern short GetRemoteVideoPara(short nIndex, [In, Out] ref short nBright, [In, Out] ref short nContrast, [In, Out] ref short nSat, [In, Out] ref short nHue);

    /// <summary>
    /// Takes the four values by value in the same order GetRemoteVideoPara writes them, so values
    /// read there can be passed back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(22)]
    public virtual extern short SetRemoteVideoPara(short nIndex, short nBright, short nContrast, short nSat, short nHue);

    /// <summary>
    /// Both the argument and the result are BSTRs. The marshaler turns the returned BSTR into a
    /// managed string and frees it, so the caller gets an ordinary string. GetFilesList_EX takes
    /// the URL as an LPWStr instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(23)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFilesList([MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    /// <summary>
    /// This is the BSTR form. SetFilePlayChannelUrl_EX at dispatch id 155 takes the same pair but
    /// marshals the string as a null-terminated LPWStr.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(24)]
    public virtual extern short SetFilePlayChannelUrl(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    /// <summary>
    /// Takes an XML-named string for an index, marshaled as a BSTR like the real-play variant at
    /// dispatch id 14.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(25)]
    public virtual extern short SetFilePlayChannelUrlAdd(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszXml);

    /// <summary>
    /// Takes only the index, like OpenRealPlay; what is played comes from state the control already
    /// holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(26)]
    public virtual extern short OpenFilePlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(27)]
    public virtual extern short CloseFilePlay(short nIndex);

    /// <summary>
    /// Takes the pause state as a short argument, whereas the loop and PTZ groups have separate
    /// pause and resume members.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(28)]
    public virtual extern short PauseFilePlay(short nIndex, short nPause);

    /// <summary>
    /// Reports through a ref short, which holds at most 32767. GetFilePlayTotalTimeValue at
    /// dispatch id 56 returns an int, so a value such as 40000 fits only in that form.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(29)]
    public virtual extern short GetFilePlayTotalTime(short nIndex, [In, Out] ref short nTotalTime);

    /// <summary>
    /// The same short limit of 32767 applies as in GetFilePlayTotalTime. GetFilePlayCurTimeValue
    /// returns an int, and GetFilePlayCurTime at dispatch id 140 returns a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(30)]
    public virtual extern short GetlFilePlayCurTime(short nIndex, [In, Out] ref short nCurPlayTime);

    /// <summary>
    /// The position is a float written through a ref parameter, with a short status as the return
    /// value. GetFilePlayCurPosValue returns the float directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(31)]
    public virtual extern short GetFilePlayCurPos(short nIndex, [In, Out] ref float fPlayPos);

    /// <summary>
    /// Takes the same float that GetFilePlayCurPos yields, so a reading can be passed back
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(32)]
    public virtual extern short SetFilePlayCurPos(short nIndex, float fPlayPos);

    /// <summary>
    /// The rate comes back in a ref short. GetFilePlayRateValue returns the same type directly,
    /// without a separate status.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(33)]
    public virtual extern short GetFilePlayRate(short nIndex, [In, Out] ref short nScale);

    /// <summary>
    /// The scale is forwarded as a plain short; this class does no range check.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(34)]
    public virtual extern short SetFilePlayRate(short nIndex, short nScale);

    /// <summary>
    /// Takes only the index, so the download source comes from state already held by the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(35)]
    public virtual extern short StartFilePlayDownLoad(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(36)]
    public virtual extern short StopFilePlayDownLoad(short nIndex);

    /// <summary>
    /// Progress comes back through a ref short. GetFilePlayDownLoadPosValue at dispatch id 54
    /// returns the same short type directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(37)]
    public virtual extern short GetFilePlayDownLoadPos(short nIndex, [In, Out] ref short nDownPos);

    /// <summary>
    /// The name is passed as a BSTR for one index and is forwarded unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(38)]
    public virtual extern short LoadDevPlugin(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszPluginName);

    /// <summary>
    /// The file name travels as a BSTR and the capture type as a short. SetCapturePicturePath and
    /// GetCapturePicturePath are the other members shown that deal in capture paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(39)]
    public virtual extern short CapturePicture(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszPicFileName, short nCaptureType);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(40)]
    public virtual extern short SetWindowSelected(short nIndex);

    /// <summary>
    /// Opens by index only; the paired close is at dispatch id 42 and the status getter is at
    /// dispatch id 112.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(41)]
    public virtual extern short OpenRealPlayVoiceCom(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(42)]
    public virtual extern short CloseRealPlayVoiceCom(short nIndex);

    /// <summary>
    /// The second argument is named nVolume and is a plain short with no range check in this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(43)]
    public virtual extern short SetRealPlayVoiceCom(short nIndex, short nVolume);

    /// <summary>
    /// This is the BSTR form. SetFilePlayDownLoadUrl_EX at dispatch id 157 takes the same index
    /// with an LPWStr.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(44)]
    public virtual extern short SetFilePlayDownLoadUrl(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    /// <summary>
    /// Returns a short code, and this class defines no constants for its values.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(45)]
    public virtual extern short GetWindowPlayType(short nIndex);

    /// <summary>
    /// Each color component is a separate ushort, so values above 255 compile and reach the control
    /// unchanged; this class does no clamping.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(46)]
    public virtual extern void SetWindowColor(short nIndex, ushort nRed, ushort nGreen, ushort nBlue);

    /// <summary>
    /// Uses the same three-component ushort form as SetWindowColor, applied per index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(47)]
    public virtual extern void SetWindowSelFrameColor(short nIndex, ushort nRed, ushort nGreen, ushort nBlue);

    /// <summary>
    /// Has no index argument, unlike the two color setters before it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(48)]
    public virtual extern void SetWindowBkColor(ushort nRed, ushort nGreen, ushort nBlue);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(49)]
    public virtual extern short GetWindowDownLoadUsed(short nIndex);

    /// <summary>
    /// Takes one BSTR and no index, so the call is not tied to any single index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(50)]
    public virtual extern short SetDevConfig([MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    /// <summary>
    /// Both paths go in one call as BSTRs. Passing null for either reaches the control as a null
    /// pointer, because the BSTR marshaler maps null to null.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(51)]
    public virtual extern short SetCapturePicturePath([MarshalAs(UnmanagedType.BStr), In] string lpszPicFilePath, [MarshalAs(UnmanagedType.BStr), In] string lpAlarmCapturePath);

    /// <summary>
    /// This is the string counterpart of GetRemoteVideoPara. The returned BSTR is converted to a
    /// managed string and freed by the marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(52)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetRemoteVideoParaString(short nIndex);

    /// <summary>
    /// Returns the float directly, so there is no separate status short as in GetFilePlayCurPos.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(53)]
    public virtual extern float GetFilePlayCurPosValue(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(54)]
    public virtual extern short GetFilePlayDownLoadPosValue(short nIndex);

    /// <summary>
    /// Returns the same short type that GetFilePlayRate writes through its ref argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(55)]
    public virtual extern short GetFilePlayRateValue(short nIndex);

    /// <summary>
    /// Returns an int, wider than the ref short of GetFilePlayTotalTime. For example, 40000 fits
    /// here but not in a short, whose maximum is 32767.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(56)]
    public virtual extern int GetFilePlayTotalTimeValue(short nIndex);

    /// <summary>
    /// Returns an int, so it carries values above 32767 that the ref short of GetlFilePlayCurTime
    /// cannot hold.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(57)]
    public virtual extern int GetFilePlayCurTimeValue(short nIndex);

    /// <summary>
    /// Returns the result as a managed string, whereas GetWindowInfo at dispatch id 10 writes
    /// through a by-reference sbyte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(58)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetWindowInfoForUrl(short nIndex);

    /// <summary>
    /// This open, close and volume trio matches the real-play audio members at dispatch ids 17 to
    /// 19, taking the same short index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(59)]
    public virtual extern short OpenFilePlayAudio(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(60)]
    public virtual extern short CloseFilePlayAudio(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(61)]
    public virtual extern short SetFilePlayAudioVolume(short nIndex, short nVolume);

    /// <summary>
    /// This is a third URL setter alongside the real-play and file-play ones, with the same short
    /// index and BSTR marshaling.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(62)]
    public virtual extern short SetPlayChannelUrl(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(63)]
    public virtual extern short SetPlayChannelUrlAdd(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszXml);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(64)]
    public virtual extern short OpenPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(65)]
    public virtual extern short ClosePlay(short nIndex);

    /// <summary>
    /// Pairs with ClosePlayAudio at dispatch id 67 and SetPlayAudioVolume at 68; the name is used
    /// as it stands.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(66)]
    public virtual extern short OpenePlayAudio(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(67)]
    public virtual extern short ClosePlayAudio(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(68)]
    public virtual extern short SetPlayAudioVolume(short nIndex, short nVolume);

    /// <summary>
    /// Takes no index, so the setting is not tied to one index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(69)]
    public virtual extern short SetWindowUsedToolBar(short nToolBarUsed);

    /// <summary>
    /// Passes one URL as a BSTR with two shorts for an index. ClearLoopItems takes only the index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(70)]
    public virtual extern short AddLoopItem(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszUrl, short nLoopTime, short nLoopType);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(71)]
    public virtual extern short ClearLoopItems(short nIndex);

    /// <summary>
    /// Start, stop, pause and resume each take only the index, so whatever they act on must already
    /// be held by the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(72)]
    public virtual extern short StartLoopPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(73)]
    public virtual extern short StopLoopPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(74)]
    public virtual extern short PauseLoopPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(75)]
    public virtual extern short ResumeLoopPlay(short nIndex);

    /// <summary>
    /// Has the same shape as AddLoopItem, but a short position takes the place of the URL string,
    /// so no string marshaling is involved.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(76)]
    public virtual extern short AddPTZPosItem(short nIndex, short nPos, short nLoopTime, short nLoopType);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(77)]
    public virtual extern short ClearPTZPosItems(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(78)]
    public virtual extern short StartPTZPosPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(79)]
    public virtual extern short StopPTZPosPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(80)]
    public virtual extern short PausePTZPosPlay(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(81)]
    public virtual extern short ResumePTZPosPlay(short nIndex);

    /// <summary>
    /// Takes a numeric language id. SetLanguage at dispatch id 167 takes a BSTR id instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(82)]
    public virtual extern short SetOcxLanguage(short nLanguageID);

    /// <summary>
    /// Returns the same short form that SetOcxLanguage takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(83)]
    public virtual extern short GetOcxLanguage();

    /// <summary>
    /// Takes no arguments and returns a short. Nothing in this class calls it or checks that it ran
    /// before other members.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(84)]
    public virtual extern short InitOcx();

    /// <summary>
    /// The class defines no Dispose or finalizer, so nothing here calls this automatically; a
    /// caller that needs it must invoke it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(85)]
    public virtual extern short FiniOcx();

    /// <summary>
    /// An int value comes before the two BSTR paths, and its units are not defined in this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(86)]
    public virtual extern short SetRecordFilesPath(int nRecordFileLen, [MarshalAs(UnmanagedType.BStr), In] string lpszRecordFilesPath, [MarshalAs(UnmanagedType.BStr), In] string lpszAlarmRecordFilesPath);

    /// <summary>
    /// Takes an int index, while most members take a short. A short converts to int implicitly, but
    /// passing an int to the short-index members needs an explicit cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(87)]
    public virtual extern short StartRecordFiles(int nIndex, short nRecordType);

    /// <summary>
    /// Uses an int index, matching StartRecordFiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(88)]
    public virtual extern short StopRecordFiles(int nIndex);

    /// <summary>
    /// Takes a BSTR path and two int values, lTimeInter and lTime, which are forwarded without any
    /// check here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(89)]
    public virtual extern short SetContinueCapturePicturePath([MarshalAs(UnmanagedType.BStr), In] string lpszPicFilePath, int lTimeInter, int lTime);

    /// <summary>
    /// Takes nothing and returns a short, and the class attaches no meaning to the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(90)]
    public virtual extern short SupportContinuePlayHistoryFile();

    /// <summary>
    /// Returns an int and writes text through a single by-reference sbyte, the same pattern as
    /// GetOcxVersionID.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(91)]
    public virtual extern int IsSupport(int lSupportItem, [In, Out] ref sbyte strXml);

    /// <summary>
    /// Adds an int index to the IsSupport shape; this index is int, not short.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(92)]
    public virtual extern int IsSupportItem(int SuppurtItem, int index, [In, Out] ref sbyte strXml);

    /// <summary>
    /// The show argument is a C# bool, unlike the int flags of SetWindowFullScreen and
    /// PopupFileOrFolderDialog, so its native form is whatever the interop marshaler uses for bool
    /// on this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(93)]
    public virtual extern void SetRMenu(int lParamType, [In] bool bShow, [In] int index);

    /// <summary>
    /// The URL comes before the index, the reverse of the other URL setters, so argument lists
    /// cannot simply be copied across from them.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(94)]
    public virtual extern short OperateRealPlayVoiceComUrl([MarshalAs(UnmanagedType.BStr), In] string lpszUrl, short nIndex);

    /// <summary>
    /// Takes a single uint named as a callback. The class passes the 32 bits unchanged and keeps
    /// nothing alive for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(95)]
    public virtual extern void PlayOperateResult([In] uint pBPSPlayStatusCallBack);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(96)]
    public virtual extern short GetFirstWindowIndex();

    /// <summary>
    /// Mirrors the file-play download progress member at dispatch id 37 for pictures, returning
    /// progress through a ref short.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(97)]
    public virtual extern short GetPictureFileDownLoadPos(short nIndex, [In, Out] ref short nDownPos);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(98)]
    public virtual extern short StopPictureFileDownLoad(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(99)]
    public virtual extern short StartPictureFileDownLoad(short nIndex);

    /// <summary>
    /// Takes an index plus a BSTR. SetPictureFileDownLoadUrl_EX at dispatch id 156 takes only an
    /// LPWStr and no index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(100)]
    public virtual extern short SetPictureFileDownLoadUrl(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string strUrl);

    /// <summary>
    /// Takes an index and a BSTR file name but no capture type, unlike CapturePicture.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(101)]
    public virtual extern short RemoteCapturePicture(short nIndex, [In, MarshalAs(UnmanagedType.BStr)] string lpszPicFileName);

    /// <summary>
    /// BSTR in and out. GetPictureFilesList_EX at dispatch id 153 takes an LPWStr instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(102)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetPictureFilesList([In, MarshalAs(UnmanagedType.BStr)] string lpszUrl);

    /// <summary>
    /// All strings, including the password, are marshaled as null-terminated LPWStr pointers for
    /// the call. The port is a short, so a port such as 37777 has to be passed as
    /// unchecked((short)37777), which is -27759. The int result has the same width as the nLogin
    /// that LoginOutServer takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(103)]
    public virtual extern int LoginServer([MarshalAs(UnmanagedType.LPWStr), In] string sServerIP, [In] short nServerPort, [MarshalAs(UnmanagedType.LPWStr), In] string sUserName, [MarshalAs(UnmanagedType.LPWStr), In] string sPasswd, [MarshalAs(UnmanagedType.LPWStr), In] string strDeviceID, [In] short nNetType);

    /// <summary>
    /// Takes an int, the same width that LoginServer returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(104)]
    public virtual extern short LoginOutServer(int nLogin);

    /// <summary>
    /// BSTR in and BSTR out. GetUserDeviceList_EX at dispatch id 159 adds an int user id and a
    /// short query type.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(105)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetUserDeviceList([In, MarshalAs(UnmanagedType.BStr)] string sXMLInfo);

    /// <summary>
    /// The callback and user data are passed as plain uint values. Nothing in this class keeps them
    /// alive or records the registration.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(106)]
    public virtual extern short RegisterDeviceAlarm([In] uint pFunCallBack, [In] uint pUserData);

    /// <summary>
    /// Takes the same pair of uint values as RegisterDeviceAlarm.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(107)]
    public virtual extern short UnResisterDeviceAlarm([In] uint pFunCallBack, [In] uint pUserData);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(108)]
    public virtual extern short GetVolumeStatus(short nIndex);

    /// <summary>
    /// The returned BSTR for the index is converted to a managed string and freed by the marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(109)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetCapturePicturePath(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(110)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetRecordFilesPath(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(111)]
    public virtual extern short GetRecordFilesStatus(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(112)]
    public virtual extern short GetRealPlayVoiceComStatus(short nIndex);

    /// <summary>
    /// Takes no index, unlike CloseRealPlay or ClosePlay, and returns a short.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(113)]
    public virtual extern short OnCloseVideoALL();

    /// <summary>
    /// Returns void, so no chosen path comes back through this call. GetSaveFilePath and
    /// GetSaveImagePath are separate string getters.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(114)]
    public virtual extern void PopupFileOrFolderDialog([MarshalAs(UnmanagedType.LPWStr), In] string lpszFilePathName, [In] int bIsFolder);

    /// <summary>
    /// The device id goes in as an LPWStr, and the result comes back as a BSTR converted to a
    /// managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(115)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVideoDeviceName([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    /// <summary>
    /// Returns a short, while SetVideoFrameRate takes the rate as a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(116)]
    public virtual extern short GetVideoFrameRate([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    /// <summary>
    /// Returns a string rather than the short status most setters here return.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(117)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SetVideoDeviceName([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID, [In, MarshalAs(UnmanagedType.BStr)] string szBuffer);

    /// <summary>
    /// Takes the rate as a uint and returns a string, while GetVideoFrameRate returns a short.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(118)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SetVideoFrameRate([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID, [In] uint nFrameRate);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(119)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVideoDeviceIP([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(120)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVideoDeviceMoudleGUID([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    /// <summary>
    /// GetDeviceInfo and SetDeviceInfo share one signature: an LPWStr in and a BSTR string out.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(121)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceInfo([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceInfo);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(122)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SetDeviceInfo([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceInfo);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(123)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceWifiInfo([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    /// <summary>
    /// Five strings, including the Wi-Fi password, travel as LPWStr pointers, with an int flag
    /// last. The Ex form at dispatch id 147 sends them as BSTRs keyed by device and channel.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(124)]
    public virtual extern short SetDeviceWifiInfo([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID, [MarshalAs(UnmanagedType.LPWStr), In] string sWifiName, [MarshalAs(UnmanagedType.LPWStr), In] string sWifiPasswd, [MarshalAs(UnmanagedType.LPWStr), In] string sWifiType, [MarshalAs(UnmanagedType.LPWStr), In] string sWifiSafetyType, [In] int bFlag);

    /// <summary>
    /// The object is marshaled as an IDispatch pointer. A managed object passed here is exposed
    /// through a COM callable wrapper, so it must be visible to COM for the control to call its
    /// members.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(125)]
    public virtual extern void SetDeviceWifiInfoListCallBack([MarshalAs(UnmanagedType.IDispatch), In] object bstrFun);

    /// <summary>
    /// Returns only a short and no list text. SetDeviceWifiInfoListCallBack is the member shown
    /// that hands the control an object it can call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(126)]
    public virtual extern short GetDeviceWifiInfoList([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    /// <summary>
    /// Returns only a short. SetDeviceVersionCallBack at dispatch id 129 is the member shown that
    /// passes the control a dispatch object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(127)]
    public virtual extern short GetDeviceVersionInfo([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(128)]
    public virtual extern short SetDeviceVersionInfo([MarshalAs(UnmanagedType.LPWStr), In] string sDeviceGUID, [MarshalAs(UnmanagedType.LPWStr), In] string sVersionInfo);

    /// <summary>
    /// Takes an IDispatch object, marshaled the same way as SetDeviceWifiInfoListCallBack.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(129)]
    public virtual extern void SetDeviceVersionCallBack([MarshalAs(UnmanagedType.IDispatch), In] object bstrFun);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(130)]
    public virtual extern void ShowPicture([MarshalAs(UnmanagedType.LPWStr), In] string sFilePath);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(131)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDirectoryFilePath([MarshalAs(UnmanagedType.LPWStr), In] string sFilePath);

    /// <summary>
    /// The user data is a VARIANT passed by reference, so the caller passes a ref object variable,
    /// which the marshaler converts to a VARIANT and back.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(132)]
    public virtual extern void RegisterDeviceAlarmEx([MarshalAs(UnmanagedType.IDispatch), In] object pDispatch, [MarshalAs(UnmanagedType.Struct), In] ref object pUserData);

    /// <summary>
    /// Takes no arguments, unlike UnResisterDeviceAlarm, so it names no particular registration.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(133)]
    public virtual extern void UnRegisterDeviceAlarmEx();

    /// <summary>
    /// Returns an int, the same width as the nDownloadID taken by the three members after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(134)]
    public virtual extern int SetDownLoadUrlEx([MarshalAs(UnmanagedType.LPWStr), In] string pDownLoadUrl);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(135)]
    public virtual extern short StartDownLoadEx([In] int nDownloadID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(136)]
    public virtual extern short StopDownLoadEx([In] int nDownloadID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(137)]
    public virtual extern short GetDownLoadPosValueEx([In] int nDownloadID);

    /// <summary>
    /// Returns a BSTR converted to a managed string for the index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(138)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFilePlayTime(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(139)]
    public virtual extern short GetFilePlayStatus(short nIndex);

    /// <summary>
    /// The string form of the current time. SetFilePlayCurTime takes its time as an LPWStr string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(140)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFilePlayCurTime(short nIndex);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(141)]
    public virtual extern short SetFilePlayCurTime(short nIndex, [MarshalAs(UnmanagedType.LPWStr), In] string sCurTime);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(142)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetOcxVersionStr();

    /// <summary>
    /// The device and channel ids travel as BSTRs, and the result comes back as a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(143)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceWifiInfoEx([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID);

    /// <summary>
    /// Takes the same device and channel BSTR pair but returns only a short.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(144)]
    public virtual extern short GetDeviceVersionInfoEx([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(145)]
    public virtual extern short GetDeviceWifiInfoListEx([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(146)]
    public virtual extern short SetDeviceVersionInfoEx([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sVersionInfo);

    /// <summary>
    /// Takes the BSTR form of SetDeviceWifiInfo's five strings, plus a channel id, with the int
    /// flag still last.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(147)]
    public virtual extern short SetDeviceWifiInfoEx([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sWifiName, [MarshalAs(UnmanagedType.BStr), In] string sWifiPwd, [MarshalAs(UnmanagedType.BStr), In] string sWifiType, [MarshalAs(UnmanagedType.BStr), In] string sWifiSafeType, [In] int bFlag);

    /// <summary>
    /// Both strings are BSTRs and are forwarded unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(148)]
    public virtual extern short SetServerInfo([MarshalAs(UnmanagedType.BStr), In] string sType, [MarshalAs(UnmanagedType.BStr), In] string sServerInfo);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(149)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetSaveFilePath();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(150)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetSaveImagePath();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(151)]
    public virtual extern short GetCapturePictureStatus(short nIndex);

    /// <summary>
    /// Has the same signature and BSTR marshaling as SetRealPlayChannelUrl at dispatch id 13; only
    /// the dispatch id differs, so the two reach different control members.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(152)]
    public virtual extern short SetRealPlayChannelUrl_EX(short nIndex, [MarshalAs(UnmanagedType.BStr), In] string lpszUrl);

    /// <summary>
    /// Takes an LPWStr in place of the BSTR that GetPictureFilesList takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(153)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetPictureFilesList_EX([MarshalAs(UnmanagedType.LPWStr), In] string pszUrl);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(154)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFilesList_EX([MarshalAs(UnmanagedType.LPWStr), In] string pszUrl);

    /// <summary>
    /// Uses LPWStr marshaling for the URL, where dispatch id 24 uses a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(155)]
    public virtual extern short SetFilePlayChannelUrl_EX(short nIndex, [MarshalAs(UnmanagedType.LPWStr), In] string lpszUrl);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(156)]
    public virtual extern short SetPictureFileDownLoadUrl_EX([MarshalAs(UnmanagedType.LPWStr), In] string lpUrl);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(157)]
    public virtual extern short SetFilePlayDownLoadUrl_EX(short nIndex, [MarshalAs(UnmanagedType.LPWStr), In] string lpUrl);

    /// <summary>
    /// Has the same LPWStr-in and int-out signature as SetDownLoadUrlEx; only the dispatch id
    /// differs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(158)]
    public virtual extern int SetDownLoadUrlEx_EX([MarshalAs(UnmanagedType.LPWStr), In] string pDownLoadUrl);

    /// <summary>
    /// Adds an int user id and a short query type to GetUserDeviceList's BSTR input.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(159)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetUserDeviceList_EX([In] int lUserID, [MarshalAs(UnmanagedType.BStr), In] string lpXMLInfo, [In] short sQueryType);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(160)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceInfoByCameraID([MarshalAs(UnmanagedType.BStr), In] string lpCameraID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(161)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceInfoByDeviceID([MarshalAs(UnmanagedType.BStr), In] string lpDeviceID);

    /// <summary>
    /// Adds a BSTR named sContext as the last argument to GetDeviceWifiInfoEx; it is passed through
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(162)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceWifiInfoEx_EX([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sContext);

    /// <summary>
    /// Adds the same trailing sContext BSTR as the other _EX device members.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(163)]
    public virtual extern short GetDeviceVersionInfoEx_EX([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sContext);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(164)]
    public virtual extern short GetDeviceWifiInfoListEx_EX([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sContext);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(165)]
    public virtual extern short SetDeviceVersionInfoEx_EX([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sVersionInfo, [MarshalAs(UnmanagedType.BStr), In] string sContext);

    /// <summary>
    /// Adds a trailing sContext BSTR after the int flag of SetDeviceWifiInfoEx.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(166)]
    public virtual extern short SetDeviceWifiInfoEx_EX([MarshalAs(UnmanagedType.BStr), In] string sDeviceID, [MarshalAs(UnmanagedType.BStr), In] string sChannelID, [MarshalAs(UnmanagedType.BStr), In] string sWifiName, [MarshalAs(UnmanagedType.BStr), In] string sWifiPwd, [MarshalAs(UnmanagedType.BStr), In] string sWifiType, [MarshalAs(UnmanagedType.BStr), In] string sWifiSafeType, [In] int bFlag, [MarshalAs(UnmanagedType.BStr), In] string sContext);

    /// <summary>
    /// Takes a BSTR language id, while SetOcxLanguage takes a short.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(167)]
    public virtual extern short SetLanguage([MarshalAs(UnmanagedType.BStr), In] string sLangID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(168)]
    public virtual extern short SetCompatibleFactoryList([MarshalAs(UnmanagedType.BStr), In] string sLoadURL);

    /// <summary>
    /// Returns an int rather than the short most setters return.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(169)]
    public virtual extern int SetDownLoadActivexPicture([MarshalAs(UnmanagedType.BStr), In] string sPicturlURL);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(170)]
    public virtual extern int SetLoginName([MarshalAs(UnmanagedType.BStr), In] string lpLoginName);

    /// <summary>
    /// Takes an RTSP-named string as an LPWStr in place of a device id.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(171)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVideoDeviceNameEx([MarshalAs(UnmanagedType.LPWStr), In] string sRTSPInfo);

    /// <summary>
    /// Takes one LPWStr and returns a string, unlike SetVideoDeviceName, which takes an id and a
    /// name.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(172)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SetVideoDeviceNameEx([MarshalAs(UnmanagedType.LPWStr), In] string sRTSPInfo);

    /// <summary>
    /// Its dispatch id is 175, not the next number after 172; the ids are fixed by the control and
    /// must be kept exactly as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(175)]
    public virtual extern short StartDeviceSearch();

    /// <summary>
    /// The index is named nWndIndex but has the same short type as the nIndex used elsewhere.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(176)]
    public virtual extern short SetDisplayEffect(short nWndIndex, short nEffectType);

  }

}
