/*
 * Lists every automaton in StateManager.Instance.AutomatsList and plays the selected one in the
 * picture box. Selecting a row makes a clone the active automaton. A resize of the picture box
 * refits the board and the drawing area, then redraws. Each timer tick runs NextStep and redraws.
 * Start and Stop only start and stop the timer, so ticks before any selection do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Automaty._2D.AutomatData;
using Automaty.MainModule.BaseComponents;
using Automaty.MainModule.Managers;

namespace Automaty.Automaty_2D
{
    /// <summary>
    /// Plays a copy of a saved automaton, one generation a timer tick.
    /// </summary>
    public partial class AutomatPlayer2D : UserControl
    {
        DrawingManager_2D drawingManager;

        /// <summary>
        /// Null until a row is selected; the size and tick handlers skip their work while it is
        /// null.
        /// </summary>
        Automat_2D activeAutomat;

        public AutomatPlayer2D()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it reads the size of pictureBox_Automat.
            this.Initialize();
        }

        private void Initialize()
        {
            this.drawingManager = new DrawingManager_2D(this.pictureBox_Automat.Size);
            this.activeAutomat = null;
            UpdateAutomatonListView();
        }

        //LISTVIEW AUTOMATS
        private void UpdateAutomatonListView()
        {
            this.listView_AutomatsList.Items.Clear();
            string[] l = new string[2];
            int j = 0;
            foreach (AutomatBase Automat in StateManager.Instance.AutomatsList)
            {
                // The Id column is the automaton's position in AutomatsList, counted from 0.
                l[0] = j.ToString();
                l[1] = Automat.Name;
                this.listView_AutomatsList.Items.Add(new ListViewItem(l));
                j++;
            }
        }

        private void listView_AutomatsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView_AutomatsList.SelectedItems.Count > 0)
            {
                // The automaton is looked up by the name in the second column, not by the Id.
                Automat_2D selectedAutomat = (Automat_2D)StateManager.Instance.GetAutomatByName(this.listView_AutomatsList.SelectedItems[0].SubItems[1].Text);
                // NextStep runs on the object Clone returns, not on the one in StateManager's
                // list.
                this.activeAutomat = (Automat_2D)selectedAutomat.Clone();
                pictureBox_Automat_SizeChanged(sender, e);
            }
        }

        //DRAWING
        private void pictureBox_Automat_SizeChanged(object sender, EventArgs e)
        {
            if (this.activeAutomat != null)
            {
                // The board is resized before the drawing area because draw centres the grid using
                // the board's new BoardSize.
                this.activeAutomat.Board.ChangeBoardSize(this.pictureBox_Automat.Size);
                this.drawingManager.DrawArea_ChangeSize(this.pictureBox_Automat.Size);
                DrawAutomat();
            }
        }

        private void DrawAutomat()
        {
            this.pictureBox_Automat.Image = (Image)this.drawingManager.draw(this.activeAutomat.Board, this.activeAutomat.AutomatObjectsArray);
        }

        //PLAYING
        private void button_Start_Click(object sender, EventArgs e)
        {
            this.timer_Player.Start();
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            this.timer_Player.Stop();
        }

        private void timer_Player_Tick(object sender, EventArgs e)
        {
            if (this.activeAutomat != null)
            {
                this.activeAutomat.NextStep();
                DrawAutomat();
            }
        }
    }
}
