/*
 * Runs a word-by-word speech test in quiet or in noise. It shows one of 50 words from the active
 * list, lets the examiner mark it correct or wrong, type the heard response and pick a delay
 * level, and writes each change into Main.TestResults as it happens. Every kind of navigation
 * (Previous/Next buttons, arrow keys, the combobox, the ear buttons) sets
 * cbWordSelection.SelectedIndex, whose handler updates wordIndex and calls
 * Load_word_results_for_selected_index to redraw the word, titles, levels, buttons, statistics and
 * grid. Words 0–24 form the first half, shown with the right-ear labels, and 25–49 the second
 * half, shown with the left-ear labels. The word-list set comes from
 * Main.TestResults.W22_wordlist_set_index and is applied on each reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace APDTestSoftware
{
    public partial class SpeechQuietNoiseTest : Form
    {
        /// <summary>
        /// Zero-based position of the current word, 0..49. It indexes both the word arrays and the
        /// result lists, so it must match cbWordSelection.SelectedIndex; only the change handlers
        /// and the ear buttons write it.
        /// </summary>
        public int wordIndex;

        // Initialize word lists and titles
        public string[] QuietWords = { };
        /// <summary>
        /// These start empty and are filled by Set_word_lists_and_titles, so they must not be
        /// indexed before the first reload.
        /// </summary>
        public string[] NoiseWords = { };
        /// <summary>
        /// Four titles, in this order: quiet first half, quiet second half, noise first half, noise
        /// second half.
        /// </summary>
        public string[] SetListTitles = { };

        /// <summary>
        /// Quiet list of set 0. Entries 0–24 are the first half and 25–49 the second. Each list
        /// needs at least 50 entries because wordIndex reaches 49.
        /// </summary>
        public string[] QuietWords1D = { "owl", "wire", "isle", "give", "up", "she", "wet", "ace", "skin", "day", "east",
            "law", "thing", "carve", "mew", "earn", "chew", "or", "hunt", "an", "true", "none", "poor", "what", "felt",
            "toe", "jam", "low", "bathe", "dad", "stove", "ache", "us", "see", "as", "high", "knees", "yard", "ran",
            "there", "you", "deaf", "him", "not", "me", "it", "twins", "bells", "could", "them" };

        /// <summary>
        /// Quiet list of set 1, same 50-word layout.
        /// </summary>
        public string[] QuietWords2D = { "jaw", "ease", "that", "die", "new", "with", "knee", "then", "cars", "does", "star",
            "oak", "eat", "way", "tree", "an", "move", "tear", "dumb", "live", "now", "cap", "smart", "by", "thin", "chest",
            "off", "show", "too", "hit", "well", "ail", "ham", "young", "send", "hurt", "odd", "been", "ice", "else", "key",
            "own", "rooms", "your", "pew", "one", "air", "flat", "ill", "gave" };

        /// <summary>
        /// Noise list of set 0.
        /// </summary>
        public string[] NoiseWords3D = { "may", "chair", "tie", "ears", "king", "ten", "start", "we", "add", "when", "aim",
            "pie", "hand", "say", "wool", "smooth", "is", "shove", "tan", "ate", "camp", "oil", "this", "do", "though",
            "cute", "nest", "knit", "done", "jar", "dull", "west", "he", "farm", "raw", "owes", "have", "three", "glove",
            "year", "end", "are", "out", "if", "on", "know", "book", "use", "lie", "bill" };

        /// <summary>
        /// Noise list of set 1.
        /// </summary>
        public string[] NoiseWords4D = { "they", "yes", "leave", "pale", "bread", "eyes", "toy", "yet", "near", "save",
            "clothes", "few", "all", "my", "so", "am", "tin", "shoe", "can", "darn", "men", "ear", "through", "ought",
            "wood", "at", "dust", "our", "in", "tea", "will", "art", "cook", "his", "go", "stiff", "where", "chin", "who",
            "net", "hang", "aid", "nuts", "arm", "why", "than", "of", "jump", "dolls", "bee" };

        /// <summary>
        /// Titles for set 0, in the order Load_word_results_for_selected_index reads them: indexes
        /// 0/1 for quiet, 2/3 for noise.
        /// </summary>
        public string[] Set_1_list_titles = { "LIST 1-D (1)", "LIST 1-D (2)", "LIST 3-D (1)", "LIST 3-D (2)" };
        /// <summary>
        /// Titles for set 1, in the same order.
        /// </summary>
        public string[] Set_2_list_titles = { "LIST 2-D (1)", "LIST 2-D (2)", "LIST 4-D (1)", "LIST 4-D (2)" };

        /// <summary>
        /// Only builds the controls; all test data is read in the Load handler.
        /// </summary>
        public SpeechQuietNoiseTest()
        {
            InitializeComponent();
        }

        private void SpeechQuietNoise_Load(object sender, EventArgs e)
        {
            // Create 50 list items and populate combobox
            for (int i = 0; i < 50; i++)
                cbWordSelection.Items.Add((i + 1).ToString());

            // Initialize datagrid that displays words during test
            for (int i = 0; i <= 24; i++)
            {
                // Exactly 25 rows, one half-list. Set_datagrid_display writes rows 0..24 and needs
                // them to exist, so the rows are added before any reload is triggered.
                dgTableDisplay.Rows.Add();
                dgTableDisplay.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
            dgTableDisplay.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 11);
            dgTableDisplay.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 11);
            dgTableDisplay.DefaultCellStyle.Font = new Font("Tahoma", 11);

            // Checking this fires RBQuiet_CheckedChanged. Because wordIndex is still 0, that calls
            // Load_word_results_for_selected_index at once, which reads Main.TestResults. The
            // result lists and sound levels must therefore already exist at this point.
            rbQuiet.Checked = true;

            // For a loaded file the reload runs again, so the stored results for word 1 set the
            // buttons and statistics.
            if (Main.isLoadExistingFile)
            {
                // If patient data is loaded from existing file, load the corresponding values
                Load_word_results_for_selected_index();
            }
            else
            {
                // Set default values for new patient
                tbWrongCount.Text = "0";
                // 100 is the score formula with no wrong answers: (25 - 0) * 4.
                tbScorePct.Text = "100";
                // If rbCorrect was not already the checked button, this fires
                // RB_Correct_Wrong_CheckedChanged, which stores Correctness = true for the current
                // quiet word.
                rbCorrect.Checked = true;
                // Assigns the set-0 lists directly, replacing whatever the reload triggered above
                // chose.
                QuietWords = QuietWords1D;
                NoiseWords = NoiseWords3D;
            }

            // Redraws the grid from the word arrays as they stand after the branch above.
            Set_datagrid_display();
            // Shows Main.FileName in the corner label.
            LabelFilename.Text = Main.FileName;
            LabelFilename.Refresh();
        }

        #region Methods

        #region Methods to change word from combobox, button, radiobutton
        /// <summary>
        /// Stops at the first word. Changing SelectedIndex fires
        /// CBWordSelection_SelectedIndexChanged, which does the reload. ProcessCmdKey also calls
        /// this with null arguments.
        /// </summary>
        private void BtnPrevWord_Click(object sender, EventArgs e)
        {
            if (wordIndex == 0) return;
            wordIndex--;
            cbWordSelection.SelectedIndex = wordIndex;
        }

        /// <summary>
        /// Stops at 49, the last of the 50 combobox items.
        /// </summary>
        private void BtnNextWord_Click(object sender, EventArgs e)
        {
            if (wordIndex == 49) return;
            wordIndex++;
            cbWordSelection.SelectedIndex = wordIndex;
        }

        /// <summary>
        /// Every index change ends up here. WinForms raises this event only when the index actually
        /// changes, so callers that may already be at index 0 call the reload themselves.
        /// </summary>
        private void CBWordSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            wordIndex = cbWordSelection.SelectedIndex;
            Load_word_results_for_selected_index();
        }
        #endregion

        #region Method to load results of the selected word
        /// <summary>
        /// Order matters. The lists and titles are set first because every later step indexes them.
        /// Resetting the radio buttons fires their CheckedChanged handlers, which write the stored
        /// values back. The recorded-word box is then cleared and filled again only for wrong
        /// words.
        /// </summary>
        private void Load_word_results_for_selected_index()
        {
            // Set word-list and titles depending on test set selected
            Set_word_lists_and_titles();

            // Display word index number in text-box
            tbSerialNumber.Text = (wordIndex + 1).ToString();

            // Reset radio buttons of correct/wrong radio panel
            Reset_radio_buttons_on_word_change();

            // Clear text in recorded word text-box
            tbRecordedWord.Clear();

            if (rbQuiet.Checked)
            {
                // Set display text and titles
                Label_ListType.Text = "Quiet";
                Label_ListType.Refresh();
                // Throws if the active list has fewer than wordIndex + 1 entries.
                tbWordDisplay.Text = QuietWords[wordIndex];
                if (wordIndex < 25)
                {
                    // Quiet first half: title 0 and speech level slot 0. The noise slot -1 is
                    // never read because the noise box is hidden.
                    Set_display_elements_helper(SetListTitles[0], 0, -1, true);
                }
                else
                {
                    // Quiet second half: title 1, speech level slot 1.
                    Set_display_elements_helper(SetListTitles[1], 1, -1, true);
                }

                // Display recorded text (only if word is marked "wrong")
                if (!Main.TestResults.SpQuietResults[wordIndex].Correctness)
                {
                    // Only wrong words get an editable box showing the stored response. Correct
                    // words keep the read-only state set by RB_Correct_Wrong_CheckedChanged.
                    tbRecordedWord.ReadOnly = false;
                    tbRecordedWord.Text = Main.TestResults.SpQuietResults[wordIndex].RecordedWord;
                }
            }
            else
            {
                // Set display text and titles
                Label_ListType.Text = "Noise";
                Label_ListType.Refresh();
                tbWordDisplay.Text = NoiseWords[wordIndex];
                if (wordIndex < 25)
                {
                    // Noise first half: title 2, speech level slot 2, noise level slot 3.
                    Set_display_elements_helper(SetListTitles[2], 2, 3, false);
                }
                else
                {
                    // Noise second half: title 3, speech slot 4, noise slot 5. For example, noise
                    // word 30 (wordIndex 29) shows SetListTitles[3] and levels from slots 4 and 5.
                    Set_display_elements_helper(SetListTitles[3], 4, 5, false);
                }
                Label_ListTitle.Refresh();

                // Populate recorded text (only if word is marked "wrong")
                if (!Main.TestResults.SpNoiseResults[wordIndex].Correctness)
                {
                    tbRecordedWord.ReadOnly = false;
                    tbRecordedWord.Text = Main.TestResults.SpNoiseResults[wordIndex].RecordedWord;
                }
            }

            // Set-up title labels and the word's sound source (left/right)
            if (wordIndex < 25)
            {
                // First half: the right label is bold, red and visible, and the Right ear button
                // is highlighted.
                Label_R.Font = new Font("Tahoma", 12, FontStyle.Bold);
                Label_L.Font = new Font("Tahoma", 12, FontStyle.Regular);
                Label_R.Visible = true;
                Label_L.Visible = false;
                Label_R.ForeColor = Color.Red;
                Label_L.ForeColor = DefaultForeColor;
                BtnRightEar.ForeColor = Color.FromName("WhiteSmoke");
                BtnRightEar.BackColor = Color.Red;
                BtnLeftEar.ForeColor = DefaultForeColor;
                BtnLeftEar.BackColor = DefaultBackColor;
            }
            else
            {
                // Second half: the left label is bold, blue and visible, and the Left ear button
                // is highlighted.
                Label_R.Font = new Font("Tahoma", 12, FontStyle.Regular);
                Label_L.Font = new Font("Tahoma", 12, FontStyle.Bold);
                Label_R.Visible = false;
                Label_L.Visible = true;
                Label_R.ForeColor = DefaultForeColor;
                Label_L.ForeColor = Color.Blue;
                BtnRightEar.ForeColor = DefaultForeColor;
                BtnRightEar.BackColor = DefaultBackColor;
                BtnLeftEar.ForeColor = Color.FromName("WhiteSmoke");
                BtnLeftEar.BackColor = Color.Blue;
            }

            // Both steps depend on which half wordIndex is in, so they run after wordIndex is
            // final.
            Calculate_and_display_statistics();
            Set_datagrid_display();
        }

        /// <summary>
        /// Setting tbQuietdB.Text fires TBQuietdB_TextChanged, which writes the same value back to
        /// the slot picked from the test type and half; those slots match the sqnSpeechLevelIndex
        /// values passed in. Clearing tbNoisedB in quiet mode fires TBNoisedB_TextChanged, but that
        /// handler writes only when rbNoise is checked, so no stored noise level is erased.
        /// </summary>
        private void Set_display_elements_helper(string listHeader, int sqnSpeechLevelIndex, int sqnNoiseLevelIndex, bool hideNoiseLevelBox)
        {
            Label_ListTitle.Text = listHeader;
            Label_ListTitle.Refresh();
            tbQuietdB.Text = Main.TestResults.SQN_SoundLevels[sqnSpeechLevelIndex];
            if (hideNoiseLevelBox)
            {
                tbNoisedB.Text = "";
                Label_NoiseDB.Visible = false;
                tbNoisedB.Visible = false;
                return;
            }
            tbNoisedB.Text = Main.TestResults.SQN_SoundLevels[sqnNoiseLevelIndex];
            Label_NoiseDB.Visible = true;
            tbNoisedB.Visible = true;
        }

        /// <summary>
        /// Runs on both checking and unchecking. Switching test type always returns to word 1: at
        /// index 0 no SelectedIndexChanged would fire, so the reload is called directly.
        /// </summary>
        private void RBQuiet_CheckedChanged(object sender, EventArgs e)
        {
            if (wordIndex == 0)
                Load_word_results_for_selected_index();
            else
                cbWordSelection.SelectedIndex = 0; // this calls SelectedIndexChanged, which in turn changes display
            // Redraws the grid with the list of the test type now selected.
            Set_datagrid_display();
        }

        /// <summary>
        /// Mirrors RBQuiet_CheckedChanged for the noise list.
        /// </summary>
        private void RBNoise_CheckedChanged(object sender, EventArgs e)
        {
            if (wordIndex == 0) Load_word_results_for_selected_index();
            else cbWordSelection.SelectedIndex = 0; // this calls SelectedIndexChanged, which in turn changes display
            Set_datagrid_display();
        }
        #endregion

        #region Methods to record results of word as correct/wrong/verbal and to change display accordingly
        /// <summary>
        /// Shared by Correct and Wrong, and raised for the button losing its check as well as the
        /// one gaining it. Each branch tests .Checked, so only the checked button writes a result.
        /// </summary>
        private void RB_Correct_Wrong_CheckedChanged(object sender, EventArgs e)
        {
            // A correct word keeps a read-only response box; the Wrong branch below unlocks it.
            tbRecordedWord.ReadOnly = true; // assume correct, otherwise changed by code block below
            if (rbCorrect.Checked)
            {
                if (rbQuiet.Checked)
                {
                    Main.TestResults.SpQuietResults[wordIndex].Correctness = true;
                    Change_button_colors(Main.TestResults.SpQuietResults[wordIndex].Correctness);
                }
                if (rbNoise.Checked)
                {
                    Main.TestResults.SpNoiseResults[wordIndex].Correctness = true;
                    Change_button_colors(Main.TestResults.SpNoiseResults[wordIndex].Correctness);
                }
                // Keeps focus off the text box when the word is marked correct.
                rbCorrect.Focus();
            }

            if (rbWrong.Checked)
            {
                if (rbQuiet.Checked)
                {
                    Main.TestResults.SpQuietResults[wordIndex].Correctness = false;
                    tbRecordedWord.ReadOnly = false;
                    tbRecordedWord.Text = Main.TestResults.SpQuietResults[wordIndex].RecordedWord;
                    Change_button_colors(Main.TestResults.SpQuietResults[wordIndex].Correctness);
                }
                if (rbNoise.Checked)
                {
                    Main.TestResults.SpNoiseResults[wordIndex].Correctness = false;
                    tbRecordedWord.ReadOnly = false;
                    tbRecordedWord.Text = Main.TestResults.SpNoiseResults[wordIndex].RecordedWord;
                    Change_button_colors(Main.TestResults.SpNoiseResults[wordIndex].Correctness);
                }
                // Focus moves to the response box with the caret after the stored text, so typing
                // appends to it.
                tbRecordedWord.Focus();
                tbRecordedWord.SelectionStart = tbRecordedWord.Text.Length;
                tbRecordedWord.SelectionLength = 0;
            }
            // The wrong count and grid change with every mark, so both are refreshed here.
            Calculate_and_display_statistics();
            Set_datagrid_display();
        }

        // Resets Correct/Wrong selection and delay panel when new word is selected
        private void Reset_radio_buttons_on_word_change()
        {
            // Unchecking everything first means the next Checked = true always changes state. That
            // raises CheckedChanged, so colours and stored values are refreshed even when the
            // previous word had the same mark.
            rbCorrect.Checked = false;
            rbWrong.Checked = false;
            rbDelayNone.Checked = false;
            rbDelayShort.Checked = false;
            rbDelayLong.Checked = false;
            rbDelayInt.Checked = false;

            // Not an else-if: the quiet and noise radio buttons are checked separately.
            if (rbQuiet.Checked)
            {
                if (Main.TestResults.SpQuietResults[wordIndex].Correctness)
                    rbCorrect.Checked = true;
                else rbWrong.Checked = true;

                // Checks and colours the stored delay button. Checking it re-enters
                // RB_Panel_Delay_CheckedChanged, which writes the same level back.
                Change_Delay_Button_Colors(Main.TestResults.SpQuietResults[wordIndex].DelayLevel);
            }

            if (rbNoise.Checked)
            {
                if (Main.TestResults.SpNoiseResults[wordIndex].Correctness)
                    rbCorrect.Checked = true;
                else rbWrong.Checked = true;

                Change_Delay_Button_Colors(Main.TestResults.SpNoiseResults[wordIndex].DelayLevel);
            }
        }

        // Changes button fore and back colors when correct/wrong changes
        private void Change_button_colors(bool isWordCorrect)
        {
            // Both buttons return to default colours before only the active one is highlighted.
            rbCorrect.ForeColor = DefaultForeColor;
            rbCorrect.BackColor = DefaultBackColor;
            rbWrong.ForeColor = DefaultForeColor;
            rbWrong.BackColor = DefaultBackColor;

            if (isWordCorrect)
            {
                rbCorrect.BackColor = Color.ForestGreen;
                rbCorrect.ForeColor = Color.WhiteSmoke;
            }
            else
            {
                rbWrong.BackColor = Color.DarkRed;
                rbWrong.ForeColor = Color.WhiteSmoke;
            }
        }
        #endregion

        #region Methods for delay panel input changes
        /// <summary>
        /// Stores the delay level: 0 for "~", 1 for "X", 2 for "XX", 3 for "I-X". Unchecked buttons
        /// write nothing; only the checked one does.
        /// </summary>
        private void RB_Panel_Delay_CheckedChanged(object sender, EventArgs e)
        {
            if (rbQuiet.Checked)
            {
                if (rbDelayNone.Checked) Main.TestResults.SpQuietResults[wordIndex].DelayLevel = 0;
                if (rbDelayShort.Checked) Main.TestResults.SpQuietResults[wordIndex].DelayLevel = 1;
                if (rbDelayLong.Checked) Main.TestResults.SpQuietResults[wordIndex].DelayLevel = 2;
                if (rbDelayInt.Checked) Main.TestResults.SpQuietResults[wordIndex].DelayLevel = 3;
                // Re-enters through the Checked assignment in Change_Delay_Button_Colors. The
                // nested call finds the button already checked, raises no further event, and the
                // recursion stops.
                Change_Delay_Button_Colors(Main.TestResults.SpQuietResults[wordIndex].DelayLevel);
            }
            if (rbNoise.Checked)
            {
                if (rbDelayNone.Checked) Main.TestResults.SpNoiseResults[wordIndex].DelayLevel = 0;
                if (rbDelayShort.Checked) Main.TestResults.SpNoiseResults[wordIndex].DelayLevel = 1;
                if (rbDelayLong.Checked) Main.TestResults.SpNoiseResults[wordIndex].DelayLevel = 2;
                if (rbDelayInt.Checked) Main.TestResults.SpNoiseResults[wordIndex].DelayLevel = 3;
                Change_Delay_Button_Colors(Main.TestResults.SpNoiseResults[wordIndex].DelayLevel);
            }
        }

        /// <summary>
        /// All four buttons are reset first. A level outside 0..3 leaves every button unchecked and
        /// uncoloured.
        /// </summary>
        private void Change_Delay_Button_Colors(int delayLvl)
        {
            rbDelayNone.BackColor = DefaultBackColor;
            rbDelayNone.ForeColor = DefaultForeColor;
            rbDelayShort.BackColor = DefaultBackColor;
            rbDelayShort.ForeColor = DefaultForeColor;
            rbDelayLong.BackColor = DefaultBackColor;
            rbDelayLong.ForeColor = DefaultForeColor;
            rbDelayInt.BackColor = DefaultBackColor;
            rbDelayInt.ForeColor = DefaultForeColor;

            switch (delayLvl)
            {
                case 0:

                    rbDelayNone.Checked = true;
                    rbDelayNone.BackColor = Color.ForestGreen;
                    rbDelayNone.ForeColor = Color.WhiteSmoke;
                    break;

                case 1:
                    rbDelayShort.Checked = true;
                    rbDelayShort.BackColor = Color.IndianRed;
                    rbDelayShort.ForeColor = Color.WhiteSmoke;
                    break;

                case 2:
                    rbDelayLong.Checked = true;
                    rbDelayLong.BackColor = Color.DarkMagenta;
                    rbDelayLong.ForeColor = Color.WhiteSmoke;
                    break;

                case 3:
                    rbDelayInt.Checked = true;
                    rbDelayInt.BackColor = Color.Orange;
                    rbDelayInt.ForeColor = Color.WhiteSmoke;
                    break;
            }
        }
        #endregion

        #region Methods to change word lists, titles, and levels
        /// <summary>
        /// Wired to KeyUp, so it copies the whole text after each key release. Text set by code
        /// (Clear, or loading a stored response) is not written back through this handler.
        /// </summary>
        private void TBRecordedWord_KeyUpTextChanged(object sender, EventArgs e)
        {
            if (rbQuiet.Checked) Main.TestResults.SpQuietResults[wordIndex].RecordedWord = tbRecordedWord.Text;
            if (rbNoise.Checked) Main.TestResults.SpNoiseResults[wordIndex].RecordedWord = tbRecordedWord.Text;
        }

        /// <summary>
        /// Slot by test type and half: quiet 0/1, noise 2/4. For example, typing 65 while on noise
        /// word 40 stores "65" in slot 4.
        /// </summary>
        private void TBQuietdB_TextChanged(object sender, EventArgs e)
        {
            if (rbQuiet.Checked && wordIndex < 25) Main.TestResults.SQN_SoundLevels[0] = tbQuietdB.Text;
            if (rbQuiet.Checked && wordIndex >= 25) Main.TestResults.SQN_SoundLevels[1] = tbQuietdB.Text;
            if (rbNoise.Checked && wordIndex < 25) Main.TestResults.SQN_SoundLevels[2] = tbQuietdB.Text;
            if (rbNoise.Checked && wordIndex >= 25) Main.TestResults.SQN_SoundLevels[4] = tbQuietdB.Text;
        }

        /// <summary>
        /// Noise levels go to slot 3 or 5; in quiet mode nothing is stored.
        /// </summary>
        private void TBNoisedB_TextChanged(object sender, EventArgs e)
        {
            if (rbNoise.Checked && wordIndex < 25) Main.TestResults.SQN_SoundLevels[3] = tbNoisedB.Text;
            if (rbNoise.Checked && wordIndex >= 25) Main.TestResults.SQN_SoundLevels[5] = tbNoisedB.Text;
        }

        /// <summary>
        /// Jumps to word 1. When wordIndex is already 0 the index does not change, so no reload
        /// runs.
        /// </summary>
        private void BtnRightEar_Click(object sender, EventArgs e)
        {
            wordIndex = 0;
            cbWordSelection.SelectedIndex = wordIndex;
        }

        /// <summary>
        /// Jumps to word 26, the first of the second half.
        /// </summary>
        private void BtnLeftEar_Click(object sender, EventArgs e)
        {
            wordIndex = 25;
            cbWordSelection.SelectedIndex = wordIndex;
        }

        private void BtnW22wordlists_Click(object sender, EventArgs e)
        {
            // Checks wordlist-set number before change
            int prevWordListIndex = Main.TestResults.W22_wordlist_set_index;

            // ShowDialog blocks until the selection form closes, so the comparison below reads the
            // final set index.
            SQNWordListSelectionForm wordlist = new SQNWordListSelectionForm();
            wordlist.ShowDialog();

            // Checks wordlist-set number after change and sets word-list and titles if change detected
            if (Main.TestResults.W22_wordlist_set_index != prevWordListIndex)
            {
                // Returning to the first word makes the display reload and pick up the new word
                // lists. At index 0 no SelectedIndexChanged fires, so the reload is called directly.
                if (wordIndex == 0) Load_word_results_for_selected_index();
                else cbWordSelection.SelectedIndex = 0;
            }
        }
        #endregion

        #region Methods to set, calculate, and display statistics and datagrid values
        /// <summary>
        /// Shows the half containing wordIndex. For example, wordIndex 30 gives startIndex 25, so
        /// row 0 shows "26" and the word at index 25.
        /// </summary>
        private void Set_datagrid_display()
        {
            int startIndex = 0;
            if (wordIndex >= 25) startIndex = 25;
            if (rbQuiet.Checked)
            {
                for (int i = 0; i <= 24; i++)
                {
                    dgTableDisplay.Rows[i].Cells[0].Value = (startIndex + i + 1).ToString();
                    dgTableDisplay.Rows[i].Cells[1].Value = QuietWords[startIndex + i];
                    dgTableDisplay.Rows[i].Cells[2].Value = Datagrid_correctness_colum_display_formatter(Main.TestResults.SpQuietResults[startIndex + i].Correctness, Main.TestResults.SpQuietResults[startIndex + i].RecordedWord);
                }
            }
            else
            {
                for (int i = 0; i <= 24; i++)
                {
                    dgTableDisplay.Rows[i].Cells[0].Value = (startIndex + i + 1).ToString();
                    dgTableDisplay.Rows[i].Cells[1].Value = NoiseWords[startIndex + i];
                    dgTableDisplay.Rows[i].Cells[2].Value = Datagrid_correctness_colum_display_formatter(Main.TestResults.SpNoiseResults[startIndex + i].Correctness, Main.TestResults.SpNoiseResults[startIndex + i].RecordedWord);
                }
            }
        }

        /// <summary>
        /// A correct word shows a bullet; a wrong one shows its recorded response, which may be
        /// empty.
        /// </summary>
        private string Datagrid_correctness_colum_display_formatter(bool x, string y)
        {
            if (x == true) return "•";
            else return y;
        }

        /// <summary>
        /// Counts wrong answers in the current half only and stores the count in SQN_WrongCounts
        /// slot 0..3, in the same order as the titles. Each of the 25 words is worth 4%, so 3 wrong
        /// gives (25 - 3) * 4 = 88.
        /// </summary>
        private void Calculate_and_display_statistics()
        {
            int WrongCounts = 0;
            if (rbQuiet.Checked && wordIndex < 25)
            {
                WrongCounts = Sum_wrong_entries_in_data_object(Main.TestResults.SpQuietResults, 0, 24);
                Main.TestResults.SQN_WrongCounts[0] = WrongCounts;
            }
            if (rbQuiet.Checked && wordIndex >= 25)
            {
                WrongCounts = Sum_wrong_entries_in_data_object(Main.TestResults.SpQuietResults, 25, 49);
                Main.TestResults.SQN_WrongCounts[1] = WrongCounts;
            }
            if (rbNoise.Checked && wordIndex < 25)
            {
                WrongCounts = Sum_wrong_entries_in_data_object(Main.TestResults.SpNoiseResults, 0, 24);
                Main.TestResults.SQN_WrongCounts[2] = WrongCounts;
            }
            if (rbNoise.Checked && wordIndex >= 25)
            {
                WrongCounts = Sum_wrong_entries_in_data_object(Main.TestResults.SpNoiseResults, 25, 49);
                Main.TestResults.SQN_WrongCounts[3] = WrongCounts;
            }

            tbWrongCount.Text = WrongCounts.ToString();
            tbScorePct.Text = ((25 - WrongCounts) * 4).ToString();
        }

        /// <summary>
        /// Both bounds are inclusive, so 0..24 counts 25 entries.
        /// </summary>
        private int Sum_wrong_entries_in_data_object(List<SQNResult> sqnResults, int startIndex, int endIndex)
        {
            int WrongCounts = 0;
            for (int i = startIndex; i <= endIndex; i++)
            {
                if (sqnResults[i].Correctness == false)
                    WrongCounts++;
            }
            return WrongCounts;
        }
        #endregion

        // Sets word-list and titles
        public void Set_word_lists_and_titles()
        {
            // Any set index other than 0 or 1 leaves the current lists and titles unchanged.
            switch (Main.TestResults.W22_wordlist_set_index)
            {
                case 0:
                    QuietWords = QuietWords1D;
                    NoiseWords = NoiseWords3D;
                    SetListTitles = Set_1_list_titles;
                    break;
                case 1:
                    QuietWords = QuietWords2D;
                    NoiseWords = NoiseWords4D;
                    SetListTitles = Set_2_list_titles;
                    break;
            }
        }
        #endregion

        #region Save/Return button action methods
        // Save button action method
        private void Btn_SaveData_Click(object sender, EventArgs e)
        {
            // Recalculate then display statistics
            Calculate_and_display_statistics();

            // Save data into JSON file
            SavePrintClass SPC = new SavePrintClass();
            // Runs after the recalculation so the saved SQN_WrongCounts match the screen.
            SPC.Save_patient_data_to_JSON_file();
            // Reset word lists (in case it is changed then saved, which will have no effect until form is recalled/reopened without changing the wordlists...)
            Set_word_lists_and_titles();

            // Save message
            SaveSuccessfulMessageForm SSM = new SaveSuccessfulMessageForm();
            // Shown non-modally, so the form stays usable while the message is open.
            SSM.Show();
        }

        // Return to main menu button action method - adds auto save
        private void Btn_ReturnMainMenu_Click(object sender, EventArgs e)
        {
            // Save before closing
            Btn_SaveData_Click(null,null);
            // Closes only after the save call has returned.
            Close();
        }
        #endregion

        #region "Left" and "Right" keyboard buttons usage in navigation
        /// <summary>
        /// Runs before the focused control gets the key, so Left and Right change words even while
        /// a text box has focus. Returning true stops the key from reaching the control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Trap Left/Right keydown event if focus is on another object
            if (keyData == Keys.Left)
            {
                BtnPrevWord_Click(null,null);
                return true; // Handled
            }
            if (keyData == Keys.Right)
            {
                BtnNextWord_Click(null,null);
                return true; // Handled
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        // This method blocks the backtick "`", tilde "~" and caret "^" characters in text-box input
        #region Preventing problematic characters in text-box input

        private void TextBoxKeyPressChecker(object sender, KeyPressEventArgs e)
        {
            // Shared by the response and both dB boxes. Setting Handled to true drops the typed
            // character.
            char[] forbiddenChars = { '`', '~', '^' };
            e.Handled = forbiddenChars.Contains(e.KeyChar);
        }
        #endregion

    }
}
