/*
 * Turns on owner drawing for a ListView and hands its cells to ListViewColumn objects registered
 * by column index. In Details view each sub-item is drawn by its registered column, or drawn by
 * default when no column is registered. Headers, and items in other views, always draw by default.
 * A mouse click on a cell is passed to its column's MouseClick. A width change of a
 * ListViewButtonColumn with FixedWidth set is cancelled.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Automaty.MainModule
{
    /// <summary>
    /// Makes a ListView owner-drawn. A cell whose column index has a registered ListViewColumn is
    /// drawn by that column, and a mouse click on it goes to that column; every other cell and
    /// header is drawn as usual.
    /// </summary>
    public class ListViewExtender
    {
        /// <summary>
        /// Holds at most one column for each column index.
        /// </summary>
        private readonly Dictionary<int, ListViewColumn> columns = new Dictionary<int, ListViewColumn>();

        public ListViewExtender(ListView listView)
        {
            this.ListView = listView;
            this.Font = listView.Font;
            // The Draw events handled below are raised only while OwnerDraw is true.
            this.ListView.OwnerDraw = true;
            this.ListView.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(OnDrawColumnHeader);
            this.ListView.DrawItem += new DrawListViewItemEventHandler(OnDrawItem);
            this.ListView.DrawSubItem += new DrawListViewSubItemEventHandler(OnDrawSubItem);
            this.ListView.MouseClick += new MouseEventHandler(OnMouseClick);
            this.ListView.ColumnWidthChanging += new ColumnWidthChangingEventHandler(OnColumnWidthChanging);
        }

        #region Properties

        public ListView ListView { get; private set; }

        public Font Font { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Registers the column for its ColumnIndex; a column added again for the same index
        /// replaces the one before.
        /// </summary>
        public void AddColumn(ListViewColumn column)
        {
            column.Extender = this;
            this.columns[column.ColumnIndex] = column;
        }

        private ListViewColumn GetColumn(int columnIndex)
        {
            ListViewColumn column;
            // An unregistered index leaves column null, which every caller tests for.
            this.columns.TryGetValue(columnIndex, out column);
            return column;
        }

        private void OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void OnDrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // False in Details view, so DrawSubItem draws each cell; in other views the whole item
            // draws by default.
            e.DrawDefault = this.ListView.View != View.Details;
        }

        private void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            ListViewColumn column = GetColumn(e.ColumnIndex);
            if (column != null)
                column.Draw(e);
            else
                e.DrawDefault = true;
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = this.ListView.HitTest(e.Location);
            if (hit.Item == null || hit.SubItem == null)
                return;

            // The sub-item's position within its item is the column index: a click in the third
            // cell gives 2.
            ListViewColumn column = GetColumn(hit.Item.SubItems.IndexOf(hit.SubItem));
            if (column != null)
                column.MouseClick(e, hit.Item, hit.SubItem);
        }

        private void OnColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListViewButtonColumn column = GetColumn(e.ColumnIndex) as ListViewButtonColumn;
            if (column != null && column.FixedWidth)
            {
                // Keeping the current width and cancelling stops the drag from resizing the
                // column.
                e.NewWidth = this.ListView.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        #endregion
    }
}
