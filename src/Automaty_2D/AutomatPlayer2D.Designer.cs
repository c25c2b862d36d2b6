namespace Automaty.Automaty_2D
{
    partial class AutomatPlayer2D
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.listView_AutomatsList = new System.Windows.Forms.ListView();
            this.Id_Player = new System.Windows.Forms.ColumnHeader();
            this.AutomatName_Player = new System.Windows.Forms.ColumnHeader();
            this.pictureBox_Automat = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.timer_Player = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Automat)).BeginInit();
            this.tableLayoutPanel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tableLayoutPanel_main.ColumnCount = 2;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel_main.Controls.Add(this.listView_AutomatsList, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.pictureBox_Automat, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel_buttons, 1, 1);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.RowCount = 2;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(1000, 650);
            this.tableLayoutPanel_main.TabIndex = 0;
            // 
            // listView_AutomatsList
            // 
            this.listView_AutomatsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Id_Player,
            this.AutomatName_Player});
            this.listView_AutomatsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_AutomatsList.FullRowSelect = true;
            this.listView_AutomatsList.HideSelection = false;
            this.listView_AutomatsList.Location = new System.Drawing.Point(0, 0);
            this.listView_AutomatsList.Margin = new System.Windows.Forms.Padding(0);
            this.listView_AutomatsList.MultiSelect = false;
            this.listView_AutomatsList.Name = "listView_AutomatsList";
            this.tableLayoutPanel_main.SetRowSpan(this.listView_AutomatsList, 2);
            this.listView_AutomatsList.Size = new System.Drawing.Size(250, 650);
            this.listView_AutomatsList.TabIndex = 1;
            this.listView_AutomatsList.UseCompatibleStateImageBehavior = false;
            this.listView_AutomatsList.View = System.Windows.Forms.View.Details;
            this.listView_AutomatsList.SelectedIndexChanged += new System.EventHandler(this.listView_AutomatsList_SelectedIndexChanged);
            // 
            // Id_Player
            // 
            this.Id_Player.Text = "Id";
            this.Id_Player.Width = 102;
            // 
            // AutomatName_Player
            // 
            this.AutomatName_Player.Text = "Automat";
            this.AutomatName_Player.Width = 171;
            // 
            // pictureBox_Automat
            // 
            this.pictureBox_Automat.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox_Automat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Automat.Location = new System.Drawing.Point(253, 3);
            this.pictureBox_Automat.Name = "pictureBox_Automat";
            this.pictureBox_Automat.Size = new System.Drawing.Size(744, 604);
            this.pictureBox_Automat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Automat.TabIndex = 2;
            this.pictureBox_Automat.TabStop = false;
            this.pictureBox_Automat.SizeChanged += new System.EventHandler(this.pictureBox_Automat_SizeChanged);
            // 
            // tableLayoutPanel_buttons
            // 
            this.tableLayoutPanel_buttons.ColumnCount = 2;
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_buttons.Controls.Add(this.button_Start, 0, 0);
            this.tableLayoutPanel_buttons.Controls.Add(this.button_Stop, 1, 0);
            this.tableLayoutPanel_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_buttons.Location = new System.Drawing.Point(250, 610);
            this.tableLayoutPanel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_buttons.Name = "tableLayoutPanel_buttons";
            this.tableLayoutPanel_buttons.RowCount = 1;
            this.tableLayoutPanel_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_buttons.Size = new System.Drawing.Size(750, 40);
            this.tableLayoutPanel_buttons.TabIndex = 3;
            // 
            // button_Start
            // 
            this.button_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Start.Location = new System.Drawing.Point(3, 3);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(369, 34);
            this.button_Start.TabIndex = 0;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Stop.Location = new System.Drawing.Point(378, 3);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(369, 34);
            this.button_Stop.TabIndex = 1;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // timer_Player
            // 
            this.timer_Player.Interval = 600;
            this.timer_Player.Tick += new System.EventHandler(this.timer_Player_Tick);
            // 
            // AutomatPlayer2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_main);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(800, 550);
            this.Name = "AutomatPlayer2D";
            this.Size = new System.Drawing.Size(1000, 650);
            this.tableLayoutPanel_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Automat)).EndInit();
            this.tableLayoutPanel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.ListView listView_AutomatsList;
        private System.Windows.Forms.ColumnHeader Id_Player;
        private System.Windows.Forms.ColumnHeader AutomatName_Player;
        private System.Windows.Forms.PictureBox pictureBox_Automat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_buttons;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Timer timer_Player;
    }
}
