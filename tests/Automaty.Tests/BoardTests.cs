/*
 * Tests how Board_2D fits whole cells into an area and maps a clicked point to a cell.
 */
using System.Drawing;
using Automaty.Automaty_2D;
using Xunit;

namespace Automaty.Tests
{
    public class BoardTests
    {
        [Fact]
        public void ChangeBoardSize_TrimsToWholeCellsOnTheShorterSide()
        {
            var board = new Board_2D();
            board.ChangeCurrentFieldCount("20 x 20");
            // The shorter side gives 301 / 20 = 15 pixels a field, so the board is 15 x 20 = 300
            // pixels on each side.
            board.ChangeBoardSize(new Size(401, 301));

            Assert.Equal(new Size(300, 300), board.BoardSize);
            Assert.Equal(new Size(15, 15), board.FieldSize);

            // With zero fields in one direction the board size is empty.
            board.ChangeCurrentFieldCount(new Size(20, 0));
            board.ChangeBoardSize(new Size(401, 301));
            Assert.Equal(Size.Empty, board.BoardSize);
        }

        [Fact]
        public void ClickedPoint_MapsToTheCellOfTheCentredBoard()
        {
            var board = new Board_2D();
            board.ChangeCurrentFieldCount("100 x 100");
            var container = new Size(1001, 851);
            board.ChangeBoardSize(container);
            Assert.Equal(new Size(8, 8), board.FieldSize);

            // The 800 x 800 board starts 100 from the left and 25 from the top.
            Point cell = Board_2D.GetObjectCoordinatesByClickedPoint(board, new Point(100 + 8 * 37 + 7, 25 + 8 * 99), container);

            // The x of 403 is the last pixel of column 37 and the y of 817 is the first pixel of
            // row 99, so both edges of a cell map to it.
            Assert.Equal(new Point(37, 99), cell);
        }
    }
}
