/*
 * Paints a quaneNex.TrackBar spanning 08:00 to 18:00 with one record period and checks which
 * pixels are coloured and what time a double-click reports. The nested Bar subclass exposes the
 * protected double-click handler so the test can raise it directly. A 600-pixel bar over 10 hours
 * is 60 pixels per hour, and both checks rest on that scale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using quaneNex;
using Xunit;

public class TrackBarTests
{
    class Bar : quaneNex.TrackBar
    {
        public void DoubleClickAt(int x)
        {
            // Builds a left-button, two-click event at the given x. y is fixed at 20, the middle
            // of the 40-pixel bar.
            OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, x, 20, 0));
        }
    }

    [Fact]
    public void BarPaintsTheRecordPeriodsAndAnswersTheTimeAtAPoint()
    {
        var start = new DateTime(2026, 5, 4, 8, 0, 0);
        using (var form = new Form { Size = new Size(700, 120) })
        {
            var bar = new Bar();
            form.Controls.Add(bar);
            bar.Size = new Size(600, 40);
            bar.StartTime = start;
            bar.EndTime = start.AddHours(10);
            // One record from 10:00 to 12:30: a quarter of the bar (x 120..270 of 600).
            bar.XmlTime = "<root><record><starttime>2026-05-04 10:00</starttime><endtime>2026-05-04 12:30</endtime></record></root>";
            form.Show();

            using (var bmp = new Bitmap(bar.Width, bar.Height))
            {
                bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
                // Column 195 is the middle of the record (10:00 + 1h15 = 11:15, 3.25 h × 60 =
                // 195). Columns 60 (09:00) and 330 (13:30) fall outside it.
                int y = FindBarRow(bmp, 195);
                Assert.True(y >= 0, "no record drawn inside its period");
                Assert.True(IsWhite(bmp.GetPixel(60, y)), "record drawn before its start");
                Assert.True(IsWhite(bmp.GetPixel(330, y)), "record drawn after its end");
            }

            DateTime answered = DateTime.MinValue;
            bar.OnResponeDateTime += (userData, time) => answered = time;
            // Pointer at 148, plus 40 / 20 = 2 pixels, gives 150; 150 / 60 = 2.5 hours after
            // 08:00, which is 10:30.
            bar.DoubleClickAt(148);
            // The bar answers for the point two pixels right of the pointer (height / 20).
            Assert.Equal(start.AddHours(2.5), answered);
        }
    }

    static bool IsWhite(Color c)
    {
        // Checks each channel above 240 rather than exact white, so near-white background pixels
        // still count.
        return c.R > 240 && c.G > 240 && c.B > 240;
    }

    /// <summary>
    /// Scans one column top to bottom and returns the first row whose pixel is strongly blue with
    /// little red, or -1 if no such row is found.
    /// </summary>
    static int FindBarRow(Bitmap bmp, int x)
    {
        for (int y = 0; y < bmp.Height; y++)
        {
            Color c = bmp.GetPixel(x, y);
            if (c.B > 200 && c.R < 100) return y;
        }
        return -1;
    }
}
