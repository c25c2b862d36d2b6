using System;
using System.Windows.Forms;

namespace Automaty.MainModule
{
    /// <summary>
    /// Abstract owner-drawn ListView column. A subclass draws its cells; the column keeps its
    /// index, reaches the ListView and Font through the Extender assigned to it, and turns mouse
    /// clicks into a Click event that carries the item and sub-item.
    /// </summary>
    public abstract class ListViewColumn
    {
        public abstract void Draw(DrawListViewSubItemEventArgs e);

        public event EventHandler<ListViewColumnMouseEventArgs> Click;

        protected ListViewColumn(int columnIndex)
        {
            // Negative indexes are rejected; the exception carries only the parameter name.
            if (columnIndex < 0)
                throw new System.ArgumentException(null, nameof(columnIndex));

            ColumnIndex = columnIndex;
        }

        #region Properties

        public virtual ListViewExtender Extender { get; protected internal set; }

        public int ColumnIndex { get; private set; }

        /// <summary>
        /// Both this and ListView are null until an Extender is assigned.
        /// </summary>
        public virtual System.Drawing.Font Font { get { return Extender?.Font; } }

        public ListView ListView { get { return Extender?.ListView; } }

        #endregion

        #region Methods

        /// <summary>
        /// Raises the <see cref="ListViewColumn.Click"/> event.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        public virtual void MouseClick(MouseEventArgs e, ListViewItem item, ListViewItem.ListViewSubItem subItem)
        {
            // Nothing happens when no handler is subscribed.
            this.Click?.Invoke(this, new ListViewColumnMouseEventArgs(e, item, subItem));
        }

        /// <summary>
        /// Invalidates the area within the owner control that represents the contents of the cell.
        /// </summary>
        public virtual void Invalidate(ListViewItem item, ListViewItem.ListViewSubItem subItem)
        {
            // Repaints only the sub-item's bounds, and does nothing before an Extender is
            // assigned.
            if (this.Extender != null) this.Extender.ListView.Invalidate(subItem.Bounds);
        }

        #endregion
    }
}
