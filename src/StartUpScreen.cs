/*
 * Shows the licence state as one sentence in a fixed-size dialog. The constructor must build the
 * controls first, because the label exists only after InitializeComponent. It then fills the label
 * from Main.ActivationCheck and the two static fields, so these must be set before the form is
 * created. OK, or Enter through AcceptButton, only closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APDTestSoftware
{
    /// <summary>
    /// Tells the licence state found by Main.ProductActivationCheck. It only shows that state;
    /// the check itself decides whether the program goes on.
    /// </summary>
    public class StartUpScreen : Form
    {
        /// <summary>
        /// 29 when there was no internet connection to check the trial licence.
        /// </summary>
        public static int LicenseKeyValidationCode;

        /// <summary>
        /// Days left on a valid trial licence; -1 when the trial has expired.
        /// </summary>
        public static int TrialLicenseDaysRemaining;

        private Label LabelLicenseState;
        private Button btn_OK;

        public StartUpScreen()
        {
            InitializeComponent();
            LabelLicenseState.Text = License_state_message();
        }

        /// <summary>
        /// Cases are tried in order, so an activated copy never reports code 29 or expiry. With
        /// ActivationCheck true, 12 days left gives the trial text, and 0 or -1 days gives the
        /// full-activation text.
        /// </summary>
        private string License_state_message()
        {
            if (Main.ActivationCheck)
            {
                return TrialLicenseDaysRemaining > 0
                    ? "Trial licence activated.\n" + TrialLicenseDaysRemaining.ToString() + " days remaining."
                    : "APD test software activated.";
            }
            if (LicenseKeyValidationCode == 29)
            {
                return "Error code 29: no internet connection.\nThe trial licence could not be checked.";
            }
            if (TrialLicenseDaysRemaining == -1)
            {
                return "The trial licence has expired.";
            }
            return "This copy of the APD test software is not activated.";
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.LabelLicenseState = new Label();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // LabelLicenseState
            // 
            this.LabelLicenseState.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelLicenseState.ForeColor = Color.DarkSlateBlue;
            this.LabelLicenseState.Location = new Point(20, 20);
            this.LabelLicenseState.Name = "LabelLicenseState";
            this.LabelLicenseState.Size = new Size(440, 90);
            this.LabelLicenseState.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = Color.MidnightBlue;
            this.btn_OK.FlatStyle = FlatStyle.Popup;
            this.btn_OK.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = SystemColors.ControlLightLight;
            this.btn_OK.Image = global::APDTestSoftware.Properties.Resources.OK_Icon_Form;
            this.btn_OK.Location = new Point(208, 120);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(64, 64);
            this.btn_OK.Text = "OK";
            this.btn_OK.TextAlign = ContentAlignment.BottomCenter;
            this.btn_OK.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // StartUpScreen
            // 
            this.AcceptButton = this.btn_OK;
            this.BackColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(480, 200);
            this.Controls.Add(this.LabelLicenseState);
            this.Controls.Add(this.btn_OK);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartUpScreen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "APD Test Software";
            this.ResumeLayout(false);
        }
    }
}
