/*
 * Presets one check box per report section from Main.PrintReportOptions when the form is built.
 * Values go back only on OK, so closing the form another way leaves the options unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APDTestSoftware
{
    /// <summary>
    /// Chooses the report sections: one check box for each entry of Main.PrintReportOptions,
    /// stored back as 1 (print) or 0 on OK.
    /// </summary>
    public class ReportPrintingSelection : Form
    {
        /// <summary>
        /// Title i belongs to Main.PrintReportOptions[i], so this order must match that array,
        /// which needs at least six entries.
        /// </summary>
        public string[] ReportSections = { "Questionnaires and Forms", "Speech in Quiet/Noise (W-22) Test", "Staggered Spondaic Words (SSW) Test",
            "Phonemic Synthesis Test", "Phonemic Synthesis Picture Test", "Phonemic Error Analysis (PEA)" };

        private CheckBox[] cbSections;
        private Label label1;
        private Button btn_OK;

        public ReportPrintingSelection()
        {
            InitializeComponent();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cbSections.Length; i++)
            {
                // Every box is written, so unchecked sections are explicitly reset to 0.
                Main.PrintReportOptions[i] = cbSections[i].Checked ? 1 : 0;
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btn_OK = new Button();
            this.cbSections = new CheckBox[ReportSections.Length];
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DarkSlateBlue;
            this.label1.Location = new Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Sections to print in the report";
            // 
            // cbSections
            // 
            for (int i = 0; i < ReportSections.Length; i++)
            {
                this.cbSections[i] = new CheckBox
                {
                    AutoSize = true,
                    Checked = Main.PrintReportOptions[i] == 1,
                    Location = new Point(40, 60 + 32 * i),
                    Name = "cbSection" + i.ToString(),
                    Text = ReportSections[i],
                };
                this.Controls.Add(this.cbSections[i]);
            }
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = Color.MidnightBlue;
            this.btn_OK.FlatStyle = FlatStyle.Popup;
            this.btn_OK.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = SystemColors.ControlLightLight;
            this.btn_OK.Image = global::APDTestSoftware.Properties.Resources.OK_Icon_Form;
            this.btn_OK.Location = new Point(178, 260);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(64, 64);
            this.btn_OK.Text = "OK";
            this.btn_OK.TextAlign = ContentAlignment.BottomCenter;
            this.btn_OK.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // ReportPrintingSelection
            // 
            this.AcceptButton = this.btn_OK;
            this.BackColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(420, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_OK);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportPrintingSelection";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Print Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
