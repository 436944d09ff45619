namespace APDTestSoftware
{
    partial class QuestionnairesForms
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
            // components is never assigned in InitializeComponent, so only the base disposal does
            // any work here.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionnairesForms));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ReturnMainMenu = new System.Windows.Forms.Button();
            this.btn_SaveData = new System.Windows.Forms.Button();
            this.TabControlQF = new System.Windows.Forms.TabControl();
            this.TabBuffaloModelQnr = new System.Windows.Forms.TabPage();
            this.dgvBMQ = new System.Windows.Forms.DataGridView();
            this.colQuestion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReplyYes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colReplyNo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TabHHIAQnr = new System.Windows.Forms.TabPage();
            this.dgvHHIA = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.RBChildQuestionnaire = new System.Windows.Forms.RadioButton();
            this.RBAdultQuestionnaire = new System.Windows.Forms.RadioButton();
            this.TabControlQF.SuspendLayout();
            this.TabBuffaloModelQnr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBMQ)).BeginInit();
            this.TabHHIAQnr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHIA)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(589, 33);
            this.label1.TabIndex = 14;
            this.label1.Text = "Questionnaires and Forms for APD Testing";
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
            // TabControlQF
            // 
            this.TabControlQF.Controls.Add(this.TabBuffaloModelQnr);
            this.TabControlQF.Controls.Add(this.TabHHIAQnr);
            this.TabControlQF.Location = new System.Drawing.Point(36, 123);
            this.TabControlQF.Name = "TabControlQF";
            this.TabControlQF.SelectedIndex = 0;
            this.TabControlQF.Size = new System.Drawing.Size(1194, 546);
            this.TabControlQF.TabIndex = 15;
            // 
            // TabBuffaloModelQnr
            // 
            this.TabBuffaloModelQnr.Controls.Add(this.dgvBMQ);
            this.TabBuffaloModelQnr.Location = new System.Drawing.Point(4, 28);
            this.TabBuffaloModelQnr.Name = "TabBuffaloModelQnr";
            this.TabBuffaloModelQnr.Padding = new System.Windows.Forms.Padding(3);
            this.TabBuffaloModelQnr.Size = new System.Drawing.Size(1186, 514);
            this.TabBuffaloModelQnr.TabIndex = 0;
            this.TabBuffaloModelQnr.Text = "Buffalo Model Questionnaire";
            this.TabBuffaloModelQnr.UseVisualStyleBackColor = true;
            // 
            // dgvBMQ
            // 
            this.dgvBMQ.AllowUserToAddRows = false;
            this.dgvBMQ.AllowUserToDeleteRows = false;
            this.dgvBMQ.AllowUserToResizeColumns = false;
            this.dgvBMQ.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBMQ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBMQ.ColumnHeadersHeight = 36;
            this.dgvBMQ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBMQ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQuestion,
            this.colReplyYes,
            this.colReplyNo,
            this.colDetails});
            this.dgvBMQ.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBMQ.EnableHeadersVisualStyles = false;
            this.dgvBMQ.Location = new System.Drawing.Point(6, 6);
            this.dgvBMQ.MultiSelect = false;
            this.dgvBMQ.Name = "dgvBMQ";
            this.dgvBMQ.RowHeadersVisible = false;
            this.dgvBMQ.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBMQ.RowTemplate.Height = 28;
            this.dgvBMQ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvBMQ.Size = new System.Drawing.Size(1174, 502);
            this.dgvBMQ.TabIndex = 0;
            this.dgvBMQ.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_BMQ_CellContentClick);
            this.dgvBMQ.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_BMQ_OnCellValueChanged);
            // 
            // colQuestion
            // 
            this.colQuestion.HeaderText = "Statement";
            this.colQuestion.Name = "colQuestion";
            this.colQuestion.ReadOnly = true;
            this.colQuestion.Width = 716;
            // 
            // colReplyYes
            // 
            this.colReplyYes.HeaderText = "Yes";
            this.colReplyYes.Name = "colReplyYes";
            this.colReplyYes.Width = 80;
            // 
            // colReplyNo
            // 
            this.colReplyNo.HeaderText = "No";
            this.colReplyNo.Name = "colReplyNo";
            this.colReplyNo.Width = 80;
            // 
            // colDetails
            // 
            this.colDetails.HeaderText = "Additional Information";
            this.colDetails.Name = "colDetails";
            this.colDetails.Width = 280;
            // 
            // TabHHIAQnr
            // 
            this.TabHHIAQnr.Controls.Add(this.dgvHHIA);
            this.TabHHIAQnr.Location = new System.Drawing.Point(4, 28);
            this.TabHHIAQnr.Name = "TabHHIAQnr";
            this.TabHHIAQnr.Padding = new System.Windows.Forms.Padding(3);
            this.TabHHIAQnr.Size = new System.Drawing.Size(1186, 514);
            this.TabHHIAQnr.TabIndex = 3;
            this.TabHHIAQnr.Text = "HHIA Questionnaire";
            this.TabHHIAQnr.UseVisualStyleBackColor = true;
            // 
            // dgvHHIA
            // 
            this.dgvHHIA.AllowUserToAddRows = false;
            this.dgvHHIA.AllowUserToDeleteRows = false;
            this.dgvHHIA.AllowUserToResizeColumns = false;
            this.dgvHHIA.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHHIA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHHIA.ColumnHeadersHeight = 36;
            this.dgvHHIA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHHIA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewCheckBoxColumn4,
            this.Column1});
            this.dgvHHIA.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHHIA.EnableHeadersVisualStyles = false;
            this.dgvHHIA.Location = new System.Drawing.Point(6, 6);
            this.dgvHHIA.MultiSelect = false;
            this.dgvHHIA.Name = "dgvHHIA";
            this.dgvHHIA.RowHeadersVisible = false;
            this.dgvHHIA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvHHIA.RowTemplate.Height = 28;
            this.dgvHHIA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHHIA.Size = new System.Drawing.Size(1174, 502);
            this.dgvHHIA.TabIndex = 2;
            this.dgvHHIA.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_HHIA_CellContentClick);
            this.dgvHHIA.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_HHIA_OnCellValueChanged);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Statement";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 856;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "No";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "Sometimes";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Yes";
            this.Column1.Name = "Column1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(247, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "Select category for questionnaires";
            // 
            // RBChildQuestionnaire
            // 
            this.RBChildQuestionnaire.AutoSize = true;
            this.RBChildQuestionnaire.Location = new System.Drawing.Point(320, 90);
            this.RBChildQuestionnaire.Name = "RBChildQuestionnaire";
            this.RBChildQuestionnaire.Size = new System.Drawing.Size(63, 23);
            this.RBChildQuestionnaire.TabIndex = 17;
            this.RBChildQuestionnaire.TabStop = true;
            this.RBChildQuestionnaire.Text = "Child";
            this.RBChildQuestionnaire.UseVisualStyleBackColor = true;
            this.RBChildQuestionnaire.CheckedChanged += new System.EventHandler(this.RBChildQuestionnaire_CheckedChanged);
            // 
            // RBAdultQuestionnaire
            // 
            this.RBAdultQuestionnaire.AutoSize = true;
            this.RBAdultQuestionnaire.Location = new System.Drawing.Point(421, 90);
            this.RBAdultQuestionnaire.Name = "RBAdultQuestionnaire";
            this.RBAdultQuestionnaire.Size = new System.Drawing.Size(65, 23);
            this.RBAdultQuestionnaire.TabIndex = 18;
            this.RBAdultQuestionnaire.TabStop = true;
            this.RBAdultQuestionnaire.Text = "Adult";
            this.RBAdultQuestionnaire.UseVisualStyleBackColor = true;
            this.RBAdultQuestionnaire.CheckedChanged += new System.EventHandler(this.RBAdultQuestionnaire_CheckedChanged);
            // 
            // QuestionnairesForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.RBAdultQuestionnaire);
            this.Controls.Add(this.RBChildQuestionnaire);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TabControlQF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_ReturnMainMenu);
            this.Controls.Add(this.btn_SaveData);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuestionnairesForms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Questionnaires and Forms";
            this.Load += new System.EventHandler(this.QuestionnairesForms_Load);
            this.TabControlQF.ResumeLayout(false);
            this.TabBuffaloModelQnr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBMQ)).EndInit();
            this.TabHHIAQnr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHIA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ReturnMainMenu;
        private System.Windows.Forms.Button btn_SaveData;
        private System.Windows.Forms.TabControl TabControlQF;
        private System.Windows.Forms.TabPage TabBuffaloModelQnr;
        /// <summary>
        /// dgvBMQ columns are colQuestion, colReplyYes, colReplyNo, colDetails: cells 0 to 3 in the
        /// code-behind. Reordering them changes which cell means Yes or No.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvBMQ;
        private System.Windows.Forms.TabPage TabHHIAQnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuestion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReplyYes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReplyNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetails;
        private System.Windows.Forms.DataGridView dgvHHIA;
        /// <summary>
        /// dgvHHIA columns run Statement, No, Sometimes, Yes as cells 0 to 3. The stored codes and
        /// the summary order follow this cell order, not the field names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton RBChildQuestionnaire;
        private System.Windows.Forms.RadioButton RBAdultQuestionnaire;
    }
}
