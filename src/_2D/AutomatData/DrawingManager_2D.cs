/*
 * Draws a two-dimensional automaton into an image of the drawing area's size, with the board
 * centred in it, as Board_2D.GetObjectCoordinatesByClickedPoint expects.
 */
using System.Drawing;
using Automaty.Automaty_2D;
using Automaty.MainModule.BaseComponents;

namespace Automaty._2D.AutomatData
{
    public class DrawingManager_2D : DrawingManagerBase
    {
        private Size drawArea;

        public DrawingManager_2D(Size drawArea)
        {
            this.drawArea = drawArea;
        }

        public void DrawArea_ChangeSize(Size size)
        {
            this.drawArea = size;
        }

        /// <summary>
        /// The empty drawing area; null while the area has no size.
        /// </summary>
        public override object draw()
        {
            if (this.drawArea.Width <= 0 || this.drawArea.Height <= 0)
                return null;
            return new Bitmap(this.drawArea.Width, this.drawArea.Height);
        }

        /// <summary>
        /// Fills each cell in its colour; without a grid it is the empty area.
        /// </summary>
        public object draw(Board_2D board, ObjectBase[,] objects)
        {
            Bitmap image = (Bitmap)draw();
            if (image == null || objects == null)
                return image;

            int offsetX = (this.drawArea.Width - board.BoardSize.Width) / 2;
            int offsetY = (this.drawArea.Height - board.BoardSize.Height) / 2;
            using (Graphics graphics = Graphics.FromImage(image))
            {
                foreach (Object_2D cell in objects)
                {
                    Rectangle rectangle = Board_2D.GetObjectRectangle(board, cell.X, cell.Y);
                    rectangle.Offset(offsetX, offsetY);
                    using (SolidBrush brush = new SolidBrush(cell.Color))
                    {
                        graphics.FillRectangle(brush, rectangle);
                    }
                }
            }
            return image;
        }
    }
}
