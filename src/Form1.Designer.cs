using Automaty.Automaty_2D;

namespace Automaty
{
    partial class Form1
    {
        private System.Windows.Forms.Panel panelDrawing;
        private System.Windows.Forms.Panel visiblePanel;
     
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.creatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Player = new System.Windows.Forms.Panel();
            this.timer_Automat = new System.Windows.Forms.Timer(this.components);
            this.panel_Creator = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.authorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.creatorToolStripMenuItem,
            this.playerToolStripMenuItem,
            this.authorToolStripMenuItem, 
            });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(846, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // creatorToolStripMenuItem
            // 
            this.creatorToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.creatorToolStripMenuItem.Name = "creatorToolStripMenuItem";
            this.creatorToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.creatorToolStripMenuItem.Text = "Creator";
            this.creatorToolStripMenuItem.Click += new System.EventHandler(this.creatorToolStripMenuItem_Click);
            // 
            // playerToolStripMenuItem
            // 
            this.playerToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.playerToolStripMenuItem.Name = "playerToolStripMenuItem";
            this.playerToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.playerToolStripMenuItem.Text = "Player";
            this.playerToolStripMenuItem.Click += new System.EventHandler(this.playerToolStripMenuItem_Click);

            // 
            // panel_Player
            // 
            this.panel_Player.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Player.Location = new System.Drawing.Point(0, 24);
            this.panel_Player.Name = "panel_Player";
            this.panel_Player.Size = new System.Drawing.Size(846, 538);
            this.panel_Player.TabIndex = 3;
            // 
            // timer_Automat
            // 
            this.timer_Automat.Tick += new System.EventHandler(this.timer_Automat_Tick);

            //
            //panel_Creator
            // 
            this.panel_Creator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Creator.Location = new System.Drawing.Point(0, 24);
            this.panel_Creator.Name = "panel_Creator";
            this.panel_Creator.Size = new System.Drawing.Size(846, 538);
            this.panel_Creator.TabIndex = 5;

            //
//colorDialog1
//
this.colorDialog1.SolidColorOnly = true;

//
//authorToolStripMenuItem
//
this.authorToolStripMenuItem.Name = "authorToolStripMenuItem";
this.authorToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
this.authorToolStripMenuItem.Text = "Author";
this.authorToolStripMenuItem.Click += new System.EventHandler(this.authorToolStripMenuItem_Click);

            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 562);

            this.Controls.Add(this.panel_Creator);
            this.Controls.Add(this.panel_Player);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automat_2D";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.Form1_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;

        private System.Windows.Forms.Panel panel_Player;
        private System.Windows.Forms.Timer timer_Automat;
        private System.Windows.Forms.ToolStripMenuItem creatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerToolStripMenuItem;
        private System.Windows.Forms.Panel panel_Creator;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem authorToolStripMenuItem;
    }
}
