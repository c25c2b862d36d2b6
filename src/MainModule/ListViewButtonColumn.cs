using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Automaty.MainModule
{
    /// <summary>
    /// A ListViewColumn whose cells are push buttons showing the sub-item's text.
    /// </summary>
    public class ListViewButtonColumn : ListViewColumn
    {
        public ListViewButtonColumn(int columnIndex) : base(columnIndex)
        {
        }

        #region Properties

        /// <summary>
        /// When true the user cannot resize the column.
        /// </summary>
        public bool FixedWidth { get; set; }

        #endregion

        #region Methods

        public override void Draw(DrawListViewSubItemEventArgs e)
        {
            ButtonRenderer.DrawButton(e.Graphics, e.Bounds, PushButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, this.Font, e.Bounds, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        #endregion
    }
}
