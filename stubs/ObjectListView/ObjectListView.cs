// Stand-in for the ObjectListView list control (BrightIdeasSoftware; not served here): a plain
// ListView in details view whose rows are filled from objects, one cell per column, each cell the
// value of the property that the column's AspectName names.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public ObjectListView()
        {
            ColumnWidthChanged += (sender, e) => KeepWidthInBounds(e.ColumnIndex);
        }

        /// <summary>
        /// Every column of the list, shown or not.
        /// </summary>
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        public bool CellEditUseWholeCell { get; set; }

        public Color HighlightBackgroundColor { get; set; }

        public Color HighlightForegroundColor { get; set; }

        /// <summary>
        /// Replaces the rows by one row per object; a null list empties the view.
        /// </summary>
        public void SetObjects(IEnumerable objects)
        {
            BeginUpdate();
            Items.Clear();
            if (objects != null)
            {
                foreach (var model in objects)
                {
                    var cells = new string[Columns.Count];
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        cells[i] = (Columns[i] as OLVColumn)?.GetStringValue(model) ?? string.Empty;
                    }
                    Items.Add(new ListViewItem(cells) { Tag = model });
                }
            }
            EndUpdate();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void KeepWidthInBounds(int index)
        {
            if (!(Columns[index] is OLVColumn column))
            {
                return;
            }
            if (column.MaximumWidth > 0 && column.Width > column.MaximumWidth)
            {
                column.Width = column.MaximumWidth;
            }
            else if (column.MinimumWidth > 0 && column.Width < column.MinimumWidth)
            {
                column.Width = column.MinimumWidth;
            }
        }
    }

    /// <summary>
    /// A column whose cells show the property of the row's object named by AspectName.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public bool Groupable { get; set; } = true;

        /// <summary>
        /// Widest the column may be; -1 leaves it free.
        /// </summary>
        public int MaximumWidth { get; set; } = -1;

        /// <summary>
        /// Narrowest the column may be; -1 leaves it free.
        /// </summary>
        public int MinimumWidth { get; set; } = -1;

        /// <summary>
        /// The text of the cell of this column for the given row object.
        /// </summary>
        public string GetStringValue(object model)
        {
            if (model == null || string.IsNullOrEmpty(AspectName))
            {
                return string.Empty;
            }
            var value = TypeDescriptor.GetProperties(model).Find(AspectName, false)?.GetValue(model);
            return value?.ToString() ?? string.Empty;
        }
    }
}
