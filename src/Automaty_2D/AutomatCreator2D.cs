/*
 * Drives a WinForms editor for two-dimensional automata: saved automata on the left, forms for the
 * automaton, its objects and the selected object's rules in the middle, object and rule lists on
 * the right, and a second full-size panel for painting the start state. Handlers work on
 * activeAutomat, which is either a Clone() of a stored automaton or a new Automat_2D, and only
 * Accept hands it to StateManager.Instance. Update* methods rebuild combo boxes and list views
 * from activeAutomat, and the SelectedIndex or SelectedItem they set raises further change
 * handlers that write back into the automaton. Both panels fill the control, so BringToFront and
 * SendToBack decide which one is visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Automaty._2D.AutomatData;
using Automaty.MainModule;
using Automaty.MainModule.BaseComponents;
using Automaty.MainModule.Managers;

namespace Automaty.Automaty_2D
{
    public partial class AutomatCreator2D : UserControl
    {
        /// <summary>
        /// Renders the board and the object grid into the start-state picture box; it is recreated
        /// when a new automaton is started and resized whenever the picture box or board size
        /// changes.
        /// </summary>
        DrawingManager_2D drawingManager;

        /// <summary>
        /// Working copy being edited. It is null until an automaton is created or selected, and
        /// many handlers dereference it, so the forms are disabled while it is null to keep those
        /// handlers from running.
        /// </summary>
        Automat_2D activeAutomat;

        /// <summary>
        /// Each extender wraps one list view so that clickable button columns (DELETE, UP, DOWN)
        /// can be attached to it; the refresh methods add those columns through these wrappers.
        /// </summary>
        ListViewExtender extenderRulesListView;
        ListViewExtender extenderObjectsListView;
        ListViewExtender extenderAutomatsListView;

        /// <summary>
        /// The extenders must be built after InitializeComponent has created the list views and
        /// before Initialize, because Initialize fills the automaton list through
        /// extenderAutomatsListView.
        /// </summary>
        public AutomatCreator2D()
        {
            InitializeComponent();
            this.extenderRulesListView = new ListViewExtender(listView_RulesList);
            this.extenderObjectsListView = new ListViewExtender(listView_ObjectsList);
            this.extenderAutomatsListView = new ListViewExtender(listView_AutomatsList);
            // Runs the shared start-up sequence that leaves every form in its "nothing selected"
            // state.
            this.Initialize();
        }

        //INICIJALIZIRANJE
        private void Initialize()
        {
            // Fills the left list from StateManager.Instance before any automaton is active.
            UpdateAutomatonListView();
            // The drawing manager starts out sized to the picture box; NewAutomat later replaces
            // it with one sized to the board.
            this.drawingManager = new DrawingManager_2D(this.pictureBox_startState.Size);
            // With no active automaton, the three info-box updates below fall into their disabled
            // branches, and the object and rule lists stay empty.
            this.activeAutomat = null;
            this.errorProvider_Object.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.messageProvider_Object.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            // The automaton box is refreshed first because it clears the default-object combo,
            // which UpdateObjectsListView then refills through UpdateDefaultObject_comboBox.
            UpdateAutomatInfoBox();
            UpdateObjectInfoBox();
            updateRuleInfoBox();
            this.DisableRuleForm();
            this.DisableObjectForm();
            this.UpdateObjectsListView();
            this.UpdateRulesListView();
        }

        /// <summary>
        /// Starts a blank automaton. The board's field count is read from the board-size combo, so
        /// this depends on UpdateAutomatInfoBox having selected entry 0 for an automaton with no
        /// name.
        /// </summary>
        private void NewAutomat()
        {
            UpdateAutomatonListView();
            this.activeAutomat = new Automat_2D();
            UpdateAutomatInfoBox();
            UpdateObjectInfoBox();
            updateRuleInfoBox();
            // The combo holds the keys of Board_2D.SupportedFieldCount(), and the board takes that
            // key string to set its grid dimensions.
            this.activeAutomat.Board.ChangeCurrentFieldCount(this.comboBox_AutomatBoardSize.SelectedItem.ToString());
            this.activeAutomat.Board.ChangeBoardSize(this.pictureBox_startState.Size);
            // A new drawing manager is sized to the board's pixel size, which was just derived
            // from the picture box size.
            this.drawingManager = new DrawingManager_2D(this.activeAutomat.Board.BoardSize);
            // The neighborhood radius may range from 1 to one less than the grid width; for a
            // 10-cell-wide board that is 1 to 9.
            this.numericUpDown_AutomatNeighborhoodRadius.Maximum = this.activeAutomat.Board.CurrentFieldCount.Width - 1;
            this.numericUpDown_AutomatNeighborhoodRadius.Minimum = 1;
            UpdateObjectsListView();
            UpdateRulesListView();
        }

        /// <summary>
        /// Validates the automaton form and then either adds a clone of activeAutomat to
        /// StateManager or, after confirmation, overwrites the stored automaton that has the same
        /// name. Each failed check sets an error icon and adds to numberOfErrors, so all problems
        /// are shown at once rather than only the first.
        /// </summary>
        private void button_AutomatAccept_Click(object sender, EventArgs e)
        {
            // The combo shows the dictionary's display strings, so the enum value is found by
            // reverse lookup; when nothing matches, FirstOrDefault yields the enum's default key.
            Dictionary<NEIGHBORHOOD_TYPE_AUTOMAT_2D, string> tipoviOkolina = Automat_2D.GetNeighborhoodsDictionary();
            this.activeAutomat.NeighborhoodType = tipoviOkolina.FirstOrDefault(x =>
            x.Value.Equals(this.comboBox_AutomatNeighborhood.SelectedItem.ToString())).Key;

            // Counts failed checks; saving happens only if it is still zero after the name,
            // default-object and object checks and after the overwrite prompt.
            int numberOfErrors = 0;
            //NAME
            if (!String.IsNullOrWhiteSpace(this.textBox_AutomatName.Text))
            {
                this.activeAutomat.Name = this.textBox_AutomatName.Text;
                // Passing an empty string to SetError removes the icon left from an earlier failed
                // attempt.
                SetError(this.textBox_AutomatName, string.Empty);
            }
            else
            {
                SetError(this.textBox_AutomatName, Rule_2D.ERROR_MISSING_MANDATORY_PARAMETER + "Automaton name");
                numberOfErrors++;
            }
            //DEFAULT OBJECT
            if (this.comboBox_AutomatDefaultObject.Items.Count > 0 && this.comboBox_AutomatDefaultObject.SelectedItem != null && !String.IsNullOrWhiteSpace(this.comboBox_AutomatDefaultObject.SelectedItem.ToString()))
            {
                SetError(this.comboBox_AutomatDefaultObject, string.Empty);
            }
            else
            {
                // The default object is never stored here;
                // comboBoxDefaultObject_SelectedIndexChanged writes it into the automaton whenever
                // the selection changes, so this check only confirms that a selection exists.
                SetError(this.comboBox_AutomatDefaultObject, Rule_2D.ERROR_AUTOMATON_DOES_NOT_HAVE_A_DEFAULT_OBJECT);
                numberOfErrors++;
            }
            //OBJECTS
            if (this.activeAutomat.Objects != null && this.activeAutomat.Objects.Count > 0)
            {
                SetError(this.button_AutomatAccept, string.Empty);
            }
            else
            {
                SetError(this.button_AutomatAccept, Rule_2D.ERROR_OBJECTS_NOT_DECLARED);
                numberOfErrors++;
            }
            //VALIDATION DONE
            if (numberOfErrors == 0)
            {
                //CLONE CASE
                bool isCloneAccepted = false;

                //CreateAutomatObjectArray ako nije prvi put pokrenut (napravljen)
                if (this.activeAutomat.AutomatObjectsArray == null || this.activeAutomat.AutomatObjectsArray.Length != Math.Pow(this.activeAutomat.Board.CurrentFieldCount.Width, 2))
                {
                    // The grid is rebuilt when it is missing or its element count no longer equals
                    // width squared; for example, a 50-wide grid has 2500 cells, so switching to a
                    // 100-wide board gives 2500 != 10000 and forces a rebuild.
                    CreateAutomatObjectsArray();
                }

                //IF NAME ALREADY EXISTS
                if (StateManager.Instance.IsAutomatonWithName(this.activeAutomat.Name))
                {
                    // A Yes answer replaces the stored automaton with the edited one; No keeps the
                    // stored one and marks the name as an error.
                    DialogResult overWriteDecision = MessageBox.Show(Rule_2D.DIALOG_OVERWRITE_AUTOMATON_QUESTION, Rule_2D.DIALOG_OVERWRITE_AUTOMATON_HEADER, MessageBoxButtons.YesNo);
                    if (overWriteDecision == DialogResult.Yes)
                    {
                        isCloneAccepted = true;
                        ClearError(this.textBox_AutomatName);
                        StateManager.Instance.OverwriteAutomaton(this.activeAutomat);
                        SetMessage(button_AutomatAccept, Rule_2D.MESSAGE_AUTOMATON_HAS_BEEN_OVERWRITTEN);
                    }
                    else
                    {
                        numberOfErrors++;
                        SetError(this.textBox_AutomatName, Rule_2D.ERROR_NON_UNIQUE_AUTOMATON_NAME);
                    }
                }
                if (numberOfErrors == 0)
                {
                    // A new name is saved only if Automat_2D.Validation also accepts it, and what
                    // is stored is a Clone(), not the instance that remains open for editing here.
                    if (Automat_2D.Validation(this.activeAutomat) && !isCloneAccepted)
                    {
                        StateManager.Instance.AddAutomaton((Automat_2D)this.activeAutomat.Clone());
                    }
                    // The list is rebuilt whether the automaton was added or overwritten, so row
                    // positions keep matching StateManager's list order.
                    UpdateAutomatonListView();
                }
            }
        }

        /// <summary>
        /// Loads the automaton chosen on the left into the forms. It works on a clone, so edits
        /// reach the stored automaton only through Accept, and it clears the active object so that
        /// the object and rule boxes start empty.
        /// </summary>
        private void listView_AutomatsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Cisti se svaki put kada se jedan automat selektuje iz liste.
            //Da se ne bi exceptiono jer nisu sve vrijednosti inicijalizovane i da se tabovi ne bi sinhronizovali
            this.activeAutomat = null;
            // Cleared before the info box is rebuilt so that a custom size from the previous
            // automaton does not stay in the box.
            this.textBox_AutomatBoardSize.Text = String.Empty;
            this.button_showSetStartStatePanel.Enabled = false;

            if (this.listView_AutomatsList.SelectedItems.Count > 0)
            {
                // The automaton is found by the name in column 1; column 0 holds only the row
                // counter written by UpdateAutomatonListView.
                Automat_2D selectedAutomat = (Automat_2D)StateManager.Instance.GetAutomatByName(this.listView_AutomatsList.SelectedItems[0].SubItems[1].Text);
                this.activeAutomat = (Automat_2D)selectedAutomat.Clone();
                if (this.activeAutomat != null)
                {
                    this.activeAutomat.ActivObject = null;
                }
            }
            // With activeAutomat possibly null, each update below picks its disabled or empty
            // branch.
            UpdateAutomatInfoBox();
            UpdateObjectInfoBox();
            updateRuleInfoBox();
            UpdateObjectsListView();
            UpdateRulesListView();
        }

        private void button_AutomatNew_Click(object sender, EventArgs e)
        {
            NewAutomat();
        }

        /// <summary>
        /// Raised each time the default-object combo changes, including when
        /// UpdateDefaultObject_comboBox selects an item from code; it looks up the object by name
        /// among the automaton's objects and stores it as the default.
        /// </summary>
        private void comboBoxDefaultObject_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.activeAutomat.DefaultObject = (Object_2D)ObjectBase.GetObject_2D_ByName(this.activeAutomat.Objects, this.comboBox_AutomatDefaultObject.SelectedItem.ToString());
        }

        //LISTVIEW AUTOMATS
        private void UpdateAutomatonListView()
        {
            // Rebuilds the automaton list in StateManager.Instance.AutomatsList order, so row
            // index i always refers to list element i, which is what the delete handler relies on.
            this.extenderAutomatsListView.ListView.Items.Clear();
            // One array is reused for every row, which works because ListViewItem reads the
            // strings when it is constructed.
            string[] l = new string[2];
            int j = 0;
            foreach (AutomatBase Automat in StateManager.Instance.AutomatsList)
            {
                // Column 2 becomes a clickable button column that is routed to
                // OnButtonActionDeleteAutomatClick.
                ListViewButtonColumn DeleteAutomaton = new ListViewButtonColumn(2);
                DeleteAutomaton.Click += new EventHandler<ListViewColumnMouseEventArgs>(OnButtonActionDeleteAutomatClick);
                DeleteAutomaton.FixedWidth = true;
                extenderAutomatsListView.AddColumn(DeleteAutomaton);
                // The Id column is a running counter (0, 1, 2, ...) based on position, not an
                // identifier stored in the automaton.
                l[0] = j.ToString();
                l[1] = Automat.Name;
                ListViewItem Item = new ListViewItem(l);
                this.listView_AutomatsList.Items.Add(Item);
                Item.SubItems.Add("DELETE");
                j++;
            }
        }

        /// <summary>
        /// Deletes the selected automaton after a Yes answer, then clears the active automaton and
        /// rebuilds the list. It calls the selection handler directly so that the forms reset even
        /// when the list raises no selection event.
        /// </summary>
        private void OnButtonActionDeleteAutomatClick(object sender, ListViewColumnMouseEventArgs e)
        {
            if (listView_AutomatsList.SelectedItems.Count > 0)
            {
                int SelectedIndex = this.listView_AutomatsList.SelectedItems[0].Index;
                DialogResult answer = MessageBox.Show(Rule_2D.DIALOG_DELETE_AUTOMAT_QUESTION, Rule_2D.DIALOG_DELETE_AUTOMAT_HEADER, MessageBoxButtons.YesNo);
                if (answer.Equals(DialogResult.Yes))
                {
                    // Removal is by row index, which is valid because UpdateAutomatonListView adds
                    // rows in the same order as StateManager's list.
                    StateManager.Instance.RemoveAutomatByIndex(SelectedIndex);
                }
            }
            this.activeAutomat = null;
            UpdateAutomatonListView();
            listView_AutomatsList_SelectedIndexChanged(sender, EventArgs.Empty);
            UpdateAutomatInfoBox();
        }

        //AUTOMAT FORMA
        private void textBox_AutomatBoardSize_TextChanged(object sender, EventArgs e)
        {
            int field;
            // If TryParse fails, field is 0, so the else-if below runs only for a successfully
            // parsed number above the maximum.
            if (Int32.TryParse(this.textBox_AutomatBoardSize.Text, out field) && field <= Board_2D.MaxFieldCount)
            {
                this.comboBox_AutomatBoardSize.Enabled = false;
                // A typed value n gives an n by n grid; typing 30 gives Size(30, 30).
                this.activeAutomat.Board.ChangeCurrentFieldCount(new Size(field, field));
            }
            else if (field > Board_2D.MaxFieldCount)
            {
                this.comboBox_AutomatBoardSize.Enabled = false;
                // Writing the clamped value back raises TextChanged again, and that second pass
                // succeeds in the first branch with the maximum value.
                this.textBox_AutomatBoardSize.Text = Board_2D.MaxFieldCount.ToString();
                this.activeAutomat.Board.ChangeCurrentFieldCount(new Size(Board_2D.MaxFieldCount, Board_2D.MaxFieldCount));
            }
            else
            {
                // Clearing non-empty text raises TextChanged once more; on that pass the text is
                // empty, parsing fails again, and Clear then leaves the text unchanged, so no
                // further events follow.
                this.textBox_AutomatBoardSize.Clear();
                this.comboBox_AutomatBoardSize.Enabled = true;
                if (this.activeAutomat != null)
                {
                    if (this.comboBox_AutomatBoardSize.Text.Equals(string.Empty))
                    {
                        // If the combo has no selection yet, its first supported size is picked so
                        // that SelectedItem below is not null.
                        this.comboBox_AutomatBoardSize.SelectedIndex = 0;
                    }
                    this.activeAutomat.Board.ChangeCurrentFieldCount(this.comboBox_AutomatBoardSize.SelectedItem.ToString());
                    // The radius limit follows the new width, as it does in NewAutomat.
                    this.numericUpDown_AutomatNeighborhoodRadius.Maximum = this.activeAutomat.Board.CurrentFieldCount.Width - 1;
                }
            }
            if (this.activeAutomat != null)
            {
                // Whatever branch ran, the board's pixel size is recomputed from the picture box
                // so drawing stays aligned with the new field count.
                this.activeAutomat.Board.ChangeBoardSize(this.pictureBox_startState.Size);
            }
        }

        /// <summary>
        /// Fills the board with clones of the default object, numbering them row by row; for a
        /// width of 3, cells (0,0), (0,1), (0,2), (1,0) get IDs 0, 1, 2, 3. With no default object
        /// the grid is set to null instead.
        /// </summary>
        private void CreateAutomatObjectsArray()
        {
            if (this.activeAutomat.DefaultObject != null)
            {
                this.activeAutomat.AutomatObjectsArray = new Object_2D[this.activeAutomat.Board.CurrentFieldCount.Width, this.activeAutomat.Board.CurrentFieldCount.Height];
                int noOfObjects = 0;
                for (int i = 0; i < this.activeAutomat.Board.CurrentFieldCount.Width; i++)
                {
                    // Both loops run to Width, so the grid is filled as a Width by Width square.
                    for (int j = 0; j < this.activeAutomat.Board.CurrentFieldCount.Width; j++)
                    {
                        // Each cell gets its own Clone() so that painting or stepping one cell
                        // works on a separate object from the default object.
                        Object_2D objectToAdd = (Object_2D)this.activeAutomat.DefaultObject.Clone();
                        objectToAdd.X = i;
                        objectToAdd.Y = j;
                        objectToAdd.ID = noOfObjects++;
                        this.activeAutomat.AutomatObjectsArray[i, j] = objectToAdd;
                    }
                }
            }
            else
            {
                this.activeAutomat.AutomatObjectsArray = null;
            }
        }

        /// <summary>
        /// Applies a size picked from the combo and updates the radius limit. It also runs when
        /// UpdateAutomatInfoBox sets SelectedIndex, and does nothing while no automaton is active.
        /// </summary>
        private void comboBox_AutomatBoardSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.activeAutomat != null)
            {
                this.activeAutomat.Board.ChangeCurrentFieldCount(this.comboBox_AutomatBoardSize.SelectedItem.ToString());
                this.activeAutomat.Board.ChangeBoardSize(this.pictureBox_startState.Size);
                this.numericUpDown_AutomatNeighborhoodRadius.Maximum = this.activeAutomat.Board.CurrentFieldCount.Width - 1;
            }
        }

        /// <summary>
        /// Rebuilds the automaton box from activeAutomat. It has three cases: a named automaton
        /// (fill in its values), an unnamed one (enable the form with default selections), or none
        /// (disable the form with default selections).
        /// </summary>
        private void UpdateAutomatInfoBox()
        {
            Dictionary<NEIGHBORHOOD_TYPE_AUTOMAT_2D, string> tipoviOkolina = Automat_2D.GetNeighborhoodsDictionary();
            int absoluteComboBoxIndex = 0;
            this.textBox_AutomatName.Text = string.Empty;
            // Both combos are emptied and refilled on each call, so earlier selections do not
            // carry over between automata.
            this.comboBox_AutomatBoardSize.Items.Clear();
            this.comboBox_AutomatBoardSize.Text = string.Empty;
            this.comboBox_AutomatNeighborhood.Items.Clear();
            this.comboBox_AutomatNeighborhood.Text = string.Empty;
            foreach (var kvp in Board_2D.SupportedFieldCount())
            {
                this.comboBox_AutomatBoardSize.Items.Add(kvp.Key);
            }
            
            foreach (KeyValuePair<NEIGHBORHOOD_TYPE_AUTOMAT_2D, string> okruzenje in tipoviOkolina)
            {
                this.comboBox_AutomatNeighborhood.Items.Add(okruzenje.Value);
            }
            // The default-object combo is only cleared here; UpdateObjectsListView refills it, so
            // callers run that method after this one.
            this.comboBox_AutomatDefaultObject.Items.Clear();
            this.comboBox_AutomatDefaultObject.Text = string.Empty;
            // The start-state button stays disabled until UpdateObjectsListView finds at least one
            // object.
            this.button_showSetStartStatePanel.Enabled = false;
            if (this.activeAutomat != null && !String.IsNullOrWhiteSpace(this.activeAutomat.Name))
            {
                EnableAutomatForm();
                this.textBox_AutomatName.Text = this.activeAutomat.Name;
                if (tipoviOkolina.ContainsKey(this.activeAutomat.NeighborhoodType))
                {
                    // The saved enum is mapped back to its display string and then to that
                    // string's position in the combo.
                    absoluteComboBoxIndex = this.comboBox_AutomatNeighborhood.Items.IndexOf(tipoviOkolina[this.activeAutomat.NeighborhoodType]);
                    this.comboBox_AutomatNeighborhood.SelectedIndex = absoluteComboBoxIndex;
                }
                //Sazna se kako je size automata dobijen i update-uje se graficki prikaz unutar forme.
                Dictionary<string, Size> supportedFields = Board_2D.SupportedFieldCount();
                // A field count that matches a supported preset selects it in the combo; otherwise
                // a size no larger than MaxFieldCount is shown in the custom text box and the
                // combo is disabled.
                if (supportedFields.ContainsValue(this.activeAutomat.Board.CurrentFieldCount))
                {
                    absoluteComboBoxIndex = this.comboBox_AutomatBoardSize.Items.IndexOf(supportedFields.FirstOrDefault(x => x.Value.Equals(this.activeAutomat.Board.CurrentFieldCount)).Key);
                    this.comboBox_AutomatBoardSize.SelectedIndex = absoluteComboBoxIndex;
                    this.comboBox_AutomatBoardSize.Enabled = true;
                    this.textBox_AutomatBoardSize.Clear();
                }
                else if (this.activeAutomat.Board.CurrentFieldCount.Width <= Board_2D.MaxFieldCount)
                {
                    this.textBox_AutomatBoardSize.Text = this.activeAutomat.Board.CurrentFieldCount.Width.ToString();
                    this.comboBox_AutomatBoardSize.Enabled = false;
                }
            }
            else if (this.activeAutomat != null && String.IsNullOrWhiteSpace(this.activeAutomat.Name))
            {
                EnableAutomatForm();
                // A new, unnamed automaton starts with the first neighborhood and first board
                // size; setting the board-size index raises the combo handler, which applies that
                // size to the board.
                this.comboBox_AutomatNeighborhood.SelectedIndex = 0;
                this.comboBox_AutomatBoardSize.SelectedIndex = 0;
            }
            else
            {
                DisableAutomatForm();
                this.comboBox_AutomatNeighborhood.SelectedIndex = 0;
                this.comboBox_AutomatBoardSize.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Enables the automaton fields. The default-object combo is enabled only when the
        /// automaton has objects, because until then there is nothing to choose.
        /// </summary>
        private void EnableAutomatForm()
        {
            this.textBox_AutomatName.Enabled = true;
            this.comboBox_AutomatBoardSize.Enabled = true;
            this.comboBox_AutomatNeighborhood.Enabled = true;
            this.textBox_AutomatBoardSize.Enabled = true;
            // Reads activeAutomat.Objects, so this must only be called while an automaton is
            // active.
            if (this.activeAutomat.Objects.Count > 0)
            {
                this.comboBox_AutomatDefaultObject.Enabled = true;
            }
            else
            {
                this.comboBox_AutomatDefaultObject.Enabled = false;
            }
            this.button_AutomatAccept.Enabled = true;
            this.button_AutomatClear.Enabled = true;
        }

        private void DisableAutomatForm()
        {
            this.textBox_AutomatName.Enabled = false;
            this.comboBox_AutomatBoardSize.Enabled = false;
            this.comboBox_AutomatNeighborhood.Enabled = false;
            this.textBox_AutomatBoardSize.Enabled = false;
            this.comboBox_AutomatDefaultObject.Enabled = false;
            this.button_AutomatAccept.Enabled = false;
            this.button_AutomatClear.Enabled = false;
        }

        //GRUPBOX OBJECT
        private void pictureBox_ObjectColor_Click(object sender, EventArgs e)
        {
            // The dialog is created with FullOpen in the designer; choosing a colour only changes
            // the preview box, and the object receives the colour when Accept is pressed.
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.pictureBox_ObjectColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Creates or overwrites an object, then refreshes the object list, the rule box's object
        /// combos and the automaton form, so the default-object combo becomes enabled once the
        /// first object exists.
        /// </summary>
        private void button_ObjectAccept_Click(object sender, EventArgs e)
        {
            createObject();
            UpdateObjectsListView();
            updateRuleInfoBox();
            EnableAutomatForm();
        }

        /// <summary>
        /// Returns true when the object was added or overwritten. Names must be non-empty, and
        /// colours must differ from those of objects with other names; an existing name triggers an
        /// overwrite prompt.
        /// </summary>
        private bool createObject()
        {
            int numberOfErrors = 0;
            //Provera da object nema prazno polje za ime
            if (string.IsNullOrEmpty(this.textBox_ObjectName.Text))
            {
                numberOfErrors++;
                SetError(this.textBox_ObjectName, Rule_2D.ERROR_MISSING_MANDATORY_PARAMETER + "'name'");
            }
            else
            {
                ClearError(this.textBox_ObjectName);
            }

            //Provera da boja objekta koji se kreira bude drugacija od svih za isti automat
            ClearError(this.pictureBox_ObjectColor);
            // Objects with the same name are skipped, so re-accepting object "A" with its own
            // colour passes, while a new "B" with A's colour is rejected.
            foreach (Object_2D objekat in activeAutomat.Objects)
            {
                if (objekat.Color.Equals(this.pictureBox_ObjectColor.BackColor) && !objekat.Name.Equals(this.textBox_ObjectName.Text))
                {
                    numberOfErrors++;
                    SetError(this.pictureBox_ObjectColor, Rule_2D.ERROR_NON_UNIQUE_OBJECT_COLOR);
                }
            }

            //Dodaje se object
            if (numberOfErrors == 0)
            {
                bool isItOverwrittenAlready = false;
                foreach (Object_2D objekat in activeAutomat.Objects)
                {
                    // Because of this prompt, each name appears once in Objects, which the
                    // name-based lookups in the selection handlers depend on.
                    if (objekat.Name.Equals(this.textBox_ObjectName.Text))
                    {
                        DialogResult answer = MessageBox.Show(Rule_2D.DIALOG_OVERWRITE_OBJECT_QUESTION, Rule_2D.DIALOG_OVERWRITE_OBJECT_HEADER, MessageBoxButtons.YesNo);
                        if (answer == DialogResult.Yes)
                        {
                            // Overwriting keeps the same instance and changes only its colour and
                            // lifetime, so its rules stay attached.
                            objekat.ChangeProperties(this.pictureBox_ObjectColor.BackColor, (int)this.numericUpDown_ObjectLifetime.Value);
                            activeAutomat.ActivObject = objekat;
                            isItOverwrittenAlready = true;
                            ClearError(this.textBox_ObjectName);
                            SetMessage(this.button_ObjectAccept, Rule_2D.MESSAGE_OBJECT_HAS_BEEN_OVERWRITTEN);
                        }
                        else
                        {
                            numberOfErrors++;
                            SetError(this.textBox_ObjectName, Rule_2D.ERROR_NON_UNIQUE_OBJECT_NAME);
                        }
                    }
                }
                if (numberOfErrors == 0 && !isItOverwrittenAlready)
                {
                    Object_2D addedObject = new Object_2D(this.textBox_ObjectName.Text, this.pictureBox_ObjectColor.BackColor, (int)this.numericUpDown_ObjectLifetime.Value);
                    activeAutomat.Objects.Add(addedObject);
                    // The new object becomes the active one, so the rule box and rule list refer
                    // to it.
                    activeAutomat.ActivObject = addedObject;
                    SetMessage(this.button_ObjectAccept, Rule_2D.MESSAGE_OBJECT_HAS_BEEN_CREATED);
                }
            }
            if (numberOfErrors > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //LISTVIEW OBJEKATA
        private void UpdateObjectsListView()
        {
            // Rebuilds the object list: one row per object with its name, a colour swatch in
            // column 1 and a DELETE button in column 2, and enables the start-state button only
            // when objects exist.
            this.extenderObjectsListView.ListView.Items.Clear();
            if (activeAutomat != null)
            {
                string[] objectAttributes = new string[2];
                foreach (Object_2D objekat in activeAutomat.Objects)
                {
                    objectAttributes[0] = objekat.Name;
                    ListViewItem Item = new ListViewItem(objectAttributes);

                    ListViewButtonColumn DeleteObject = new ListViewButtonColumn(2);
                    DeleteObject.Click += new EventHandler<ListViewColumnMouseEventArgs>(OnButtonActionDeleteObjectClick);
                    DeleteObject.FixedWidth = true;
                    extenderObjectsListView.AddColumn(DeleteObject);

                    // Needed so that the sub-item BackColor below is used instead of the row's own
                    // style, which lets column 1 show the object's colour.
                    Item.UseItemStyleForSubItems = false;
                    Item.SubItems[1].BackColor = objekat.Color;
                    this.listView_ObjectsList.Items.Add(Item);
                    Item.SubItems.Add("DELETE");
                }
                if (this.activeAutomat.Objects.Count > 0)
                {
                    button_showSetStartStatePanel.Enabled = true;
                }
                else
                {
                    button_showSetStartStatePanel.Enabled = false;
                }
            }
            // Runs even when no automaton is active, so the default-object combo is emptied in
            // that case as well.
            UpdateDefaultObject_comboBox();
        }

        /// <summary>
        /// Deletes the selected object after confirmation. If it was the default, the default is
        /// cleared and the grid is rebuilt; afterwards either the board is reset to 0 by 0 when no
        /// objects remain, or the first remaining object becomes the new default.
        /// </summary>
        private void OnButtonActionDeleteObjectClick(object sender, ListViewColumnMouseEventArgs e)
        {
            if (listView_ObjectsList.SelectedItems.Count > 0)
            {
                int SelectedIndex = this.listView_ObjectsList.SelectedItems[0].Index;
                DialogResult answer = MessageBox.Show(Rule_2D.DIALOG_DELETE_OBJECT_QUESTION, Rule_2D.DIALOG_DELETE_OBJECT_HEADER, MessageBoxButtons.YesNo);
                if (answer.Equals(DialogResult.Yes))
                {
                    if (this.activeAutomat.DefaultObject != null && this.activeAutomat.Objects[SelectedIndex].Name.Equals(this.activeAutomat.DefaultObject.Name))
                    {
                        this.activeAutomat.DefaultObject = null;
                    }
                    // Removal is by row index, which matches Objects because UpdateObjectsListView
                    // adds rows in list order.
                    this.activeAutomat.Objects.RemoveAt(SelectedIndex);
                    UpdateObjectsListView();
                    listView_ObjectsList_SelectedIndexChanged(sender, EventArgs.Empty);
                    this.activeAutomat.ActivObject = null;
                    // The grid is rebuilt from the current default object, or set to null if the
                    // deleted object was the default.
                    CreateAutomatObjectsArray();
                }
                if (this.activeAutomat.DefaultObject == null && this.activeAutomat.Objects.Count == 0)
                {
                    this.activeAutomat.Board.ChangeCurrentFieldCount(new Size(0, 0));
                    UpdateAutomatInfoBox();
                    UpdateObjectInfoBox();
                    updateRuleInfoBox();
                }
                else if (this.activeAutomat.DefaultObject == null && this.activeAutomat.Objects.Count > 0)
                {
                    // With objects still present but no default, the first object is promoted, so
                    // a later Accept passes the default-object check.
                    this.activeAutomat.DefaultObject = (Object_2D)this.activeAutomat.Objects[0];
                    this.activeAutomat.Board.ChangeCurrentFieldCount(this.activeAutomat.Board.CurrentFieldCount);
                    UpdateAutomatInfoBox();
                    UpdateObjectInfoBox();
                    updateRuleInfoBox();
                }
            }
        }

        //DropDown - Default Object
        private void UpdateDefaultObject_comboBox()
        {
            // Refills the default-object combo. Setting SelectedItem or SelectedIndex here raises
            // comboBoxDefaultObject_SelectedIndexChanged, which writes the choice into
            // activeAutomat.DefaultObject; with no default yet, the first object becomes the
            // default.
            this.comboBox_AutomatDefaultObject.Items.Clear();
            if (this.activeAutomat != null)
            {
                if (this.activeAutomat.Objects != null)
                {
                    foreach (Object_2D objekat in this.activeAutomat.Objects)
                    {
                        this.comboBox_AutomatDefaultObject.Items.Add(objekat.Name);
                    }
                }
                if (this.activeAutomat.DefaultObject != null)
                {
                    this.comboBox_AutomatDefaultObject.SelectedItem = this.activeAutomat.DefaultObject.Name;
                }
                else if (this.comboBox_AutomatDefaultObject.Items.Count > 0)
                {
                    this.comboBox_AutomatDefaultObject.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Makes the clicked object the active one by matching its name, loads its name and colour
        /// into the object box, and shows its rules. An empty selection clears the active object.
        /// </summary>
        private void listView_ObjectsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView_ObjectsList.SelectedItems.Count > 0)
            {
                foreach (Object_2D x in activeAutomat.Objects)
                {
                    if (x.Name.Equals(this.listView_ObjectsList.SelectedItems[0].SubItems[0].Text))
                    {
                        this.activeAutomat.ActivObject = x;
                    }
                }
                if (this.activeAutomat.ActivObject != null)
                {
                    this.textBox_ObjectName.Text = this.activeAutomat.ActivObject.Name;
                    this.pictureBox_ObjectColor.BackColor = this.activeAutomat.ActivObject.Color;
                }
            }
            else
            {
                this.activeAutomat.ActivObject = null;
            }
            UpdateObjectInfoBox();
            UpdateRulesListView();
            updateRuleInfoBox();
        }

        /// <summary>
        /// Clear only reloads the automaton box from activeAutomat; any unaccepted edits in the
        /// form fields are dropped, and edits already written into activeAutomat remain.
        /// </summary>
        private void button_AutomatClear_Click(object sender, EventArgs e)
        {
            UpdateAutomatInfoBox();
        }

        /// <summary>
        /// Three states: an active object shows its values; an automaton with no active object
        /// shows blank defaults (lifetime 1, blue) ready for a new object; no automaton shows grey
        /// and disables the form.
        /// </summary>
        private void UpdateObjectInfoBox()
        {
            if (this.activeAutomat != null && this.activeAutomat.ActivObject != null)
            {
                this.textBox_ObjectName.Text = this.activeAutomat.ActivObject.Name;
                this.numericUpDown_ObjectLifetime.Value = this.activeAutomat.ActivObject.Lifetime;
                this.pictureBox_ObjectColor.BackColor = this.activeAutomat.ActivObject.Color;
                EnableObjectForm();
            }
            else if (this.activeAutomat != null && this.activeAutomat.ActivObject == null)
            {
                this.textBox_ObjectName.Text = String.Empty;
                this.numericUpDown_ObjectLifetime.Value = 1;
                this.pictureBox_ObjectColor.BackColor = Color.Blue;
                EnableObjectForm();
            }
            else
            {
                this.textBox_ObjectName.Text = String.Empty;
                this.numericUpDown_ObjectLifetime.Value = 1;
                this.pictureBox_ObjectColor.BackColor = Color.Gray;
                DisableObjectForm();
            }
        }

        private void EnableObjectForm()
        {
            this.textBox_ObjectName.Enabled = true;
            this.numericUpDown_ObjectLifetime.Enabled = true;
            this.pictureBox_ObjectColor.Enabled = true;
            this.button_ObjectAccept.Enabled = true;
        }

        private void DisableObjectForm()
        {
            this.textBox_ObjectName.Enabled = false;
            this.numericUpDown_ObjectLifetime.Enabled = false;
            this.pictureBox_ObjectColor.Enabled = false;
            this.button_ObjectAccept.Enabled = false;
        }

        //ListView RULE
        private void UpdateRulesListView()
        {
            this.extenderRulesListView.ListView.Items.Clear();
            if (this.activeAutomat != null && this.activeAutomat.ActivObject != null)
            {
                //INICIJALIZACIJA
                Dictionary<RULE_AUTOMAT_2D_COMPARATOR, string> opcijeKomparatora = Rule_2D.GetComparatorsDictionary();
                string[] description = new string[3];
                foreach (Rule_2D rule in this.activeAutomat.ActivObject.Rules)
                {
                    ListViewButtonColumn DeleteRule = new ListViewButtonColumn(3);
                    DeleteRule.Click += new EventHandler<ListViewColumnMouseEventArgs>(OnButtonActionDeleteRuleClick);
                    DeleteRule.FixedWidth = true;
                    extenderRulesListView.AddColumn(DeleteRule);

                    ListViewButtonColumn UpRuleColumn = new ListViewButtonColumn(4);
                    UpRuleColumn.Click += new EventHandler<ListViewColumnMouseEventArgs>(OnButtonActionRulePriorityUpClick);
                    UpRuleColumn.FixedWidth = true;
                    extenderRulesListView.AddColumn(UpRuleColumn);

                    ListViewButtonColumn DownRuleColumn = new ListViewButtonColumn(5);
                    DownRuleColumn.Click += new EventHandler<ListViewColumnMouseEventArgs>(OnButtonActionRulePriorityDownClick);
                    DownRuleColumn.FixedWidth = true;
                    extenderRulesListView.AddColumn(DownRuleColumn);

                    description[0] = rule.Priority.ToString();
                    description[1] = rule.Action.ToString();
                    var zapisCuvanogKomparatora = opcijeKomparatora.FirstOrDefault(x =>
                    x.Key == rule.Comparator).Value;
                    // The description joins the comparison object, the comparator's display text
                    // and the compare value, for example an object named A, the comparator's text
                    // and 3.
                    description[2] = rule.ComparationObject + " " + zapisCuvanogKomparatora + " " + rule.CompareValue;

                    ListViewItem Item = new ListViewItem(description);
                    Item.SubItems.Add("DELETE");
                    Item.SubItems.Add("UP");
                    Item.SubItems.Add("DOWN");
                    this.listView_RulesList.Items.Add(Item);
                }
            }
        }

        private void OnButtonActionDeleteRuleClick(object sender, ListViewColumnMouseEventArgs e)
        {
            if (listView_RulesList.SelectedItems.Count > 0)
            {
                int SelectedIndex = this.listView_RulesList.SelectedItems[0].Index;
                DialogResult answer = MessageBox.Show(Rule_2D.DIALOG_DELETE_RULE_QUESTION, Rule_2D.DIALOG_DELETE_RULE_HEADER, MessageBoxButtons.YesNo);
                if (answer.Equals(DialogResult.Yes))
                {
                    // Rows are added in Rules order, so the row index equals the rule's position
                    // in the list.
                    this.activeAutomat.ActivObject.Rules.RemoveAt(SelectedIndex);
                    UpdateRulesListView();
                }
            }
        }

        /// <summary>
        /// Moves the selected rule one place earlier by reversing a two-element range; with index 2
        /// selected, Reverse(1, 2) swaps rules 1 and 2. The first row is excluded, since index 0
        /// has no predecessor.
        /// </summary>
        private void OnButtonActionRulePriorityUpClick(object sender, ListViewColumnMouseEventArgs e)
        {
            if (listView_RulesList.SelectedItems.Count > 0 && this.listView_RulesList.SelectedItems[0].Index > 0)
            {
                int SelectedIndex = this.listView_RulesList.SelectedItems[0].Index;
                this.activeAutomat.ActivObject.Rules.Reverse(SelectedIndex - 1, 2);
                UpdateRulesListView();
            }
        }

        /// <summary>
        /// Moves the selected rule one place later; with index 2 selected, Reverse(2, 2) swaps
        /// rules 2 and 3. The last row is excluded so that the range stays inside the list.
        /// </summary>
        private void OnButtonActionRulePriorityDownClick(object sender, ListViewColumnMouseEventArgs e)
        {
            if (listView_RulesList.SelectedItems.Count > 0 && this.listView_RulesList.SelectedItems[0].Index < this.listView_RulesList.Items.Count - 1)
            {
                int SelectedIndex = this.listView_RulesList.SelectedItems[0].Index;
                this.activeAutomat.ActivObject.Rules.Reverse(SelectedIndex, 2);
                UpdateRulesListView();
            }
        }

        //GRUPBOX RULE
        private void updateRuleInfoBox()
        {
            this.comboBox_RuleComparator.Items.Clear();
            this.comboBox_RuleComparator.Text = string.Empty;
            this.comboBox_RuleAction.Items.Clear();
            this.comboBox_RuleAction.Text = string.Empty;
            this.comboBox_RuleComparationObject.Items.Clear();
            this.comboBox_RuleComparationObject.Text = string.Empty;
            this.comboBox_RuleMutationObject.Items.Clear();
            this.comboBox_RuleMutationObject.Text = string.Empty;
            this.numericUpDown_RuleCompareValue.Value = 1;
            this.label_RuleConditionMessage.Text = "IF OBJECT HAS:";
            if (this.activeAutomat != null && this.activeAutomat.ActivObject != null)
            {
                EnableRuleForm();
                // The condition label names the active object so that it is clear which object a
                // new rule will belong to.
                this.label_RuleConditionMessage.Text = "IF OBJECT  '" + this.activeAutomat.ActivObject.Name + "'  HAS:";
                Dictionary<RULE_AUTOMAT_2D_COMPARATOR, string> opcijeKomparatora = Rule_2D.GetComparatorsDictionary();
                foreach (KeyValuePair<RULE_AUTOMAT_2D_COMPARATOR, string> kvp in opcijeKomparatora)
                {
                    this.comboBox_RuleComparator.Items.Add(kvp.Value);
                }
                this.comboBox_RuleComparator.SelectedIndex = 0;
                foreach (RULE_AUTOMAT_2D_ACTION akcija in Enum.GetValues(typeof(RULE_AUTOMAT_2D_ACTION)))
                {
                    this.comboBox_RuleAction.Items.Add(akcija.ToString());
                }
                this.comboBox_RuleAction.SelectedIndex = 0;
                foreach (Object_2D objekat in this.activeAutomat.Objects)
                {
                    this.comboBox_RuleMutationObject.Items.Add(objekat.Name);
                    this.comboBox_RuleComparationObject.Items.Add(objekat.Name);
                }
                if (this.comboBox_RuleMutationObject.Items.Count > 0)
                {
                    this.comboBox_RuleMutationObject.SelectedIndex = 0;
                }
                if (this.comboBox_RuleComparationObject.Items.Count > 0)
                {
                    this.comboBox_RuleComparationObject.SelectedIndex = 0;
                }
            }
            else
            {
                DisableRuleForm();
            }
        }

        /// <summary>
        /// The mutation-object combo and the result-value box sit at the same place in the designer
        /// layout, so exactly one is shown. MUTATION shows the object combo and sets the hidden
        /// value to 1; every other action shows the numeric box.
        /// </summary>
        private void comboBox_RuleAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            RULE_AUTOMAT_2D_ACTION selectedAction = ExtEnum.ParseEnum<RULE_AUTOMAT_2D_ACTION>(this.comboBox_RuleAction.SelectedItem.ToString());
            if (selectedAction == RULE_AUTOMAT_2D_ACTION.MUTATION)
            {
                this.numericUpDown_RuleResultValue.Value = 1;
                this.numericUpDown_RuleResultValue.Hide();
                this.comboBox_RuleMutationObject.Show();
            }
            else
            {
                this.comboBox_RuleMutationObject.Hide();
                this.numericUpDown_RuleResultValue.Show();
            }
        }

        /// <summary>
        /// Enables the rule controls, including the neighborhood radius, which is stored on each
        /// rule rather than on the automaton.
        /// </summary>
        private void EnableRuleForm()
        {
            this.comboBox_RuleAction.Enabled = true;
            this.comboBox_RuleComparator.Enabled = true;
            this.comboBox_RuleMutationObject.Enabled = true;
            this.comboBox_RuleComparationObject.Enabled = true;
            this.numericUpDown_RuleCompareValue.Enabled = true;
            this.numericUpDown_RuleResultValue.Enabled = true;
            this.button_RuleAccept.Enabled = true;
            this.numericUpDown_AutomatNeighborhoodRadius.Enabled = true;
        }

        private void DisableRuleForm()
        {
            this.comboBox_RuleAction.Enabled = false;
            this.comboBox_RuleComparator.Enabled = false;
            this.comboBox_RuleMutationObject.Enabled = false;
            this.comboBox_RuleComparationObject.Enabled = false;
            this.numericUpDown_RuleCompareValue.Enabled = false;
            this.numericUpDown_RuleResultValue.Enabled = false;
            this.button_RuleAccept.Enabled = false;
            this.numericUpDown_AutomatNeighborhoodRadius.Enabled = false;
        }

        /// <summary>
        /// Builds a Rule_2D from every rule control, reading both the mutation object and the
        /// result value whatever the action, and adds it to the active object. The comparator is
        /// found by reverse lookup of its display string.
        /// </summary>
        private void button_RuleAccept_Click(object sender, EventArgs e)
        {
            Dictionary<RULE_AUTOMAT_2D_COMPARATOR, string> opcijeKomparatora = Rule_2D.GetComparatorsDictionary();
            var comparator = opcijeKomparatora.FirstOrDefault(x =>
            x.Value.Equals(this.comboBox_RuleComparator.SelectedItem.ToString())).Key;
            RULE_AUTOMAT_2D_ACTION action = ExtEnum.ParseEnum<RULE_AUTOMAT_2D_ACTION>(this.comboBox_RuleAction.SelectedItem.ToString());
            int compareValue = (int)this.numericUpDown_RuleCompareValue.Value;
            string mutationObject = this.comboBox_RuleMutationObject.SelectedItem.ToString();
            string comparationObject = this.comboBox_RuleComparationObject.SelectedItem.ToString();
            int resultValue = (int)this.numericUpDown_RuleResultValue.Value;
            int neighborhoodRadius = (int)this.numericUpDown_AutomatNeighborhoodRadius.Value;
            if (activeAutomat.ActivObject != null)
            {
                activeAutomat.ActivObject.AddRule(new Rule_2D(comparator, action, compareValue, mutationObject, comparationObject, resultValue, neighborhoodRadius));
            }
            // The list is refreshed even when no object was active; in that case it stays empty.
            UpdateRulesListView();
        }

        private void button_RuleClear_Click(object sender, EventArgs e)
        {
            updateRuleInfoBox();
        }

        //START POSITION / DRAWING>PICTUREBOX_STARTSTATE
        private void pictureBox_startState_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks do nothing until an object is picked in the start-state object list, which
            // sets ActivObject.
            if (this.activeAutomat.ActivObject != null)
            {
                Point objectCoordinates = Board_2D.GetObjectCoordinatesByClickedPoint(this.activeAutomat.Board, e.Location, this.pictureBox_startState.Size);
                if (objectCoordinates.X < this.activeAutomat.Board.CurrentFieldCount.Width)
                {
                    // Coordinates outside 0..Width-1 and 0..Height-1 are ignored, so clicks in the
                    // margin around the centred board change nothing.
                    if (objectCoordinates.Y < this.activeAutomat.Board.CurrentFieldCount.Height && objectCoordinates.X >= 0 && objectCoordinates.Y >= 0)
                    {
                        // Each painted cell receives its own clone positioned at that cell,
                        // replacing whatever object was there.
                        Object_2D activeObjectClone = (Object_2D)this.activeAutomat.ActivObject.Clone();
                        activeObjectClone.X = objectCoordinates.X;
                        activeObjectClone.Y = objectCoordinates.Y;
                        activeAutomat.AutomatObjectsArray[activeObjectClone.X, activeObjectClone.Y] = activeObjectClone;
                        pictureBox_startState.Image = (Image)this.drawingManager.draw(this.activeAutomat.Board, this.activeAutomat.AutomatObjectsArray);
                    }
                }
            }
        }


        /// <summary>
        /// Leaves the start-state panel, keeping the painted grid in activeAutomat. The active
        /// object is cleared, so the main forms no longer show the painting selection.
        /// </summary>
        private void button_setStartState_accept_Click(object sender, EventArgs e)
        {
            this.activeAutomat.ActivObject = null;
            this.tableLayoutPanel_main.Show();
            UpdateObjectsListView();
            // Both panels fill the control, so sending this one to the back reveals the main
            // panel.
            this.tableLayoutPanel_setStartState.SendToBack();
        }

        /// <summary>
        /// Opens the painting panel. The grid is created or resized to width squared first, the
        /// active object is cleared so that no cell is painted before a choice is made, and the
        /// board is drawn at its current pixel size.
        /// </summary>
        private void button_showSetStartStatePanel_Click(object sender, EventArgs e)
        {
            if (this.activeAutomat != null && this.activeAutomat.Objects.Count > 0)
            {
                //CreateAutomatObjectArray ako nije prvi put pokrenut
                if (this.activeAutomat.AutomatObjectsArray == null || this.activeAutomat.AutomatObjectsArray.Length != Math.Pow(this.activeAutomat.Board.CurrentFieldCount.Width, 2))
                {
                    CreateAutomatObjectsArray();
                }
                this.activeAutomat.ActivObject = null;
                this.tableLayoutPanel_setStartState.Show();
                UpdateStartPosition_objectListView();
                this.tableLayoutPanel_setStartState.BringToFront();
                this.drawingManager.DrawArea_ChangeSize(this.activeAutomat.Board.BoardSize);
                pictureBox_startState.Image = (Image)this.drawingManager.draw(this.activeAutomat.Board, this.activeAutomat.AutomatObjectsArray);
                SetError(this.button_showSetStartStatePanel, string.Empty);
            }
            else SetError(this.button_showSetStartStatePanel, Rule_2D.ERROR_OBJECTS_NOT_DECLARED);
        }

        /// <summary>
        /// Picks the object to paint by matching the row's name against the automaton's objects.
        /// </summary>
        private void listView_setStartPosition_objectList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView_setStartPosition_objectList.SelectedItems.Count > 0)
            {
                foreach (Object_2D x in activeAutomat.Objects)
                {
                    if (x.Name.Equals(this.listView_setStartPosition_objectList.SelectedItems[0].SubItems[0].Text))
                    {
                        this.activeAutomat.ActivObject = x;
                    }
                }
            }
            else
            {
                this.activeAutomat.ActivObject = null;
            }
        }

        /// <summary>
        /// Fills the painting panel's list with object names and colour swatches; unlike the main
        /// object list it has no delete column.
        /// </summary>
        private void UpdateStartPosition_objectListView()
        {
            this.listView_setStartPosition_objectList.Items.Clear();
            string[] objectAttributes = new string[2];
            foreach (Object_2D objekat in this.activeAutomat.Objects)
            {
                objectAttributes[0] = objekat.Name;
                ListViewItem Item = new ListViewItem(objectAttributes);
                Item.UseItemStyleForSubItems = false;
                Item.SubItems[1].BackColor = objekat.Color;
                this.listView_setStartPosition_objectList.Items.Add(Item);
            }
        }

        //PICTUREBOX SIZECHANGED DA SE NE BI MORALA KORISTITI DODATNA METODA UNUTAR RESIZE EVENTA, AKO SLIJEDI OVU LOGIKU
        private void pictureBox_startState_SizeChanged(object sender, EventArgs e)
        {
            if (this.activeAutomat != null)
            {
                this.activeAutomat.Board.ChangeBoardSize(this.pictureBox_startState.Size);
                drawingManager.DrawArea_ChangeSize(this.pictureBox_startState.Size);
                this.pictureBox_startState.Image = (Image)drawingManager.draw(this.activeAutomat.Board, this.activeAutomat.AutomatObjectsArray);
            }
        }
        //ERROR-PROVIDER
        private void SetError(Control control, string message)
        {
            // An empty message removes the error icon from the control.
            errorProvider_Object.SetError(control, message);
        }

        private void ClearError(Control control)
        {
            errorProvider_Object.SetError(control, string.Empty);
        }

        //message PROVIDER
        private void SetMessage(Control control, string message)
        {
            this.messageProvider_Object.Dispose();
            this.timer_messageCleaner.Dispose();
            this.messageProvider_Object.SetError(control, message);
            // The timer is set to a 2000 ms interval in the designer, and its Tick is handled by
            // timer_messageCleaner_Tick.
            this.timer_messageCleaner.Start();
        }

        private void timer_messageCleaner_Tick(object sender, EventArgs e)
        {
            this.messageProvider_Object.Dispose();
            this.timer_messageCleaner.Dispose();
        }

        private void listView_RulesList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button_setStartState_reset_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the default object, which discards all painted cells, and
            // redraws it at the board's current size.
            CreateAutomatObjectsArray();
            this.drawingManager.DrawArea_ChangeSize(this.activeAutomat.Board.BoardSize);
            pictureBox_startState.Image = (Image)this.drawingManager.draw(this.activeAutomat.Board, this.activeAutomat.AutomatObjectsArray);
            if (this.activeAutomat != null)
            {
                this.activeAutomat.NextStep();
                pictureBox_startState.Image = (Image)this.drawingManager.draw(this.activeAutomat.Board, this.activeAutomat.AutomatObjectsArray);
            }
        }
    }
}
