/*
 * Checks the video-window layout: SplitRect divides a rectangle into a rows-by-columns grid stored
 * in a Hashtable, and a new UC_VideoWindow hands out free slots as controls are added.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Layout;
using Xunit;

public class LayoutTests
{
    [Fact]
    public void GridSplitGivesRowsTimesColsCellsInRowMajorOrder()
    {
        Hashtable map = null;
        // A 641 by 462 area split 2 by 2 gives four cells, and key 1 is the top-right cell. An
        // empty rectangle gives none.
        Assert.Equal(4, UC_VideoWindow.SplitRect(new Rectangle(0, 0, 641, 462), 2, 2, ref map));
        Assert.Equal(new Rectangle(319, -1, 319, 229), (Rectangle)map[1]);
        Assert.Equal(0, UC_VideoWindow.SplitRect(Rectangle.Empty, 2, 2, ref map));
    }

    [Fact]
    public void WindowStartsWithTwoSlotsAndHostsAControl()
    {
        using (var form = new Form { Size = new Size(800, 600) })
        {
            var window = new UC_VideoWindow { Dock = DockStyle.Fill };
            form.Controls.Add(window);
            form.Show();
            Assert.Equal(2, window.GetDisplayNumber());
            Assert.Equal(220, window.monitor[1].Width);
            window.AddControl(new UserControl(), 0);
            // With slot 0 taken, the first free slot is 1.
            Assert.Equal(1, window.GetUnUsedWindow());
        }
    }
}
