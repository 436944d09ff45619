/*
 * Shows a fixed message whose OK button closes it. It stores nothing and does not block the screen
 * that opened it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APDTestSoftware
{
    /// <summary>
    /// Shown by every screen's Save once the patient record has been written.
    /// </summary>
    public class SaveSuccessfulMessageForm : Form
    {
        private Label LabelMessage;
        private Button btn_OK;

        public SaveSuccessfulMessageForm()
        {
            InitializeComponent();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.LabelMessage = new Label();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // LabelMessage
            // 
            this.LabelMessage.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelMessage.ForeColor = Color.DarkSlateBlue;
            this.LabelMessage.Location = new Point(20, 20);
            this.LabelMessage.Name = "LabelMessage";
            this.LabelMessage.Size = new Size(320, 40);
            this.LabelMessage.Text = "Patient data successfully saved.";
            this.LabelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = Color.MidnightBlue;
            this.btn_OK.FlatStyle = FlatStyle.Popup;
            this.btn_OK.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = SystemColors.ControlLightLight;
            this.btn_OK.Image = global::APDTestSoftware.Properties.Resources.OK_Icon_Form;
            this.btn_OK.Location = new Point(148, 70);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(64, 64);
            this.btn_OK.Text = "OK";
            this.btn_OK.TextAlign = ContentAlignment.BottomCenter;
            this.btn_OK.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // SaveSuccessfulMessageForm
            // 
            this.AcceptButton = this.btn_OK;
            this.BackColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(360, 150);
            this.Controls.Add(this.LabelMessage);
            this.Controls.Add(this.btn_OK);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveSuccessfulMessageForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Save";
            this.ResumeLayout(false);
        }
    }
}
