/*
 * Drives the main window and the Player screen through the UI helper, which reads private fields
 * and calls private handlers by name as clicks would. The menu handlers move one screen into view
 * and bring its panel to the front. The author item opens one message box. The Player screen plays
 * a copy of an automaton picked from its list. That automaton is put into the shared StateManager
 * singleton first and taken out again in a finally block, so other tests never see it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Automaty.Automaty_2D;
using Automaty.MainModule.Managers;
using Xunit;

namespace Automaty.Tests
{
    /// <summary>
    /// The jobs of the main window and of the Player screen.
    /// </summary>
    public class ScreenTests
    {
        [Fact]
        public void MenuSwitchesBetweenCreatorAndPlayer()
        {
            using (var form = new Form1())
            {
                form.Show();
                var creator = UI.Get<Panel>(form, "panel_Creator");
                var player = UI.Get<Panel>(form, "panel_Player");
                // Single fails if the panel holds no control or several, so this also checks that
                // only one screen sits in it.
                Assert.IsType<AutomatCreator2D>(creator.Controls.Cast<Control>().Single());

                // Switching twice shows the switch repeats: a second switch must not add a second
                // screen, which the Single checks would catch.
                for (int i = 0; i < 2; i++)
                {
                    UI.Call(form, "playerToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.IsType<AutomatPlayer2D>(player.Controls.Cast<Control>().Single());
                    // A form's Controls collection lists its front-most control first, so this
                    // checks that the chosen panel was brought to the front.
                    Assert.Same(player, form.Controls.Cast<Control>().First(c => c is Panel));

                    UI.Call(form, "creatorToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.IsType<AutomatCreator2D>(creator.Controls.Cast<Control>().Single());
                    Assert.Same(creator, form.Controls.Cast<Control>().First(c => c is Panel));
                }

                // These two handlers only need to run without throwing; nothing is checked after
                // them.
                UI.Call(form, "button1_Click", null, EventArgs.Empty);
                UI.Call(form, "timer_Automat_Tick", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void AuthorShowsTheAuthorText()
        {
            using (var form = new Form1())
            {
                form.Show();
                var captions = UI.Answer("OK", () => UI.Call(form, "authorToolStripMenuItem_Click", null, EventArgs.Empty));
                // Answer presses OK on each modal box and records its caption, so exactly one box
                // must have opened.
                Assert.Single(captions);
            }
        }

        [Fact]
        public void PlayerPlaysACopyOfTheSelectedAutomatonUntilStopped()
        {
            // One cell, (2,2), is set on a 5 by 5 board. After one step its von Neumann neighbour
            // (2,1) must be drawn black.
            var automat = AutomatStepTests.Automat(5, NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD,
                AutomatStepTests.Becomes("alive", RULE_AUTOMAT_2D_COMPARATOR.BIGGER_OR_EQUAL, 1));
            automat.Name = "played by a test";
            AutomatStepTests.Set(automat, 2, 2, "alive");
            StateManager.Instance.AddAutomaton(automat);
            try
            {
                var player = new AutomatPlayer2D();
                using (UI.Show(player))
                {
                    var list = UI.Get<ListView>(player, "listView_AutomatsList");
                    var picture = UI.Get<PictureBox>(player, "pictureBox_Automat");
                    var timer = UI.Get<Timer>(player, "timer_Player");
                    // Column 1 holds the automaton's name. Selecting that row is what loads the
                    // automaton into the player.
                    list.Items.Cast<ListViewItem>().Single(item => item.SubItems[1].Text == automat.Name).Selected = true;

                    var played = UI.Get<Automat_2D>(player, "activeAutomat");
                    // The player holds its own copy, and stepping it must leave the listed
                    // automaton unchanged, as the check on (2,1) below confirms.
                    Assert.NotSame(automat, played);
                    Assert.Equal(Color.Black.ToArgb(), Pixel(picture, played, 2, 2));
                    Assert.Equal(Color.White.ToArgb(), Pixel(picture, played, 2, 1));

                    UI.Click(player, "button_Start");
                    Assert.True(timer.Enabled);
                    Assert.Equal(600, timer.Interval);
                    // The tick is called directly so the test does not wait 600 ms for the timer.
                    UI.Call(player, "timer_Player_Tick", null, EventArgs.Empty);
                    Assert.Equal(Color.Black.ToArgb(), Pixel(picture, played, 2, 1));
                    Assert.Equal("dead", AutomatStepTests.At(automat, 2, 1));

                    UI.Click(player, "button_Stop");
                    Assert.False(timer.Enabled);
                }
            }
            finally
            {
                // IndexOf matches by reference, which works because the listed instance is the one
                // added above.
                StateManager.Instance.RemoveAutomatByIndex(StateManager.Instance.AutomatsList.IndexOf(automat));
            }
        }

        /// <summary>
        /// The colour that the picture box shows in the middle of the cell.
        /// </summary>
        internal static int Pixel(PictureBox picture, Automat_2D automat, int x, int y)
        {
            var image = (Bitmap)picture.Image;
            Rectangle cell = Board_2D.GetObjectRectangle(automat.Board, x, y);
            // The board is drawn centred, so half the spare width is the offset. For example, a
            // 600-wide image with a 500-wide board gives left = 50. A cell at X = 100 with width
            // 100 is then sampled at 50 + 100 + 50 = 200.
            int left = (image.Width - automat.Board.BoardSize.Width) / 2;
            int top = (image.Height - automat.Board.BoardSize.Height) / 2;
            return image.GetPixel(left + cell.X + cell.Width / 2, top + cell.Y + cell.Height / 2).ToArgb();
        }
    }
}
