/*
 * Runs as a hidden form that hosts a video ActiveX control, keeps camera hosts logged in to it and
 * writes their online status back through the data layer. Load initializes the control, subscribes
 * to its device status event and starts a 500 ms timer, whose single tick hides the form and
 * starts one background login thread. That thread reloads Cameralist every pass and calls login,
 * which marshals onto the UI thread. Status events go to a thread pool delegate that parses the
 * JSON device info and updates matching entries of the list last loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using torroRix.Comm;
using torroRix.Data.BLL;
using torroRix.Data.Model;
using System.Runtime.Serialization.Json;
using torroRix.Comm.Model;

namespace test
{
    public partial class frmMain : Form
    {
        #region 成员变量
        /// <summary>
        /// Stays null until the first timer tick, which keeps a second login thread from starting.
        /// </summary>
        private Thread thread = null;

        /// <summary>
        /// Replaced by each login pass and read by DoDevOffLine; while still null, a status event
        /// makes the foreach throw and only the error is logged.
        /// </summary>
        List<torroRix.Data.Model.Tbl_VideoHost> Cameralist = null;
        torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();

        #endregion

        #region 构造函数
        public frmMain() { InitializeComponent(); }
        #endregion

        #region 事件

        /// <summary>
        /// 初始化加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            axGIE_VideoActiveX1.InitOcx();
             this.axGIE_VideoActiveX1.OnGARRABEXCommandOperateDevOffLine += new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler(this.axGIE_VideoActiveX1_OnGIECommandOperateDevOffLine);

             timer_Hide.Start();
        }

        private void axGIE_VideoActiveX1_OnGIECommandOperateDevOffLine(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent e)
        {
            DevOffLineDelegate devOffOnline = new DevOffLineDelegate(DoDevOffLine);
            // BeginInvoke runs DoDevOffLine on a thread pool thread, so the control's event
            // returns without waiting for parsing and the database update.
            devOffOnline.BeginInvoke(e.nIndex, e.strDeviceInfo, null, null);
        }

        private void DoDevOffLine(short windowIndex, string strDeviceInfo)
        {
            try
            {
                torroRix.Comm.Model.DevStatusModel devStatusModel = null;
                // An empty string leaves the model null and the event is ignored; a result that is
                // not a DevStatusModel also becomes null through the as cast.
                if (strDeviceInfo != "")
                {
                    devStatusModel = torroRix.Comm.Util.StrJson2Model(strDeviceInfo, typeof(torroRix.Comm.Model.DevStatusModel)) as torroRix.Comm.Model.DevStatusModel;
                }
                if (devStatusModel != null)
                {
                    foreach (torroRix.Data.Model.Tbl_VideoHost videoHostInfo in Cameralist)
                    {
                        if (videoHostInfo.HostId == devStatusModel.DeviceID)
                        {
                            // Statuses 100, 1 and 2 map to 1; any other value, e.g. 0, maps to 2,
                            // which loginServer treats as needing a login on every pass.
                            if (devStatusModel.DeviceStatus == 100 //100  在线 
                           || devStatusModel.DeviceStatus == 1    //1    在线 
                           || devStatusModel.DeviceStatus == 2    //2    在线、已连接  例如HIK设备 )
                            )
                            {
                                videoHostInfo.Status = 1;
                            }
                            else
                            {
                                videoHostInfo.Status = 2;
                            }

                            bVideoHost.UpdateStatus(videoHostInfo.HostId, videoHostInfo.Status);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
            
        }

        /// <summary>
        /// 登录UI控件
        /// </summary>
        public void login(UserInfoModel oUserInfoModel)
        {
            // Calls from the login thread re-enter through Invoke, which runs this on the UI
            // thread that created the control and blocks the caller until LoginServer returns.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { login(oUserInfoModel); });
                return;
            }
            // The last argument is 1 when a host id is given and 0 when HostId is empty.
            short ebDoubleLogin = 1;
            if (oUserInfoModel.HostId == "")
            {
                ebDoubleLogin = 0;
            }
            axGIE_VideoActiveX1.LoginServer(oUserInfoModel.IpAddress, (short)oUserInfoModel.Port, oUserInfoModel.UserName, oUserInfoModel.Password, oUserInfoModel.HostId, ebDoubleLogin);
        }

        #endregion
        #region 私有函数
        /// <summary>
        /// 隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            SetWindowShowState();
        }

       
        /// <summary>
        /// 登录服务器
        /// </summary>
        private void loginServer() 
        {
            // Shared by all hosts: once more than 60 seconds have passed, the first host reached
            // that is not at status 2 logs in and resets this time, so the rest of that pass gets
            // no timed login.
            DateTime preLoginTime = DateTime.Now;
            // Stays true until a pass finishes without throwing, so every host is logged in again
            // on each pass until then.
            Boolean bFirst = true;
            while (true)
            {
                
                try
                {
                    

                    Cameralist = bVideoHost.GetModelList("");
                    Boolean needLogin = false;
                    foreach (torroRix.Data.Model.Tbl_VideoHost videoHostInfo in Cameralist)
                    {
                        UserInfoModel userInfoModel = new UserInfoModel();
                        userInfoModel.IpAddress = videoHostInfo.IPAddress;
                        userInfoModel.Port = videoHostInfo.Port;
                        userInfoModel.HostId = videoHostInfo.HostId;
                        userInfoModel.UserName = videoHostInfo.UserName;
                        userInfoModel.Password = videoHostInfo.Password;

                        needLogin = false;
                        if (videoHostInfo.Status == 2)
                        {
                            needLogin = true;
                        }
                        else if (bFirst)
                        {
                            needLogin = true;
                        }
                        else
                        {
                            TimeSpan preLoginSpan = DateTime.Now - preLoginTime;
                            if (preLoginSpan.TotalSeconds > 60)
                            {
                                needLogin = true;
                                preLoginTime = DateTime.Now;
                            }
                        }

                        if (needLogin)
                        {
                            login(userInfoModel);
                        }
                        // The sleep runs for every host, logged in or not, so a pass over 10 hosts
                        // takes about 10 seconds plus login time.
                        Thread.Sleep(1000);

                    }

                    bFirst = false;

                }
                catch (Exception ex)
                {
                    torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
                }


                // Also runs after an exception, so a failing load is retried 30 seconds later
                // instead of ending the thread.
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// 隐藏窗口
        /// </summary>
        private void SetWindowShowState()
        {
            this.Hide();
            this.ShowInTaskbar = false;
        }

        private void timer_Hide_Tick(object sender, EventArgs e)
        {
            SetWindowShowState();
            // Stopping on the first tick makes the timer a one-shot 500 ms delay after Load.
            timer_Hide.Stop();

            //启动登录线程
            if (thread == null)
            {
                ThreadStart pThreadStart =  loginServer;
                thread = new Thread(pThreadStart);
                // As a background thread it does not keep the process alive, so closing the form
                // ends the endless login loop.
                thread.IsBackground = true;
                thread.Start();
            }
        }

        #endregion
        #region 委托

        private delegate void DevOffLineDelegate(short windowIndex, string strDeviceInfo);
        #endregion
    }
}
