/*
 * Sets the two radio buttons from the stored set index, and on OK compares the choice with that
 * index. Only a real change rebuilds the word lists and renames the stored items. Scored answers
 * stay untouched; only each result's TestWord is replaced, item by item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APDTestSoftware
{
    /// <summary>
    /// Chooses the W-22 word-list set: index 0 is set 1 (lists 1-D/3-D), index 1 is set 2 (lists
    /// 2-D/4-D). On a change it stores the index and gives the stored results the chosen words,
    /// since the report and the error analysis print TestWord.
    /// </summary>
    public class SQNWordListSelectionForm : Form
    {
        private Label label1;
        private RadioButton rbWordListSet1;
        private RadioButton rbWordListSet2;
        private Button btn_OK;

        public SQNWordListSelectionForm()
        {
            InitializeComponent();
            // A stored index other than 0 or 1 leaves both buttons unchecked, and OK then treats
            // the choice as index 0.
            rbWordListSet1.Checked = Main.TestResults.W22_wordlist_set_index == 0;
            rbWordListSet2.Checked = Main.TestResults.W22_wordlist_set_index == 1;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            int selectedIndex = rbWordListSet2.Checked ? 1 : 0;
            // With no change the stored TestWord values are kept as they are.
            if (selectedIndex != Main.TestResults.W22_wordlist_set_index)
            {
                Main.TestResults.W22_wordlist_set_index = selectedIndex;
                // This form is never shown; it is created only to fill QuietWords and NoiseWords
                // for the new index.
                SpeechQuietNoiseTest spquat = new SpeechQuietNoiseTest();
                spquat.Set_word_lists_and_titles();
                // Each condition has 50 results, matched to the word arrays by position.
                for (int i = 0; i < 50; i++)
                {
                    Main.TestResults.SpQuietResults[i].TestWord = spquat.QuietWords[i];
                    Main.TestResults.SpNoiseResults[i].TestWord = spquat.NoiseWords[i];
                }
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.rbWordListSet1 = new RadioButton();
            this.rbWordListSet2 = new RadioButton();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DarkSlateBlue;
            this.label1.Location = new Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Text = "W-22 word-list set";
            // 
            // rbWordListSet1
            // 
            this.rbWordListSet1.AutoSize = true;
            this.rbWordListSet1.Location = new Point(40, 60);
            this.rbWordListSet1.Name = "rbWordListSet1";
            this.rbWordListSet1.Text = "Set 1: lists 1-D (quiet) and 3-D (noise)";
            // 
            // rbWordListSet2
            // 
            this.rbWordListSet2.AutoSize = true;
            this.rbWordListSet2.Location = new Point(40, 95);
            this.rbWordListSet2.Name = "rbWordListSet2";
            this.rbWordListSet2.Text = "Set 2: lists 2-D (quiet) and 4-D (noise)";
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = Color.MidnightBlue;
            this.btn_OK.FlatStyle = FlatStyle.Popup;
            this.btn_OK.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = SystemColors.ControlLightLight;
            this.btn_OK.Image = global::APDTestSoftware.Properties.Resources.OK_Icon_Form;
            this.btn_OK.Location = new Point(178, 140);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(64, 64);
            this.btn_OK.Text = "OK";
            this.btn_OK.TextAlign = ContentAlignment.BottomCenter;
            this.btn_OK.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // SQNWordListSelectionForm
            // 
            this.AcceptButton = this.btn_OK;
            this.BackColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(420, 220);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbWordListSet1);
            this.Controls.Add(this.rbWordListSet2);
            this.Controls.Add(this.btn_OK);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SQNWordListSelectionForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "W-22 Word Lists";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
