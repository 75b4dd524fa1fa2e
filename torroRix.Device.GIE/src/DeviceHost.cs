/*
 * Wraps a native alarm-center SDK behind IGIEVideo so one device model can log in and list its
 * groups and channels. Initialize sets a process-wide flag and creates the shared callback
 * delegate. Start then splits the model's user ID, logs in and registers that delegate, and
 * RequestDeviceList copies fixed-size native records out of an unmanaged buffer into group and
 * channel models, calling Start first if no login holds. UnInitialize frees the SDK and clears the
 * flag. Several interface members return fixed values without calling the SDK.
 */
using torroRix.Comm;
using torroRix.Comm.Model.Video;
using torroRix.Device.Interface.Video;
using torroRix.Device.Model;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace torroRix.Device.GIE
{
    public class DeviceHost : IGIEVideo
    {
        /// <summary>
        /// Starts at -1 and is overwritten by each Start; only values above zero count as a
        /// successful login, and Stop passes whatever value is held.
        /// </summary>
        private int LoginId = -1;
        /// <summary>
        /// Function type code passed when the unified callback is registered for a login.
        /// </summary>
        private const uint FUNTYPE_REPORT_UNIFY = 30;
        /// <summary>
        /// Set only from the login result in Start and cleared by Stop; RequestDeviceList reads it
        /// to decide whether to call Start first.
        /// </summary>
        private bool _bConnected = false;
        /// <summary>
        /// Static, so the SDK is initialized once per process and shared by every DeviceHost
        /// instance, not once per device.
        /// </summary>
        private static bool bInitFlag = false;

        /// <summary>
        /// Held in a static field so the delegate stays referenced while native code keeps its
        /// function pointer; it is created only in Initialize, so Initialize must run before Start
        /// registers it.
        /// </summary>
        private static SCC_SDK.UnifyCallBack _callbackUnifyCallBack = null;

        private DvsModelEx _DvsModelEx;
        public DvsModelEx oDvsModelEx
        {
            get { return _DvsModelEx; }
            set { _DvsModelEx = value; }
        }

        /// <summary>
        /// Returns the SDK init code only on the call that sets the flag; later calls while the
        /// flag is set, and calls that throw, return -1.
        /// </summary>
        public int Initialize(int nTimeout)
        {
            try
            {
                if (bInitFlag == false)
                {
                    int iRet = SCC_SDK.GIE_AlarmCenter_Init();

                    //创建回调函数
                    if (_callbackUnifyCallBack == null)
                    {
                        _callbackUnifyCallBack = new SCC_SDK.UnifyCallBack(UnifyCallBackCallBack);
                    }

                    // The flag is set whatever iRet is, so a repeat call returns -1 without
                    // calling the SDK init again.
                    bInitFlag = true;
                    return iRet;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("【SCC初始化SDK】出现异常：" + ex.Message);
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 when the SDK was never initialized; clearing the flag lets a later Initialize
        /// run the SDK init again.
        /// </summary>
        public int UnInitialize()
        {
            int iRet = -1;
            try
            {
                if (bInitFlag == true)
                {
                    iRet = SCC_SDK.GIE_AlarmCenter_Free();
                    bInitFlag = false;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("【SCC反初始化】出现异常：" + ex.Message);
            }
            return iRet;
        }

        public void Start()
        {
            if (_bConnected == true)
            {
                return;
            }

            if (oDvsModelEx.oDvsModel == null)
                return;

            DateTime t1;
            t1 = DateTime.Now;
            LogManager.WriteTraceLog(t1.ToString() + "准备登录SCC...");
            try
            {
                // 存储设备ID，取会话ID时，通过userData返回
                IntPtr loginUserData = IntPtr.Zero;
                // The device Id is cast to a pointer-sized value, not a real address, and is
                // handed back to the callback as pUserData.
                loginUserData = (IntPtr)oDvsModelEx.oDvsModel.Id;

                // Uid must have the form name@server; "op@hostA" splits at the first '@' into
                // strUid "op" and strServerIP "hostA", and "a@b@c" gives "a" and "b@c".
                if (oDvsModelEx.oDvsModel.Uid.Contains("@") == false)
                {
                    LogManager.WriteErrorLog("【启动SCC服务】当前用户名非法[" + oDvsModelEx.oDvsModel.Uid + "]，请输入合法的用户名，例如‘user@server.example’");
                    return;
                }
                int iPos = oDvsModelEx.oDvsModel.Uid.IndexOf("@");
                string strServerIP = oDvsModelEx.oDvsModel.Uid.Substring(iPos + 1);
                string strUid = oDvsModelEx.oDvsModel.Uid.Substring(0, iPos);

                DateTime t4;
                t4 = DateTime.Now;
                LogManager.WriteTraceLog(t4.ToString() + "准备登录SCC：IP，" + oDvsModelEx.oDvsModel.IpAddress);
                // IpAddress and Port are the connection target, while the server part of Uid is
                // passed as a separate argument.
                LoginId = SCC_SDK.GIE_AlarmCenter_MultiLogin_Ex(oDvsModelEx.oDvsModel.IpAddress, oDvsModelEx.oDvsModel.Port, strUid, oDvsModelEx.oDvsModel.Pwd, strServerIP);
                // The callback is registered only for a positive login id, so no registration
                // happens on a failed login.
                if (LoginId > 0)
                {
                    SCC_SDK.GIE_AlarmCenter_RegisterCallBackEx
                        (
                     LoginId
                     , FUNTYPE_REPORT_UNIFY
                     , _callbackUnifyCallBack
                     , loginUserData
                     );
                    LogManager.WriteTraceLog("【启动SCC服务】注册统一回调函数成功！");
                }
                LogManager.WriteTraceLog(DateTime.Now.ToString() + "登录SCC成功：IP，" + oDvsModelEx.oDvsModel.IpAddress + " 登录返回值：" + LoginId.ToString());

                // A failed login leaves the flag false, so the next RequestDeviceList tries Start
                // again.
                if (LoginId > 0)
                {
                    _bConnected = true;
                }
                else
                {
                    _bConnected = false;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("【启动SCC服务】出现异常：" + ex.Message);
            }
        }

        /// <summary>
        /// The flag is cleared even when logout returns nonzero, so the next Start logs in again;
        /// LoginId keeps its old value until then.
        /// </summary>
        public void Stop()
        {
            try
            {
                int nRet = SCC_SDK.GIE_AlarmCenter_LogoutEx(LoginId);
                if (nRet == 0)
                {
                    LogManager.WriteTraceLog("【登出SCC服务】登出成功");
                }
                else
                {
                    LogManager.WriteTraceLog("【登出SCC服务】登出失败");
                }
                _bConnected = false;
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog("【停止SCC服务】出现异常：" + ex.Message);
            }
        }

        public bool TestOnline()
        {
            return false;
        }

        /// <summary>
        /// A null group ID makes the private overload query the default group of twenty '0'
        /// characters. Exceptions are logged there, so the list can come back empty.
        /// </summary>
        public DvsModelList RequestDeviceList(object ExtObj)
        {
            char[] pszDeviceGroupID = null;

            DvsModelList oDvsModelList = new DvsModelList();
            RequestDeviceList(pszDeviceGroupID, false, ref oDvsModelList);
            return oDvsModelList;
        }

        public bool StartSubscribeAlarm(string strDeviceCode)
        {
            return false;
        }

        public bool StopSubscribeAlarm(string strDeviceCode)
        {
            return false;
        }

        public event RequestNvrDataEventHandler OnRequestToClientDataReceive;

        public bool FindGpsTrackFile(string strDeviceID, string strStartTime, string strEndTime, int iType, ref int nQueryTaskId)
        {
            return false;
        }

        public int DownloadGpsTrackFile(string pDeviceID, string pFileName, int nPosition, string pStoreFileName, ref int nTaskID)
        {
            return 0;
        }

        public int CancelDownloadGpsTrackFile(int TaskId)
        {
            return 0;
        }

        public event RespAlarmInfoDataEventHandler OnRespAlarmInfoEvent;

        #region 私有类
        /// <summary>
        /// Static, so Initialize can build the delegate from it without an instance; it ignores the
        /// notification and returns 0.
        /// </summary>
        public static int UnifyCallBackCallBack(ref SCC_SDK.CUMW_NOTIFY_INFO pParaInfo, IntPtr pUserData)
        {
            return 0;
        }
        /// <summary>
        /// Adds groups and channels to the caller's list; the unmanaged buffer is freed in finally
        /// on every path.
        /// </summary>
        private void RequestDeviceList(char[] pszDeviceGroupID, bool isAll, ref DvsModelList oDvsModelList)
        {
            IntPtr pDevListInfoBuf = IntPtr.Zero;
            try
            {
                Type typeDevinfo = typeof(SCC_SDK.CUMW_DEVICEINFO);
                int DeviceinfoSize = Marshal.SizeOf(typeDevinfo);
                if (_bConnected == false)
                {
                    Start();
                }

                SCC_SDK.IPI_GETDEVICELIST ipiGetDevlist = new SCC_SDK.IPI_GETDEVICELIST();

                ipiGetDevlist.ulStructLen = (UInt32)Marshal.SizeOf(ipiGetDevlist);
                // A null ID becomes twenty '0' characters with query type 3; a given ID is sent
                // unchanged with query type 4.
                if (pszDeviceGroupID == null)
                {
                    pszDeviceGroupID = new char[20];
                    for (int i = 0; i < 20; i++)
                    {
                        pszDeviceGroupID[i] = '0';
                    }
                    ipiGetDevlist.lQueryType = 3;
                }
                else
                {
                    ipiGetDevlist.lQueryType = 4;
                }
                ipiGetDevlist.pszDeviceGroupID = pszDeviceGroupID;
                ipiGetDevlist.lSync = 1;

                // The native call fills this unmanaged buffer, so at most 50 device records come
                // back from one request.
                const int MaxDeviceCount = 50;
                pDevListInfoBuf = Marshal.AllocHGlobal(MaxDeviceCount * DeviceinfoSize);
                ipiGetDevlist.pDevListInfoBuf = pDevListInfoBuf;
                // Buffer length is in bytes: 50 times the marshaled record size.
                ipiGetDevlist.ulDevListInfoBufLen = (UInt32)(MaxDeviceCount * DeviceinfoSize);

                int result = SCC_SDK.GIE_AlarmCenter_GetDeviceListEx(LoginId, ref ipiGetDevlist);

                if (result == 0 && ipiGetDevlist.ulDeviceCount > 0)
                {
                    IntPtr mIntptr = ipiGetDevlist.pDevListInfoBuf;

                    int start = 0;
                    // Clamps the count so reads never pass the buffer; a reported count of 73
                    // reads only 50 records.
                    long deviceCount = Math.Min((long)ipiGetDevlist.ulDeviceCount, (long)MaxDeviceCount);
                    for (int i = 0; i < deviceCount; i++)
                    {
                        // Records sit back to back, so record i is read at offset i times
                        // DeviceinfoSize, tracked in start.
                        IntPtr ptr = IntPtr.Add(mIntptr, start);
                        object obj = Marshal.PtrToStructure(ptr, typeDevinfo);
                        if (obj != null)
                        {
                            SCC_SDK.CUMW_DEVICEINFO sObj = (SCC_SDK.CUMW_DEVICEINFO)obj;
                            //设备名（到第一个 NUL 为止）
                            int nameLen = Array.IndexOf(sObj.pszName, (byte)0);
                            string stuID = System.Text.Encoding.UTF8.GetString(sObj.pszName, 0, nameLen < 0 ? sObj.pszName.Length : nameLen);
                            // Type 0 records become groups and type 1 records become channels;
                            // other types add nothing, but the offset still advances.
                            if (sObj.ulDeviceType == 0)//序号0表示监控点组(0x00)
                            {
                                GroupModel pGroup = new GroupModel();
                                pGroup.GroupId = sObj.pszID;
                                pGroup.ParentId = sObj.pszParentID;
                                pGroup.Name = stuID;
                                pGroup.Type = 0;
                                oDvsModelList.GroupModelList.Add(pGroup);
                            }
                            else if (sObj.ulDeviceType == 1)//序号1表示监控点(0x01)
                            {
                                DvsVideoChannel oDvsVideoChannel = new DvsVideoChannel();
                                // The channel's GroupId is the requested group ID, not the
                                // record's parent ID; for a null request it is the string of
                                // twenty '0' characters.
                                oDvsVideoChannel.GroupId = new string(pszDeviceGroupID);
                                oDvsVideoChannel.HostID = sObj.pszID;
                                oDvsVideoChannel.Name = stuID;
                                oDvsVideoChannel.State = (int)sObj.ucStatus;

                                // Each channel gets its own DvsModelEx holding a one-entry channel
                                // list.
                                DvsModelEx pDev = new DvsModelEx();
                                pDev.VideoChannelList = new List<DvsVideoChannel>();
                                pDev.VideoChannelList.Add(oDvsVideoChannel);
                                oDvsModelList.DvsModelExList.Add(pDev);
                            }

                            start += DeviceinfoSize;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            finally
            {
                // PtrToStructure has already copied each record into a managed value, so freeing
                // the buffer leaves the built models intact.
                if (pDevListInfoBuf != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pDevListInfoBuf);
                }
            }
        }
        #endregion
    }
}
