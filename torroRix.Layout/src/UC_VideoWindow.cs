/*
 * Lays out up to MAXVIDEO_NUM UC_Moudle panels inside one control, either as a grid or as a fixed
 * mosaic, and tracks which panel is current. The static SplitRect overloads compute panel
 * rectangles into a Hashtable keyed by panel index. DispalyMonitor and FullScreeen fill the shared
 * mapRects field through CreateMonitorRect, then size, place, show or hide the modules. On Load
 * the modules are created, added as hidden children and shown as two panels, and Resize reapplies
 * the current layout.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace torroRix.Layout
{
    public class UC_VideoWindow : UserControl
    {
        #region static var

        /// <summary>
        /// Public and writable; the monitor arrays and the mapRects capacity are sized from it when
        /// each instance is created, and it caps the counts that DispalyMonitor and FullScreeen
        /// accept.
        /// </summary>
        public static int MAXVIDEO_NUM = 16;

        #endregion static var

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Current layout, mapping an int panel index to a Rectangle in client coordinates; each
        /// DispalyMonitor or FullScreeen call clears and refills it, and HitRect reads it.
        /// </summary>
        private Hashtable mapRects = new Hashtable(MAXVIDEO_NUM);

        /// <summary>
        /// Filled by InitMonitor; DispalyMonitor, FullScreeen and the window helpers index it
        /// directly, so it must be filled before any of them run.
        /// </summary>
        public UC_Moudle[] monitor = new UC_Moudle[MAXVIDEO_NUM];
        private MouseEventHandler[] monitorMouseEvent = new MouseEventHandler[MAXVIDEO_NUM];

        private int iCurrentMaxMonitor;
        private int iCurrentMonitor;
        /// <summary>
        /// True while one panel fills the control; decides which layout Resize reapplies.
        /// </summary>
        private bool bCurFullScreen;
        /// <summary>
        /// Action for the next double-click, where true means go full screen; only
        /// panel_DoubleClick flips it, independently of bCurFullScreen.
        /// </summary>
        private bool bFullScreen = true;

        public UC_VideoWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes grid cell i (row-major) under key i, overwriting keys without clearing others;
        /// each cell starts one pixel up-left of its grid point and is two pixels smaller. Example:
        /// 641x462 at (0,0) split 2x2 gives dwidth 320.5 and dheight 231, so cell 3 is
        /// x=(int)319.5=319, y=230, w=(int)319.0=319, h=(int)229.5=229. Returns rows*cols, or 0
        /// with no entries for a non-positive count or an empty rectangle.
        /// </summary>
        public static int SplitRect(Rectangle rcOrigin, int rows, int cols, ref Hashtable mapRects)
        {
            if (mapRects == null)
                mapRects = new Hashtable(MAXVIDEO_NUM);

            if (cols < 1 || rows < 1 || rcOrigin.IsEmpty)
                return 0;

            int left = rcOrigin.Left;
            int top = rcOrigin.Top;

            double dheight = rcOrigin.Height * 1.0000 / rows;
            double dwidth = rcOrigin.Width * 1.0000 / cols;

            int count = cols * rows;
            for (int i = 0; i < count; i++)
            {
                int row = i / cols;
                int col = i % cols;
                int x = (int)(col * dwidth + left - 1);
                int y = (int)(row * dheight + top - 1);
                int w = (int)(dwidth + 0.5 - 2);
                int h = (int)(dheight + 0.5 - 2);

                Rectangle rect = new Rectangle(x, y, w, h);
                mapRects[i] = rect;
            }



            return count;
        }

        /// <summary>
        /// Writes rows*cols entries that all hold the same rectangle: one column wide, the full
        /// height less two pixels, at x=left-1 and y=0.
        /// </summary>
        public static int SplitRectByTwo(Rectangle rcOrigin, int rows, int cols, ref Hashtable mapRects)
        {
            if (mapRects == null)
                mapRects = new Hashtable(MAXVIDEO_NUM);

            if (cols < 1 || rows < 1 || rcOrigin.IsEmpty)
                return 0;

            int left = rcOrigin.Left;
            int top = rcOrigin.Top;

            double dheight = rcOrigin.Height * 1.0000;
            double dwidth = rcOrigin.Width * 1.0000 / cols;

            int count = cols * rows;
            for (int i = 0; i < count; i++)
            {
                int row = i / cols;
                int col = i % cols;
                int x = (int)(left - 1);
                int y = (int)(0);
                int iv = (int)(0);
                int w = (int)(dwidth + 0.5 - 2);
                int h = (int)(dheight + 0.5 - 2);

                Rectangle rect = new Rectangle(x, y, w, h);
                mapRects[i] = rect;
            }

            return count;
        }

        /// <summary>
        /// Clears mapRects, then fills it for count panels: counts 2, 3, 5, 6, 7, 8, 10 and 11 to
        /// 13 get fixed mosaics built from a finer grid, and any other count gets the smallest
        /// square grid that holds it. Returns the number of entries written, or 0 with an empty map
        /// when the count is below 1, the rectangle is empty or an inner split fails.
        /// </summary>
        public static int SplitRect(Rectangle rcOrigin, int count, ref Hashtable mapRects)
        {
            if (mapRects == null)
                mapRects = new Hashtable(MAXVIDEO_NUM);

            mapRects.Clear();

            if (count < 1 || rcOrigin.IsEmpty)
                return 0;

            switch (count)
            {
                // The single panel takes the whole rectangle unchanged, with no gap inset.
                case 1:
                    mapRects[0] = rcOrigin;
                    break;
                // Creates a main panel and a side strip fixed at 220 pixels on the right, both
                // full height, positioned from x=0, y=0 whatever rcOrigin's offset. For a 641-wide
                // control, panel 0 is 421 wide and panel 1 starts at x=421.
                case 2:
                    {
                    double width = rcOrigin.Width * 1.0000 / 4;
                    width = 220;
                    Size size1 = new Size(rcOrigin.Width - (int)width, rcOrigin.Height);
                    Size size2 = new Size((int)width, rcOrigin.Height);

                    Rectangle rect1 = new Rectangle(0, 0, (int)rcOrigin.Width - (int)width, rcOrigin.Height);
                    Rectangle rect2 = new Rectangle((int)rcOrigin.Width - (int)width, 0, (int)width, rcOrigin.Height);

                    Point location1 = rect1.Location;
                    Point location2 = rect2.Location;
                    mapRects[0] = (new Rectangle(location1, size1));
                    mapRects[1] = (new Rectangle(location2, size2));
                    }

                    break;
                // Takes the top two cells of a 2x2 grid and makes panel 2 span the bottom row. For
                // 641x462 it starts at cell 2's corner (-1, 230) and is (int)(641+0.5-2)=639 wide
                // and 231 tall.
                case 3:
                    {
                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 2, 2, ref tmpMap) != 4)
                            return 0;

                        double dheight = rcOrigin.Height * 1.0000 / 2,
                        dwidth = rcOrigin.Width * 1.0000 / 2;

                        mapRects[0] = tmpMap[0];
                        mapRects[1] = tmpMap[1];

                        Size size = new Size((int)(2 * dwidth + 0.5 - 2), (int)dheight);
                        Point location = ((Rectangle)tmpMap[2]).Location;
                        mapRects[2] = (new Rectangle(location, size));
                    }
                    break;
                // On a 3x3 grid, panel 0 covers the top-left 2x2 block, panels 1 and 2 are the top
                // two cells of the right column, panel 3 spans the first two bottom cells, and
                // panel 4 is the bottom-right cell.
                case 5:
                    {
                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 3, 3, ref tmpMap) != 9)
                            return 0;
                        double dheight = rcOrigin.Height * 1.0000 / 3,
                           dwidth = rcOrigin.Width * 1.0000 / 3;

                        Size size = new Size((int)(2 * dwidth + 0.5 - 2), (int)(2 * dheight + 0.5 - 2));
                        Point location = ((Rectangle)tmpMap[0]).Location;
                        mapRects[0] = (new Rectangle(location, size));
                        mapRects[1] = tmpMap[2];
                        mapRects[2] = tmpMap[5];

                        Size size1 = new Size((int)(2 * dwidth + 0.5 - 2), (int)(dheight));
                        Point location1 = ((Rectangle)tmpMap[6]).Location;
                        mapRects[3] = (new Rectangle(location1, size1));
                        mapRects[4] = tmpMap[8];
                    }
                    break;
                // Uses the same top-left 2x2 block as case 5, with grid cells 2, 5, 6, 7 and 8 as
                // panels 1 to 5.
                case 6:
                    {
                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 3, 3, ref tmpMap) != 9)
                            return 0;
                        double dheight = rcOrigin.Height * 1.0000 / 3,
                           dwidth = rcOrigin.Width * 1.0000 / 3;

                        Size size = new Size((int)(2 * dwidth + 0.5 - 2), (int)(2 * dheight + 0.5 - 2));
                        Point location = ((Rectangle)tmpMap[0]).Location;
                        mapRects[0] = (new Rectangle(location, size));
                        mapRects[1] = tmpMap[2];
                        mapRects[2] = tmpMap[5];
                        mapRects[3] = tmpMap[6];
                        mapRects[4] = tmpMap[7];
                        mapRects[5] = tmpMap[8];

                    }
                    break;
                // Quadrants of a 2x2 grid give panel 0 (top-left) and panels 5 and 6 (bottom row);
                // the top-right quadrant is split again for panels 1 to 4. The second split reuses
                // tmpMap, so the quadrants are copied out first, before keys 0 to 3 are
                // overwritten.
                case 7:
                    {
                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 2, 2, ref tmpMap) != 4)
                            return 0;

                        mapRects[0] = tmpMap[0];
                        mapRects[5] = tmpMap[2];
                        mapRects[6] = tmpMap[3];
                        if (SplitRect((Rectangle)tmpMap[1], 2, 2, ref tmpMap) != 4)
                        {
                            mapRects.Clear();
                            return 0;
                        }

                        Rectangle rect0 = (Rectangle)tmpMap[0],
                                   rect1 = (Rectangle)tmpMap[1],
                                   rect2 = (Rectangle)tmpMap[2],
                                   rect3 = (Rectangle)tmpMap[3];
                        // Widens the two right-hand inner cells and heightens the two bottom inner
                        // cells by three pixels each.
                        rect1.Width += 3; rect2.Height += 3; rect3.Height += 3; rect3.Width += 3;
                        mapRects[1] = rect0;
                        mapRects[2] = rect1;
                        mapRects[3] = rect2;
                        mapRects[4] = rect3;
                    }
                    break;
                // On a 4x4 grid, panel 0 covers the top-left 3x3 block, panels 1 to 3 are grid
                // cells 3, 7 and 11, and panels 4 to 7 are the whole bottom row.
                case 8:
                    {
                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 4, 4, ref tmpMap) != 16)
                            return 0;
                        double dheight = rcOrigin.Height * 1.0000 / 4,
                        dwidth = rcOrigin.Width * 1.0000 / 4;

                        Size size = new Size((int)(3 * dwidth + 0.5 - 2), (int)(3 * dheight + 0.5 - 2));
                        Point location = ((Rectangle)tmpMap[0]).Location;
                        mapRects[0] = (new Rectangle(location, size));
                        mapRects[1] = tmpMap[3];
                        mapRects[2] = tmpMap[7];
                        mapRects[3] = tmpMap[11];
                        mapRects[4] = tmpMap[12];
                        mapRects[5] = tmpMap[13];
                        mapRects[6] = tmpMap[14];
                        mapRects[7] = tmpMap[15];
                    }
                    break;
                // Two 2x2 blocks fill the top half side by side, and the eight bottom-half cells
                // become panels 2 to 9.
                case 10:
                    {

                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 4, 4, ref tmpMap) != 16)
                            return 0;
                        double dheight = rcOrigin.Height * 1.0000 / 4,
                        dwidth = rcOrigin.Width * 1.0000 / 4;

                        Size size = new Size((int)(2 * dwidth + 0.5 - 2), (int)(2 * dheight + 0.5 - 2));
                        Point location = ((Rectangle)tmpMap[0]).Location;
                        Point location1 = ((Rectangle)tmpMap[2]).Location;

                        mapRects[0] = (new Rectangle(location, size));
                        mapRects[1] = (new Rectangle(location1, size));

                        mapRects[2] = tmpMap[8];
                        mapRects[3] = tmpMap[9];
                        mapRects[4] = tmpMap[10];
                        mapRects[5] = tmpMap[11];
                        mapRects[6] = tmpMap[12];
                        mapRects[7] = tmpMap[13];
                        mapRects[8] = tmpMap[14];
                        mapRects[9] = tmpMap[15];
                    }
                    break;
                // A 2x2 block at grid cell 5 fills the centre, surrounded by the 12 edge cells.
                // All three counts write and return 13 entries; DispalyMonitor lays out only
                // panels below its count.
                case 11:
                case 12:
                case 13:
                    {
                        Hashtable tmpMap = new Hashtable(MAXVIDEO_NUM);
                        if (SplitRect(rcOrigin, 4, 4, ref tmpMap) != 16)
                            return 0;
                        double dheight = rcOrigin.Height * 1.0000 / 4,
                        dwidth = rcOrigin.Width * 1.0000 / 4;

                        Size size = new Size((int)(2 * dwidth + 0.5 - 2), (int)(2 * dheight + 0.5 - 2));
                        Point location = ((Rectangle)tmpMap[5]).Location;
                        mapRects[5] = (new Rectangle(location, size));
                        mapRects[0] = tmpMap[0];
                        mapRects[1] = tmpMap[1];
                        mapRects[2] = tmpMap[2];
                        mapRects[3] = tmpMap[3];
                        mapRects[4] = tmpMap[4];
                        mapRects[6] = tmpMap[7];
                        mapRects[7] = tmpMap[8];
                        mapRects[8] = tmpMap[11];
                        mapRects[9] = tmpMap[12];
                        mapRects[10] = tmpMap[13];
                        mapRects[11] = tmpMap[14];
                        mapRects[12] = tmpMap[15];

                    }
                    break;
                // Rounds the square root up to get n: 4 gives 2x2, and 14 gives 3.74, rounded up
                // to 4, for 16 cells. The result is n*n, which can exceed count.
                default:
                    {
                        double sqr = Math.Sqrt(count * 1.0000);
                        int iv = (int)sqr;
                        if (sqr - iv > 0) iv++;
                        return SplitRect(rcOrigin, iv, iv, ref mapRects);
                    }
            }

            return mapRects.Count;
        }

        /// <summary>
        /// Outlines the eight-panel mosaic in red on the window, using Location (the position
        /// within the parent) as origin, and overwrites mapRects.
        /// </summary>
        private void DrawRect()
        {
            Graphics canvas = Graphics.FromHwnd(Handle);
            Rectangle rect = new Rectangle(Location, Size);

            SplitRect(rect, 8, ref mapRects);

            IDictionaryEnumerator it = mapRects.GetEnumerator();
            while (it.MoveNext())
            {
                Pen pen = new Pen(Color.Red);
                canvas.DrawRectangle(pen, (Rectangle)it.Value);
            }

            canvas.Dispose();
        }

        /// <summary>
        /// A count of 0 returns without touching mapRects.
        /// </summary>
        public void CreateMonitorRect(int count)
        {
            if (count == 0)
                return;

            // Uses (0,0) as the origin, because child panels are positioned relative to this
            // control's client area.
            Rectangle rect = new Rectangle(Point.Empty, Size);

            SplitRect(rect, count, ref mapRects);

        }

        /// <summary>
        /// panel.Tag points back to the module, so handlers that receive the panel as sender can
        /// reach it. The module's Tag holds its index as a boxed int for Monitor_Enter.
        /// </summary>
        private void InitMonitor()
        {
            for (int i = 0; i < MAXVIDEO_NUM; i++)
            {
                monitor[i] = new UC_Moudle();
                monitor[i].panel.Tag = monitor[i];
                monitor[i].AllowDrop = true;
                monitor[i].panel.Click += new EventHandler(panel_Click);
                monitor[i].panel.DoubleClick += new EventHandler(panel_DoubleClick);
                monitor[i].panel.Enter += new EventHandler(panel_Enter);

                for (int nSubWindow = 0; nSubWindow < monitor[i].Controls.Count; nSubWindow++)
                {
                    monitor[i].Controls[nSubWindow].AllowDrop = true;
                }


                monitor[i].Tag = i;
                monitor[i].Index = i;
            }
        }

        /// <summary>
        /// Makes the entered panel current; Monitor_Enter then reads the same index again from the
        /// module's Tag.
        /// </summary>
        private void panel_Enter(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            UC_Moudle Currentboarder = (UC_Moudle)panel.Tag;
            iCurrentMonitor = Currentboarder.Index;
            Monitor_Enter(Currentboarder, e);
        }

        /// <summary>
        /// Alternates between showing this panel full screen and restoring the grid of
        /// iCurrentMaxMonitor panels; because bFullScreen starts true, the first double-click
        /// enlarges.
        /// </summary>
        private void panel_DoubleClick(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            UC_Moudle Currentboarder = (UC_Moudle)panel.Tag;
            iCurrentMonitor = Currentboarder.Index;

            if (bFullScreen)
            {
                FullScreeen(iCurrentMonitor);
            }
            else
            {
                DispalyMonitor(iCurrentMaxMonitor);
            }

            bFullScreen = !bFullScreen;
        }

        private void panel_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            UC_Moudle Currentboarder = (UC_Moudle)panel.Tag;
            iCurrentMonitor = Currentboarder.Index;

            DrawCurrentSelectMonitor(iCurrentMonitor);
        }


        public int GetCurrntIndex()
        {
            return iCurrentMonitor;
        }


        /// <summary>
        /// Shows the first count panels at their mapRects rectangles and hides the rest; counts
        /// outside 0 to MAXVIDEO_NUM are ignored, and 0 hides every panel. It records count as the
        /// grid size and clears the full-screen state, so Resize reapplies this layout.
        /// </summary>
        public void DispalyMonitor(int count)
        {
            if (count < 0 || count > MAXVIDEO_NUM)
                return;

            mapRects.Clear();

            CreateMonitorRect(count);
            iCurrentMaxMonitor = count;
            bCurFullScreen = false;
            int iCurrentMon = iCurrentMonitor;
            for (int i = 0; i < count; i++)
            {
                // Guards the unboxing cast, which would throw on a missing key.
                if (mapRects[i] != null)
                {
                    Rectangle rect = (Rectangle)mapRects[i];
                    monitor[i].Size = rect.Size;
                    monitor[i].Location = rect.Location;

                    monitor[i].Visible = true;
                }
            }

            for (int i = count; i < MAXVIDEO_NUM; i++)
            {
                if (monitor[i] != null)
                {
                    monitor[i].Visible = false;
                }
            }
            iCurrentMonitor = iCurrentMon;
            DrawCurrentSelectMonitor(iCurrentMonitor);
        }

        /// <summary>
        /// Adds every created module to this control's children while hidden, so later layouts only
        /// move and show them; it must follow InitMonitor.
        /// </summary>
        public void AddMonitor()
        {
            for (int i = 0; i < MAXVIDEO_NUM; i++)
            {
                if (monitor[i] != null)
                {
                    monitor[i].Visible = false;
                    this.Controls.Add(monitor[i]);
                }
            }
        }

        /// <summary>
        /// Gives one panel the whole client area and hides all the others, ignoring out-of-range
        /// indexes. It keeps iCurrentMaxMonitor, so DispalyMonitor can restore the grid. Every
        /// monitor entry must exist, because the hide loop reads each one.
        /// </summary>
        public void FullScreeen(int iMonitor)
        {
            if (iMonitor < 0 || iMonitor >= MAXVIDEO_NUM)
                return;
            mapRects.Clear();

            CreateMonitorRect(1);
            bCurFullScreen = true;

            if (mapRects[0] != null)
            {
                Rectangle rect = (Rectangle)mapRects[0];
                monitor[iMonitor].Size = rect.Size;
                monitor[iMonitor].Location = rect.Location;
                monitor[iMonitor].Visible = true;
            }

            for (int i = 0; i < MAXVIDEO_NUM; i++)
            {
                if (i != iMonitor)
                {
                    monitor[i].Visible = false;
                }
            }
        }

        public bool IsFullScreen()
        {
            return bCurFullScreen;
        }

        /// <summary>
        /// Acts only when sender's type is exactly UC_Moudle, and relies on InitMonitor having
        /// stored an int in Tag.
        /// </summary>
        private void Monitor_Enter(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(UC_Moudle))
            {
                UC_Moudle monitor = (UC_Moudle)sender;
                if (monitor != null)
                {
                    iCurrentMonitor = (int)monitor.Tag;
                    DrawCurrentSelectMonitor(iCurrentMonitor);
                }
            }
        }

        private void Monitor_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the key of a mapRects rectangle containing point, or -1 if none does. Right and
        /// Bottom are tested inclusively, so a point on a shared edge can match two rectangles, and
        /// Hashtable enumeration order picks which one is returned.
        /// </summary>
        public int HitRect(Point point)
        {
            IDictionaryEnumerator it = mapRects.GetEnumerator();
            while (it.MoveNext())
            {
                Rectangle rect = (Rectangle)it.Value;
                if (point.X >= rect.Left && point.X <= rect.Right && point.Y >= rect.Top && point.Y <= rect.Bottom)
                {
                    return (Int32)it.Key;
                }
            }

            return -1;
        }


        private void DrawCurrentWindowsInfo(int iCurWin)
        {
            string strChanneltype, strChannelid;
            strChanneltype = strChannelid = "";

        }

        private void DrawCurrentSelectMonitor(int iSelectMonitor)
        {
            if (iSelectMonitor > MAXVIDEO_NUM)
            {
                return;
            }

        }

        /// <summary>
        /// Order matters: modules must exist and be children before DispalyMonitor sizes and shows
        /// them.
        /// </summary>
        private void UC_VideoWindow_Load(object sender, EventArgs e)
        {
            iCurrentMaxMonitor = 2;
            InitMonitor();
            AddMonitor();
            DispalyMonitor(iCurrentMaxMonitor);
        }


        private void UC_VideoWindow_Resize(object sender, EventArgs e)
        {
            if (bCurFullScreen)
                FullScreeen(iCurrentMonitor);
            else
                DispalyMonitor(iCurrentMaxMonitor);
        }

        public void DispalyMonitor()
        {
            DispalyMonitor(iCurrentMaxMonitor);
        }

        public int GetDisplayNumber()
        {
            return iCurrentMaxMonitor;
        }

        public int GetActiveWindow()
        {
            return iCurrentMonitor;
        }

        /// <summary>
        /// Returns true when the panel at nIndex hosts no child controls; nIndex must be 0 to
        /// MAXVIDEO_NUM-1.
        /// </summary>
        public bool CurrentWindowIsUsed(int nIndex)
        {
            if (monitor[nIndex].panel.Controls.Count == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks only the displayed panels, in index order, and returns -1 when every one hosts a
        /// control.
        /// </summary>
        public int GetUnUsedWindow()
        {
            for (int i = 0; i < GetDisplayNumber(); i++)
            {
                if (monitor[i].panel.Controls.Count == 0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Searches all MAXVIDEO_NUM panels, hidden ones included, for a child whose runtime type
        /// exactly equals UC_Control's type, and returns the first panel index or -1. Any control
        /// of that type matches, not only this instance.
        /// </summary>
        public int IsExistUserControls(UserControl UC_Control)
        {
            int k = 0;
            for (int i = 0; i < MAXVIDEO_NUM; i++)
            {
                foreach (Control control in monitor[i].panel.Controls)
                {
                    if (control.GetType() == UC_Control.GetType())
                    {
                        k = i;
                        return k;
                    }

                }
            }
            return -1;
        }

        /// <summary>
        /// Hosts the control in that panel and moves it to the top of the panel's z-order;
        /// WindowIndex must be 0 to MAXVIDEO_NUM-1.
        /// </summary>
        public void AddControl(UserControl Uc_control, int WindowIndex)
        {
            monitor[WindowIndex].panel.Controls.Add(Uc_control);
            Uc_control.BringToFront();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UC_VideoWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(178)))), ((int)(((byte)(237)))));
            this.Name = "UC_VideoWindow";
            this.Size = new System.Drawing.Size(641, 462);
            this.Load += new System.EventHandler(this.UC_VideoWindow_Load);
            this.Resize += new System.EventHandler(this.UC_VideoWindow_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
