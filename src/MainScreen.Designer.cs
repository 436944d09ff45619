namespace APDTestSoftware
{
    partial class Main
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.Label_ListBoxHeader = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbMiddleName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbNameSuffix = new System.Windows.Forms.ComboBox();
            this.cbSalutation = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ListBoxTests = new System.Windows.Forms.ListBox();
            this.dtpTestDate = new System.Windows.Forms.DateTimePicker();
            this.BtnStartTest = new System.Windows.Forms.Button();
            this.dtpDateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbPatientAge = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDataFolder = new System.Windows.Forms.TextBox();
            this.LabelFilename = new System.Windows.Forms.Label();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.BtnCreateNewFile = new System.Windows.Forms.Button();
            this.BtnLoadExistingFile = new System.Windows.Forms.Button();
            this.btn_PrintPDFReport = new System.Windows.Forms.Button();
            this.btn_CloseProgram = new System.Windows.Forms.Button();
            this.btn_SaveData = new System.Windows.Forms.Button();
            this.btn_PrintOptions = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_ListBoxHeader
            // 
            this.Label_ListBoxHeader.AutoSize = true;
            this.Label_ListBoxHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_ListBoxHeader.Location = new System.Drawing.Point(709, 112);
            this.Label_ListBoxHeader.Name = "Label_ListBoxHeader";
            this.Label_ListBoxHeader.Size = new System.Drawing.Size(100, 19);
            this.Label_ListBoxHeader.TabIndex = 2;
            this.Label_ListBoxHeader.Text = "Select Test";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "First Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Location = new System.Drawing.Point(31, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "Patient Information";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new System.Drawing.Point(138, 115);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(300, 27);
            this.tbFirstName.TabIndex = 5;
            this.tbFirstName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
            // 
            // tbMiddleName
            // 
            this.tbMiddleName.Location = new System.Drawing.Point(138, 166);
            this.tbMiddleName.Name = "tbMiddleName";
            this.tbMiddleName.Size = new System.Drawing.Size(300, 27);
            this.tbMiddleName.TabIndex = 7;
            this.tbMiddleName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "Middle Name";
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new System.Drawing.Point(138, 217);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(300, 27);
            this.tbLastName.TabIndex = 9;
            this.tbLastName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 19);
            this.label5.TabIndex = 8;
            this.label5.Text = "Last Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 271);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "Name Suffix";
            // 
            // cbNameSuffix
            // 
            this.cbNameSuffix.FormattingEnabled = true;
            this.cbNameSuffix.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV",
            "V",
            "VI",
            "Sr.",
            "Jr.",
            " "});
            this.cbNameSuffix.Location = new System.Drawing.Point(138, 268);
            this.cbNameSuffix.Name = "cbNameSuffix";
            this.cbNameSuffix.Size = new System.Drawing.Size(121, 27);
            this.cbNameSuffix.TabIndex = 11;
            // 
            // cbSalutation
            // 
            this.cbSalutation.FormattingEnabled = true;
            this.cbSalutation.Items.AddRange(new object[] {
            "Mr.",
            "Ms.",
            "Mrs.",
            "Dr."});
            this.cbSalutation.Location = new System.Drawing.Point(138, 64);
            this.cbSalutation.Name = "cbSalutation";
            this.cbSalutation.Size = new System.Drawing.Size(121, 27);
            this.cbSalutation.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 19);
            this.label7.TabIndex = 12;
            this.label7.Text = "Salutation";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 322);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 19);
            this.label8.TabIndex = 14;
            this.label8.Text = "Test Date";
            // 
            // ListBoxTests
            // 
            this.ListBoxTests.FormattingEnabled = true;
            this.ListBoxTests.ItemHeight = 19;
            this.ListBoxTests.Location = new System.Drawing.Point(713, 143);
            this.ListBoxTests.Name = "ListBoxTests";
            this.ListBoxTests.Size = new System.Drawing.Size(494, 251);
            this.ListBoxTests.TabIndex = 15;
            // 
            // dtpTestDate
            // 
            this.dtpTestDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTestDate.Location = new System.Drawing.Point(138, 316);
            this.dtpTestDate.MaxDate = new System.DateTime(2199, 12, 31, 0, 0, 0, 0);
            this.dtpTestDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpTestDate.Name = "dtpTestDate";
            this.dtpTestDate.Size = new System.Drawing.Size(300, 27);
            this.dtpTestDate.TabIndex = 16;
            this.dtpTestDate.ValueChanged += new System.EventHandler(this.Date_Change_Calculate_Age);
            // 
            // BtnStartTest
            // 
            this.BtnStartTest.BackColor = System.Drawing.Color.MidnightBlue;
            this.BtnStartTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnStartTest.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.BtnStartTest.Image = global::APDTestSoftware.Properties.Resources.Start_Icon_BTN;
            this.BtnStartTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnStartTest.Location = new System.Drawing.Point(898, 434);
            this.BtnStartTest.Name = "BtnStartTest";
            this.BtnStartTest.Size = new System.Drawing.Size(154, 50);
            this.BtnStartTest.TabIndex = 17;
            this.BtnStartTest.Text = " START TEST";
            this.BtnStartTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnStartTest.UseVisualStyleBackColor = false;
            this.BtnStartTest.Click += new System.EventHandler(this.BtnStartTest_Click);
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateOfBirth.Location = new System.Drawing.Point(138, 369);
            this.dtpDateOfBirth.MaxDate = new System.DateTime(2199, 12, 31, 0, 0, 0, 0);
            this.dtpDateOfBirth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.Size = new System.Drawing.Size(300, 27);
            this.dtpDateOfBirth.TabIndex = 20;
            this.dtpDateOfBirth.ValueChanged += new System.EventHandler(this.Date_Change_Calculate_Age);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(31, 373);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 19);
            this.label9.TabIndex = 19;
            this.label9.Text = "Date of Birth";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(480, 373);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 19);
            this.label10.TabIndex = 21;
            this.label10.Text = "Age";
            // 
            // tbPatientAge
            // 
            this.tbPatientAge.Location = new System.Drawing.Point(523, 370);
            this.tbPatientAge.Name = "tbPatientAge";
            this.tbPatientAge.ReadOnly = true;
            this.tbPatientAge.Size = new System.Drawing.Size(129, 27);
            this.tbPatientAge.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(32, 642);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 18);
            this.label1.TabIndex = 23;
            this.label1.Text = "Data Folder";
            // 
            // tbDataFolder
            // 
            this.tbDataFolder.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDataFolder.Location = new System.Drawing.Point(138, 639);
            this.tbDataFolder.Name = "tbDataFolder";
            this.tbDataFolder.ReadOnly = true;
            this.tbDataFolder.Size = new System.Drawing.Size(514, 26);
            this.tbDataFolder.TabIndex = 24;
            // 
            // LabelFilename
            // 
            this.LabelFilename.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelFilename.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFilename.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.LabelFilename.Location = new System.Drawing.Point(852, 645);
            this.LabelFilename.Name = "LabelFilename";
            this.LabelFilename.Size = new System.Drawing.Size(400, 16);
            this.LabelFilename.TabIndex = 26;
            this.LabelFilename.Text = "Firstname_Middle_Lastname";
            this.LabelFilename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.BackColor = System.Drawing.Color.MidnightBlue;
            this.btnBrowseFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseFolder.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseFolder.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnBrowseFolder.Image = global::APDTestSoftware.Properties.Resources.Folder_browse_icon_BTN;
            this.btnBrowseFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowseFolder.Location = new System.Drawing.Point(663, 636);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(150, 32);
            this.btnBrowseFolder.TabIndex = 25;
            this.btnBrowseFolder.Text = " Browse Folder";
            this.btnBrowseFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBrowseFolder.UseVisualStyleBackColor = false;
            this.btnBrowseFolder.Click += new System.EventHandler(this.BtnBrowseFolder_Click);
            // 
            // BtnCreateNewFile
            // 
            this.BtnCreateNewFile.BackColor = System.Drawing.Color.MidnightBlue;
            this.BtnCreateNewFile.FlatAppearance.BorderSize = 0;
            this.BtnCreateNewFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnCreateNewFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.BtnCreateNewFile.Image = ((System.Drawing.Image)(resources.GetObject("BtnCreateNewFile.Image")));
            this.BtnCreateNewFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCreateNewFile.Location = new System.Drawing.Point(138, 434);
            this.BtnCreateNewFile.Name = "BtnCreateNewFile";
            this.BtnCreateNewFile.Size = new System.Drawing.Size(220, 50);
            this.BtnCreateNewFile.TabIndex = 27;
            this.BtnCreateNewFile.Text = "CREATE NEW RECORD";
            this.BtnCreateNewFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCreateNewFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCreateNewFile.UseVisualStyleBackColor = false;
            this.BtnCreateNewFile.Click += new System.EventHandler(this.BtnCreateNewFile_Click);
            // 
            // BtnLoadExistingFile
            // 
            this.BtnLoadExistingFile.BackColor = System.Drawing.Color.MidnightBlue;
            this.BtnLoadExistingFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnLoadExistingFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.BtnLoadExistingFile.Image = global::APDTestSoftware.Properties.Resources.Load_icon_BTN;
            this.BtnLoadExistingFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnLoadExistingFile.Location = new System.Drawing.Point(407, 434);
            this.BtnLoadExistingFile.Name = "BtnLoadExistingFile";
            this.BtnLoadExistingFile.Size = new System.Drawing.Size(245, 50);
            this.BtnLoadExistingFile.TabIndex = 18;
            this.BtnLoadExistingFile.Text = " LOAD EXISTING RECORD";
            this.BtnLoadExistingFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnLoadExistingFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnLoadExistingFile.UseVisualStyleBackColor = false;
            this.BtnLoadExistingFile.Click += new System.EventHandler(this.BtnLoadExistingFile_Click);
            // 
            // btn_PrintPDFReport
            // 
            this.btn_PrintPDFReport.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_PrintPDFReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_PrintPDFReport.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PrintPDFReport.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_PrintPDFReport.Image = global::APDTestSoftware.Properties.Resources.Print_Icon_Form;
            this.btn_PrintPDFReport.Location = new System.Drawing.Point(1080, 24);
            this.btn_PrintPDFReport.Name = "btn_PrintPDFReport";
            this.btn_PrintPDFReport.Size = new System.Drawing.Size(64, 64);
            this.btn_PrintPDFReport.TabIndex = 28;
            this.btn_PrintPDFReport.Text = "Print";
            this.btn_PrintPDFReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_PrintPDFReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_PrintPDFReport.UseVisualStyleBackColor = false;
            this.btn_PrintPDFReport.Click += new System.EventHandler(this.Btn_PrintPDFReport_Click);
            // 
            // btn_CloseProgram
            // 
            this.btn_CloseProgram.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_CloseProgram.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_CloseProgram.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CloseProgram.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_CloseProgram.Image = global::APDTestSoftware.Properties.Resources.Close_Icon_BTN;
            this.btn_CloseProgram.Location = new System.Drawing.Point(1166, 24);
            this.btn_CloseProgram.Name = "btn_CloseProgram";
            this.btn_CloseProgram.Size = new System.Drawing.Size(64, 64);
            this.btn_CloseProgram.TabIndex = 29;
            this.btn_CloseProgram.Text = "Exit";
            this.btn_CloseProgram.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_CloseProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_CloseProgram.UseVisualStyleBackColor = false;
            this.btn_CloseProgram.Click += new System.EventHandler(this.Btn_CloseProgram_Click);
            // 
            // btn_SaveData
            // 
            this.btn_SaveData.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_SaveData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_SaveData.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveData.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_SaveData.Image = ((System.Drawing.Image)(resources.GetObject("btn_SaveData.Image")));
            this.btn_SaveData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_SaveData.Location = new System.Drawing.Point(908, 24);
            this.btn_SaveData.Name = "btn_SaveData";
            this.btn_SaveData.Size = new System.Drawing.Size(64, 64);
            this.btn_SaveData.TabIndex = 30;
            this.btn_SaveData.Text = "Save";
            this.btn_SaveData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_SaveData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_SaveData.UseVisualStyleBackColor = false;
            this.btn_SaveData.Click += new System.EventHandler(this.Btn_SaveData_Click);
            // 
            // btn_PrintOptions
            // 
            this.btn_PrintOptions.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_PrintOptions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_PrintOptions.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PrintOptions.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_PrintOptions.Image = global::APDTestSoftware.Properties.Resources.Settings_Icon_BTN;
            this.btn_PrintOptions.Location = new System.Drawing.Point(994, 24);
            this.btn_PrintOptions.Name = "btn_PrintOptions";
            this.btn_PrintOptions.Size = new System.Drawing.Size(64, 64);
            this.btn_PrintOptions.TabIndex = 31;
            this.btn_PrintOptions.Text = "MyAPD";
            this.btn_PrintOptions.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_PrintOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_PrintOptions.UseVisualStyleBackColor = false;
            this.btn_PrintOptions.Click += new System.EventHandler(this.Btn_PrintOptions_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.btn_PrintOptions);
            this.Controls.Add(this.btn_SaveData);
            this.Controls.Add(this.btn_CloseProgram);
            this.Controls.Add(this.btn_PrintPDFReport);
            this.Controls.Add(this.BtnCreateNewFile);
            this.Controls.Add(this.LabelFilename);
            this.Controls.Add(this.btnBrowseFolder);
            this.Controls.Add(this.tbDataFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbPatientAge);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpDateOfBirth);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BtnLoadExistingFile);
            this.Controls.Add(this.BtnStartTest);
            this.Controls.Add(this.dtpTestDate);
            this.Controls.Add(this.ListBoxTests);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbSalutation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbNameSuffix);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbMiddleName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Label_ListBoxHeader);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auditory Processing Disorder Test Software Version 1.4.2 - Patient Information";
            this.Load += new System.EventHandler(this.MainScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_ListBoxHeader;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbMiddleName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbNameSuffix;
        private System.Windows.Forms.ComboBox cbSalutation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox ListBoxTests;
        private System.Windows.Forms.DateTimePicker dtpTestDate;
        private System.Windows.Forms.Button BtnStartTest;
        private System.Windows.Forms.Button BtnLoadExistingFile;
        private System.Windows.Forms.DateTimePicker dtpDateOfBirth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbPatientAge;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDataFolder;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.Label LabelFilename;
        private System.Windows.Forms.Button BtnCreateNewFile;
        private System.Windows.Forms.Button btn_PrintPDFReport;
        private System.Windows.Forms.Button btn_CloseProgram;
        private System.Windows.Forms.Button btn_SaveData;
        private System.Windows.Forms.Button btn_PrintOptions;
    }
}
