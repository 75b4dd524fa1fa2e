/*
 * Declares the contract for a video device host and its two notification delegates. Callers
 * initialise with a timeout, start and stop it, check whether it is online, request the device
 * list, and subscribe to or unsubscribe from alarms per device code. Alarms and client data
 * requests arrive through the two events. GPS track files are searched and downloaded by device ID
 * and time range, and a download can be cancelled by its task ID.
 */
using torroRix.Comm.Model.Video;
using torroRix.Device.Model;

namespace torroRix.Device.Interface.Video
{
    /// <summary>
    /// 数据请求通知
    /// </summary>
    public delegate void RequestNvrDataEventHandler(object sender, object Data);

    /// <summary>
    /// 报警信息通知
    /// </summary>
    public delegate void RespAlarmInfoDataEventHandler(object sender, AlarmInfo oAlarmInfo);

    /// <summary>
    /// 报警中心视频设备接口（DeviceHost 的公开成员）
    /// </summary>
    public interface IGIEVideo
    {
        DvsModelEx oDvsModelEx { get; set; }

        int Initialize(int nTimeout);

        int UnInitialize();

        void Start();

        void Stop();

        bool TestOnline();

        DvsModelList RequestDeviceList(object ExtObj);

        bool StartSubscribeAlarm(string strDeviceCode);

        bool StopSubscribeAlarm(string strDeviceCode);

        event RequestNvrDataEventHandler OnRequestToClientDataReceive;

        event RespAlarmInfoDataEventHandler OnRespAlarmInfoEvent;

        bool FindGpsTrackFile(string strDeviceID, string strStartTime, string strEndTime, int iType, ref int nQueryTaskId);

        int DownloadGpsTrackFile(string pDeviceID, string pFileName, int nPosition, string pStoreFileName, ref int nTaskID);

        int CancelDownloadGpsTrackFile(int TaskId);
    }
}
