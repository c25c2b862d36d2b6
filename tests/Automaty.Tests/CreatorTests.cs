/*
 * Drives AutomatCreator2D through its controls, then checks the automaton in its private
 * activeAutomat field and the lists it shows. xUnit makes a new instance of the class for each
 * test, so every test gets a fresh creator in its own host form, which Dispose disposes. The
 * helpers set a form's controls before clicking its accept button, and Design builds the two-type
 * automaton that most tests start from. Saving goes through the shared StateManager.Instance and
 * to files, so tests that save remove their automata again in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Automaty.Automaty_2D;
using Automaty.MainModule.Managers;
using Xunit;

namespace Automaty.Tests
{
    /// <summary>
    /// The jobs of the Creator screen, driven through its controls.
    /// </summary>
    public class CreatorTests : IDisposable
    {
        readonly AutomatCreator2D creator = new AutomatCreator2D();
        readonly Form host;

        public CreatorTests()
        {
            this.host = UI.Show(this.creator);
        }

        public void Dispose()
        {
            this.host.Dispose();
        }

        T Get<T>(string field)
        {
            return UI.Get<T>(this.creator, field);
        }

        Automat_2D Automat
        {
            // Read anew on each use, so it always gives the field's current value.
            get { return Get<Automat_2D>("activeAutomat"); }
        }

        void AddObject(string name, Color color, int lifetime = 1)
        {
            Get<TextBox>("textBox_ObjectName").Text = name;
            Get<PictureBox>("pictureBox_ObjectColor").BackColor = color;
            Get<NumericUpDown>("numericUpDown_ObjectLifetime").Value = lifetime;
            UI.Click(this.creator, "button_ObjectAccept");
        }

        void AddRule(string comparationObject, string comparator, int value, string mutationObject)
        {
            // The rule goes to the object selected in listView_ObjectsList; Design selects "dead"
            // before adding one.
            Get<ComboBox>("comboBox_RuleComparationObject").SelectedItem = comparationObject;
            Get<ComboBox>("comboBox_RuleComparator").SelectedItem = comparator;
            Get<NumericUpDown>("numericUpDown_RuleCompareValue").Value = value;
            Get<ComboBox>("comboBox_RuleMutationObject").SelectedItem = mutationObject;
            UI.Click(this.creator, "button_RuleAccept");
        }

        void Select(string list, string name)
        {
            // Single fails the test unless exactly one item has that text.
            Get<ListView>(list).Items.Cast<ListViewItem>().Single(item => item.Text == name).Selected = true;
        }

        string Error(string control)
        {
            // ErrorProvider.GetError gives an empty string when the control has no error set.
            return Get<ErrorProvider>("errorProvider_Object").GetError(Get<Control>(control));
        }

        /// <summary>
        /// New, two object types, "dead" by default, which becomes "alive" beside one.
        /// </summary>
        void Design()
        {
            // New comes first, because before it the name box is disabled.
            UI.Click(this.creator, "button_AutomatNew");
            AddObject("dead", Color.White);
            AddObject("alive", Color.Black);
            Select("listView_ObjectsList", "dead");
            AddRule("alive", ">=", 1, "alive");
        }

        void Save(string name)
        {
            Get<TextBox>("textBox_AutomatName").Text = name;
            UI.Click(this.creator, "button_AutomatAccept");
        }

        void Remove(string name)
        {
            // A name not in the list is skipped, so finally blocks can remove names whether or not
            // the save happened.
            int index = StateManager.Instance.AutomatsList.FindIndex(a => a.Name == name);
            if (index >= 0)
                StateManager.Instance.RemoveAutomatByIndex(index);
        }

        [Fact]
        public void New_EnablesTheFormWithPresetOrTypedBoardSize()
        {
            Assert.False(Get<TextBox>("textBox_AutomatName").Enabled);
            UI.Click(this.creator, "button_AutomatNew");
            Assert.True(Get<TextBox>("textBox_AutomatName").Enabled);
            // A new automaton starts with 10 x 10 fields.
            Assert.Equal(new Size(10, 10), Automat.Board.CurrentFieldCount);

            Get<ComboBox>("comboBox_AutomatBoardSize").SelectedItem = "20 x 20";
            Assert.Equal(new Size(20, 20), Automat.Board.CurrentFieldCount);

            var typed = Get<TextBox>("textBox_AutomatBoardSize");
            // A typed size above 100 is cut to 100, in the text box as well, and a smaller one
            // such as 37 is taken as typed.
            typed.Text = "150";
            Assert.Equal("100", typed.Text);
            Assert.Equal(new Size(100, 100), Automat.Board.CurrentFieldCount);
            typed.Text = "37";
            Assert.Equal(new Size(37, 37), Automat.Board.CurrentFieldCount);
        }

        [Fact]
        public void Objects_AreListedCheckedOverwrittenAndDeleted()
        {
            UI.Click(this.creator, "button_AutomatNew");
            AddObject("dead", Color.White);
            AddObject("alive", Color.Black, 3);
            AddObject("fire", Color.Red);
            var list = Get<ListView>("listView_ObjectsList");
            Assert.Equal(new[] { "dead", "alive", "fire" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Sub-item 1 shows the colour as its BackColor, and sub-item 2 is the DELETE button
            // cell.
            Assert.Equal(Color.Black, list.Items[1].SubItems[1].BackColor);
            Assert.Equal("DELETE", list.Items[1].SubItems[2].Text);

            // A blank name and a colour already used by "dead" are both refused with an error and
            // add nothing, so the count stays 3.
            AddObject("", Color.Green);
            Assert.NotEmpty(Error("textBox_ObjectName"));
            AddObject("ash", Color.White);
            Assert.NotEmpty(Error("pictureBox_ObjectColor"));
            Assert.Equal(3, Automat.Objects.Count);

            // Reusing the name "alive" asks to overwrite; after Yes the type keeps its place in
            // the list and takes the new colour and lifetime.
            var asked = UI.Answer("Yes", () => AddObject("alive", Color.Blue, 5));
            Assert.Equal(new[] { Rule_2D.DIALOG_OVERWRITE_OBJECT_HEADER }, asked);
            var alive = (Object_2D)Automat.Objects[1];
            Assert.Equal(Color.Blue, alive.Color);
            Assert.Equal(5, alive.Lifetime);

            // Row 1, column 2 is the DELETE cell of "alive"; after Yes the remaining types keep
            // their order.
            asked = UI.Answer("Yes", () => UI.ClickCell(list, 1, 2));
            Assert.Equal(new[] { Rule_2D.DIALOG_DELETE_OBJECT_HEADER }, asked);
            Assert.Equal(new[] { "dead", "fire" }, Automat.Objects.Select(o => o.Name));
            Assert.Equal(2, list.Items.Count);
        }

        [Fact]
        public void Rules_AreListedDeletedAndReordered()
        {
            Design();
            Assert.Equal("IF OBJECT  'dead'  HAS:", Get<Label>("label_RuleConditionMessage").Text);
            // A second rule is appended after Design's rule; "==" is stored as EQUAL and the
            // radius is 1.
            AddRule("dead", "==", 4, "alive");
            var rules = Automat.Objects[0].Rules.Cast<Rule_2D>().ToList();
            Assert.Equal(new[] { "alive", "dead" }, rules.Select(r => r.ComparationObject));
            Assert.Equal(RULE_AUTOMAT_2D_COMPARATOR.EQUAL, rules[1].Comparator);
            Assert.Equal(4, rules[1].CompareValue);
            Assert.Equal("alive", rules[1].MutationObject);
            Assert.Equal(1, rules[1].Radius);

            var list = Get<ListView>("listView_RulesList");
            // Columns 3 to 5 of a rule row are the DELETE, UP and DOWN cells.
            Assert.Equal(new[] { "DELETE", "UP", "DOWN" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(3).Select(s => s.Text));

            // UP on row 1 swaps the two rules, so the "dead" rule comes first; DOWN on row 0 then
            // swaps them back.
            UI.ClickCell(list, 1, 4);
            Assert.Equal("dead", ((Rule_2D)Automat.Objects[0].Rules[0]).ComparationObject);
            UI.ClickCell(list, 0, 5);
            Assert.Equal("alive", ((Rule_2D)Automat.Objects[0].Rules[0]).ComparationObject);

            // DELETE on row 0 asks once and removes the "alive" rule, leaving the "dead" one.
            var asked = UI.Answer("Yes", () => UI.ClickCell(list, 0, 3));
            Assert.Single(asked);
            Assert.Equal("dead", ((Rule_2D)Automat.Objects[0].Rules.Single()).ComparationObject);
            Assert.Single(list.Items);

            // Deleting the object "dead" empties the rule list, since its rules were the ones
            // shown.
            UI.Answer("Yes", () => UI.ClickCell(Get<ListView>("listView_ObjectsList"), 0, 2));
            Assert.Empty(list.Items);
        }

        [Fact]
        public void StartState_IsFilledWithTheDefaultObjectAndPaintedByClicks()
        {
            Design();
            Get<ComboBox>("comboBox_AutomatDefaultObject").SelectedItem = "alive";
            Assert.Equal("alive", Automat.DefaultObject.Name);
            Get<ComboBox>("comboBox_AutomatDefaultObject").SelectedItem = "dead";

            // Opening the start-state panel fills every cell with the default object, which is
            // "dead" after the switch back above.
            UI.Click(this.creator, "button_showSetStartStatePanel");
            Assert.All(Automat.AutomatObjectsArray.Cast<Object_2D>(), cell => Assert.Equal("dead", cell.Name));

            Select("listView_setStartPosition_objectList", "alive");
            var picture = Get<PictureBox>("pictureBox_startState");
            foreach (var cell in new[] { new Point(3, 4), new Point(0, 0), new Point(9, 9) })
            {
                // Each click hits the centre of the cell's rectangle, shifted by the offset that
                // centres the board in the picture box. The corners (0, 0) and (9, 9) check both
                // edges of the 10 x 10 grid.
                Rectangle rectangle = Board_2D.GetObjectRectangle(Automat.Board, cell.X, cell.Y);
                var click = new MouseEventArgs(MouseButtons.Left, 1,
                    (picture.Width - Automat.Board.BoardSize.Width) / 2 + rectangle.X + rectangle.Width / 2,
                    (picture.Height - Automat.Board.BoardSize.Height) / 2 + rectangle.Y + rectangle.Height / 2, 0);
                UI.Call(this.creator, "pictureBox_startState_MouseClick", picture, click);
                Assert.Equal("alive", AutomatStepTests.At(Automat, cell.X, cell.Y));
                Assert.Equal(Color.Black.ToArgb(), ScreenTests.Pixel(picture, Automat, cell.X, cell.Y));
            }
            Assert.Equal(Color.White.ToArgb(), ScreenTests.Pixel(picture, Automat, 5, 5));

            // Reset turns the painted (3, 4) back to "dead".
            UI.Click(this.creator, "button_setStartState_reset");
            Assert.Equal("dead", AutomatStepTests.At(Automat, 3, 4));

            UI.Click(this.creator, "button_setStartState_accept");
            // Accepting the start state leaves ActivObject null.
            Assert.Null(Automat.ActivObject);
        }

        [Fact]
        public void Save_ChecksTheFormThenSavesListsAndAsksToOverwrite()
        {
            const string name = "saved by the creator test";
            UI.Click(this.creator, "button_AutomatNew");
            // Accepting an empty new automaton marks the name, the default object and the accept
            // button with errors.
            UI.Click(this.creator, "button_AutomatAccept");
            Assert.NotEmpty(Error("textBox_AutomatName"));
            Assert.NotEmpty(Error("comboBox_AutomatDefaultObject"));
            Assert.NotEmpty(Error("button_AutomatAccept"));

            Design();
            Get<ComboBox>("comboBox_AutomatNeighborhood").SelectedItem = "Von Neumann neighborhood";
            try
            {
                Save(name);
                // The file exists and the automata list shows the name. A reload through
                // StateManagerTests.Restarted keeps the Von Neumann choice and all 10 x 10 = 100
                // cells.
                Assert.True(File.Exists(StateManagerTests.SavedPath(name)));
                Assert.Contains(name, Get<ListView>("listView_AutomatsList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                var saved = (Automat_2D)StateManagerTests.Restarted().GetAutomatByName(name);
                Assert.Equal(NEIGHBORHOOD_TYPE_AUTOMAT_2D.VON_NEUMANN_NEIGHBORHOOD, saved.NeighborhoodType);
                Assert.Equal(100, saved.AutomatObjectsArray.Length);

                // A new name saves without a question and leaves the first automaton in place.
                Assert.Empty(UI.Answer("Yes", () => Save(name + " again")));
                Assert.NotNull(StateManager.Instance.GetAutomatByName(name));

                var asked = UI.Answer("Yes", () => Save(name));
                Assert.Equal(new[] { Rule_2D.DIALOG_OVERWRITE_AUTOMATON_HEADER }, asked);
            }
            finally
            {
                // Runs even when an assertion fails, so a later test or run does not find these
                // names already saved.
                Remove(name);
                Remove(name + " again");
            }
        }

        [Fact]
        public void AutomataList_LoadsACopyAndDeletesTheFile()
        {
            const string name = "listed by the creator test";
            Design();
            Save(name);
            try
            {
                var list = Get<ListView>("listView_AutomatsList");
                // A creator built after the save lists the automaton too; using disposes it at
                // once.
                using (var restarted = new AutomatCreator2D())
                {
                    Assert.Contains(name, UI.Get<ListView>(restarted, "listView_AutomatsList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                }

                // The row is found by name, because its index depends on whatever else is saved.
                int row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name).Index;
                // Selecting the row loads an object other than the one in StateManager, under the
                // same name.
                list.Items[row].Selected = true;
                Assert.Equal(name, Automat.Name);
                Assert.NotSame(StateManager.Instance.GetAutomatByName(name), Automat);
                Assert.Equal(name, Get<TextBox>("textBox_AutomatName").Text);

                // DELETE in column 2 asks once, then removes the file and the StateManager entry
                // and empties the objects list.
                var asked = UI.Answer("Yes", () => UI.ClickCell(list, row, 2));
                Assert.Equal(new[] { Rule_2D.DIALOG_DELETE_AUTOMAT_HEADER }, asked);
                Assert.False(File.Exists(StateManagerTests.SavedPath(name)));
                Assert.Null(StateManager.Instance.GetAutomatByName(name));
                Assert.Empty(Get<ListView>("listView_ObjectsList").Items);
            }
            finally
            {
                Remove(name);
            }
        }
    }
}
