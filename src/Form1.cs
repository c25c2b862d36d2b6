/*
 * Main window with two panels filling the same client area, one for the creator and one for the
 * player, where only the one in front is visible. Menu clicks set the program mode or automaton
 * type on StateManager, then ChangePanel rebuilds the chosen panel's content and brings it to the
 * front. A timer redraws through the drawing manager, and resizing passes the new size to the
 * current automaton's board.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Automaty._2D.AutomatData;
using Automaty.Automaty_2D;
using Automaty.MainModule;
using Automaty.MainModule.BaseComponents;
using Automaty.MainModule.Managers;

namespace Automaty
{
    public partial class Form1 : System.Windows.Forms.Form
    {
            
        /// <summary>
        /// Created for the player panel's size; every timer tick asks it to draw.
        /// </summary>
        DrawingManagerBase mnDrawing;
        public Form1()
        {
            // Must run first, because panel_Player is created here and its Size is read on the
            // next line.
            InitializeComponent();
            mnDrawing = new DrawingManager_2D(panel_Player.Size);
            // The first use of StateManager.Instance loads the saved automatons; mode and type
            // start at their zero values, CREATOR and AUTOMAT_2D, so the creator panel is shown
            // first.
            ChangePanel();
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With an interval of 600 ms, timer_Automat_Tick fires about every 0.6 seconds.
            timer_Automat.Enabled = true;
            timer_Automat.Interval = 600;
        }

      
        private void Form1_ResizeEnd(object sender, System.EventArgs e)
        {

            // Runs only when an automaton is selected, and treats it as an Automat_2D.
            if (StateManager.Instance.CurrentAutomat != null)
            {
                ((Automat_2D)StateManager.Instance.CurrentAutomat).Board.ChangeBoardSize(panelDrawing.Size);
            }
            
        }

        private void timer_Automat_Tick(object sender, EventArgs e)
        {
                mnDrawing.draw();
        }

        private void playerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StateManager.Instance.ChangeCurrentProgramMode(PROGRAM_MODE.PLAYER);
            ChangePanel();
        }

        private void creatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StateManager.Instance.ChangeCurrentProgramMode(PROGRAM_MODE.CREATOR); 
            ChangePanel();
        }

        /// <summary>
        /// Both panels dock to fill the same area, so z-order decides which one the user sees.
        /// </summary>
        private void ChangePanel()
        {
            // It is null on the first call from the constructor.
            if (visiblePanel != null)
            {
                visiblePanel.SendToBack();
            }
            switch (StateManager.Instance.CurrentProgramMode)
            {
                case PROGRAM_MODE.CREATOR:
                    ChangePanel_Creator();
                    break;
                case PROGRAM_MODE.PLAYER:
                    ChangePanel_Player();
                 break;
            }
            visiblePanel.BringToFront();
        }

        private void ChangePanel_Player()
        {
            // Both automaton types get an AutomatPlayer2D; the old controls are disposed and a new
            // one is created on each switch, so state held by the previous control is lost.
            switch (StateManager.Instance.CurrentAutomatType)
            {
                case AUTOMAT_TYPE.AUTOMAT_1D:
                    foreach (Control control in panel_Player.Controls)
                    {
                        panel_Player.Controls.Remove(control);
                        control.Dispose();
                    }
                    var automatPlayer2D = new AutomatPlayer2D();
                    panel_Player.Controls.Add(automatPlayer2D);
                    automatPlayer2D.Dock = DockStyle.Fill;
                    break;

                case AUTOMAT_TYPE.AUTOMAT_2D:
                    foreach (Control control in panel_Player.Controls)
                    {
                        panel_Player.Controls.Remove(control);
                        control.Dispose();
                    }
                    var automatPlayer2D2 = new AutomatPlayer2D();
                    panel_Player.Controls.Add(automatPlayer2D2);
                    automatPlayer2D2.Dock = DockStyle.Fill;
                    break;
            }
            
            visiblePanel = panel_Player;
        }

        private void ChangePanel_Creator()
        {
            // Same pattern as the player panel: for either type, the current controls are disposed
            // and a new AutomatCreator2D fills the panel.
            switch (StateManager.Instance.CurrentAutomatType)
            {
                case AUTOMAT_TYPE.AUTOMAT_1D:
                    foreach (Control control in panel_Creator.Controls)
                    {
                        panel_Creator.Controls.Remove(control);
                        control.Dispose();
                    }
                    var automatCreator2D = new AutomatCreator2D();
                    panel_Creator.Controls.Add(automatCreator2D);
                    automatCreator2D.Dock = DockStyle.Fill;
                    break;

                case AUTOMAT_TYPE.AUTOMAT_2D:
                    foreach (Control control in panel_Creator.Controls)
                    {
                        panel_Creator.Controls.Remove(control);
                        control.Dispose();
                    }
                    var automatCreator2D2 = new AutomatCreator2D();
                    panel_Creator.Controls.Add(automatCreator2D2);
                    automatCreator2D2.Dock = DockStyle.Fill;
                    break;
            }
            visiblePanel = panel_Creator;
        }

        /// <summary>
        /// Changes the automaton type and rebuilds the panel for the current mode.
        /// </summary>
        private void dToolStripMenuItem_1D_Click(object sender, EventArgs e)
        {
            StateManager.Instance.ChangeCurrentAutomatType(AUTOMAT_TYPE.AUTOMAT_1D);
            ChangePanel();
        }

        private void dToolStripMenuItem_2D_Click(object sender, EventArgs e)
        {
            StateManager.Instance.ChangeCurrentAutomatType(AUTOMAT_TYPE.AUTOMAT_2D);
            ChangePanel();
        }

        /// <summary>
        /// Shows a fixed information text in a message box.
        /// </summary>
        private void authorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Author: Alex Sample \nWydział matematyki stosowanej \nSemestr VII \nRok: 2016");
        }
    }
}
