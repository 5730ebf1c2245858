/*
 * Builds preconfigured WinForms DataGridView columns through static factory methods on the nested
 * Column class: a centered text column, a combo box column and a narrow centered check box column.
 * Each call returns a new column with sorting disabled, ready for the caller to add to a grid.
 */
using System.Windows.Forms;

namespace SMSeedSearch
{
    class DataGridViewHelper
    {
        public DataGridViewHelper()
        {
        }

        public class Column
        {
            /// <summary>
            /// Width is fixed at 600 pixels whatever the header text.
            /// </summary>
            public static DataGridViewTextBoxColumn CreateValue(string text)
            {
                return new DataGridViewTextBoxColumn
                {
                    HeaderText = text,

                    HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                    DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter },

                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 600
                };
            }

            /// <summary>
            /// No alignment is set here, and the caller picks the width; the dropdown button is
            /// drawn only in the current cell.
            /// </summary>
            public static DataGridViewComboBoxColumn CreateComboBox(string text, int width)
            {
                return new DataGridViewComboBoxColumn
                {
                    HeaderText = text,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    DisplayStyleForCurrentCellOnly = true,

                    Width = width
                };
            }

            public static DataGridViewCheckBoxColumn CreateCheckBox(string text, bool defaultValue)
            {
                DataGridViewCheckBoxColumn CheckBoxColumn = new DataGridViewCheckBoxColumn();
                CheckBoxColumn.HeaderText = text;
                CheckBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                CheckBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                CheckBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                CheckBoxColumn.Width = 24;
                // NullValue only sets what a null cell displays, so new rows show defaultValue
                // while the cell's Value stays null until set.
                CheckBoxColumn.DefaultCellStyle.NullValue = defaultValue;
                return CheckBoxColumn;
            }
        }
    }
}
