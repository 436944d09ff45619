/*
 * Lets the examiner score the phonemic synthesis items one at a time and writes every change
 * straight into Main.TestResults. Prev/Next, the Left/Right keys and the drop-down all end in
 * cbWordSelection.SelectedIndex, and its handler sets wordIndex and loads that item into the
 * controls. Loading sets the radio buttons and qualifier boxes, which fires their CheckedChanged
 * handlers; those write the same values back and recompute the summary. wordIndex is the state
 * every handler shares, so it must be set before an item is loaded. Save writes the patient file,
 * and Menu saves before it closes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace APDTestSoftware
{
    /// <summary>
    /// Scores the phonemic synthesis test in place in Main.TestResults.PS35Results, indexed 0-28:
    /// 0-1 training T1-T2, 2-3 practice P1-P2 and 4-28 the 25 original items.
    /// </summary>
    public class PhonemicSynthesisTest : Form
    {
        /// <summary>
        /// Index in PS35Results of the item on screen; mirrors cbWordSelection.SelectedIndex.
        /// </summary>
        public int wordIndex;

        /// <summary>
        /// Keywords in the order training T1, T2, practice P1, P2, items 1 to 25.
        /// </summary>
        public string[] PS35TestWords = { "she", "cat", "ship", "man", "fish", "top", "no", "sun", "bus", "key", "chair",
            "dog", "lamp", "rope", "boat", "mouse", "cup", "pig", "shoe", "bed", "hat", "nose", "girl", "book", "sock",
            "tree", "fan", "door", "bath" };

        /// <summary>
        /// Qualifiers[0..8] in the order NormCalculations and LaTexReports read them.
        /// </summary>
        public string[] QualifierLabels = { "x", "xx", "Q", "QR", "NF", "Rv", "OL", "P", "1st" };

        private Button btn_ReturnMainMenu;
        private Button btn_SaveData;
        private Label label1;
        private Label LabelFilename;
        private Label Label_KeyWordIndex;
        private TextBox tbWordDisplay;
        private ComboBox cbWordSelection;
        private Button BtnPrevWord;
        private Button BtnNextWord;
        private RadioButton rbCorrect;
        private RadioButton rbWrong;
        private Label label2;
        private TextBox tbRecordedWord;
        /// <summary>
        /// Box j shows and stores Qualifiers[j] and is labelled QualifierLabels[j], so all three
        /// must stay in the same order; P is index 7.
        /// </summary>
        private CheckBox[] cbQualifiers;
        private Label label3;
        /// <summary>
        /// tbSoundLevel1 holds PS35SoundLevels[0] and tbSoundLevel2 holds PS35SoundLevels[1].
        /// </summary>
        private TextBox tbSoundLevel1;
        private TextBox tbSoundLevel2;
        private Label label4;
        /// <summary>
        /// Read-only outputs filled only by Calculate_and_display_statistics.
        /// </summary>
        private TextBox tbQuantScore;
        private TextBox tbQuantNorm;
        private TextBox tbQualScore;
        private TextBox tbQualNorm;

        public PhonemicSynthesisTest()
        {
            InitializeComponent();
        }

        private void PhonemicSynthesisTest_Load(object sender, EventArgs e)
        {
            // One combo entry per result, in the same order, so a combo index equals a PS35Results
            // index; BtnNextWord_Click assumes 29 entries.
            foreach (PS35Result item in Main.TestResults.PS35Results)
                cbWordSelection.Items.Add(item.KeyWordIndex);
            tbSoundLevel1.Text = Main.TestResults.PS35SoundLevels[0];
            tbSoundLevel2.Text = Main.TestResults.PS35SoundLevels[1];
            LabelFilename.Text = Main.FileName;
            // SelectedIndex goes from -1 to 0 here, which fires the selection handler that loads
            // item 0 and fills the statistics; without this line the item controls start blank.
            cbWordSelection.SelectedIndex = 0;
        }

        #region Methods to change the item
        private void BtnPrevWord_Click(object sender, EventArgs e)
        {
            if (wordIndex == 0) return;
            wordIndex--;
            // Assigning SelectedIndex is the only path that loads an item: it raises
            // CBWordSelection_SelectedIndexChanged.
            cbWordSelection.SelectedIndex = wordIndex;
        }

        private void BtnNextWord_Click(object sender, EventArgs e)
        {
            // 28 is the last index, 4 training and practice entries plus 25 items, minus one.
            if (wordIndex == 28) return;
            wordIndex++;
            cbWordSelection.SelectedIndex = wordIndex;
        }

        private void CBWordSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            wordIndex = cbWordSelection.SelectedIndex;
            Load_word_results_for_selected_index();
        }

        private void Load_word_results_for_selected_index()
        {
            PS35Result item = Main.TestResults.PS35Results[wordIndex];
            Label_KeyWordIndex.Text = item.TestType + " " + item.KeyWordIndex;
            tbWordDisplay.Text = item.TestWord;
            // Both buttons are cleared first so that the stored state always raises CheckedChanged.
            rbCorrect.Checked = false;
            rbWrong.Checked = false;
            // Exactly one button ends up checked, so the handler stores the same Correctness the
            // item already had.
            if (item.Correctness) rbCorrect.Checked = true;
            else rbWrong.Checked = true;
            // Setting Text does not raise KeyUp, so loading never rewrites RecordedWord; a correct
            // item shows an empty box.
            tbRecordedWord.Text = item.Correctness ? "" : item.RecordedWord;
            // Each box whose state changes raises CB_Qualifier_CheckedChanged, so a single load
            // can recompute the statistics several times.
            for (int j = 0; j < 9; j++)
                cbQualifiers[j].Checked = item.Qualifiers[j] == 1;
            Calculate_and_display_statistics();
        }
        #endregion

        #region Methods to record the results of the item
        private void RB_Correct_Wrong_CheckedChanged(object sender, EventArgs e)
        {
            // While Load clears both buttons this handler runs with neither checked; returning
            // here keeps that passing state out of the stored item.
            if (!rbCorrect.Checked && !rbWrong.Checked) return;
            // Both buttons use this handler, so one click can call it twice; every call writes
            // rbCorrect.Checked, so the last call leaves the final state.
            Main.TestResults.PS35Results[wordIndex].Correctness = rbCorrect.Checked;
            // A correct item takes no typed response.
            tbRecordedWord.ReadOnly = rbCorrect.Checked;
            rbCorrect.BackColor = rbCorrect.Checked ? Color.ForestGreen : DefaultBackColor;
            rbCorrect.ForeColor = rbCorrect.Checked ? Color.WhiteSmoke : DefaultForeColor;
            rbWrong.BackColor = rbWrong.Checked ? Color.DarkRed : DefaultBackColor;
            rbWrong.ForeColor = rbWrong.Checked ? Color.WhiteSmoke : DefaultForeColor;
            Calculate_and_display_statistics();
        }

        /// <summary>
        /// Wired to KeyUp, so only typing stores a response. A typed response that repeats an
        /// earlier item's word or response is marked as a perseveration (P).
        /// </summary>
        private void TBRecordedWord_KeyUpTextChanged(object sender, EventArgs e)
        {
            // Correct items keep no response, even though the box still gets key events.
            if (rbCorrect.Checked) return;
            Main.TestResults.PS35Results[wordIndex].RecordedWord = tbRecordedWord.Text;
            NormCalculations norms = new NormCalculations();
            // This runs on every key release, so it overwrites a P that was set or cleared by
            // hand. Changing the box raises CB_Qualifier_CheckedChanged, which stores
            // Qualifiers[7] and recomputes. An empty box always clears P.
            cbQualifiers[7].Checked = !string.IsNullOrEmpty(tbRecordedWord.Text)
                && norms.Check_perseveration_error(tbRecordedWord.Text.ToLower(), "PS35", wordIndex);
        }

        private void CB_Qualifier_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves all nine boxes; the sender's position in the array is the
            // qualifier index.
            int j = Array.IndexOf(cbQualifiers, sender);
            Main.TestResults.PS35Results[wordIndex].Qualifiers[j] = cbQualifiers[j].Checked ? 1 : 0;
            cbQualifiers[j].BackColor = cbQualifiers[j].Checked ? Color.IndianRed : DefaultBackColor;
            Calculate_and_display_statistics();
        }

        private void TBSoundLevel_TextChanged(object sender, EventArgs e)
        {
            // Any sender other than tbSoundLevel1 writes index 1; the text is stored as typed and
            // never parsed.
            Main.TestResults.PS35SoundLevels[sender == tbSoundLevel1 ? 0 : 1] = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Scores the 25 original items (indices 4 to 28): quantitative counts the correct items,
        /// qualitative the correct items with no qualifier marked; each with the age's normal limit.
        /// </summary>
        private void Calculate_and_display_statistics()
        {
            // Skip(4) drops T1, T2, P1 and P2, and Take(25) keeps the original items.
            var originalItems = Main.TestResults.PS35Results.Skip(4).Take(25);
            int quantitative = originalItems.Count(x => x.Correctness);
            // Example: 20 correct items, 3 of them with any qualifier marked, gives quantitative
            // 20 and qualitative 17.
            int qualitative = originalItems.Count(x => x.Correctness && x.Qualifiers.All(q => q == 0));
            int[] norms = new NormCalculations().Calculate_norms_for_PS_QualtQuantScores();
            // Order is score, limit, score, limit; readers of PS35_OriginalSetSummary index into
            // it.
            Main.TestResults.PS35_OriginalSetSummary = new int[] { quantitative, norms[0], qualitative, norms[1] };
            tbQuantScore.Text = quantitative.ToString();
            tbQuantNorm.Text = norms[0].ToString();
            tbQualScore.Text = qualitative.ToString();
            tbQualNorm.Text = norms[1].ToString();
        }
        #endregion

        #region Save/Return button action methods
        private void Btn_SaveData_Click(object sender, EventArgs e)
        {
            // Recomputing first makes the saved summary match the current marks even if no handler
            // has run since the last load.
            Calculate_and_display_statistics();
            SavePrintClass SPC = new SavePrintClass();
            SPC.Save_patient_data_to_JSON_file();
            SaveSuccessfulMessageForm SSM = new SaveSuccessfulMessageForm();
            // Show does not block, so when Menu calls this the form closes while the message is
            // still open.
            SSM.Show();
        }

        private void Btn_ReturnMainMenu_Click(object sender, EventArgs e)
        {
            // Save before closing
            Btn_SaveData_Click(null, null);
            this.Close();
        }
        #endregion

        #region "Left" and "Right" keyboard buttons usage in navigation
        /// <summary>
        /// Together with KeyPreview this catches the arrows before any focused control; returning
        /// true consumes them, so the arrows never move the caret in the response box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                BtnPrevWord_Click(null, null);
                return true;
            }
            if (keyData == Keys.Right)
            {
                BtnNextWord_Click(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        // Blocks the backtick "`", tilde "~" and caret "^" characters in text-box input
        private void TextBoxKeyPressChecker(object sender, KeyPressEventArgs e)
        {
            char[] forbiddenChars = { '`', '~', '^' };
            // Setting Handled drops the typed character.
            e.Handled = forbiddenChars.Contains(e.KeyChar);
        }

        /// <summary>
        /// The nine qualifier boxes are built in a loop, 68 px apart, and added to Controls
        /// directly; their labels come from QualifierLabels, which the field initializers fill
        /// before the constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_ReturnMainMenu = new Button();
            this.btn_SaveData = new Button();
            this.label1 = new Label();
            this.LabelFilename = new Label();
            this.Label_KeyWordIndex = new Label();
            this.tbWordDisplay = new TextBox();
            this.cbWordSelection = new ComboBox();
            this.BtnPrevWord = new Button();
            this.BtnNextWord = new Button();
            this.rbCorrect = new RadioButton();
            this.rbWrong = new RadioButton();
            this.label2 = new Label();
            this.tbRecordedWord = new TextBox();
            this.cbQualifiers = new CheckBox[9];
            this.label3 = new Label();
            this.tbSoundLevel1 = new TextBox();
            this.tbSoundLevel2 = new TextBox();
            this.label4 = new Label();
            this.tbQuantScore = new TextBox();
            this.tbQuantNorm = new TextBox();
            this.tbQualScore = new TextBox();
            this.tbQualNorm = new TextBox();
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
            this.btn_SaveData.Image = global::APDTestSoftware.Properties.Resources.Save_Icon_Form;
            this.btn_SaveData.Location = new Point(1080, 24);
            this.btn_SaveData.Name = "btn_SaveData";
            this.btn_SaveData.Size = new Size(64, 64);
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
            this.label1.Text = "Phonemic Synthesis Test";
            // 
            // LabelFilename
            // 
            this.LabelFilename.AutoSize = true;
            this.LabelFilename.Location = new Point(34, 80);
            this.LabelFilename.Name = "LabelFilename";
            // 
            // Label_KeyWordIndex
            // 
            this.Label_KeyWordIndex.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label_KeyWordIndex.ForeColor = Color.DarkSlateBlue;
            this.Label_KeyWordIndex.Location = new Point(34, 130);
            this.Label_KeyWordIndex.Name = "Label_KeyWordIndex";
            this.Label_KeyWordIndex.Size = new Size(200, 30);
            // 
            // tbWordDisplay
            // 
            this.tbWordDisplay.Font = new Font("Tahoma", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbWordDisplay.Location = new Point(34, 170);
            this.tbWordDisplay.Name = "tbWordDisplay";
            this.tbWordDisplay.ReadOnly = true;
            this.tbWordDisplay.Size = new Size(300, 46);
            this.tbWordDisplay.TabStop = false;
            // 
            // BtnPrevWord
            // 
            this.BtnPrevWord.Location = new Point(34, 235);
            this.BtnPrevWord.Name = "BtnPrevWord";
            this.BtnPrevWord.Size = new Size(90, 35);
            this.BtnPrevWord.Text = "< Prev";
            this.BtnPrevWord.Click += new EventHandler(this.BtnPrevWord_Click);
            // 
            // cbWordSelection
            // 
            this.cbWordSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbWordSelection.Location = new Point(134, 239);
            this.cbWordSelection.Name = "cbWordSelection";
            this.cbWordSelection.Size = new Size(100, 27);
            this.cbWordSelection.SelectedIndexChanged += new EventHandler(this.CBWordSelection_SelectedIndexChanged);
            // 
            // BtnNextWord
            // 
            this.BtnNextWord.Location = new Point(244, 235);
            this.BtnNextWord.Name = "BtnNextWord";
            this.BtnNextWord.Size = new Size(90, 35);
            this.BtnNextWord.Text = "Next >";
            this.BtnNextWord.Click += new EventHandler(this.BtnNextWord_Click);
            // 
            // rbCorrect
            // 
            this.rbCorrect.Appearance = Appearance.Button;
            this.rbCorrect.Location = new Point(400, 170);
            this.rbCorrect.Name = "rbCorrect";
            this.rbCorrect.Size = new Size(120, 46);
            this.rbCorrect.Text = "Correct";
            this.rbCorrect.TextAlign = ContentAlignment.MiddleCenter;
            this.rbCorrect.CheckedChanged += new EventHandler(this.RB_Correct_Wrong_CheckedChanged);
            // 
            // rbWrong
            // 
            this.rbWrong.Appearance = Appearance.Button;
            this.rbWrong.Location = new Point(530, 170);
            this.rbWrong.Name = "rbWrong";
            this.rbWrong.Size = new Size(120, 46);
            this.rbWrong.Text = "Wrong";
            this.rbWrong.TextAlign = ContentAlignment.MiddleCenter;
            this.rbWrong.CheckedChanged += new EventHandler(this.RB_Correct_Wrong_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(400, 240);
            this.label2.Name = "label2";
            this.label2.Text = "Response";
            // 
            // tbRecordedWord
            // 
            this.tbRecordedWord.Location = new Point(500, 237);
            this.tbRecordedWord.Name = "tbRecordedWord";
            this.tbRecordedWord.Size = new Size(150, 27);
            this.tbRecordedWord.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressChecker);
            this.tbRecordedWord.KeyUp += new KeyEventHandler(this.TBRecordedWord_KeyUpTextChanged);
            // 
            // cbQualifiers
            // 
            for (int j = 0; j < 9; j++)
            {
                this.cbQualifiers[j] = new CheckBox
                {
                    Appearance = Appearance.Button,
                    Location = new Point(34 + 68 * j, 300),
                    Name = "cbQualifier" + j.ToString(),
                    Size = new Size(60, 40),
                    Text = QualifierLabels[j],
                    TextAlign = ContentAlignment.MiddleCenter,
                };
                this.cbQualifiers[j].CheckedChanged += new EventHandler(this.CB_Qualifier_CheckedChanged);
                this.Controls.Add(this.cbQualifiers[j]);
            }
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(34, 370);
            this.label3.Name = "label3";
            this.label3.Text = "Sound levels (dB)";
            // 
            // tbSoundLevel1
            // 
            this.tbSoundLevel1.Location = new Point(200, 367);
            this.tbSoundLevel1.Name = "tbSoundLevel1";
            this.tbSoundLevel1.Size = new Size(60, 27);
            this.tbSoundLevel1.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressChecker);
            this.tbSoundLevel1.TextChanged += new EventHandler(this.TBSoundLevel_TextChanged);
            // 
            // tbSoundLevel2
            // 
            this.tbSoundLevel2.Location = new Point(270, 367);
            this.tbSoundLevel2.Name = "tbSoundLevel2";
            this.tbSoundLevel2.Size = new Size(60, 27);
            this.tbSoundLevel2.KeyPress += new KeyPressEventHandler(this.TextBoxKeyPressChecker);
            this.tbSoundLevel2.TextChanged += new EventHandler(this.TBSoundLevel_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new Point(34, 420);
            this.label4.Name = "label4";
            this.label4.Size = new Size(300, 60);
            this.label4.Text = "Quantitative score / normal limit\nQualitative score / normal limit";
            // 
            // tbQuantScore, tbQuantNorm, tbQualScore, tbQualNorm
            // 
            this.tbQuantScore.Location = new Point(340, 420);
            this.tbQuantScore.Name = "tbQuantScore";
            this.tbQuantScore.ReadOnly = true;
            this.tbQuantScore.Size = new Size(50, 27);
            this.tbQuantNorm.Location = new Point(400, 420);
            this.tbQuantNorm.Name = "tbQuantNorm";
            this.tbQuantNorm.ReadOnly = true;
            this.tbQuantNorm.Size = new Size(50, 27);
            this.tbQualScore.Location = new Point(340, 453);
            this.tbQualScore.Name = "tbQualScore";
            this.tbQualScore.ReadOnly = true;
            this.tbQualScore.Size = new Size(50, 27);
            this.tbQualNorm.Location = new Point(400, 453);
            this.tbQualNorm.Name = "tbQualNorm";
            this.tbQualNorm.ReadOnly = true;
            this.tbQualNorm.Size = new Size(50, 27);
            // 
            // PhonemicSynthesisTest
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(1264, 681);
            this.Controls.AddRange(new Control[] { this.label1, this.btn_ReturnMainMenu, this.btn_SaveData, this.LabelFilename,
                this.Label_KeyWordIndex, this.tbWordDisplay, this.BtnPrevWord, this.cbWordSelection, this.BtnNextWord,
                this.rbCorrect, this.rbWrong, this.label2, this.tbRecordedWord, this.label3, this.tbSoundLevel1,
                this.tbSoundLevel2, this.label4, this.tbQuantScore, this.tbQuantNorm, this.tbQualScore, this.tbQualNorm });
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::APDTestSoftware.Properties.Resources.PS35_form_icon;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "PhonemicSynthesisTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Phonemic Synthesis Test";
            this.Load += new EventHandler(this.PhonemicSynthesisTest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
