/*
 * Draws a horizontal timeline between StartTime and EndTime, shades the recorded spans parsed from
 * the XmlTime string, and places a draggable tracker whose left edge in pixels is BarValue. Pixels
 * and times convert through GetLeftByCureTime and GetCureTimeByX, which are both linear over
 * TotalMilliseconds and clientWidth. The mouse handlers share mickeyMouse, tracing and
 * isUpdateCureTime. Pressing on the tracker starts a drag that blocks SetCureTime, and releasing
 * raises OnResponeDateTime with the time under the pointer. On every press, SetRightNemu shows or
 * hides context-menu items from the state of the download span under the pointer; those spans live
 * in a DownContains collection, the menu actions raise OnDownLoadEvent or OnCannelDownLoadEvent,
 * and the host reports handles, progress and file paths back through the public Set methods.
 * Exceptions caught in painting, mouse and menu code are passed out as text through OnResultMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using quaneNex.DownLoad;
using System.Diagnostics;
using System.IO;
using torroRix.Comm.Language;
namespace quaneNex
{
    public class TrackBar : UserControl
    {
        #region 自定义事件

        /// <summary>
        /// Raised from ClickShow when a tracker drag or a double click ends; it carries UserData
        /// and the time computed from the pointer X.
        /// </summary>
        public delegate void delegateResponeDateTime(int UserData, DateTime CureTime);
        public event delegateResponeDateTime OnResponeDateTime;

        /// <summary>
        /// Raised by the two download menu actions with the span's id and its time range;
        /// SetDownLoadHandle later ties a host handle to that id.
        /// </summary>
        public delegate void delegateDownLoad(int UserData, int TimeScrapId, DateTime StartTime, DateTime EndTime);
        public event delegateDownLoad OnDownLoadEvent;

        /// <summary>
        /// Raised by the cancel menu item with the download handle stored on the span under the
        /// last mouse-down point.
        /// </summary>
        public delegate void delegateCannelDownLoad(int UserData,int DownLoadHandle);
        public event delegateCannelDownLoad OnCannelDownLoadEvent;

        /// <summary>
        /// Carries exception messages caught in painting, mouse and menu code; FireResultMsg raises
        /// it only when a handler is attached.
        /// </summary>
        public delegate void ResultMsgDelegate(string Msg);
        public event ResultMsgDelegate OnResultMsg;

        #endregion

        #region 组件
        /// <summary>
        /// Owns the tooltip and the context menu, so Dispose releases them through this container.
        /// </summary>
        private IContainer components;
        private ToolTip ttipInfo;
        private ContextMenuStrip cmsRightMenu;
        private ToolStripMenuItem tsmiDownloadAllVideoRecord;
        private ToolStripMenuItem tsmiSetDownloadStartTime;
        private ToolStripMenuItem tsmiSetDownloadEndTime;
        private ToolStripMenuItem tsmiDeleteDownloadArea;
        private ToolStripMenuItem tsmiDownloadSelectVideoRecord;
        private ToolStripMenuItem tsmiCancleDownload;
        private ToolStripMenuItem tsmiOpenDownloadFolder;

        /// <summary>
        /// Disposes the container-owned tooltip and menu before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tooltip and the seven-item context menu and wires the mouse and size
        /// handlers; the constructor then overrides the size and scale set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.cmsRightMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetDownloadStartTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetDownloadEndTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDownloadSelectVideoRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteDownloadArea = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDownloadAllVideoRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancleDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenDownloadFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRightMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttipInfo
            // 
            this.ttipInfo.ShowAlways = true;
            // 
            // cmsRightMenu
            // 
            this.cmsRightMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetDownloadStartTime,
            this.tsmiSetDownloadEndTime,
            this.tsmiDownloadSelectVideoRecord,
            this.tsmiDeleteDownloadArea,
            this.tsmiDownloadAllVideoRecord,
            this.tsmiCancleDownload,
            this.tsmiOpenDownloadFolder});
            this.cmsRightMenu.Name = "contextMenuStrip1";
            this.cmsRightMenu.Size = new System.Drawing.Size(173, 158);
            // 
            // tsmiSetDownloadStartTime
            // 
            this.tsmiSetDownloadStartTime.Name = "tsmiSetDownloadStartTime";
            this.tsmiSetDownloadStartTime.Size = new System.Drawing.Size(172, 22);
            this.tsmiSetDownloadStartTime.Text = "设置下载开始时间";
            this.tsmiSetDownloadStartTime.Click += new System.EventHandler(this.设置开始下载时间ToolStripMenuItem_Click);
            // 
            // tsmiSetDownloadEndTime
            // 
            this.tsmiSetDownloadEndTime.Name = "tsmiSetDownloadEndTime";
            this.tsmiSetDownloadEndTime.Size = new System.Drawing.Size(172, 22);
            this.tsmiSetDownloadEndTime.Text = "设置下载结束时间";
            this.tsmiSetDownloadEndTime.Click += new System.EventHandler(this.设置下载结束时间ToolStripMenuItem_Click);
            // 
            // tsmiDownloadSelectVideoRecord
            // 
            this.tsmiDownloadSelectVideoRecord.Name = "tsmiDownloadSelectVideoRecord";
            this.tsmiDownloadSelectVideoRecord.Size = new System.Drawing.Size(172, 22);
            this.tsmiDownloadSelectVideoRecord.Text = "下载选中录像";
            this.tsmiDownloadSelectVideoRecord.Click += new System.EventHandler(this.下载选中录像ToolStripMenuItem_Click);
            // 
            // tsmiDeleteDownloadArea
            // 
            this.tsmiDeleteDownloadArea.Name = "tsmiDeleteDownloadArea";
            this.tsmiDeleteDownloadArea.Size = new System.Drawing.Size(172, 22);
            this.tsmiDeleteDownloadArea.Text = "删除下载区域";
            this.tsmiDeleteDownloadArea.Click += new System.EventHandler(this.删除下载区域ToolStripMenuItem_Click);
            // 
            // tsmiDownloadAllVideoRecord
            // 
            this.tsmiDownloadAllVideoRecord.Name = "tsmiDownloadAllVideoRecord";
            this.tsmiDownloadAllVideoRecord.Size = new System.Drawing.Size(172, 22);
            this.tsmiDownloadAllVideoRecord.Text = "下载所有录像";
            this.tsmiDownloadAllVideoRecord.Click += new System.EventHandler(this.下载所有录像ToolStripMenuItem_Click);
            // 
            // tsmiCancleDownload
            // 
            this.tsmiCancleDownload.Name = "tsmiCancleDownload";
            this.tsmiCancleDownload.Size = new System.Drawing.Size(172, 22);
            this.tsmiCancleDownload.Text = "取消下载";
            this.tsmiCancleDownload.Click += new System.EventHandler(this.取消下载ToolStripMenuItem_Click);
            // 
            // tsmiOpenDownloadFolder
            // 
            this.tsmiOpenDownloadFolder.Name = "tsmiOpenDownloadFolder";
            this.tsmiOpenDownloadFolder.Size = new System.Drawing.Size(172, 22);
            this.tsmiOpenDownloadFolder.Text = "打开下载目录";
            this.tsmiOpenDownloadFolder.Click += new System.EventHandler(this.打开下载目录ToolStripMenuItem_Click);
            // 
            // TrackBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsRightMenu;
            this.DoubleBuffered = true;
            this.Name = "TrackBar";
            this.Size = new System.Drawing.Size(188, 48);
            this.MouseLeave += new System.EventHandler(this.TrackBar_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDoubleClick);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseUp);
            this.SizeChanged += new System.EventHandler(this.TrackBar_SizeChanged);
            this.MouseEnter += new System.EventHandler(this.TrackBar_MouseEnter);
            this.cmsRightMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 画图相关
        /// <summary>
        /// Gradient pair for the recorded spans that DrawMailAear draws over the white band.
        /// </summary>
        private Color darker1 = Color.FromArgb(0, 120, 236);
        private Color lighter1 = Color.FromArgb(40, 191, 246);
        /// <summary>
        /// Colours used by DrawLine for the axis, the major ticks and the minor ticks.
        /// </summary>
        private Color LineXColor = Color.FromArgb(203, 203, 203);
        private Color LineYColor = Color.FromArgb(136, 136, 136);
        private Color SubLineYColor = Color.FromArgb(203, 203, 203);
        /// <summary>
        /// Y offset of the top of the record band and the download markers; DrawStart and DrawEnd
        /// put 2-pixel caps just above it and just below the band.
        /// </summary>
        private int top = 8;
        /// <summary>
        /// Horizontal gradient colours for the tracker, set in the constructor.
        /// </summary>
        private Color trackerColor1;
        private Color trackerColor2;
        /// <summary>
        /// Width that every time-to-pixel conversion scales against; the constructor sets it two
        /// pixels short of the client width, and TrackBar_SizeChanged sets it to the full client
        /// width.
        /// </summary>
        private int clientHeight;
        private int clientWidth;
        /// <summary>
        /// Height of the record band, a quarter of the client height, assigned only in the
        /// constructor.
        /// </summary>
        private int height;
        #endregion

        #region  Member variables

        /// <summary>
        /// Resizes the control after InitializeComponent, caches the client dimensions from the new
        /// size, loads a default range and one matching record, then applies the language texts;
        /// any exception goes to FireResultMsg.
        /// </summary>
        public TrackBar()
        {
            try
            {
                InitializeComponent();
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Name = "TrackBar";
                this.Size = new System.Drawing.Size(602, 45);
                this.ResumeLayout(false);
                trackerColor1 = Color.FromArgb(100, 32, 160);
                trackerColor2 = Color.FromArgb(32, 210, 227);
                // These values are read after the Size assignment, so they reflect the resized
                // control. Example: a 602 by 45 client gives clientWidth 600, maxBarValue 600 - 22
                // = 578, and band height 11.
                clientHeight = this.ClientRectangle.Height;
                clientWidth = this.ClientRectangle.Width - 2;
                // Exposed only through MaxBarValue; TrackBar_MouseMove computes its own drag
                // limit.
                maxBarValue = clientWidth - clientHeight / 2;
                height = clientHeight / 4;
                RulerCount = 12;
                // Default range and a record spanning it, so the scale and band have content
                // before the host sets its own values.
                this._StartTime = DateTime.Parse("2012-07-01 8:00");
                this._EndTime = DateTime.Parse("2012-07-02 23:59");
                this._XmlTime = @"<root><record><starttime>2012-07-01 8:00</starttime><endtime>2012-07-02 23:59</endtime></record></root>";
                UpdateLanguageData();
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the designer texts of all seven menu items with entries from the shared
        /// language dictionary; the constructor is its only caller.
        /// </summary>
        private void UpdateLanguageData()
        {
            tsmiSetDownloadStartTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_DOWNLOAD_STARTTIME;
            tsmiSetDownloadEndTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET_DOWNLOAD_ENDTIME;
            tsmiOpenDownloadFolder.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_DOWNLOAD_FOLDER;
            tsmiDownloadSelectVideoRecord.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_SELECT;
            tsmiDownloadAllVideoRecord.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL_ALL_RECORD;
            tsmiDeleteDownloadArea.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEL_DOWNLOAD_ZONE;
            tsmiCancleDownload.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD;
        }

        /// <summary>
        /// 设置当前时间
        /// </summary>
        /// <param name="dt"></param>
        public void SetCureTime(DateTime dt)
        {
            try
            {
                // Host updates are ignored while isUpdateCureTime is false, which lasts from a
                // press on the tracker until ClickShow. Times outside the range are also ignored,
                // so playback cannot move the tracker during a drag.
                if (isUpdateCureTime && dt >= StartTime && dt <= EndTime)
                {
                    // GetLeftByCureTime turns the time into a pixel X, which becomes the tracker's
                    // left edge.
                    BarValue = GetLeftByCureTime(dt);
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when no OnResultMsg handler is attached.
        /// </summary>
        public void FireResultMsg(string msg)
        {
            if (this.OnResultMsg != null)
            {
                OnResultMsg(msg);
            }
        }

        /*移动条X坐标*/
        private int barValue;

        /// <summary>
        /// Tracker's left edge in pixels; the setter neither checks the range nor repaints, so
        /// callers call Invalidate themselves.
        /// </summary>
        public int BarValue
        {
            get { return barValue; }
            set { barValue = value; }

        }
        /*移动条最大坐标(右方)*/
        private int maxBarValue;

        public int MaxBarValue
        {
            get { return maxBarValue; }
        }

        /// <summary>
        /// Number of major divisions on the scale (the constructor sets 12); zero makes DrawLine's
        /// integer division throw, and the exception is reported through OnResultMsg.
        /// </summary>
        private int _RulerCount=6;

        public int RulerCount
        {
            get { return _RulerCount; }
            set { _RulerCount = value; }
        }


        /// <summary>
        /// DrawLine draws SubRulerCount - 1 minor ticks inside each division; a value of 1 draws
        /// none, and 0 throws at the division.
        /// </summary>
        private int _SubRulerCount = 5;        
        public int SubRulerCount
        {
            get { return _SubRulerCount; }
            set { _SubRulerCount =value; }
        }


        /// <summary>
        /// Start of the displayed range; setting it does not repaint, and the conversions treat
        /// EndTime as later than this.
        /// </summary>
        private DateTime _StartTime = DateTime.Now;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
       /// <summary>
       /// End of the displayed range; GetLeftByCureTime maps later times to the right edge.
       /// </summary>
       private DateTime _EndTime = DateTime.Now;
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// XML of root/record elements, each with starttime and endtime text. DrawMailAear parses
        /// it again on every paint, and an empty string draws only the blank band.
        /// </summary>
        private string _XmlTime = "";
        public string XmlTime
        {
            get { return _XmlTime; }
            set { _XmlTime = value; }
        }

        /// <summary>
        /// When non-empty, ShowTip puts it on its own line above the time.
        /// </summary>
        private string _CameraName = "";
        public string CameraName
        {
            get { return _CameraName; }
            set { _CameraName = value; }
        }
        /// <summary>
        /// Opaque value passed back unchanged as the first argument of OnResponeDateTime,
        /// OnDownLoadEvent and OnCannelDownLoadEvent.
        /// </summary>
        private int _UserData;

        public int UserData
        {
            get { return _UserData; }
            set { _UserData = value; }
        }
        private bool _isDownLoading = false;//下载状态

        public bool IsDownLoading
        {
            get { return _isDownLoading; }
            // Every assignment, including the false set by CannelDownLoad, also runs the
            // delete-area handler. That handler removes the span under the last mouse-down point
            // if the span is SetEnded or DownLoadComplete.
            set { _isDownLoading = value;
            this.删除下载区域ToolStripMenuItem_Click(null, null);
            }
        }

        private bool tracing;        /*tracing is True when left mouse button is being held and barValue was clicked at*/
        /// <summary>
        /// When true, DrawLine draws major and minor ticks from near the top down to the axis;
        /// otherwise it draws only short ticks just above the axis.
        /// </summary>
        private bool _IsShowTopLine=false;

        public bool IsShowTopLine {
            get
            { return _IsShowTopLine; }
            set { _IsShowTopLine = value; }
        }

        #endregion

        #region  Methods and event handlers
        /*
        In painting, we ignore the e.ClipRectangle because clipping will block
        drawing, for instance, when the barValue or part of the colorBar extends
        outside the client rectangle. When we ignore clipping and always draw
        the barValue when
        the width of the control changes, we get a cleaner looking control.
        */

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {

                // The order sets the layering: scale first, then the white record band painted
                // over it, then the download markers, and the tracker last so it stays on top.
                base.OnPaint(e);
                oGraphics = e.Graphics;
                this.DrawLine(e.Graphics);
                this.DrawMailAear(e.Graphics);          
                this.DrawDownArea(e.Graphics);
                // The grab point is refreshed on each paint, so MouseDown hit-tests against the
                // tracker as last painted, not against later BarValue changes.
                lUpPoint = new Point(barValue, clientHeight / 12);
                this.DrawTracker(e.Graphics, BarValue);
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        private bool isLine = false;
        private Graphics oGraphics;
        /// <summary>
        /// 画24小时刻度
        /// </summary>
        /// <param name="g"></param>
        private void DrawLine(Graphics g)
        {
            try
            {
                if (isLine == false)
                {
                    // The axis sits 15 pixels below a quarter of the client height; a 45-pixel
                    // height puts it at 11 + 15 = 26.
                    int LineY = clientHeight / 4 + 15;
                    g.DrawLine(new Pen(LineXColor, 1), 0, LineY, clientWidth, LineY);
                    // Integer division rounds the major spacing down, and the last tick is forced
                    // to clientWidth. Example: a width of 605 with 12 divisions gives ticks every
                    // 50 pixels and a final tick at 605, so the last division is 55 wide.
                    int pos = clientWidth / _RulerCount;
                    for (int i = 0; i <= _RulerCount; i++)
                    {
                        int x = pos * i;
                        if (i == _RulerCount)
                        {
                            x = clientWidth - 0;
                        }
                        if (IsShowTopLine)
                        {
                            g.DrawLine(new Pen(LineYColor, 1), x, 3, x, LineY);
                        }
                        else
                        {
                            g.DrawLine(new Pen(LineYColor, 1), x, LineY - 4, x, LineY);
                            
                        }
                        DateTime dt;
                        int dtPos = 0;
                        dtPos = pos * i;
                        string TimeStr = "";
                        // Each label shows StartTime plus i equal shares of the range, whatever
                        // the pixel rounding above.
                        dt =StartTime.AddMilliseconds((this.TotalMilliseconds / this.RulerCount) * i);
                        TimeStr = dt.Hour + ":";
                        // Only a zero minute is padded, and the hour never is, so five past eight
                        // reads "8:5".
                        string minute = dt.Minute == 0 ? "00" : dt.Minute.ToString();
                        TimeStr += minute;
                        // Labels shift left to sit near their tick: the first stays at 0, inner
                        // ones move 12 pixels, and the last moves 23 or 30 depending on text
                        // length so it stays inside the control.
                        if (i == _RulerCount)
                        {
                            dt = EndTime;
                            if (TimeStr.Length < 5)
                                dtPos -= 23;
                            else
                                dtPos -= 30;//最后的时间
                        }
                        else if (i != 0)
                        {
                            dtPos = pos * i;
                            dtPos -= 12;
                        }
                        g.DrawString(TimeStr, new System.Drawing.Font("宋体", 9), Brushes.Black, new PointF(dtPos, LineY + 2));
                        // In the last division the minor spacing is recomputed from that
                        // division's real width, x minus the previous tick.
                        int SubLenght = pos / _SubRulerCount;
                        if (i == _RulerCount)
                        {
                            SubLenght = (x - pos * (i - 1)) / _SubRulerCount;
                        }
                        for (int j = 1; j < _SubRulerCount; j++)
                        {
                            if (IsShowTopLine)
                            {
                                g.DrawLine(new Pen(SubLineYColor, 1), pos * i + SubLenght * j, 4, pos * i + SubLenght * j, LineY);
                            }
                            else
                            {
                                g.DrawLine(new Pen(SubLineYColor, 1), pos * i + SubLenght * j, LineY-3, pos * i + SubLenght * j, LineY);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }
        /// <summary>
        /// 画录像时间区域
        /// </summary>
        /// <param name="g"></param>
        private void DrawMailAear(Graphics g)
        {
            try
            {
                // The band is filled white and outlined in black before any record is drawn,
                // covering the ticks inside it; DrawShape disposes the band brush.
                Pen pen = new Pen(Color.Black, 1);
                Color orange = Color.FromArgb(255, 255, 255);
                Rectangle sideRect = new Rectangle(0, top, clientWidth, height);                
                LinearGradientBrush sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
                DrawShape(g, sideRect, sidebrush);
                if (XmlTime != "")
                {
                    
                    XmlDocument doc = new XmlDocument();
                    // LoadXml throws on malformed text; the outer catch reports it, and no records
                    // are drawn for that paint.
                    doc.LoadXml(XmlTime);
                    XmlNodeList nodeList = doc.SelectNodes("root/record");
                    foreach (XmlNode node in nodeList)
                    {
                        XmlNode StartTimeNode = node.SelectSingleNode("starttime");
                        XmlNode EndTimeNode = node.SelectSingleNode("endtime");
                        // These locals hide the StartTime and EndTime properties inside the loop,
                        // but GetLeftByCureTime still reads the properties.
                        DateTime StartTime; DateTime EndTime;
                        // A record whose start node is missing (null access) or unparsable is
                        // skipped, and the end node below is handled the same way.
                        try
                        {
                            StartTime = DateTime.Parse(StartTimeNode.InnerText);
                        }
                        catch
                        {
                            continue;
                        }
                        try
                        {
                            EndTime = DateTime.Parse(EndTimeNode.InnerText);
                        }
                        catch
                        {
                            continue;
                        }
                        int StartX = GetLeftByCureTime(StartTime);
                        int EndX = GetLeftByCureTime(EndTime);
                        // Records that map to zero or negative width, including ones entirely
                        // outside the visible range (both ends map to the same edge), are not drawn.
                        if (EndX - StartX > 0)
                        {
                            Rectangle sideRectTmp = new Rectangle(StartX, top, EndX - StartX, height);

                            LinearGradientBrush sidebrushTmp = new LinearGradientBrush(sideRectTmp, darker1, lighter1, LinearGradientMode.Vertical);
                            g.FillRectangle(sidebrushTmp, sideRectTmp);
                            g.DrawRectangle(pen, sideRectTmp);
                            sidebrushTmp.Dispose();
                        }

                    }
                }
                pen.Dispose();
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }
        /// <summary>
        /// 游标
        /// </summary>
        /// <param name="g"></param>
        /// <param name="nValue"></param>
        private void DrawTracker(Graphics g, int nValue)
        {
            try
            {
                // With a 45-pixel client the tracker is drawn 7 wide and 15 tall at y 6; the hatch
                // brush is created but not drawn with.
                int y = 6;
                Rectangle trackerRect = new Rectangle(nValue, y, clientHeight / 6, 2 * clientHeight / 6);

                LinearGradientBrush trackerBrush = new LinearGradientBrush(trackerRect, trackerColor1, trackerColor2, LinearGradientMode.Horizontal);
                HatchBrush hatchbrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.Blue);
                Pen blackPen = new Pen(Color.Black, 1);
                g.FillRectangle(trackerBrush, trackerRect);
                g.DrawRectangle(blackPen, trackerRect);
                trackerBrush.Dispose();
                blackPen.Dispose();
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        #region Mouse Event Handlers
        /// <summary>
        /// lUpPoint is the tracker corner as last painted. mickeyMouse, declared below, is the last
        /// mouse-down location: drags measure deltas from its X, and every menu action finds its
        /// span by it. The grab rectangle in MouseDown is larger than the drawn tracker: at height
        /// 45 it is 11 by 30 from y 3, against 7 by 15 from y 6.
        /// </summary>
        private Point lUpPoint = new Point();

        /*On MouseDown, set the barValue to mouse*/
        private Point mickeyMouse = new Point();
        /// <summary>
        /// Cleared when a drag starts and set again in ClickShow; SetCureTime ignores host times
        /// while it is false.
        /// </summary>
        private bool isUpdateCureTime = true;

        /// <summary>
        /// Restores the cursor that MouseDown set to Hand when the tracker was grabbed.
        /// </summary>
        private void TrackBar_MouseClick(object sender, MouseEventArgs e)
        {

            this.Cursor = Cursors.Default;

            this.Invalidate();
        }

        private void TrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Every button records the press point, and SetRightNemu runs on every press, so
                // the menu items match the pointer position before a right-click menu opens.
                this.ttipInfo.Hide(this);
                mickeyMouse = e.Location;
                Rectangle rRect = new Rectangle(lUpPoint.X, lUpPoint.Y, clientHeight / 4, 2 * clientHeight / 3);

                if (rRect.Contains(e.Location))
                {
                    this.Cursor = Cursors.Hand;
                    isUpdateCureTime = false;
                    tracing = true;
                    this.Invalidate(); //Required, so it will draw the barValue where it was 

                }

                SetRightNemu();
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }

        }

        private void TrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Moves matter only while the left button is held after a press that landed on the
                // tracker.
                if (e.Button == MouseButtons.Left && tracing)
                {
                    Point pos = e.Location;


                    // The new left edge is the current BarValue plus the pointer movement since
                    // the last accepted move.
                    int newPos = BarValue + (pos.X - mickeyMouse.X);
                    {
                        // A move that would leave 0 to clientWidth - clientHeight/5 (591 for a 600
                        // by 45 control) is dropped without moving the anchor, so the next move is
                        // measured from the last accepted point.
                        if (newPos >= 0 && newPos <= clientWidth - clientHeight / 5)
                        {
                            BarValue += pos.X - mickeyMouse.X;
                            this.mickeyMouse.X = pos.X;
                        }
                    }
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }
        /// <summary>
        /// Only repaints.
        /// </summary>
        private void TrackBar_MouseLeave(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }
        /*The ControlHeight and WidthChanged event handler updates changes made
        while resizing the control*/
        private void TrackBar_SizeChanged(object sender, System.EventArgs e)
        {
            // Refreshes the cached size and maxBarValue; the band height and the tracker position
            // are left as they were, and nothing is invalidated here.
            clientHeight = this.ClientRectangle.Height;
            clientWidth = this.ClientRectangle.Width;
            maxBarValue = clientWidth - clientHeight / 2;
        }

        private void TrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs for every button: shows the time tooltip and ends a drag if one is in progress.
            this.ClickShow(e);
        }

        private void TrackBar_MouseEnter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows the tooltip for the release point; if tracing is set, clears it, reports the time
        /// and lets SetCureTime move the tracker again.
        /// </summary>
        private void ClickShow(MouseEventArgs e)
        {
            try
            {
                int X = 0;
                // Past a margin of clientHeight/20 the X is shifted right by that margin. With a
                // 45-pixel height the shift is 2, so a release at 100 reads the time at 102.
                if (e.X > clientHeight / 20)
                {
                    X = e.X + clientHeight / 20;
                }
                else
                {
                    X = e.X;
                }
                ShowTip(X);
                if (tracing == true)
                {
                    tracing = false;
                    if (this.OnResponeDateTime != null)
                    {
                        // The reported time comes from the shifted pointer X, not from BarValue.
                        OnResponeDateTime(UserData, GetCureTimeByX(X));
                    }
                    isUpdateCureTime = true;
                }
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        /// <summary>
        /// Builds the tooltip from the optional camera name and the time at PosX; when the span
        /// under PosX has finished downloading, the text becomes only the saved file path.
        /// </summary>
        private void ShowTip(int PosX)
        {
            try
            {
                this.ttipInfo.Hide(this);
                string Msg = GetCureTimeByX(PosX).ToString();
                if (CameraName != "")
                {
                    Msg = CameraName + "\n" + Msg;
                }
                // The span is looked up by pixel X in the same collection the menu uses.
                TimeScrapModel oTimeScrapModel = bDownContains.GetTimeScrapModel(PosX);
                if (oTimeScrapModel != null && oTimeScrapModel.DownState == EnumHelper.DownState.DownLoadComplete)
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_PATH + oTimeScrapModel.DownFilePath;
                }
                this.ttipInfo.Show(Msg, this);
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        private void TrackBar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Setting tracing makes ClickShow report the time and re-enable SetCureTime, as a drag
            // release does.
            tracing = true;
            ClickShow(e);
            // The tracker jumps to the unshifted click X, clamped to 0..clientWidth; no repaint is
            // requested here.
            int x = e.X;
            if (e.X > clientWidth)
            {
                x = clientWidth;
            }
            if (e.X < 0)
            {
                x = 0;
            }
            BarValue = x;
        }
        #endregion

        /// <summary>
        /// 传入CureTime获取BarValue，显示相对位置
        /// </summary>
        /// <param name="CureTime"></param>
        /// <returns></returns>
        private int GetLeftByCureTime(DateTime CureTime)
        {
            double Left = 0;
            // Times before StartTime map to 0 and times after EndTime map to the right edge, so a
            // record that overlaps either end of the range is drawn up to that edge.
            if (CureTime < StartTime) return 0;
            if (CureTime > EndTime) return clientWidth;
            // A zero or negative range leaves Left at 0, which also avoids dividing by zero.
            if (TotalMilliseconds > 0)
            {
                TimeSpan SpanTmp = CureTime.Subtract(StartTime);
                if (SpanTmp.TotalMilliseconds > 0)
                {
                    // The ratio is milliseconds over total milliseconds, scaled to the control
                    // width. Example: a 12-hour range on a 600-pixel control puts 03:00 after the
                    // start at (3/12)*600 = 150.
                    Left = (SpanTmp.TotalMilliseconds / TotalMilliseconds) * clientWidth;
                }
            }
            // Rounds to the nearest pixel; out-of-range times were already returned as 0 or
            // clientWidth above.
            return (int)Math.Round(Left);
        }
        /// <summary>
        /// 通过位置获取当前时间
        /// </summary>
        /// <param name="Xpos"></param>
        /// <returns></returns>
        private DateTime GetCureTimeByX(int Xpos)
        {
            DateTime dt = DateTime.Parse("0001-1-1 0:00:00");
            // X is clamped to the width, and positions at or left of 0 return StartTime. Example:
            // a 12-hour range on a 600-pixel control maps X 300 to 300/600 * 12 h = 6 hours after
            // StartTime.
            if (Xpos > clientWidth) Xpos = clientWidth;
            if (Xpos <= 0) return StartTime;
            // Linear inverse of GetLeftByCureTime; the result can fall a little off the tracker's
            // own time because pixels were rounded.
            double NowLeft = ((double)Xpos / (double)clientWidth) * TotalMilliseconds;
            dt = StartTime;
            dt = dt.AddMilliseconds(NowLeft);
            return dt;
        }
        /// <summary>
        /// The length of the range in milliseconds; every caller divides or multiplies
        /// milliseconds by it.
        /// </summary>
        private double TotalMilliseconds
        {
            get
            {
                return EndTime.Subtract(StartTime).TotalMilliseconds;
            }
        }
        /// <summary>
        /// 设置形状
        /// </summary>
        /// <param name="g"></param>
        /// <param name="SideRect"></param>
        /// <param name="Sidebrush"></param>
        private void DrawShape(Graphics g, Rectangle SideRect, LinearGradientBrush Sidebrush)
        {

            // Fills with the given brush, outlines with a 1-pixel black pen, then disposes the
            // brush, so each caller passes a freshly made one.
            Pen pen = new Pen(Color.Black, 1);

            g.FillRectangle(Sidebrush, SideRect);
            g.DrawRectangle(pen, SideRect);
            Sidebrush.Dispose();
        }
        #endregion

        #region 下载相关

        /// <summary>
        /// Read only by SetRightNemu: when false and any span exists, the set-start item is shown
        /// disabled.
        /// </summary>
        private bool _isManyPartDownLoad = false;

        public bool IsManyPartDownLoad
        {
            get { return _isManyPartDownLoad; }
            set { _isManyPartDownLoad = value; }
        }
        /// <summary>
        /// Download spans kept as pixel StartX and EndX. A selected span is turned into times only
        /// when its download starts, so its time range depends on the width at that moment.
        /// </summary>
        DownContains bDownContains = new DownContains();
        /// <summary>
        /// Links the host's download handle to the span with this id and resets its progress to 0;
        /// an unknown id changes nothing. SetDownLoadPos, SetDownFilePah and CannelDownLoad then
        /// find the span by this handle.
        /// </summary>
        public void SetDownLoadHandle(int TimeScrapId, int DownLoadHandle)
        {
            try
            {
                TimeScrapModel oTimeScrapModel = bDownContains.GetTimeScrapModelById(TimeScrapId);
                if (oTimeScrapModel != null)
                {
                    oTimeScrapModel.DownLoadHandle = DownLoadHandle;
                    oTimeScrapModel.DownLoadPos = 0;
                }
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        /// <summary>
        /// 设置录像文件当前下载进度
        /// </summary>
        /// <param name="DownLoadHandle">下载Id</param>
        /// <param name="pos">进度</param>
        public void SetDownLoadPos(int DownLoadHandle, int pos)
        {
            // pos is a percentage; DrawDownLoadArea shades Width * pos / 100 pixels of the span on
            // the repaint requested here.
            bDownContains.Update(DownLoadHandle, pos);
            this.Invalidate();//重绘
        }
        /// <summary>
        /// 取消下载
        /// </summary>
        /// <param name="DownLoadHandle"></param>
        public void CannelDownLoad(int DownLoadHandle)
        {
            // An unknown handle changes nothing; otherwise the span is removed, and the
            // IsDownLoading setter also runs the delete-area handler for the last mouse-down
            // point.
            TimeScrapModel oTimeScrapModel = bDownContains.GetTimeScrapModelByDownLoadId(DownLoadHandle);
            if (oTimeScrapModel != null)
            {
                IsDownLoading = false;
                bDownContains.Remove(oTimeScrapModel.TimeScrapId);
                this.Invalidate();//重绘区域
            }
        }

        /// <summary>
        /// 设置录像下载目录
        /// </summary>
        /// <param name="DownLoadHandle">下载Id</param>
        /// <param name="DowFilePath">录像路径</param>
        /// <param name="FileName">录像文件名</param>
        public void SetDownFilePah(int DownLoadHandle, string DowFilePath, string FileName)
        {
            // The path feeds the tooltip once the span is complete; the open-folder item joins the
            // path and file name.
            bDownContains.Update(DownLoadHandle, DowFilePath, FileName);
        }

        #region ContextMenuStrip
        /// <summary>
        /// 设置开始下载时间
        /// </summary>
        private void 设置开始下载时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // -1 tells SetDownStartTime to use the last mouse-down X.
            SetDownStartTime(-1);
            this.Invalidate();//重绘
        }
        /// <summary>
        /// 设置开始下载
        /// </summary>
        /// <param name="X"></param>
        private TimeScrapModel SetDownStartTime(int X)
        {
            // Always adds a new SetStarted span and returns it; the caller decides when to
            // repaint.
            TimeScrapModel oTimeScrapModel = new TimeScrapModel();
            if (X == -1)
            {
                oTimeScrapModel.StartX = mickeyMouse.X;
            }
            else
            {
                oTimeScrapModel.StartX = X;
            }
            oTimeScrapModel.DownState = EnumHelper.DownState.SetStarted;
            bDownContains.Add(oTimeScrapModel);
            return oTimeScrapModel;
        }

        /// <summary>
        /// 设置下载结束时间
        /// </summary>
        private void 设置下载结束时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDownEndTime(-1);
        }
        /// <summary>
        /// 设置下载结束时间
        /// </summary>
        /// <param name="X"></param>
        private void SetDownEndTime(int X)
        {
            // -1 means the last mouse-down X; any other value is used as the end pixel.
            int EndX = mickeyMouse.X;
            if (X != -1)
                EndX = X;
            // GetLastTimeScrapModel picks the open span that this end point closes; when there is
            // none, nothing changes and no repaint is requested.
            TimeScrapModel oTimeScrapModel = bDownContains.GetLastTimeScrapModel(EndX);
            if (oTimeScrapModel != null)
            {
                oTimeScrapModel.EndX = EndX;
                oTimeScrapModel.DownState = EnumHelper.DownState.SetEnded;
                this.Invalidate();//重绘
            }
        }

        /// <summary>
        /// 删除下载区域
        /// </summary>
        private void 删除下载区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only spans that are fully marked or finished are removed; SetStarted and DownLoading
            // spans under the point stay.
            EnumHelper.DownState oDownState = bDownContains.GetDownState(mickeyMouse.X);
            if (oDownState == EnumHelper.DownState.SetEnded ||
                                oDownState == EnumHelper.DownState.DownLoadComplete)
            {
                bDownContains.RemoveByX(mickeyMouse.X);
                this.Invalidate();//重绘
            }

        }
        /// <summary>
        /// 下载所有录像
        /// </summary>
        private void 下载所有录像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks a span over the whole width (0 to clientWidth) and starts it at once. The
            // event carries the full StartTime and EndTime instead of times converted from pixels.
            TimeScrapModel oTimeScrapModel = SetDownStartTime(0);
            if (oTimeScrapModel != null)
            {
                SetDownEndTime(clientWidth);
                // This overwrites the SetEnded state that SetDownEndTime assigned just above.
                oTimeScrapModel.DownState = EnumHelper.DownState.DownLoading;
                {
                    if (this.OnDownLoadEvent != null)
                    {
                        OnDownLoadEvent(UserData, oTimeScrapModel.TimeScrapId, StartTime, EndTime);
                    }
                }
            }
        }
        /// <summary>
        /// 下载选中录像
        /// </summary>
        private void 下载选中录像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // Without an attached handler nothing happens, and the span stays in its previous
                // state.
                if (this.OnDownLoadEvent != null)
                {
                    TimeScrapModel oTimeScrapModel = bDownContains.GetTimeScrapModel(mickeyMouse.X);
                    if (oTimeScrapModel != null)
                    {
                        oTimeScrapModel.DownState = EnumHelper.DownState.DownLoading;
                        if (this.OnDownLoadEvent != null)
                        {
                            // Times come from the span's pixel ends, and these locals hide the
                            // range properties inside this block.
                            DateTime StartTime = GetCureTimeByX(oTimeScrapModel.StartX);
                            DateTime EndTime = GetCureTimeByX(oTimeScrapModel.EndX);
                            OnDownLoadEvent(UserData, oTimeScrapModel.TimeScrapId, StartTime, EndTime);
                        }
                    }

                }
            }
        }
        /// <summary>
        /// 取消下载
        /// </summary>
        private void 取消下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a handler nothing changes. Otherwise the span is marked DownLoadComplete and
            // stays in the collection until CannelDownLoad is called with its handle.
            if (this.OnCannelDownLoadEvent != null)
            {
                TimeScrapModel oTimeScrapModel = bDownContains.GetTimeScrapModel(mickeyMouse.X);
                if (oTimeScrapModel != null)
                {
                    oTimeScrapModel.DownState = EnumHelper.DownState.DownLoadComplete;
                    OnCannelDownLoadEvent(UserData, oTimeScrapModel.DownLoadHandle);
                }
            }
        }
        /// <summary>
        /// 打开拷贝目录
        /// </summary>
        private void 打开下载目录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no span at the point or its folder does not exist.
            TimeScrapModel oTimeScrapModel = bDownContains.GetTimeScrapModel(mickeyMouse.X);
            if (oTimeScrapModel != null && Directory.Exists(oTimeScrapModel.DownFilePath))
            {
                // The path and name are joined with a backslash. Explorer selects the file if it
                // exists; otherwise only the folder is opened.
                string fileName = oTimeScrapModel.DownFilePath + "\\" + oTimeScrapModel.DownFileName;
                if (File.Exists(fileName))
                {
                    Process.Start("explorer.exe", "/select,\"" + fileName + "\"");
                    return;
                }
                else
                {
                    Process.Start(oTimeScrapModel.DownFilePath);
                }
            }
        }
        #endregion
        /// <summary>
        /// Shows, hides, enables or disables menu items from the state of the span under the last
        /// mouse-down point. An item not assigned in a branch keeps the visibility it had after the
        /// previous press.
        /// </summary>
        private void SetRightNemu()
        {
            EnumHelper.DownState oDownState = bDownContains.GetDownState(mickeyMouse.X);
            switch (oDownState)
            {
                // No span under the point: either an open span is waiting for its end, or a new
                // span can be started.
                case EnumHelper.DownState.None:
                    {
                        // An open span exists, so only the set-end item is offered; it is disabled
                        // when GetIsNest returns true for the span's start and this X.
                        TimeScrapModel oTimeScrapModel = bDownContains.GetLastTimeScrapModel(mickeyMouse.X);
                        if (oTimeScrapModel != null)
                        {
                            if (bDownContains.GetIsNest(oTimeScrapModel.StartX, mickeyMouse.X))
                            {
                                tsmiSetDownloadEndTime.Visible = true;
                                tsmiSetDownloadEndTime.Enabled = false;
                            }
                            else
                            {
                                tsmiSetDownloadEndTime.Visible = true;
                                tsmiSetDownloadEndTime.Enabled = true;
                            }
                            tsmiDownloadSelectVideoRecord.Visible = false;
                            tsmiDownloadAllVideoRecord.Visible = false;
                            tsmiSetDownloadStartTime.Visible = false;
                            tsmiDeleteDownloadArea.Visible = false;
                            tsmiCancleDownload.Visible = false;
                        }
                        else
                        {
                            // With no spans at all, download-all is offered; once any span exists
                            // it is hidden.
                            int Num = bDownContains.GetListCount;
                            if (Num > 0)
                            {
                                tsmiDownloadAllVideoRecord.Visible = false;
                            }
                            else
                            {
                                tsmiDownloadAllVideoRecord.Visible = true;
                            }
                            tsmiDownloadSelectVideoRecord.Visible = false;
                            // Any open span left anywhere disables set-start; otherwise set-start
                            // is shown and enabled.
                            oTimeScrapModel = bDownContains.GetLastTimeScrapModel();
                            if (oTimeScrapModel != null)
                            {
                                tsmiSetDownloadStartTime.Enabled = false;
                            }
                            else
                            {
                                tsmiSetDownloadStartTime.Enabled = true;
                                tsmiSetDownloadStartTime.Visible = true;
                            }
                            tsmiSetDownloadEndTime.Visible = false;
                            tsmiDeleteDownloadArea.Visible = false;
                            tsmiCancleDownload.Visible = false;
                            tsmiOpenDownloadFolder.Visible = false; ;
                            // Without multi-part downloads, set-start stays visible but disabled
                            // once any span exists.
                            if (IsManyPartDownLoad == false)
                            {
                                if (Num > 0)
                                {
                                    tsmiSetDownloadStartTime.Enabled = false;
                                    tsmiSetDownloadStartTime.Visible = true;
                                }
                            }
                        }
                        break;
                    }
                // A running download offers only cancel and open-folder.
                case EnumHelper.DownState.DownLoading:
                    {
                        tsmiDownloadSelectVideoRecord.Visible = false;
                        tsmiDownloadAllVideoRecord.Visible = false;
                        tsmiSetDownloadStartTime.Visible = false;
                        tsmiSetDownloadEndTime.Visible = false;
                        tsmiDeleteDownloadArea.Visible = false;
                        tsmiCancleDownload.Visible = true;
                        tsmiOpenDownloadFolder.Visible = true;
                        break;
                    }
                case EnumHelper.DownState.SetEnded:
                    {
                        // 已经设置结束结束状态，表示已经选择好下载区域，可以开始下载
                        tsmiDownloadSelectVideoRecord.Visible = true;
                        tsmiDownloadAllVideoRecord.Visible = false;
                        tsmiSetDownloadStartTime.Visible = false;
                        tsmiSetDownloadEndTime.Visible = false;
                        tsmiDeleteDownloadArea.Visible = true;
                        tsmiCancleDownload.Visible = false;
                        tsmiOpenDownloadFolder.Visible = false;
                        break;
                    }
                // A span with only its start marked can only be deleted.
                case EnumHelper.DownState.SetStarted:
                    {
                        tsmiDownloadSelectVideoRecord.Visible = false;
                        tsmiDownloadAllVideoRecord.Visible = false;
                        tsmiSetDownloadStartTime.Visible = false;
                        tsmiSetDownloadEndTime.Visible = false;
                        tsmiDeleteDownloadArea.Visible = true;
                        tsmiCancleDownload.Visible = false;
                        tsmiOpenDownloadFolder.Visible = false;
                        break;
                    }
                // A finished span can be deleted or its folder opened.
                case EnumHelper.DownState.DownLoadComplete:
                    {
                        tsmiDownloadSelectVideoRecord.Visible = false;
                        tsmiDownloadAllVideoRecord.Visible = false;
                        tsmiSetDownloadStartTime.Visible = false;
                        tsmiSetDownloadEndTime.Visible = false;
                        tsmiDeleteDownloadArea.Visible = true;
                        tsmiCancleDownload.Visible = false;
                        tsmiOpenDownloadFolder.Visible = true;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        #region 绘下载区域
        /// <summary>
        /// 绘下载区域
        /// </summary>
        /// <param name="g"></param>
        private void DrawDownArea(Graphics g)
        {
            try
            {
                // Draws each span by its state: SetStarted gets only the start marker, and
                // SetEnded gets the grey area between both markers. Downloading and finished spans
                // also get the blue progress fill and percent text, drawn before the end marker.
                List<TimeScrapModel> oTimeScrapModelList = bDownContains.GetTimeScrapModelList();
                if (oTimeScrapModelList != null)
                {
                    foreach (TimeScrapModel oTimeScrapModel in oTimeScrapModelList)
                    {
                        switch (oTimeScrapModel.DownState)
                        {
                            case EnumHelper.DownState.DownLoading:
                            case EnumHelper.DownState.DownLoadComplete:
                                {
                                    DrawArea(g, oTimeScrapModel);
                                    DrawStart(g, oTimeScrapModel);
                                    DrawDownLoadArea(g, oTimeScrapModel);
                                    DrawEnd(g, oTimeScrapModel);
                                    break;
                                }
                            case EnumHelper.DownState.SetStarted:
                                {
                                    DrawStart(g, oTimeScrapModel);
                                    break;
                                }
                            case EnumHelper.DownState.SetEnded:
                                {
                                    DrawArea(g, oTimeScrapModel);
                                    DrawStart(g, oTimeScrapModel);
                                    DrawEnd(g, oTimeScrapModel);
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireResultMsg(ex.Message);
            }
        }

        /// <summary>
        /// 绘下载区域
        /// </summary>
        /// <param name="g"></param>
        /// <param name="oTimeScrapModel"></param>
        private void DrawArea(Graphics g, TimeScrapModel oTimeScrapModel)
        {
            // The grey area starts 2 pixels right of StartX so it sits beside the start bar.
            // Example: StartX 100 and EndX 200 give a rectangle at 102 that is 98 wide; when EndX
            // is 2 or less, the width stays 2.
            int Width = 2;
            if (oTimeScrapModel.EndX > 2)
            {
                Width = (oTimeScrapModel.EndX - oTimeScrapModel.StartX) - 2;
            }
            Color orange = Color.FromArgb(160, 160, 160);
            Rectangle sideRect = new Rectangle(oTimeScrapModel.StartX + 2, top, Width, height);

            LinearGradientBrush sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.BackwardDiagonal);
            DrawShape(g, sideRect, sidebrush);
        }
        /// <summary>
        /// 绘下载进度区域 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="oTimeScrapModel"></param>
        private void DrawDownLoadArea(Graphics g, TimeScrapModel oTimeScrapModel)
        {
            int Width = 2;
            if (oTimeScrapModel.EndX > 2)
            {
                Width = (oTimeScrapModel.EndX - oTimeScrapModel.StartX) - 2;
            }
            // Multiplying before dividing keeps integer precision: a width of 98 at 50 percent
            // shades 49 pixels, and 0 percent draws no fill.
            int DownLoadWidth = Width * oTimeScrapModel.DownLoadPos / 100;
            if (DownLoadWidth > 0)
            {
                Color orange = Color.FromArgb(0, 0, 255);
                Rectangle sideRect = new Rectangle(oTimeScrapModel.StartX + 2, top, DownLoadWidth, height);

                LinearGradientBrush sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.BackwardDiagonal);
                DrawShape(g, sideRect, sidebrush);
            }
            // The percent text starts at the span's midpoint (150 for 100..200) and moves 2 pixels
            // left at 100 percent.
            int MidX = (oTimeScrapModel.StartX + oTimeScrapModel.EndX) / 2;
            string text = oTimeScrapModel.DownLoadPos + "%";
            if (oTimeScrapModel.DownLoadPos == 100 && MidX > 2)
            {
                MidX -= 2;
            }
            g.DrawString(text, new System.Drawing.Font("宋体", 9), Brushes.Red, new PointF(MidX, top));
        }
        /// <summary>
        /// 画开始下载标志
        /// </summary>
        /// <param name="g"></param>
        /// <param name="oTimeScrapModel"></param>
        private void DrawStart(Graphics g, TimeScrapModel oTimeScrapModel)
        {
            // Draws a 2-pixel bar at StartX for the band height, plus 5-pixel caps above and below
            // that point right into the span.
            Color orange = Color.FromArgb(160, 160, 160);
            Rectangle sideRect = new Rectangle(oTimeScrapModel.StartX, top, 2, height);
            LinearGradientBrush sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
            DrawShape(g, sideRect, sidebrush);
            sideRect = new Rectangle(oTimeScrapModel.StartX, top - 2, 5, 2);
            sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
            DrawShape(g, sideRect, sidebrush);
            sideRect = new Rectangle(oTimeScrapModel.StartX, top + height, 5, 2);
            sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
            DrawShape(g, sideRect, sidebrush);
        }
        /// <summary>
        /// 画结束下载标志
        /// </summary>
        /// <param name="g"></param>
        /// <param name="oTimeScrapModel"></param>
        private void DrawEnd(Graphics g, TimeScrapModel oTimeScrapModel)
        {
            // Mirrors DrawStart: the bar ends at EndX, and the caps run 5 pixels left from EndX
            // into the span.
            Color orange = Color.FromArgb(160, 160, 160);
            Rectangle sideRect = new Rectangle(oTimeScrapModel.EndX - 2, top, 2, height);
            LinearGradientBrush sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
            DrawShape(g, sideRect, sidebrush);
            sideRect = new Rectangle(oTimeScrapModel.EndX - 5, top - 2, 5, 2);
            sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
            DrawShape(g, sideRect, sidebrush);
            sideRect = new Rectangle(oTimeScrapModel.EndX - 5, top + height, 5, 2);
            sidebrush = new LinearGradientBrush(sideRect, orange, orange, LinearGradientMode.Vertical);
            DrawShape(g, sideRect, sidebrush);
        }
        #endregion

        #endregion
    }
}
