using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace TELMELIX
{
    /// <summary>
    /// A check box cell that shows and sets its TrueValue and FalseValue, as the .NET cell does.
    /// Mono's cell ignores them: it shows only a bool value as checked and stores a click as
    /// "True" or "False".
    /// </summary>
    internal sealed class _Cls_CeldaCasilla : DataGridViewCheckBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Equals(value, TrueValue);
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (!ReadOnly)
                Value = Equals(Value, TrueValue) ? FalseValue : TrueValue;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                    Equals(formattedValue, true) ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }
    }
}
