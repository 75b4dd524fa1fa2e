/*
 * Handles video login instructions through a static pool that holds one video object per device,
 * keyed by IP address and Uid. If the device is already pooled, it requests the device list and
 * queues a login-success response carrying that list. Otherwise it creates, initializes and starts
 * a DeviceHost under a lock, registers it, and re-runs the same instruction so the response branch
 * executes. The pool's own lock serializes every add, lookup and remove on the shared dictionary.
 */
using System.Collections.Generic;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Device.GIE;
using torroRix.Device.Interface.Video;
using torroRix.Device.Model;
using torroRix.DataPools;

namespace torroRix.Device.Service.Video
{
    public class GIEContainer
    {
        /// <summary>
        /// Serializes host creation so concurrent logins for one device start a single DeviceHost;
        /// a second Add with the same key would throw.
        /// </summary>
        private static readonly object m_startLock = new object();
        /// <summary>
        /// 启动
        /// </summary>
        private static void Start(DvsModel oDvsModel)
        {
            var oVideo = new DeviceHost();
            IGIEVideo oIGIE_Video = oVideo;
            // The model must be attached before registering, because Add derives the pool key from
            // oDvsModelEx.oDvsModel.
            oVideo.oDvsModelEx = new DvsModelEx() { oDvsModel = oDvsModel };
            oVideo.Initialize(30);
            oVideo.Start();
            // Registered only after Start returns, so lookups never see a host that has not been
            // started.
            DvsModelDataPool.Add(oIGIE_Video);
        }

        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="oMsgType">指令分类</param>
        /// <param name="ParameterObject">指令负载对象</param>
        public static void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            // Only Device_Video_Login is handled; any other message type does nothing.
            switch (oMsgType)
            {
                case MsgType.Device_Video_Login:
                    // A null or non-DvsModel payload makes the call a no-op.
                    var oDvsModel = ParameterObject as DvsModel;
                    if (oDvsModel != null)
                    {
                        var oIGIE_Video = DvsModelDataPool.GetIGIEVideo(oDvsModel);
                        if (oIGIE_Video != null)
                        {
                            var oDvsModelList = oIGIE_Video.RequestDeviceList(null);
                            torroRix.Comm.Model.ResponseMsgModel oResponseMsgModel = new torroRix.Comm.Model.ResponseMsgModel();
                            oResponseMsgModel.ErroCode = torroRix.Comm.Enums.ErrorCode.鉴权成功;
                            oResponseMsgModel.ObjectEx = oDvsModelList;
                            oResponseMsgModel.MsgType = Comm.Enums.MsgType.Device_Video_Login_Response;
                            // The result is queued in a shared response pool rather than returned
                            // to the caller.
                            ResponseMsgDataPool.AddMsg(oResponseMsgModel);
                        }
                        else
                        {
                            lock (m_startLock)
                            {
                                // Rechecked inside the lock because another thread may have
                                // registered this device after the earlier unlocked lookup.
                                if (DvsModelDataPool.GetIGIEVideo(oDvsModel) == null)
                                {
                                    Start(oDvsModel);
                                }
                            }
                            // Recursive call: the lookup now finds the registered host and takes
                            // the response branch.
                            SendInstruct(oMsgType, ParameterObject);
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// 对DvsModel对应物管理
        /// </summary>
        static class DvsModelDataPool
        {
            /// <summary>
            /// 对象列表
            /// </summary>
            private static Dictionary<string, IGIEVideo> _DvsModelList = new Dictionary<string, IGIEVideo>();
            private static object m_lock=new object();

            /// <summary>
            /// 添加记录
            /// </summary>
            /// <param name="oGieVideo">IGIEVideo对象</param>
            public static void Add(IGIEVideo oGieVideo)
            {
                string key = GetKey(oGieVideo.oDvsModelEx.oDvsModel);
                lock (m_lock)
                {
                    // Dictionary.Add throws on an existing key, so callers check first, as the
                    // start path does.
                    _DvsModelList.Add(key, oGieVideo);
                }
            }
            
            /// <summary>
            /// 获取IGIEVideo对象
            /// </summary>
            /// <param name="oDvsModel">必须包含ipaddress 和 uid 属性</param>
            public static IGIEVideo GetIGIEVideo(DvsModel oDvsModel)
            {
                IGIEVideo oIGIEVideo = null;
                string key = GetKey(oDvsModel);
                lock (m_lock)
                {
                    // A missing key yields null, which callers read as "not yet started".
                    if (_DvsModelList.ContainsKey(key))
                    {
                        oIGIEVideo = _DvsModelList[key];
                    }
                }
                return oIGIEVideo;
            }

            /// <summary>
            /// 删除对象
            /// </summary>
            public static void Remove(string key)
            {
                lock (m_lock)
                {
                    // The key must be built in the same "IpAddress_Uid" form that GetKey produces;
                    // an unknown key is ignored.
                    _DvsModelList.Remove(key);
                }
            }

           
            private static string GetKey(DvsModel oDvsModel)
            {
                // Example: IpAddress "A" with Uid "B" gives the key "A_B".
                string key = oDvsModel.IpAddress + "_" + oDvsModel.Uid;
                return key;
            }
        }
    }
}
