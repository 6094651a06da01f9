using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Scale_Expert
{
    /// <summary>
    /// Колонка флажков над целым полем (TrueValue "1", FalseValue "0"). Mono's check-box cell
    /// draws and toggles bool values only and leaves TrueValue/FalseValue aside: this cell draws
    /// and toggles the bound value against them. A click still begins an edit first, so a
    /// CellBeginEdit handler can cancel it; the edit then ends with the new value, so a
    /// CellEndEdit handler sees it.
    /// </summary>
    public class DataGridViewIntCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewIntCheckBoxColumn()
        {
            CellTemplate = new IntCheckBoxCell();
            TrueValue = "1";
            FalseValue = "0";
        }

        class IntCheckBoxCell : DataGridViewCheckBoxCell
        {
            bool IsTrue => Convert.ToString(Value) == Convert.ToString(TrueValue);

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                    CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                        IsTrue ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
            }

            // Mono begins an edit when the current cell is clicked again; that one is ended first.
            protected override void OnContentClick(DataGridViewCellEventArgs e)
            {
                object value = IsTrue ? FalseValue : TrueValue;
                if (!ReadOnly && DataGridView.EndEdit() && DataGridView.BeginEdit(false))
                {
                    Value = value;
                    DataGridView.EndEdit();
                }
            }

            // What the grid commits when the edit ends: the state the cell holds and shows.
            public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context) => IsTrue;
        }
    }
}
