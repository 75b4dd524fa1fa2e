/*
 * A DataGridView button cell that can be drawn as disabled. When Enabled is false, Paint draws the
 * background, border, a disabled-style button and grey text itself instead of calling the base
 * painter. The flag changes only the drawing, and nothing here blocks clicks. Clone copies the
 * flag, so cells made from a template keep it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torroRix.Control.Video.Config.CameraParam
{
    /// <summary>
    /// 可禁用的按钮单元格：Enabled 为 false 时按钮画成灰色
    /// </summary>
    public class DataGridViewButtonCellDisable : DataGridViewButtonCell
    {
        private bool enabledValue = true;

        public bool Enabled
        {
            get { return enabledValue; }
            set { enabledValue = value; }
        }

        public override object Clone()
        {
            // The base Clone does not copy fields added by a derived class. Without the next line,
            // cloned cells would always start out enabled.
            DataGridViewButtonCellDisable cell = (DataGridViewButtonCellDisable)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (enabledValue)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Each part is drawn only when paintParts asks for it, just as the base painter does
            // for partial repaints.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
            // Shrinks the cell rectangle by the border widths so the button sits inside the
            // border. For example, a 100×24 cell with borders of 0 left, 0 top, 1 right and 1
            // bottom gives a 99×23 button at the same origin.
            Rectangle buttonArea = cellBounds;
            Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
            buttonArea.X += buttonAdjustment.X;
            buttonArea.Y += buttonAdjustment.Y;
            buttonArea.Height -= buttonAdjustment.Height;
            buttonArea.Width -= buttonAdjustment.Width;
            ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);
            // Only string values are drawn. Any other formatted value leaves the disabled button
            // blank, and the text uses the grid's font rather than cellStyle's.
            string text = formattedValue as string;
            if (text != null)
            {
                TextRenderer.DrawText(graphics, text, this.DataGridView.Font, buttonArea, SystemColors.GrayText);
            }
        }
    }
}
