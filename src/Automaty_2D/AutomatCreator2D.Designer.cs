namespace Automaty.Automaty_2D
{
    partial class AutomatCreator2D
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean all used resources.
        /// </summary>
        /// <param name="disposing">Set property to true if all managed resources should be
        /// delete; Otherwise false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomatCreator2D));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider_Object = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_ObjectName = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_setStartState = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listView_setStartPosition_objectList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.button_setStartState_reset = new System.Windows.Forms.Button();
            this.button_setStartState_accept = new System.Windows.Forms.Button();
            this.pictureBox_startState = new System.Windows.Forms.PictureBox();
            this.messageProvider_Object = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer_messageCleaner = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.listView_RulesList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.listView_ObjectsList = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_RuleComparationObject = new System.Windows.Forms.ComboBox();
            this.numericUpDown_AutomatNeighborhoodRadius = new System.Windows.Forms.NumericUpDown();
            this.label_RuleConditionMessage = new System.Windows.Forms.Label();
            this.numericUpDown_RuleResultValue = new System.Windows.Forms.NumericUpDown();
            this.comboBox_RuleMutationObject = new System.Windows.Forms.ComboBox();
            this.comboBox_RuleAction = new System.Windows.Forms.ComboBox();
            this.numericUpDown_RuleCompareValue = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_RuleComparator = new System.Windows.Forms.ComboBox();
            this.button_RuleAccept = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox_ObjectColor = new System.Windows.Forms.PictureBox();
            this.numericUpDown_ObjectLifetime = new System.Windows.Forms.NumericUpDown();
            this.button_ObjectAccept = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_AutomatNew = new System.Windows.Forms.Button();
            this.comboBox_AutomatDefaultObject = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_AutomatBoardSize = new System.Windows.Forms.TextBox();
            this.comboBox_AutomatBoardSize = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_showSetStartStatePanel = new System.Windows.Forms.Button();
            this.button_AutomatAccept = new System.Windows.Forms.Button();
            this.button_AutomatClear = new System.Windows.Forms.Button();
            this.comboBox_AutomatNeighborhood = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_AutomatName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listView_AutomatsList = new System.Windows.Forms.ListView();
            this.Id_Creator = new System.Windows.Forms.ColumnHeader();
            this.AutomatName_Creator = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_Object)).BeginInit();
            this.tableLayoutPanel_setStartState.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_startState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageProvider_Object)).BeginInit();
            this.tableLayoutPanel_main.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutomatNeighborhoodRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RuleResultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RuleCompareValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ObjectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ObjectLifetime)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "sok.jpg");
            // 
            // errorProvider_Object
            // 
            this.errorProvider_Object.BlinkRate = 1000;
            this.errorProvider_Object.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider_Object.ContainerControl = this;
            this.errorProvider_Object.RightToLeft = true;
            // 
            // messageProvider_Object
            // 
            this.messageProvider_Object.SetIconAlignment(this.textBox_ObjectName, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.errorProvider_Object.SetIconAlignment(this.textBox_ObjectName, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            // 
            // textBox_ObjectName
            // 
            this.textBox_ObjectName.Location = new System.Drawing.Point(100, 19);
            this.textBox_ObjectName.Name = "textBox_ObjectName";
            this.textBox_ObjectName.Size = new System.Drawing.Size(202, 20);
            this.textBox_ObjectName.TabIndex = 3;
            // 
            // tableLayoutPanel_setStartState
            // 
            this.tableLayoutPanel_setStartState.ColumnCount = 2;
            this.tableLayoutPanel_setStartState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel_setStartState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_setStartState.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanel_setStartState.Controls.Add(this.pictureBox_startState, 0, 0);
            this.tableLayoutPanel_setStartState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_setStartState.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_setStartState.Name = "tableLayoutPanel_setStartState";
            this.tableLayoutPanel_setStartState.RowCount = 1;
            this.tableLayoutPanel_setStartState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_setStartState.Size = new System.Drawing.Size(1000, 650);
            this.tableLayoutPanel_setStartState.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.listView_setStartPosition_objectList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(753, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(244, 644);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // listView_setStartPosition_objectList
            // 
            this.listView_setStartPosition_objectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader6});
            this.listView_setStartPosition_objectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_setStartPosition_objectList.FullRowSelect = true;
            this.listView_setStartPosition_objectList.Location = new System.Drawing.Point(0, 0);
            this.listView_setStartPosition_objectList.Margin = new System.Windows.Forms.Padding(0);
            this.listView_setStartPosition_objectList.MultiSelect = false;
            this.listView_setStartPosition_objectList.Name = "listView_setStartPosition_objectList";
            this.listView_setStartPosition_objectList.Size = new System.Drawing.Size(244, 594);
            this.listView_setStartPosition_objectList.TabIndex = 9;
            this.listView_setStartPosition_objectList.UseCompatibleStateImageBehavior = false;
            this.listView_setStartPosition_objectList.View = System.Windows.Forms.View.Details;
            this.listView_setStartPosition_objectList.SelectedIndexChanged += new System.EventHandler(this.listView_setStartPosition_objectList_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Object";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Color";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.button_setStartState_reset, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.button_setStartState_accept, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 594);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(244, 50);
            this.tableLayoutPanel4.TabIndex = 10;
            // 
            // button_setStartState_reset
            // 
            this.button_setStartState_reset.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_setStartState_reset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_setStartState_reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_setStartState_reset.Location = new System.Drawing.Point(0, 0);
            this.button_setStartState_reset.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.button_setStartState_reset.Name = "button_setStartState_reset";
            this.button_setStartState_reset.Size = new System.Drawing.Size(121, 50);
            this.button_setStartState_reset.TabIndex = 12;
            this.button_setStartState_reset.Text = "Reset";
            this.button_setStartState_reset.UseVisualStyleBackColor = true;
            this.button_setStartState_reset.Click += new System.EventHandler(this.button_setStartState_reset_Click);
            // 
            // button_setStartState_accept
            // 
            this.button_setStartState_accept.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_setStartState_accept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_setStartState_accept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_setStartState_accept.Location = new System.Drawing.Point(123, 0);
            this.button_setStartState_accept.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.button_setStartState_accept.Name = "button_setStartState_accept";
            this.button_setStartState_accept.Size = new System.Drawing.Size(121, 50);
            this.button_setStartState_accept.TabIndex = 11;
            this.button_setStartState_accept.Text = "Accept";
            this.button_setStartState_accept.UseVisualStyleBackColor = true;
            this.button_setStartState_accept.Click += new System.EventHandler(this.button_setStartState_accept_Click);
            // 
            // pictureBox_startState
            // 
            this.pictureBox_startState.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox_startState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_startState.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_startState.Name = "pictureBox_startState";
            this.pictureBox_startState.Size = new System.Drawing.Size(744, 644);
            this.pictureBox_startState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_startState.TabIndex = 11;
            this.pictureBox_startState.TabStop = false;
            this.pictureBox_startState.SizeChanged += new System.EventHandler(this.pictureBox_startState_SizeChanged);
            this.pictureBox_startState.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_startState_MouseClick);
            this.pictureBox_startState.Resize += new System.EventHandler(this.pictureBox_startState_SizeChanged);
            // 
            // messageProvider_Object
            // 
            this.messageProvider_Object.ContainerControl = this;
            this.messageProvider_Object.Icon = ((System.Drawing.Icon)(resources.GetObject("messageProvider_Object.Icon")));
            this.messageProvider_Object.RightToLeft = true;
            // 
            // timer_messageCleaner
            // 
            this.timer_messageCleaner.Interval = 2000;
            this.timer_messageCleaner.Tick += new System.EventHandler(this.timer_messageCleaner_Tick);
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tableLayoutPanel_main.ColumnCount = 3;
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanel_main.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel_main.Controls.Add(this.listView_AutomatsList, 0, 0);
            this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            this.tableLayoutPanel_main.RowCount = 1;
            this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_main.Size = new System.Drawing.Size(1000, 650);
            this.tableLayoutPanel_main.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.listView_RulesList, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.listView_ObjectsList, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(750, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(250, 650);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // listView_RulesList
            // 
            this.listView_RulesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader10,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.listView_RulesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_RulesList.FullRowSelect = true;
            this.listView_RulesList.Location = new System.Drawing.Point(0, 325);
            this.listView_RulesList.Margin = new System.Windows.Forms.Padding(0);
            this.listView_RulesList.MultiSelect = false;
            this.listView_RulesList.Name = "listView_RulesList";
            this.listView_RulesList.Size = new System.Drawing.Size(250, 325);
            this.listView_RulesList.TabIndex = 7;
            this.listView_RulesList.UseCompatibleStateImageBehavior = false;
            this.listView_RulesList.View = System.Windows.Forms.View.Details;
            this.listView_RulesList.SelectedIndexChanged += new System.EventHandler(this.listView_RulesList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Priority";
            this.columnHeader1.Width = 44;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Action";
            this.columnHeader2.Width = 76;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Description";
            this.columnHeader10.Width = 73;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Delete";
            this.columnHeader7.Width = 48;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Up";
            this.columnHeader8.Width = 43;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Down";
            // 
            // listView_ObjectsList
            // 
            this.listView_ObjectsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader11});
            this.listView_ObjectsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_ObjectsList.FullRowSelect = true;
            this.listView_ObjectsList.Location = new System.Drawing.Point(0, 0);
            this.listView_ObjectsList.Margin = new System.Windows.Forms.Padding(0);
            this.listView_ObjectsList.MultiSelect = false;
            this.listView_ObjectsList.Name = "listView_ObjectsList";
            this.listView_ObjectsList.Size = new System.Drawing.Size(250, 325);
            this.listView_ObjectsList.TabIndex = 8;
            this.listView_ObjectsList.UseCompatibleStateImageBehavior = false;
            this.listView_ObjectsList.View = System.Windows.Forms.View.Details;
            this.listView_ObjectsList.SelectedIndexChanged += new System.EventHandler(this.listView_ObjectsList_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Object";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Color";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Delete";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupBox3, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(250, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(500, 650);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox_RuleComparationObject);
            this.groupBox2.Controls.Add(this.numericUpDown_AutomatNeighborhoodRadius);
            this.groupBox2.Controls.Add(this.label_RuleConditionMessage);
            this.groupBox2.Controls.Add(this.numericUpDown_RuleResultValue);
            this.groupBox2.Controls.Add(this.comboBox_RuleMutationObject);
            this.groupBox2.Controls.Add(this.comboBox_RuleAction);
            this.groupBox2.Controls.Add(this.numericUpDown_RuleCompareValue);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBox_RuleComparator);
            this.groupBox2.Controls.Add(this.button_RuleAccept);
            this.groupBox2.Location = new System.Drawing.Point(15, 493);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(15, 3, 25, 3);
            this.groupBox2.MinimumSize = new System.Drawing.Size(400, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 214);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rule";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "RADIUS:";
            // 
            // comboBox_RuleComparationObject
            // 
            this.comboBox_RuleComparationObject.FormattingEnabled = true;
            this.comboBox_RuleComparationObject.Location = new System.Drawing.Point(27, 56);
            this.comboBox_RuleComparationObject.Name = "comboBox_RuleComparationObject";
            this.comboBox_RuleComparationObject.Size = new System.Drawing.Size(166, 21);
            this.comboBox_RuleComparationObject.TabIndex = 20;
            // 
            // numericUpDown_AutomatNeighborhoodRadius
            // 
            this.numericUpDown_AutomatNeighborhoodRadius.Location = new System.Drawing.Point(103, 98);
            this.numericUpDown_AutomatNeighborhoodRadius.Name = "numericUpDown_AutomatNeighborhoodRadius";
            this.numericUpDown_AutomatNeighborhoodRadius.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_AutomatNeighborhoodRadius.TabIndex = 21;
            // 
            // label_RuleConditionMessage
            // 
            this.label_RuleConditionMessage.AutoSize = true;
            this.label_RuleConditionMessage.Location = new System.Drawing.Point(24, 40);
            this.label_RuleConditionMessage.Name = "label_RuleConditionMessage";
            this.label_RuleConditionMessage.Size = new System.Drawing.Size(88, 13);
            this.label_RuleConditionMessage.TabIndex = 19;
            this.label_RuleConditionMessage.Text = "IF OBJECT HAS:";
            // 
            // numericUpDown_RuleResultValue
            // 
            this.numericUpDown_RuleResultValue.Location = new System.Drawing.Point(217, 150);
            this.numericUpDown_RuleResultValue.Name = "numericUpDown_RuleResultValue";
            this.numericUpDown_RuleResultValue.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_RuleResultValue.TabIndex = 18;
            // 
            // comboBox_RuleMutationObject
            // 
            this.comboBox_RuleMutationObject.FormattingEnabled = true;
            this.comboBox_RuleMutationObject.Location = new System.Drawing.Point(217, 149);
            this.comboBox_RuleMutationObject.Name = "comboBox_RuleMutationObject";
            this.comboBox_RuleMutationObject.Size = new System.Drawing.Size(166, 21);
            this.comboBox_RuleMutationObject.TabIndex = 17;
            // 
            // comboBox_RuleAction
            // 
            this.comboBox_RuleAction.FormattingEnabled = true;
            this.comboBox_RuleAction.Location = new System.Drawing.Point(27, 149);
            this.comboBox_RuleAction.Name = "comboBox_RuleAction";
            this.comboBox_RuleAction.Size = new System.Drawing.Size(139, 21);
            this.comboBox_RuleAction.TabIndex = 16;
            this.comboBox_RuleAction.SelectedIndexChanged += new System.EventHandler(this.comboBox_RuleAction_SelectedIndexChanged);
            // 
            // numericUpDown_RuleCompareValue
            // 
            this.numericUpDown_RuleCompareValue.Location = new System.Drawing.Point(313, 56);
            this.numericUpDown_RuleCompareValue.Name = "numericUpDown_RuleCompareValue";
            this.numericUpDown_RuleCompareValue.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_RuleCompareValue.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "THEN:";
            // 
            // comboBox_RuleComparator
            // 
            this.comboBox_RuleComparator.FormattingEnabled = true;
            this.comboBox_RuleComparator.Location = new System.Drawing.Point(217, 55);
            this.comboBox_RuleComparator.Name = "comboBox_RuleComparator";
            this.comboBox_RuleComparator.Size = new System.Drawing.Size(54, 21);
            this.comboBox_RuleComparator.TabIndex = 12;
            // 
            // button_RuleAccept
            // 
            this.button_RuleAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_RuleAccept.Location = new System.Drawing.Point(368, 185);
            this.button_RuleAccept.Name = "button_RuleAccept";
            this.button_RuleAccept.Size = new System.Drawing.Size(75, 23);
            this.button_RuleAccept.TabIndex = 9;
            this.button_RuleAccept.Text = "Accept";
            this.button_RuleAccept.UseVisualStyleBackColor = true;
            this.button_RuleAccept.Click += new System.EventHandler(this.button_RuleAccept_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pictureBox_ObjectColor);
            this.groupBox1.Controls.Add(this.numericUpDown_ObjectLifetime);
            this.groupBox1.Controls.Add(this.button_ObjectAccept);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_ObjectName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(15, 273);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(15, 3, 25, 3);
            this.groupBox1.MinimumSize = new System.Drawing.Size(400, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Object";
            // 
            // pictureBox_ObjectColor
            // 
            this.pictureBox_ObjectColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_ObjectColor.BackColor = System.Drawing.Color.Honeydew;
            this.pictureBox_ObjectColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_ObjectColor.Location = new System.Drawing.Point(368, 30);
            this.pictureBox_ObjectColor.Name = "pictureBox_ObjectColor";
            this.pictureBox_ObjectColor.Size = new System.Drawing.Size(75, 75);
            this.pictureBox_ObjectColor.TabIndex = 7;
            this.pictureBox_ObjectColor.TabStop = false;
            this.pictureBox_ObjectColor.Click += new System.EventHandler(this.pictureBox_ObjectColor_Click);
            // 
            // numericUpDown_ObjectLifetime
            // 
            this.numericUpDown_ObjectLifetime.Location = new System.Drawing.Point(100, 57);
            this.numericUpDown_ObjectLifetime.Name = "numericUpDown_ObjectLifetime";
            this.numericUpDown_ObjectLifetime.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_ObjectLifetime.TabIndex = 6;
            // 
            // button_ObjectAccept
            // 
            this.button_ObjectAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ObjectAccept.Location = new System.Drawing.Point(368, 171);
            this.button_ObjectAccept.Name = "button_ObjectAccept";
            this.button_ObjectAccept.Size = new System.Drawing.Size(75, 23);
            this.button_ObjectAccept.TabIndex = 8;
            this.button_ObjectAccept.Text = "Accept";
            this.button_ObjectAccept.UseVisualStyleBackColor = true;
            this.button_ObjectAccept.Click += new System.EventHandler(this.button_ObjectAccept_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Lifetime:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.button_AutomatNew);
            this.groupBox3.Controls.Add(this.comboBox_AutomatDefaultObject);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBox_AutomatBoardSize);
            this.groupBox3.Controls.Add(this.comboBox_AutomatBoardSize);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.button_showSetStartStatePanel);
            this.groupBox3.Controls.Add(this.button_AutomatAccept);
            this.groupBox3.Controls.Add(this.button_AutomatClear);
            this.groupBox3.Controls.Add(this.comboBox_AutomatNeighborhood);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBox_AutomatName);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(15, 3);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(15, 3, 25, 3);
            this.groupBox3.MinimumSize = new System.Drawing.Size(400, 250);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 250);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Automat";
            // 
            // button_AutomatNew
            // 
            this.button_AutomatNew.Location = new System.Drawing.Point(27, 221);
            this.button_AutomatNew.Name = "button_AutomatNew";
            this.button_AutomatNew.Size = new System.Drawing.Size(75, 23);
            this.button_AutomatNew.TabIndex = 21;
            this.button_AutomatNew.Text = "New";
            this.button_AutomatNew.UseVisualStyleBackColor = true;
            this.button_AutomatNew.Click += new System.EventHandler(this.button_AutomatNew_Click);
            // 
            // comboBox_AutomatDefaultObject
            // 
            this.comboBox_AutomatDefaultObject.FormattingEnabled = true;
            this.comboBox_AutomatDefaultObject.Location = new System.Drawing.Point(103, 152);
            this.comboBox_AutomatDefaultObject.Name = "comboBox_AutomatDefaultObject";
            this.comboBox_AutomatDefaultObject.Size = new System.Drawing.Size(202, 21);
            this.comboBox_AutomatDefaultObject.TabIndex = 20;
            this.comboBox_AutomatDefaultObject.SelectedIndexChanged += new System.EventHandler(this.comboBoxDefaultObject_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Default object:";
            // 
            // textBox_AutomatBoardSize
            // 
            this.textBox_AutomatBoardSize.Location = new System.Drawing.Point(217, 112);
            this.textBox_AutomatBoardSize.Name = "textBox_AutomatBoardSize";
            this.textBox_AutomatBoardSize.Size = new System.Drawing.Size(88, 20);
            this.textBox_AutomatBoardSize.TabIndex = 18;
            this.textBox_AutomatBoardSize.TextChanged += new System.EventHandler(this.textBox_AutomatBoardSize_TextChanged);
            // 
            // comboBox_AutomatBoardSize
            // 
            this.comboBox_AutomatBoardSize.FormattingEnabled = true;
            this.comboBox_AutomatBoardSize.Location = new System.Drawing.Point(100, 111);
            this.comboBox_AutomatBoardSize.Name = "comboBox_AutomatBoardSize";
            this.comboBox_AutomatBoardSize.Size = new System.Drawing.Size(108, 21);
            this.comboBox_AutomatBoardSize.TabIndex = 17;
            this.comboBox_AutomatBoardSize.SelectedIndexChanged += new System.EventHandler(this.comboBox_AutomatBoardSize_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Board size:";
            // 
            // button_showSetStartStatePanel
            // 
            this.button_showSetStartStatePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_showSetStartStatePanel.BackColor = System.Drawing.Color.White;
            this.button_showSetStartStatePanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_showSetStartStatePanel.Location = new System.Drawing.Point(368, 25);
            this.button_showSetStartStatePanel.Name = "button_showSetStartStatePanel";
            this.button_showSetStartStatePanel.Size = new System.Drawing.Size(75, 75);
            this.button_showSetStartStatePanel.TabIndex = 15;
            this.button_showSetStartStatePanel.Text = "Set start state";
            this.button_showSetStartStatePanel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_showSetStartStatePanel.UseVisualStyleBackColor = false;
            this.button_showSetStartStatePanel.Click += new System.EventHandler(this.button_showSetStartStatePanel_Click);
            // 
            // button_AutomatAccept
            // 
            this.button_AutomatAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AutomatAccept.Location = new System.Drawing.Point(287, 221);
            this.button_AutomatAccept.Name = "button_AutomatAccept";
            this.button_AutomatAccept.Size = new System.Drawing.Size(75, 23);
            this.button_AutomatAccept.TabIndex = 14;
            this.button_AutomatAccept.Text = "Accept";
            this.button_AutomatAccept.UseVisualStyleBackColor = true;
            this.button_AutomatAccept.Click += new System.EventHandler(this.button_AutomatAccept_Click);
            // 
            // button_AutomatClear
            // 
            this.button_AutomatClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AutomatClear.Location = new System.Drawing.Point(368, 221);
            this.button_AutomatClear.Name = "button_AutomatClear";
            this.button_AutomatClear.Size = new System.Drawing.Size(75, 23);
            this.button_AutomatClear.TabIndex = 13;
            this.button_AutomatClear.Text = "Clear";
            this.button_AutomatClear.UseVisualStyleBackColor = true;
            this.button_AutomatClear.Click += new System.EventHandler(this.button_AutomatClear_Click);
            // 
            // comboBox_AutomatNeighborhood
            // 
            this.comboBox_AutomatNeighborhood.FormattingEnabled = true;
            this.comboBox_AutomatNeighborhood.Location = new System.Drawing.Point(103, 70);
            this.comboBox_AutomatNeighborhood.Name = "comboBox_AutomatNeighborhood";
            this.comboBox_AutomatNeighborhood.Size = new System.Drawing.Size(202, 21);
            this.comboBox_AutomatNeighborhood.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Neighborhood:";
            // 
            // textBox_AutomatName
            // 
            this.textBox_AutomatName.Location = new System.Drawing.Point(103, 30);
            this.textBox_AutomatName.Name = "textBox_AutomatName";
            this.textBox_AutomatName.Size = new System.Drawing.Size(202, 20);
            this.textBox_AutomatName.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Name:";
            // 
            // listView_AutomatsList
            // 
            this.listView_AutomatsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Id_Creator,
            this.AutomatName_Creator,
            this.columnHeader12});
            this.listView_AutomatsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_AutomatsList.FullRowSelect = true;
            this.listView_AutomatsList.Location = new System.Drawing.Point(0, 0);
            this.listView_AutomatsList.Margin = new System.Windows.Forms.Padding(0);
            this.listView_AutomatsList.MultiSelect = false;
            this.listView_AutomatsList.Name = "listView_AutomatsList";
            this.listView_AutomatsList.Size = new System.Drawing.Size(250, 650);
            this.listView_AutomatsList.TabIndex = 1;
            this.listView_AutomatsList.UseCompatibleStateImageBehavior = false;
            this.listView_AutomatsList.View = System.Windows.Forms.View.Details;
            this.listView_AutomatsList.SelectedIndexChanged += new System.EventHandler(this.listView_AutomatsList_SelectedIndexChanged);
            // 
            // Id_Creator
            // 
            this.Id_Creator.Text = "Id";
            this.Id_Creator.Width = 102;
            // 
            // AutomatName_Creator
            // 
            this.AutomatName_Creator.Text = "Automat";
            this.AutomatName_Creator.Width = 171;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Delete";
            // 
            // AutomatCreator2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel_main);
            this.Controls.Add(this.tableLayoutPanel_setStartState);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(800, 550);
            this.Name = "AutomatCreator2D";
            this.Size = new System.Drawing.Size(1000, 650);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_Object)).EndInit();
            this.tableLayoutPanel_setStartState.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_startState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageProvider_Object)).EndInit();
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutomatNeighborhoodRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RuleResultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RuleCompareValue)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ObjectColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ObjectLifetime)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider errorProvider_Object;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_setStartState;
        private System.Windows.Forms.ListView listView_setStartPosition_objectList;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button button_setStartState_reset;
        private System.Windows.Forms.Button button_setStartState_accept;
        private System.Windows.Forms.ErrorProvider messageProvider_Object;
        private System.Windows.Forms.Timer timer_messageCleaner;
        private System.Windows.Forms.PictureBox pictureBox_startState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ListView listView_ObjectsList;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_RuleComparationObject;
        private System.Windows.Forms.NumericUpDown numericUpDown_AutomatNeighborhoodRadius;
        private System.Windows.Forms.Label label_RuleConditionMessage;
        private System.Windows.Forms.NumericUpDown numericUpDown_RuleResultValue;
        private System.Windows.Forms.ComboBox comboBox_RuleMutationObject;
        private System.Windows.Forms.ComboBox comboBox_RuleAction;
        private System.Windows.Forms.NumericUpDown numericUpDown_RuleCompareValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_RuleComparator;
        private System.Windows.Forms.Button button_RuleAccept;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox_ObjectColor;
        private System.Windows.Forms.NumericUpDown numericUpDown_ObjectLifetime;
        private System.Windows.Forms.Button button_ObjectAccept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_ObjectName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_AutomatNew;
        private System.Windows.Forms.ComboBox comboBox_AutomatDefaultObject;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_AutomatBoardSize;
        private System.Windows.Forms.ComboBox comboBox_AutomatBoardSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_showSetStartStatePanel;
        private System.Windows.Forms.Button button_AutomatAccept;
        private System.Windows.Forms.Button button_AutomatClear;
        private System.Windows.Forms.ComboBox comboBox_AutomatNeighborhood;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_AutomatName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listView_AutomatsList;
        private System.Windows.Forms.ColumnHeader Id_Creator;
        private System.Windows.Forms.ColumnHeader AutomatName_Creator;
        private System.Windows.Forms.ListView listView_RulesList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
    }
}
