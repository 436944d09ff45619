/*
 * Windows Forms screen for the Phonemic Picture Test: Save calls
 * SavePrintClass.Save_patient_data_to_JSON_file and then opens a confirmation form, while Menu
 * closes this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace APDTestSoftware
{
    public class PhonemicPictureTest : Form
    {
        private IContainer components;
        private Button btn_ReturnMainMenu;
        private Button btn_SaveData;
        private Label label1;

        public PhonemicPictureTest()
        {
            InitializeComponent();
        }

        private void Btn_SaveData_Click(object sender, EventArgs e)
        {
            SavePrintClass SPC = new SavePrintClass();
            // If this call throws, the confirmation form below never appears.
            SPC.Save_patient_data_to_JSON_file();
            SaveSuccessfulMessageForm SSM = new SaveSuccessfulMessageForm();
            // Show opens the form modelessly, so this screen stays usable.
            SSM.Show();
        }

        private void Btn_ReturnMainMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save has TabIndex 3 and Menu has 4, so Tab reaches Save first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PhonemicPictureTest));
            this.btn_ReturnMainMenu = new Button();
            this.btn_SaveData = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // btn_ReturnMainMenu
            // 
            this.btn_ReturnMainMenu.BackColor = Color.MidnightBlue;
            this.btn_ReturnMainMenu.FlatStyle = FlatStyle.Popup;
            this.btn_ReturnMainMenu.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_ReturnMainMenu.ForeColor = SystemColors.ControlLightLight;
            this.btn_ReturnMainMenu.Image = global::APDTestSoftware.Properties.Resources.Menu_Icon_Form;
            this.btn_ReturnMainMenu.Location = new Point(1166, 24);
            this.btn_ReturnMainMenu.Name = "btn_ReturnMainMenu";
            this.btn_ReturnMainMenu.Size = new Size(64, 64);
            this.btn_ReturnMainMenu.TabIndex = 4;
            this.btn_ReturnMainMenu.Text = "Menu";
            this.btn_ReturnMainMenu.TextAlign = ContentAlignment.BottomCenter;
            this.btn_ReturnMainMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_ReturnMainMenu.UseVisualStyleBackColor = false;
            this.btn_ReturnMainMenu.Click += new EventHandler(this.Btn_ReturnMainMenu_Click);
            // 
            // btn_SaveData
            // 
            this.btn_SaveData.BackColor = Color.MidnightBlue;
            this.btn_SaveData.FlatStyle = FlatStyle.Popup;
            this.btn_SaveData.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveData.ForeColor = SystemColors.ControlLightLight;
            this.btn_SaveData.Image = ((Image)(resources.GetObject("btn_SaveData.Image")));
            this.btn_SaveData.ImageAlign = ContentAlignment.TopCenter;
            this.btn_SaveData.Location = new Point(1080, 24);
            this.btn_SaveData.Name = "btn_SaveData";
            this.btn_SaveData.Size = new Size(64, 64);
            this.btn_SaveData.TabIndex = 3;
            this.btn_SaveData.Text = "Save";
            this.btn_SaveData.TextAlign = ContentAlignment.BottomCenter;
            this.btn_SaveData.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_SaveData.UseVisualStyleBackColor = false;
            this.btn_SaveData.Click += new EventHandler(this.Btn_SaveData_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DarkSlateBlue;
            this.label1.Location = new Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(318, 33);
            this.label1.TabIndex = 11;
            this.label1.Text = "Phonemic Picture Test";
            // 
            // PhonemicPictureTest
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(1264, 681);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_ReturnMainMenu);
            this.Controls.Add(this.btn_SaveData);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "PhonemicPictureTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Phonemic Picture Test";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
