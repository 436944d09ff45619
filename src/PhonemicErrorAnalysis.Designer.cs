namespace APDTestSoftware
{
    partial class PhonemicErrorAnalysis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhonemicErrorAnalysis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ReturnMainMenu = new System.Windows.Forms.Button();
            this.btn_SaveData = new System.Windows.Forms.Button();
            this.dgPEAresults = new System.Windows.Forms.DataGridView();
            this.colSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhoneme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrorsCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTotalErrorCount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbWordIndex = new System.Windows.Forms.TextBox();
            this.tbTestWord = new System.Windows.Forms.TextBox();
            this.tbRecordedWord = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CBErrorType1 = new System.Windows.Forms.ComboBox();
            this.CBErrorType2 = new System.Windows.Forms.ComboBox();
            this.CBErrorType3 = new System.Windows.Forms.ComboBox();
            this.CBErrorType4 = new System.Windows.Forms.ComboBox();
            this.CBErrorType5 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.CBPhonemeX1 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeY1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CBPhonemeY2 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeX2 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeY3 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeX3 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeY4 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeX4 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeY5 = new System.Windows.Forms.ComboBox();
            this.CBPhonemeX5 = new System.Windows.Forms.ComboBox();
            this.Label_WordSetNum = new System.Windows.Forms.Label();
            this.Label_TestType = new System.Windows.Forms.Label();
            this.btnPrevWord = new System.Windows.Forms.Button();
            this.btnNextWord = new System.Windows.Forms.Button();
            this.cbWordSelection = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgPEAresults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(345, 33);
            this.label1.TabIndex = 14;
            this.label1.Text = "Phonemic Error Analysis";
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
            this.btn_SaveData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_SaveData.Location = new System.Drawing.Point(1080, 24);
            this.btn_SaveData.Name = "btn_SaveData";
            this.btn_SaveData.Size = new System.Drawing.Size(64, 64);
            this.btn_SaveData.TabIndex = 12;
            this.btn_SaveData.Text = "Save";
            this.btn_SaveData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_SaveData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_SaveData.UseVisualStyleBackColor = false;
            this.btn_SaveData.Click += new System.EventHandler(this.Btn_SaveData_Click);
            // 
            // dgPEAresults
            // 
            this.dgPEAresults.AllowUserToAddRows = false;
            this.dgPEAresults.AllowUserToDeleteRows = false;
            this.dgPEAresults.AllowUserToResizeColumns = false;
            this.dgPEAresults.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPEAresults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPEAresults.ColumnHeadersHeight = 28;
            this.dgPEAresults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPEAresults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerialNumber,
            this.colPhoneme,
            this.colErrorsCount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPEAresults.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPEAresults.EnableHeadersVisualStyles = false;
            this.dgPEAresults.Location = new System.Drawing.Point(830, 117);
            this.dgPEAresults.Name = "dgPEAresults";
            this.dgPEAresults.RowHeadersVisible = false;
            this.dgPEAresults.RowHeadersWidth = 40;
            this.dgPEAresults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgPEAresults.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPEAresults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgPEAresults.Size = new System.Drawing.Size(400, 532);
            this.dgPEAresults.TabIndex = 53;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.HeaderText = "#";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ReadOnly = true;
            this.colSerialNumber.Width = 40;
            // 
            // colPhoneme
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPhoneme.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPhoneme.HeaderText = "Error Phoneme";
            this.colPhoneme.Name = "colPhoneme";
            this.colPhoneme.ReadOnly = true;
            this.colPhoneme.Width = 173;
            // 
            // colErrorsCount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colErrorsCount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colErrorsCount.HeaderText = "Number of Times";
            this.colErrorsCount.Name = "colErrorsCount";
            this.colErrorsCount.ReadOnly = true;
            this.colErrorsCount.Width = 170;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(212, 19);
            this.label2.TabIndex = 54;
            this.label2.Text = "Total number of error words";
            // 
            // tbTotalErrorCount
            // 
            this.tbTotalErrorCount.Location = new System.Drawing.Point(321, 86);
            this.tbTotalErrorCount.Name = "tbTotalErrorCount";
            this.tbTotalErrorCount.ReadOnly = true;
            this.tbTotalErrorCount.Size = new System.Drawing.Size(78, 27);
            this.tbTotalErrorCount.TabIndex = 55;
            this.tbTotalErrorCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(649, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 19);
            this.label3.TabIndex = 56;
            this.label3.Text = "Test Word";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(173, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 19);
            this.label4.TabIndex = 57;
            this.label4.Text = "Error No.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 196);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 19);
            this.label5.TabIndex = 58;
            this.label5.Text = "Recorded Word";
            // 
            // tbWordIndex
            // 
            this.tbWordIndex.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWordIndex.Location = new System.Drawing.Point(160, 224);
            this.tbWordIndex.Name = "tbWordIndex";
            this.tbWordIndex.ReadOnly = true;
            this.tbWordIndex.Size = new System.Drawing.Size(100, 46);
            this.tbWordIndex.TabIndex = 59;
            this.tbWordIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbTestWord
            // 
            this.tbTestWord.BackColor = System.Drawing.SystemColors.Window;
            this.tbTestWord.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTestWord.ForeColor = System.Drawing.Color.Green;
            this.tbTestWord.Location = new System.Drawing.Point(577, 224);
            this.tbTestWord.Name = "tbTestWord";
            this.tbTestWord.ReadOnly = true;
            this.tbTestWord.Size = new System.Drawing.Size(224, 46);
            this.tbTestWord.TabIndex = 60;
            this.tbTestWord.Text = "word";
            this.tbTestWord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbRecordedWord
            // 
            this.tbRecordedWord.BackColor = System.Drawing.SystemColors.Window;
            this.tbRecordedWord.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRecordedWord.ForeColor = System.Drawing.Color.DarkRed;
            this.tbRecordedWord.Location = new System.Drawing.Point(321, 224);
            this.tbRecordedWord.Name = "tbRecordedWord";
            this.tbRecordedWord.ReadOnly = true;
            this.tbRecordedWord.Size = new System.Drawing.Size(224, 46);
            this.tbRecordedWord.TabIndex = 61;
            this.tbRecordedWord.Text = "word";
            this.tbRecordedWord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 335);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 19);
            this.label6.TabIndex = 62;
            this.label6.Text = "Error 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 386);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 19);
            this.label7.TabIndex = 63;
            this.label7.Text = "Error 2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 437);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 19);
            this.label8.TabIndex = 64;
            this.label8.Text = "Error 3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 488);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 19);
            this.label9.TabIndex = 65;
            this.label9.Text = "Error 4";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 539);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 19);
            this.label10.TabIndex = 66;
            this.label10.Text = "Error 5";
            // 
            // CBErrorType1
            // 
            this.CBErrorType1.FormattingEnabled = true;
            this.CBErrorType1.Location = new System.Drawing.Point(123, 332);
            this.CBErrorType1.Name = "CBErrorType1";
            this.CBErrorType1.Size = new System.Drawing.Size(168, 27);
            this.CBErrorType1.TabIndex = 67;
            this.CBErrorType1.SelectedIndexChanged += new System.EventHandler(this.CBErrorType1_SelectedIndexChanged);
            // 
            // CBErrorType2
            // 
            this.CBErrorType2.FormattingEnabled = true;
            this.CBErrorType2.Location = new System.Drawing.Point(123, 383);
            this.CBErrorType2.Name = "CBErrorType2";
            this.CBErrorType2.Size = new System.Drawing.Size(168, 27);
            this.CBErrorType2.TabIndex = 68;
            this.CBErrorType2.SelectedIndexChanged += new System.EventHandler(this.CBErrorType2_SelectedIndexChanged);
            // 
            // CBErrorType3
            // 
            this.CBErrorType3.FormattingEnabled = true;
            this.CBErrorType3.Location = new System.Drawing.Point(123, 434);
            this.CBErrorType3.Name = "CBErrorType3";
            this.CBErrorType3.Size = new System.Drawing.Size(168, 27);
            this.CBErrorType3.TabIndex = 69;
            this.CBErrorType3.SelectedIndexChanged += new System.EventHandler(this.CBErrorType3_SelectedIndexChanged);
            // 
            // CBErrorType4
            // 
            this.CBErrorType4.FormattingEnabled = true;
            this.CBErrorType4.Location = new System.Drawing.Point(123, 485);
            this.CBErrorType4.Name = "CBErrorType4";
            this.CBErrorType4.Size = new System.Drawing.Size(168, 27);
            this.CBErrorType4.TabIndex = 70;
            this.CBErrorType4.SelectedIndexChanged += new System.EventHandler(this.CBErrorType4_SelectedIndexChanged);
            // 
            // CBErrorType5
            // 
            this.CBErrorType5.FormattingEnabled = true;
            this.CBErrorType5.Location = new System.Drawing.Point(123, 536);
            this.CBErrorType5.Name = "CBErrorType5";
            this.CBErrorType5.Size = new System.Drawing.Size(168, 27);
            this.CBErrorType5.TabIndex = 71;
            this.CBErrorType5.SelectedIndexChanged += new System.EventHandler(this.CBErrorType5_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkGreen;
            this.label11.Location = new System.Drawing.Point(164, 300);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 19);
            this.label11.TabIndex = 72;
            this.label11.Text = "Error Type";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkRed;
            this.label12.Location = new System.Drawing.Point(385, 300);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 19);
            this.label12.TabIndex = 74;
            this.label12.Text = "Phoneme X";
            // 
            // CBPhonemeX1
            // 
            this.CBPhonemeX1.FormattingEnabled = true;
            this.CBPhonemeX1.Location = new System.Drawing.Point(321, 332);
            this.CBPhonemeX1.Name = "CBPhonemeX1";
            this.CBPhonemeX1.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeX1.TabIndex = 73;
            this.CBPhonemeX1.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeX1_SelectedIndexChanged);
            // 
            // CBPhonemeY1
            // 
            this.CBPhonemeY1.FormattingEnabled = true;
            this.CBPhonemeY1.Location = new System.Drawing.Point(577, 332);
            this.CBPhonemeY1.Name = "CBPhonemeY1";
            this.CBPhonemeY1.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeY1.TabIndex = 75;
            this.CBPhonemeY1.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeY1_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DarkGreen;
            this.label13.Location = new System.Drawing.Point(644, 300);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 19);
            this.label13.TabIndex = 76;
            this.label13.Text = "Phoneme Y";
            // 
            // CBPhonemeY2
            // 
            this.CBPhonemeY2.FormattingEnabled = true;
            this.CBPhonemeY2.Location = new System.Drawing.Point(577, 383);
            this.CBPhonemeY2.Name = "CBPhonemeY2";
            this.CBPhonemeY2.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeY2.TabIndex = 78;
            this.CBPhonemeY2.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeY2_SelectedIndexChanged);
            // 
            // CBPhonemeX2
            // 
            this.CBPhonemeX2.FormattingEnabled = true;
            this.CBPhonemeX2.Location = new System.Drawing.Point(321, 383);
            this.CBPhonemeX2.Name = "CBPhonemeX2";
            this.CBPhonemeX2.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeX2.TabIndex = 77;
            this.CBPhonemeX2.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeX2_SelectedIndexChanged);
            // 
            // CBPhonemeY3
            // 
            this.CBPhonemeY3.FormattingEnabled = true;
            this.CBPhonemeY3.Location = new System.Drawing.Point(577, 434);
            this.CBPhonemeY3.Name = "CBPhonemeY3";
            this.CBPhonemeY3.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeY3.TabIndex = 80;
            this.CBPhonemeY3.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeY3_SelectedIndexChanged);
            // 
            // CBPhonemeX3
            // 
            this.CBPhonemeX3.FormattingEnabled = true;
            this.CBPhonemeX3.Location = new System.Drawing.Point(321, 434);
            this.CBPhonemeX3.Name = "CBPhonemeX3";
            this.CBPhonemeX3.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeX3.TabIndex = 79;
            this.CBPhonemeX3.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeX3_SelectedIndexChanged);
            // 
            // CBPhonemeY4
            // 
            this.CBPhonemeY4.FormattingEnabled = true;
            this.CBPhonemeY4.Location = new System.Drawing.Point(577, 485);
            this.CBPhonemeY4.Name = "CBPhonemeY4";
            this.CBPhonemeY4.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeY4.TabIndex = 82;
            this.CBPhonemeY4.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeY4_SelectedIndexChanged);
            // 
            // CBPhonemeX4
            // 
            this.CBPhonemeX4.FormattingEnabled = true;
            this.CBPhonemeX4.Location = new System.Drawing.Point(321, 485);
            this.CBPhonemeX4.Name = "CBPhonemeX4";
            this.CBPhonemeX4.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeX4.TabIndex = 81;
            this.CBPhonemeX4.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeX4_SelectedIndexChanged);
            // 
            // CBPhonemeY5
            // 
            this.CBPhonemeY5.FormattingEnabled = true;
            this.CBPhonemeY5.Location = new System.Drawing.Point(577, 536);
            this.CBPhonemeY5.Name = "CBPhonemeY5";
            this.CBPhonemeY5.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeY5.TabIndex = 84;
            this.CBPhonemeY5.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeY5_SelectedIndexChanged);
            // 
            // CBPhonemeX5
            // 
            this.CBPhonemeX5.FormattingEnabled = true;
            this.CBPhonemeX5.Location = new System.Drawing.Point(321, 536);
            this.CBPhonemeX5.Name = "CBPhonemeX5";
            this.CBPhonemeX5.Size = new System.Drawing.Size(224, 27);
            this.CBPhonemeX5.TabIndex = 83;
            this.CBPhonemeX5.SelectedIndexChanged += new System.EventHandler(this.CBPhonemeX5_SelectedIndexChanged);
            // 
            // Label_WordSetNum
            // 
            this.Label_WordSetNum.AutoSize = true;
            this.Label_WordSetNum.Location = new System.Drawing.Point(317, 139);
            this.Label_WordSetNum.Name = "Label_WordSetNum";
            this.Label_WordSetNum.Size = new System.Drawing.Size(183, 19);
            this.Label_WordSetNum.TabIndex = 88;
            this.Label_WordSetNum.Text = "Test Set/Word Number: ";
            // 
            // Label_TestType
            // 
            this.Label_TestType.AutoSize = true;
            this.Label_TestType.Location = new System.Drawing.Point(32, 139);
            this.Label_TestType.Name = "Label_TestType";
            this.Label_TestType.Size = new System.Drawing.Size(50, 19);
            this.Label_TestType.TabIndex = 87;
            this.Label_TestType.Text = "Test: ";
            // 
            // btnPrevWord
            // 
            this.btnPrevWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevWord.Location = new System.Drawing.Point(227, 595);
            this.btnPrevWord.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.btnPrevWord.Name = "btnPrevWord";
            this.btnPrevWord.Size = new System.Drawing.Size(160, 40);
            this.btnPrevWord.TabIndex = 89;
            this.btnPrevWord.Text = "<< Previous";
            this.btnPrevWord.UseVisualStyleBackColor = true;
            this.btnPrevWord.Click += new System.EventHandler(this.BtnPrevWord_Click);
            // 
            // btnNextWord
            // 
            this.btnNextWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextWord.Location = new System.Drawing.Point(479, 595);
            this.btnNextWord.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.btnNextWord.Name = "btnNextWord";
            this.btnNextWord.Size = new System.Drawing.Size(160, 40);
            this.btnNextWord.TabIndex = 90;
            this.btnNextWord.Text = "Next >>";
            this.btnNextWord.UseVisualStyleBackColor = true;
            this.btnNextWord.Click += new System.EventHandler(this.BtnNextWord_Click);
            // 
            // cbWordSelection
            // 
            this.cbWordSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWordSelection.FormattingEnabled = true;
            this.cbWordSelection.Location = new System.Drawing.Point(698, 136);
            this.cbWordSelection.Name = "cbWordSelection";
            this.cbWordSelection.Size = new System.Drawing.Size(103, 27);
            this.cbWordSelection.TabIndex = 92;
            this.cbWordSelection.SelectedIndexChanged += new System.EventHandler(this.CbWordSelection_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(573, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 19);
            this.label14.TabIndex = 91;
            this.label14.Text = "Go to Word No.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PhonemicErrorAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.cbWordSelection);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnPrevWord);
            this.Controls.Add(this.btnNextWord);
            this.Controls.Add(this.Label_WordSetNum);
            this.Controls.Add(this.Label_TestType);
            this.Controls.Add(this.CBPhonemeY5);
            this.Controls.Add(this.CBPhonemeX5);
            this.Controls.Add(this.CBPhonemeY4);
            this.Controls.Add(this.CBPhonemeX4);
            this.Controls.Add(this.CBPhonemeY3);
            this.Controls.Add(this.CBPhonemeX3);
            this.Controls.Add(this.CBPhonemeY2);
            this.Controls.Add(this.CBPhonemeX2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CBPhonemeY1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.CBPhonemeX1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.CBErrorType5);
            this.Controls.Add(this.CBErrorType4);
            this.Controls.Add(this.CBErrorType3);
            this.Controls.Add(this.CBErrorType2);
            this.Controls.Add(this.CBErrorType1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbRecordedWord);
            this.Controls.Add(this.tbTestWord);
            this.Controls.Add(this.tbWordIndex);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTotalErrorCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgPEAresults);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_ReturnMainMenu);
            this.Controls.Add(this.btn_SaveData);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhonemicErrorAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.PhonemicErrorAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPEAresults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ReturnMainMenu;
        private System.Windows.Forms.Button btn_SaveData;
        private System.Windows.Forms.DataGridView dgPEAresults;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoneme;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorsCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTotalErrorCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbWordIndex;
        private System.Windows.Forms.TextBox tbTestWord;
        private System.Windows.Forms.TextBox tbRecordedWord;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CBErrorType1;
        private System.Windows.Forms.ComboBox CBErrorType2;
        private System.Windows.Forms.ComboBox CBErrorType3;
        private System.Windows.Forms.ComboBox CBErrorType4;
        private System.Windows.Forms.ComboBox CBErrorType5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CBPhonemeX1;
        private System.Windows.Forms.ComboBox CBPhonemeY1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox CBPhonemeY2;
        private System.Windows.Forms.ComboBox CBPhonemeX2;
        private System.Windows.Forms.ComboBox CBPhonemeY3;
        private System.Windows.Forms.ComboBox CBPhonemeX3;
        private System.Windows.Forms.ComboBox CBPhonemeY4;
        private System.Windows.Forms.ComboBox CBPhonemeX4;
        private System.Windows.Forms.ComboBox CBPhonemeY5;
        private System.Windows.Forms.ComboBox CBPhonemeX5;
        private System.Windows.Forms.Label Label_WordSetNum;
        private System.Windows.Forms.Label Label_TestType;
        private System.Windows.Forms.Button btnPrevWord;
        private System.Windows.Forms.Button btnNextWord;
        private System.Windows.Forms.ComboBox cbWordSelection;
        private System.Windows.Forms.Label label14;
    }
}
