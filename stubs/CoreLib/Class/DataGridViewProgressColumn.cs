// Replacement for the maker's CoreLib.Class.DataGridViewProgressColumn, which no registry serves: a grid
// column whose cells show their value (an int, 0..100) as a progress bar with its percentage.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CoreLib.Class
{
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        public DataGridViewProgressColumn() : base(new DataGridViewProgressCell())
        {
        }
    }

    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        public override Type ValueType
        {
            get { return typeof(int); }
        }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            int percentuale = value is int ? Math.Max(0, Math.Min(100, (int)value)) : 0;
            Rectangle barra = new Rectangle(cellBounds.X + 2, cellBounds.Y + 3, (cellBounds.Width - 5) * percentuale / 100, cellBounds.Height - 7);
            g.FillRectangle(Brushes.YellowGreen, barra);
            TextRenderer.DrawText(g, percentuale + "%", cellStyle.Font, cellBounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
