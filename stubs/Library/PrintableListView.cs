// Stand-in for the maker's printable list view (DRAVEVIO.DTM500.Library.PrintableListView): a
// WinForms ListView whose Print shows its columns and rows as text in a print preview window.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A list view that can be printed.</summary>
    public class PrintableListView : ListView
    {
        /// <summary>Shows the column headers and the rows, tab-separated, in a print preview window.</summary>
        public void Print()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join("\t", Columns.Cast<ColumnHeader>().Select(c => c.Text)));
            foreach (ListViewItem item in Items)
                text.AppendLine(string.Join("\t", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            PrintPreview.Show(text.ToString(), null);
        }
    }
}
