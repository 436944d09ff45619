namespace APDTestSoftware
{
    partial class SpeechQuietNoiseTest
    {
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeechQuietNoiseTest));
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ReturnMainMenu = new System.Windows.Forms.Button();
            this.btn_SaveData = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbNoise = new System.Windows.Forms.RadioButton();
            this.rbQuiet = new System.Windows.Forms.RadioButton();
            this.Label_ListTitle = new System.Windows.Forms.Label();
            this.Label_ListType = new System.Windows.Forms.Label();
            this.tbWordDisplay = new System.Windows.Forms.TextBox();
            this.btnPrevWord = new System.Windows.Forms.Button();
            this.btnNextWord = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbWrong = new System.Windows.Forms.RadioButton();
            this.rbCorrect = new System.Windows.Forms.RadioButton();
            this.tbRecordedWord = new System.Windows.Forms.TextBox();
            this.dgTableDisplay = new System.Windows.Forms.DataGridView();
            this.colSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResponse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.Label_R = new System.Windows.Forms.Label();
            this.Label_L = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbQuietdB = new System.Windows.Forms.TextBox();
            this.cbWordSelection = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbWrongCount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbScorePct = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelDelayW1 = new System.Windows.Forms.Panel();
            this.rbDelayInt = new System.Windows.Forms.RadioButton();
            this.rbDelayLong = new System.Windows.Forms.RadioButton();
            this.rbDelayShort = new System.Windows.Forms.RadioButton();
            this.rbDelayNone = new System.Windows.Forms.RadioButton();
            this.TableLayoutDesc = new System.Windows.Forms.TableLayoutPanel();
            this.tbNoisedB = new System.Windows.Forms.TextBox();
            this.Label_NoiseDB = new System.Windows.Forms.Label();
            this.LabelFilename = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.BtnRightEar = new System.Windows.Forms.RadioButton();
            this.BtnLeftEar = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.BtnW22wordlists = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTableDisplay)).BeginInit();
            this.panelDelayW1.SuspendLayout();
            this.TableLayoutDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(543, 33);
            this.label1.TabIndex = 14;
            this.label1.Text = "Speech in Quiet && Speech in Noise Test";
            // 
            // btn_ReturnMainMenu
            // 
            this.btn_ReturnMainMenu.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_ReturnMainMenu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_ReturnMainMenu.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ReturnMainMenu.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_ReturnMainMenu.Image = global::APDTestSoftware.Properties.Resources.Menu_Icon_Form;
            this.btn_ReturnMainMenu.Location = new System.Drawing.Point(1166, 24);
            this.btn_ReturnMainMenu.Name = "btn_ReturnMainMenu";
            this.btn_ReturnMainMenu.Size = new System.Drawing.Size(64, 64);
            this.btn_ReturnMainMenu.TabIndex = 13;
            this.btn_ReturnMainMenu.Text = "Menu";
            this.btn_ReturnMainMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_ReturnMainMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ReturnMainMenu.UseVisualStyleBackColor = false;
            this.btn_ReturnMainMenu.Click += new System.EventHandler(this.Btn_ReturnMainMenu_Click);
            // 
            // btn_SaveData
            // 
            this.btn_SaveData.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_SaveData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_SaveData.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveData.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_SaveData.Image = ((System.Drawing.Image)(resources.GetObject("btn_SaveData.Image")));
            this.btn_SaveData.Location = new System.Drawing.Point(1080, 24);
            this.btn_SaveData.Name = "btn_SaveData";
            this.btn_SaveData.Size = new System.Drawing.Size(64, 64);
            this.btn_SaveData.TabIndex = 11;
            this.btn_SaveData.Text = "Save";
            this.btn_SaveData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_SaveData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_SaveData.UseVisualStyleBackColor = false;
            this.btn_SaveData.Click += new System.EventHandler(this.Btn_SaveData_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(576, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 19);
            this.label2.TabIndex = 15;
            this.label2.Text = "Select test list";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbNoise);
            this.panel1.Controls.Add(this.rbQuiet);
            this.panel1.Location = new System.Drawing.Point(687, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(301, 30);
            this.panel1.TabIndex = 16;
            // 
            // rbNoise
            // 
            this.rbNoise.AutoSize = true;
            this.rbNoise.Location = new System.Drawing.Point(191, 2);
            this.rbNoise.Name = "rbNoise";
            this.rbNoise.Size = new System.Drawing.Size(66, 23);
            this.rbNoise.TabIndex = 1;
            this.rbNoise.TabStop = true;
            this.rbNoise.Text = "Noise";
            this.rbNoise.UseVisualStyleBackColor = true;
            this.rbNoise.CheckedChanged += new System.EventHandler(this.RBNoise_CheckedChanged);
            // 
            // rbQuiet
            // 
            this.rbQuiet.AutoSize = true;
            this.rbQuiet.Location = new System.Drawing.Point(41, 2);
            this.rbQuiet.Name = "rbQuiet";
            this.rbQuiet.Size = new System.Drawing.Size(65, 23);
            this.rbQuiet.TabIndex = 0;
            this.rbQuiet.TabStop = true;
            this.rbQuiet.Text = "Quiet";
            this.rbQuiet.UseVisualStyleBackColor = true;
            this.rbQuiet.CheckedChanged += new System.EventHandler(this.RBQuiet_CheckedChanged);
            // 
            // Label_ListTitle
            // 
            this.Label_ListTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Label_ListTitle.AutoSize = true;
            this.Label_ListTitle.Location = new System.Drawing.Point(153, 9);
            this.Label_ListTitle.Name = "Label_ListTitle";
            this.Label_ListTitle.Size = new System.Drawing.Size(144, 19);
            this.Label_ListTitle.TabIndex = 17;
            this.Label_ListTitle.Text = "LIST 1-D (1)";
            this.Label_ListTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_ListType
            // 
            this.Label_ListType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Label_ListType.AutoSize = true;
            this.Label_ListType.Location = new System.Drawing.Point(3, 9);
            this.Label_ListType.Name = "Label_ListType";
            this.Label_ListType.Size = new System.Drawing.Size(144, 19);
            this.Label_ListType.TabIndex = 18;
            this.Label_ListType.Text = "QUIET";
            this.Label_ListType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbWordDisplay
            // 
            this.tbWordDisplay.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWordDisplay.Location = new System.Drawing.Point(688, 420);
            this.tbWordDisplay.Name = "tbWordDisplay";
            this.tbWordDisplay.ReadOnly = true;
            this.tbWordDisplay.Size = new System.Drawing.Size(300, 65);
            this.tbWordDisplay.TabIndex = 19;
            this.tbWordDisplay.Text = "word";
            this.tbWordDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPrevWord
            // 
            this.btnPrevWord.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrevWord.Location = new System.Drawing.Point(20, 10);
            this.btnPrevWord.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.btnPrevWord.Name = "btnPrevWord";
            this.btnPrevWord.Size = new System.Drawing.Size(160, 40);
            this.btnPrevWord.TabIndex = 20;
            this.btnPrevWord.Text = "<< Previous";
            this.btnPrevWord.UseVisualStyleBackColor = true;
            this.btnPrevWord.Click += new System.EventHandler(this.BtnPrevWord_Click);
            // 
            // btnNextWord
            // 
            this.btnNextWord.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnNextWord.Location = new System.Drawing.Point(20, 250);
            this.btnNextWord.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.btnNextWord.Name = "btnNextWord";
            this.btnNextWord.Size = new System.Drawing.Size(160, 40);
            this.btnNextWord.TabIndex = 21;
            this.btnNextWord.Text = "Next >>";
            this.btnNextWord.UseVisualStyleBackColor = true;
            this.btnNextWord.Click += new System.EventHandler(this.BtnNextWord_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.rbWrong, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnPrevWord, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnNextWord, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.rbCorrect, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbRecordedWord, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1024, 262);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 300);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // rbWrong
            // 
            this.rbWrong.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rbWrong.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWrong.Location = new System.Drawing.Point(20, 130);
            this.rbWrong.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.rbWrong.Name = "rbWrong";
            this.rbWrong.Size = new System.Drawing.Size(160, 40);
            this.rbWrong.TabIndex = 23;
            this.rbWrong.TabStop = true;
            this.rbWrong.Text = "Wrong";
            this.rbWrong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWrong.UseVisualStyleBackColor = true;
            this.rbWrong.CheckedChanged += new System.EventHandler(this.RB_Correct_Wrong_CheckedChanged);
            // 
            // rbCorrect
            // 
            this.rbCorrect.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rbCorrect.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCorrect.Location = new System.Drawing.Point(20, 70);
            this.rbCorrect.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.rbCorrect.Name = "rbCorrect";
            this.rbCorrect.Size = new System.Drawing.Size(160, 40);
            this.rbCorrect.TabIndex = 22;
            this.rbCorrect.TabStop = true;
            this.rbCorrect.Text = "Correct";
            this.rbCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCorrect.UseVisualStyleBackColor = true;
            this.rbCorrect.CheckedChanged += new System.EventHandler(this.RB_Correct_Wrong_CheckedChanged);
            // 
            // tbRecordedWord
            // 
            this.tbRecordedWord.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbRecordedWord.Location = new System.Drawing.Point(20, 196);
            this.tbRecordedWord.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tbRecordedWord.Name = "tbRecordedWord";
            this.tbRecordedWord.Size = new System.Drawing.Size(160, 27);
            this.tbRecordedWord.TabIndex = 24;
            this.tbRecordedWord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRecordedWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
            this.tbRecordedWord.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBRecordedWord_KeyUpTextChanged);
            // 
            // dgTableDisplay
            // 
            this.dgTableDisplay.AllowUserToAddRows = false;
            this.dgTableDisplay.AllowUserToDeleteRows = false;
            this.dgTableDisplay.AllowUserToResizeColumns = false;
            this.dgTableDisplay.AllowUserToResizeRows = false;
            this.dgTableDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTableDisplay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerialNumber,
            this.colWord,
            this.colResponse});
            this.dgTableDisplay.Location = new System.Drawing.Point(204, 92);
            this.dgTableDisplay.Name = "dgTableDisplay";
            this.dgTableDisplay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgTableDisplay.Size = new System.Drawing.Size(342, 577);
            this.dgTableDisplay.TabIndex = 23;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.HeaderText = "No.";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ReadOnly = true;
            this.colSerialNumber.Width = 60;
            // 
            // colWord
            // 
            this.colWord.HeaderText = "Word";
            this.colWord.Name = "colWord";
            this.colWord.ReadOnly = true;
            this.colWord.Width = 120;
            // 
            // colResponse
            // 
            this.colResponse.HeaderText = "Response";
            this.colResponse.Name = "colResponse";
            this.colResponse.ReadOnly = true;
            this.colResponse.Width = 120;
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSerialNumber.Location = new System.Drawing.Point(601, 420);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.ReadOnly = true;
            this.tbSerialNumber.Size = new System.Drawing.Size(80, 65);
            this.tbSerialNumber.TabIndex = 24;
            this.tbSerialNumber.Text = "0";
            this.tbSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_R
            // 
            this.Label_R.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Label_R.AutoSize = true;
            this.Label_R.Location = new System.Drawing.Point(3, 47);
            this.Label_R.Name = "Label_R";
            this.Label_R.Size = new System.Drawing.Size(144, 19);
            this.Label_R.TabIndex = 25;
            this.Label_R.Text = "R";
            this.Label_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_L
            // 
            this.Label_L.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Label_L.AutoSize = true;
            this.Label_L.Location = new System.Drawing.Point(153, 47);
            this.Label_L.Name = "Label_L";
            this.Label_L.Size = new System.Drawing.Size(144, 19);
            this.Label_L.TabIndex = 26;
            this.Label_L.Text = "L";
            this.Label_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 19);
            this.label4.TabIndex = 28;
            this.label4.Text = "Speech (dB)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbQuietdB
            // 
            this.tbQuietdB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbQuietdB.Location = new System.Drawing.Point(20, 119);
            this.tbQuietdB.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tbQuietdB.MaxLength = 8;
            this.tbQuietdB.Name = "tbQuietdB";
            this.tbQuietdB.Size = new System.Drawing.Size(110, 27);
            this.tbQuietdB.TabIndex = 29;
            this.tbQuietdB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbQuietdB.TextChanged += new System.EventHandler(this.TBQuietdB_TextChanged);
            this.tbQuietdB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
            // 
            // cbWordSelection
            // 
            this.cbWordSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWordSelection.FormattingEnabled = true;
            this.cbWordSelection.Location = new System.Drawing.Point(1145, 193);
            this.cbWordSelection.Name = "cbWordSelection";
            this.cbWordSelection.Size = new System.Drawing.Size(79, 27);
            this.cbWordSelection.TabIndex = 31;
            this.cbWordSelection.SelectedIndexChanged += new System.EventHandler(this.CBWordSelection_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(1020, 196);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 19);
            this.label5.TabIndex = 30;
            this.label5.Text = "Go to Word No.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(63, 261);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 19);
            this.label6.TabIndex = 32;
            this.label6.Text = "Statistics";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 317);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 19);
            this.label7.TabIndex = 33;
            this.label7.Text = "Wrong";
            // 
            // tbWrongCount
            // 
            this.tbWrongCount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbWrongCount.Location = new System.Drawing.Point(91, 314);
            this.tbWrongCount.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tbWrongCount.Name = "tbWrongCount";
            this.tbWrongCount.ReadOnly = true;
            this.tbWrongCount.Size = new System.Drawing.Size(56, 27);
            this.tbWrongCount.TabIndex = 34;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 366);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 19);
            this.label8.TabIndex = 35;
            this.label8.Text = "Score";
            // 
            // tbScorePct
            // 
            this.tbScorePct.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbScorePct.Location = new System.Drawing.Point(91, 363);
            this.tbScorePct.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tbScorePct.Name = "tbScorePct";
            this.tbScorePct.ReadOnly = true;
            this.tbScorePct.Size = new System.Drawing.Size(56, 27);
            this.tbScorePct.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(154, 366);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 19);
            this.label9.TabIndex = 37;
            this.label9.Text = "%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(619, 526);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 19);
            this.label10.TabIndex = 38;
            this.label10.Text = "Delay";
            // 
            // panelDelayW1
            // 
            this.panelDelayW1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDelayW1.Controls.Add(this.rbDelayInt);
            this.panelDelayW1.Controls.Add(this.rbDelayLong);
            this.panelDelayW1.Controls.Add(this.rbDelayShort);
            this.panelDelayW1.Controls.Add(this.rbDelayNone);
            this.panelDelayW1.Location = new System.Drawing.Point(688, 514);
            this.panelDelayW1.Name = "panelDelayW1";
            this.panelDelayW1.Size = new System.Drawing.Size(300, 41);
            this.panelDelayW1.TabIndex = 39;
            // 
            // rbDelayInt
            // 
            this.rbDelayInt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDelayInt.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDelayInt.Location = new System.Drawing.Point(224, 5);
            this.rbDelayInt.Name = "rbDelayInt";
            this.rbDelayInt.Size = new System.Drawing.Size(70, 30);
            this.rbDelayInt.TabIndex = 26;
            this.rbDelayInt.TabStop = true;
            this.rbDelayInt.Text = "I-X";
            this.rbDelayInt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDelayInt.UseVisualStyleBackColor = true;
            this.rbDelayInt.CheckedChanged += new System.EventHandler(this.RB_Panel_Delay_CheckedChanged);
            // 
            // rbDelayLong
            // 
            this.rbDelayLong.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDelayLong.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDelayLong.Location = new System.Drawing.Point(151, 5);
            this.rbDelayLong.Name = "rbDelayLong";
            this.rbDelayLong.Size = new System.Drawing.Size(70, 30);
            this.rbDelayLong.TabIndex = 20;
            this.rbDelayLong.TabStop = true;
            this.rbDelayLong.Text = "XX";
            this.rbDelayLong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDelayLong.UseVisualStyleBackColor = true;
            this.rbDelayLong.CheckedChanged += new System.EventHandler(this.RB_Panel_Delay_CheckedChanged);
            // 
            // rbDelayShort
            // 
            this.rbDelayShort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDelayShort.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDelayShort.Location = new System.Drawing.Point(78, 5);
            this.rbDelayShort.Name = "rbDelayShort";
            this.rbDelayShort.Size = new System.Drawing.Size(70, 30);
            this.rbDelayShort.TabIndex = 20;
            this.rbDelayShort.TabStop = true;
            this.rbDelayShort.Text = "X";
            this.rbDelayShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDelayShort.UseVisualStyleBackColor = true;
            this.rbDelayShort.CheckedChanged += new System.EventHandler(this.RB_Panel_Delay_CheckedChanged);
            // 
            // rbDelayNone
            // 
            this.rbDelayNone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDelayNone.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDelayNone.Location = new System.Drawing.Point(4, 5);
            this.rbDelayNone.Name = "rbDelayNone";
            this.rbDelayNone.Size = new System.Drawing.Size(70, 30);
            this.rbDelayNone.TabIndex = 0;
            this.rbDelayNone.TabStop = true;
            this.rbDelayNone.Text = "~";
            this.rbDelayNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDelayNone.UseVisualStyleBackColor = true;
            this.rbDelayNone.CheckedChanged += new System.EventHandler(this.RB_Panel_Delay_CheckedChanged);
            // 
            // TableLayoutDesc
            // 
            this.TableLayoutDesc.ColumnCount = 2;
            this.TableLayoutDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutDesc.Controls.Add(this.tbNoisedB, 1, 3);
            this.TableLayoutDesc.Controls.Add(this.Label_NoiseDB, 1, 2);
            this.TableLayoutDesc.Controls.Add(this.Label_ListType, 0, 0);
            this.TableLayoutDesc.Controls.Add(this.Label_ListTitle, 1, 0);
            this.TableLayoutDesc.Controls.Add(this.Label_R, 0, 1);
            this.TableLayoutDesc.Controls.Add(this.Label_L, 1, 1);
            this.TableLayoutDesc.Controls.Add(this.label4, 0, 2);
            this.TableLayoutDesc.Controls.Add(this.tbQuietdB, 0, 3);
            this.TableLayoutDesc.Location = new System.Drawing.Point(688, 262);
            this.TableLayoutDesc.Name = "TableLayoutDesc";
            this.TableLayoutDesc.RowCount = 4;
            this.TableLayoutDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutDesc.Size = new System.Drawing.Size(300, 152);
            this.TableLayoutDesc.TabIndex = 40;
            // 
            // tbNoisedB
            // 
            this.tbNoisedB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbNoisedB.Location = new System.Drawing.Point(170, 119);
            this.tbNoisedB.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tbNoisedB.MaxLength = 8;
            this.tbNoisedB.Name = "tbNoisedB";
            this.tbNoisedB.Size = new System.Drawing.Size(110, 27);
            this.tbNoisedB.TabIndex = 41;
            this.tbNoisedB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNoisedB.TextChanged += new System.EventHandler(this.TBNoisedB_TextChanged);
            this.tbNoisedB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
            // 
            // Label_NoiseDB
            // 
            this.Label_NoiseDB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Label_NoiseDB.AutoSize = true;
            this.Label_NoiseDB.Location = new System.Drawing.Point(153, 85);
            this.Label_NoiseDB.Name = "Label_NoiseDB";
            this.Label_NoiseDB.Size = new System.Drawing.Size(144, 19);
            this.Label_NoiseDB.TabIndex = 30;
            this.Label_NoiseDB.Text = "Noise (dB)";
            this.Label_NoiseDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelFilename
            // 
            this.LabelFilename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelFilename.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFilename.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.LabelFilename.Location = new System.Drawing.Point(952, 648);
            this.LabelFilename.Name = "LabelFilename";
            this.LabelFilename.Size = new System.Drawing.Size(300, 16);
            this.LabelFilename.TabIndex = 41;
            this.LabelFilename.Text = "Firstname_Middle_Lastname";
            this.LabelFilename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1053, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 19);
            this.label11.TabIndex = 43;
            this.label11.Text = "Switch Ear";
            // 
            // BtnRightEar
            // 
            this.BtnRightEar.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BtnRightEar.Appearance = System.Windows.Forms.Appearance.Button;
            this.BtnRightEar.BackColor = System.Drawing.Color.Red;
            this.BtnRightEar.Location = new System.Drawing.Point(1145, 112);
            this.BtnRightEar.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.BtnRightEar.Name = "BtnRightEar";
            this.BtnRightEar.Size = new System.Drawing.Size(79, 30);
            this.BtnRightEar.TabIndex = 44;
            this.BtnRightEar.TabStop = true;
            this.BtnRightEar.Text = "Right";
            this.BtnRightEar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnRightEar.UseVisualStyleBackColor = false;
            this.BtnRightEar.Click += new System.EventHandler(this.BtnRightEar_Click);
            // 
            // BtnLeftEar
            // 
            this.BtnLeftEar.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BtnLeftEar.Appearance = System.Windows.Forms.Appearance.Button;
            this.BtnLeftEar.BackColor = System.Drawing.Color.Blue;
            this.BtnLeftEar.Location = new System.Drawing.Point(1145, 148);
            this.BtnLeftEar.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.BtnLeftEar.Name = "BtnLeftEar";
            this.BtnLeftEar.Size = new System.Drawing.Size(79, 30);
            this.BtnLeftEar.TabIndex = 45;
            this.BtnLeftEar.TabStop = true;
            this.BtnLeftEar.Text = "Left";
            this.BtnLeftEar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnLeftEar.UseVisualStyleBackColor = false;
            this.BtnLeftEar.Click += new System.EventHandler(this.BtnLeftEar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(691, 618);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 19);
            this.label3.TabIndex = 46;
            this.label3.Text = "Modify Test Word Lists";
            // 
            // BtnW22wordlists
            // 
            this.BtnW22wordlists.Location = new System.Drawing.Point(865, 610);
            this.BtnW22wordlists.Name = "BtnW22wordlists";
            this.BtnW22wordlists.Size = new System.Drawing.Size(120, 35);
            this.BtnW22wordlists.TabIndex = 47;
            this.BtnW22wordlists.Text = "Select";
            this.BtnW22wordlists.UseVisualStyleBackColor = true;
            this.BtnW22wordlists.Click += new System.EventHandler(this.BtnW22wordlists_Click);
            // 
            // SpeechQuietNoiseTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 231, 247);
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.BtnW22wordlists);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnLeftEar);
            this.Controls.Add(this.BtnRightEar);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.LabelFilename);
            this.Controls.Add(this.TableLayoutDesc);
            this.Controls.Add(this.panelDelayW1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbScorePct);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbWrongCount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbWordSelection);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbSerialNumber);
            this.Controls.Add(this.dgTableDisplay);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tbWordDisplay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_ReturnMainMenu);
            this.Controls.Add(this.btn_SaveData);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpeechQuietNoiseTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SpeechQuietNoise";
            this.Load += new System.EventHandler(this.SpeechQuietNoise_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTableDisplay)).EndInit();
            this.panelDelayW1.ResumeLayout(false);
            this.TableLayoutDesc.ResumeLayout(false);
            this.TableLayoutDesc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ReturnMainMenu;
        private System.Windows.Forms.Button btn_SaveData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbNoise;
        private System.Windows.Forms.RadioButton rbQuiet;
        private System.Windows.Forms.Label Label_ListTitle;
        private System.Windows.Forms.Label Label_ListType;
        private System.Windows.Forms.TextBox tbWordDisplay;
        private System.Windows.Forms.Button btnPrevWord;
        private System.Windows.Forms.Button btnNextWord;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rbCorrect;
        private System.Windows.Forms.RadioButton rbWrong;
        private System.Windows.Forms.TextBox tbRecordedWord;
        private System.Windows.Forms.DataGridView dgTableDisplay;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResponse;
        private System.Windows.Forms.Label Label_R;
        private System.Windows.Forms.Label Label_L;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbQuietdB;
        private System.Windows.Forms.ComboBox cbWordSelection;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbWrongCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbScorePct;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelDelayW1;
        private System.Windows.Forms.RadioButton rbDelayInt;
        private System.Windows.Forms.RadioButton rbDelayLong;
        private System.Windows.Forms.RadioButton rbDelayShort;
        private System.Windows.Forms.RadioButton rbDelayNone;
        private System.Windows.Forms.TableLayoutPanel TableLayoutDesc;
        private System.Windows.Forms.TextBox tbNoisedB;
        private System.Windows.Forms.Label Label_NoiseDB;
        private System.Windows.Forms.Label LabelFilename;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton BtnRightEar;
        private System.Windows.Forms.RadioButton BtnLeftEar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BtnW22wordlists;
    }
}
