/*
 * Converts between the grid's cell count and its pixel geometry. CurrentFieldCount is the grid
 * size in cells, BoardSize is the drawing area trimmed to a multiple of that count, and FieldSize
 * is the pixel size of one cell, BoardSize divided by the count. ChangeBoardSize yields zeros
 * while the count is zero, so the count must be set first. The static helpers map clicks to cells
 * and cells to rectangles using FieldSize.
 */
using Automaty.MainModule.BaseComponents;
using System;
using System.Collections.Generic;
using System.Drawing;
using Automaty.MainModule.Managers;

namespace Automaty.Automaty_2D
{
    [Serializable]
    public class Board_2D : BoardBase, ICloneable
    {
        public static int MaxFieldCount = 100;

        /// <summary>
        /// Размер 1 клетки
        /// </summary>
        public Size FieldSize { get; protected set; }

        /// <summary>
        /// Размер отображаемого поля
        /// </summary>
        public Size BoardSize { get; protected set; }

        public Size CurrentFieldCount { get; protected set; }

        public Board_2D()
        {

        }

        public override void ChangeCurrentFieldCount(System.Drawing.Size value)
        {
            CurrentFieldCount = value;

            // A zero dimension sets FieldSize to zero instead of dividing by zero. Example:
            // BoardSize 400 x 400 with a count of 20 x 20 gives 20 x 20 pixel cells.
            if (value.Height != 0 && value.Width != 0)
                FieldSize = new Size(BoardSize.Width / CurrentFieldCount.Width, BoardSize.Height / CurrentFieldCount.Height);
            else
                FieldSize = new Size(0, 0);
        }

        public override void ChangeCurrentFieldCount(string key)
        {
            // The key must be one of SupportedFieldCount's keys, or the lookup throws
            // KeyNotFoundException; all presets are non-zero, so the division below is defined.
            CurrentFieldCount = SupportedFieldCount()[key];
            FieldSize = new Size(BoardSize.Width / CurrentFieldCount.Width, BoardSize.Height / CurrentFieldCount.Height);
        }

        public override void ChangeBoardSize(System.Drawing.Size size)
        {
            // The zero result is returned when either dimension is zero.
            if (CurrentFieldCount.Width == 0 || CurrentFieldCount.Height == 0)
            {
                FieldSize = new Size(0, 0);
                BoardSize = new Size(0, 0);
                return;
            }

            size.Width -= 1;
            size.Height -= 1;

            // Each side is trimmed down to a multiple of the cell count. Example: a 401 x 301 size
            // becomes 400 x 300; with 20 x 20 cells the non-proportional board is 400 x 300 with
            // 20 x 15 cells. With proportions kept, the shorter side wins, giving a 300 x 300
            // board with 15 x 15 cells.
            if (!Options.Instance.KeepProportionsDrawingArea)
                this.BoardSize = new Size(size.Width - (size.Width % CurrentFieldCount.Width),
                    size.Height - (size.Height % CurrentFieldCount.Height));
            else
            {
                if (size.Width <= size.Height)
                    this.BoardSize = new Size(size.Width - (size.Width % CurrentFieldCount.Width),
                            (size.Width - (size.Width % CurrentFieldCount.Width)));
                else
                    this.BoardSize = new Size(size.Height - (size.Height % CurrentFieldCount.Height),
                             (size.Height - (size.Height % CurrentFieldCount.Height)));
            }

            FieldSize = new Size(BoardSize.Width / CurrentFieldCount.Width, BoardSize.Height / CurrentFieldCount.Height);
        }

        /// <summary>
        /// A new dictionary on each call; the display strings are the keys
        /// ChangeCurrentFieldCount(string) accepts.
        /// </summary>
        public static Dictionary<String, System.Drawing.Size> SupportedFieldCount()
        {
            var supportedPixels = new Dictionary<string, System.Drawing.Size>();

            supportedPixels.Add("10 x 10", new Size(10, 10));
            supportedPixels.Add("20 x 20", new Size(20, 20));
            supportedPixels.Add("100 x 100", new Size(100, 100));

            return supportedPixels;
        }

        /// <summary>
        /// Получение координат нажатой клетки 
        /// </summary>
        /// <param name="board"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        public static Point GetObjectCoordinatesByClickedPoint(Board_2D board, Point c, Size imageContainerSize)
        {
            // The board is centred in its container, so half the spare space is removed before
            // dividing by the cell size. Example: container 500 wide, board 400, cells 20: offset
            // 50, and a click at x = 125 gives (125 - 50) / 20 = column 3. The division rounds down,
            // so a click in the margin before the board gives a negative cell.
            c.X -= (imageContainerSize.Width - board.BoardSize.Width) / 2;
            c.Y -= (imageContainerSize.Height - board.BoardSize.Height) / 2;

            return new Point((int)Math.Floor((double)c.X / board.FieldSize.Width), (int)Math.Floor((double)c.Y / board.FieldSize.Height));
        }

        /// <summary>
        /// Получение прямоугольника объекта, для его отрисовки
        /// </summary>
        /// <param name="board"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Rectangle GetObjectRectangle(Board_2D board, int x, int y)
        {
            // The cell starts one pixel in from its slot's corner and is one pixel narrower and
            // shorter. Example: FieldSize 20 x 20 and cell (2, 3) gives the rectangle (41, 61, 19,
            // 19).
            return new Rectangle(x * board.FieldSize.Width + 1, y * board.FieldSize.Height + 1,
                                            board.FieldSize.Width - 1, board.FieldSize.Height - 1);
        }

        /// <summary>
        /// Copies the three sizes into a new board; the grid contents live in the automaton, not
        /// here.
        /// </summary>
        public object Clone()
        {
            return new Board_2D() { BoardSize = this.BoardSize,
                CurrentFieldCount = this.CurrentFieldCount,
                 FieldSize = this.FieldSize};
        }
    }
}
