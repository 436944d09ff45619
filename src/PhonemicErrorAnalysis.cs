/*
 * Lets the user tag each wrongly answered test word with up to five phoneme errors and keeps a
 * per-phoneme error tally. On load, the error list in Main.TestResults.PEAResults is rebuilt from
 * the four word-test result sets, sorted, and shown one word at a time. Every combo box change
 * writes straight into the current PEAResult, chosen by wordIndex. The tally in
 * Main.TestResults.PhonemicErrorsCount is recounted from all tags whenever the user moves between
 * words or saves, and the grid is then refreshed. The form closes at once if no wrong words are
 * found.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace APDTestSoftware
{
    public partial class PhonemicErrorAnalysis : Form
    {
        #region Error Types and Phonemes lists
        /// <summary>
        /// The position of each entry is the value stored in PEAResult.ErrorType and tested by the
        /// switch in Calculate_phonemic_error_totals (0 none, 1 both X and Y, 2 X only, 3 Y only),
        /// so the order must not change.
        /// </summary>
        public string[] PEA_Error_Types = { "No error", "Substitute X for Y", "Added X", "Omitted Y" };

        /// <summary>
        /// Stored tags keep the index into this array, not the text. Index 0 "-" means no phoneme;
        /// indexes 1 to 44 map to PhonemicErrorsCount slots 0 to 43 and grid rows 0 to 43.
        /// Reordering or inserting entries changes the meaning of saved tags.
        /// </summary>
        public string[] Phonemes_List = { "-", "˄ (˄) Ex: cup, luck", "aː (a:) Eg: arm, father", "æ (@) Eg: cat, black", 
            "ə (..) Eg: away, ago", "e (e) Eg: met, bed", "ɜː ʳ (e:(r)) Eg: turn, learn", "ɪ (i) Eg: hit, bill", "iː (i:) Eg: see, heat", 
            "ɒ (o) Eg: hot, rock","ɔː (o:) Eg: call, water","ʊ (u) Eg: put, could","uː (u:) Eg: blue, food",
            "aɪ (ai) Eg: five, eye","aʊ (au) Eg: now, out", "oʊ / əʊ (Ou) Eg: go, home", "eəʳ (e..r) Eg: where, air", "eɪ (ei) Eg: say, eight",
            "ɪəʳ (i..(r)) Eg: near, hear", "oɪ (oi) Eg: boy, join", "ʊəʳ (u..(r)) Eg: pure, tour", "b (b) Eg: bad, lab", "d (d) Eg: did, lady",
            "f (f) Eg: find, if", "g (g) Eg: give, flag", "h (h) Eg: how, hello","j (j) Eg: yes, yellow","k (k) Eg: cat, back",
            "l (l) Eg: leg, little","m (m) Eg: man, lemon","n (n) Eg: no, ten","ŋ (N) Eg: sing, finger","p (p) Eg: pet, map",
            "r (r) Eg: red, try","s (s) Eg:sun, miss","ʃ (S) Eg: she, crash","t (t) Eg: tea, getting","tʃ (tS) Eg: check, church",
            "θ (th) Eg: think, both","ð (TH) Eg: this, mother","v (v) Eg: voice, five","w (w) Eg: wet, window","z (z) Eg: zoo, lazy",
            "ʒ (Z) Eg: pleasure, vision","dʒ (dZ) Eg: just, large"
        };
        #endregion

        /// <summary>
        /// Zero-based position of the shown word in PEAResults. The combo box handlers write into
        /// the record at this position, so it must be set before the combo boxes are loaded for a
        /// new word.
        /// </summary>
        public int wordIndex;
        public PhonemicErrorAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The item lists must be filled before any SelectedIndex is set on the combo boxes, and
        /// the error list must be updated before its count is checked.
        /// </summary>
        private void PhonemicErrorAnalysis_Load(object sender, EventArgs e)
        {
            Set_combobox_item_lists();
            Update_phonemic_errors_data();

            // Check for any errors from the word tests or central test battery
            if (Main.TestResults.PEAResults.Count == 0)
            {
                // Close inside Load ends the form before the word list, grid or word display are
                // set up.
                MessageBox.Show("No errors found in APD central test battery, returning to main menu.",
                    "Phomenic Errors Not Found");
                Close();
                return;
            }

            // OrderBy and ThenBy keep the original order for equal keys, so the four SSW words of
            // one set stay in the order they were added.
            List<PEAResult> SortedPEAResult = Main.TestResults.PEAResults
                .OrderBy(p => p.TestCode).ThenBy(q => q.WordSetNumber).ToList();

            // The sorted list replaces the shared one, so wordIndex, the word selector numbers and
            // the saved data all follow this order.
            Main.TestResults.PEAResults = SortedPEAResult;

            //set up combobox for word selection with index
            var values = Enumerable.Range(1, Main.TestResults.PEAResults.Count).ToArray();
            // Entries "1" to Count give combo index k for record k, so the selector index and
            // wordIndex can be assigned to each other directly.
            string[] valueStr = values.Select(x => x.ToString()).ToArray();
            // Adding items does not select one, so the change handler does not fire here; the
            // first word is shown by the explicit call below with wordIndex still 0.
            this.cbWordSelection.Items.AddRange(valueStr);

            // Shows the number of records in PEAResults; an SSW set with two wrong words adds two
            // here.
            tbTotalErrorCount.Text = (Main.TestResults.PEAResults.Count).ToString();

            //display phoneme error counts in datagridview on form opening
            Setup_datagrid_on_form_load();

            //show results for 1st error
            Load_word_results_for_selected_index();
        }

        /// <summary>
        /// The recount runs before the bounds check, so the grid is refreshed even when already on
        /// the first word.
        /// </summary>
        private void BtnPrevWord_Click(object sender, EventArgs e)
        {
            Calculate_phonemic_error_totals();
            if (wordIndex == 0) return;
            wordIndex--;
            // Setting the selector fires CbWordSelection_SelectedIndexChanged, which loads the
            // word's text and tags into the form.
            cbWordSelection.SelectedIndex = wordIndex;
        }
        private void BtnNextWord_Click(object sender, EventArgs e)
        {
            Calculate_phonemic_error_totals();
            // Stops at the last record; with 12 wrong words the last valid wordIndex is 11.
            if (wordIndex == Main.TestResults.PEAResults.Count - 1) return;
            wordIndex++;
            cbWordSelection.SelectedIndex = wordIndex;
        }

        private void CbWordSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // wordIndex is updated before the tags are loaded, so the combo box handlers fired by
            // the load write into the newly selected record and not the previous one.
            wordIndex = cbWordSelection.SelectedIndex;
            Load_word_results_for_selected_index();
        }

        private void Load_word_results_for_selected_index()
        {
            // Throws if wordIndex is outside PEAResults, so the list must not be empty when this
            // runs.
            var item = Main.TestResults.PEAResults[wordIndex];

            Label_TestType.Text = "Test: " + item.TestType;
            Label_TestType.Refresh();

            //set label testset word number
            string test_set_num = (item.WordSetNumber + 1).ToString();
            // SSW and PhonemicSynthesis entries start at index 4, so index 4 is shown as set/word
            // 1; the other tests start at 0, so Speech-in-Quiet index 0 is also shown as 1.
            if (string.Equals(item.TestType, "SSW") || string.Equals(item.TestType, "PhonemicSynthesis")) test_set_num = (item.WordSetNumber - 3).ToString();
            Label_WordSetNum.Text = "Test Set/Word Number: " + test_set_num;
            Label_WordSetNum.Refresh();

            // Shown one-based: wordIndex 0 appears as error number 1.
            tbWordIndex.Text = (wordIndex + 1).ToString();
            tbTestWord.Text = item.TestWord;
            tbRecordedWord.Text = item.RecordedWord;

            Set_combobox_values_on_word_index_change(item);
        }

        #region methods for implementing selection changes on all comboboxes

        /// <summary>
        /// Each SelectedIndex assignment fires its change handler, which writes the same value back
        /// into x; the arrays must hold at least five entries with values inside each box's item
        /// range.
        /// </summary>
        private void Set_combobox_values_on_word_index_change(PEAResult x)
        {
            //checking index changed, set all combobox values 
            //Error Type
            CBErrorType1.SelectedIndex = x.ErrorType[0];
            CBErrorType2.SelectedIndex = x.ErrorType[1];
            CBErrorType3.SelectedIndex = x.ErrorType[2];
            CBErrorType4.SelectedIndex = x.ErrorType[3];
            CBErrorType5.SelectedIndex = x.ErrorType[4];
            //Phoneme X
            CBPhonemeX1.SelectedIndex = x.PhonemeX[0];
            CBPhonemeX2.SelectedIndex = x.PhonemeX[1];
            CBPhonemeX3.SelectedIndex = x.PhonemeX[2];
            CBPhonemeX4.SelectedIndex = x.PhonemeX[3];
            CBPhonemeX5.SelectedIndex = x.PhonemeX[4];
            //Phoneme Y
            CBPhonemeY1.SelectedIndex = x.PhonemeY[0];
            CBPhonemeY2.SelectedIndex = x.PhonemeY[1];
            CBPhonemeY3.SelectedIndex = x.PhonemeY[2];
            CBPhonemeY4.SelectedIndex = x.PhonemeY[3];
            CBPhonemeY5.SelectedIndex = x.PhonemeY[4];
        }

        // Set lists items in all comboboxes
        private void Set_combobox_item_lists()
        {
            //Error Type Lists
            this.CBErrorType1.Items.AddRange(PEA_Error_Types);
            // All five error type boxes share one array, so their indexes line up with the switch
            // cases in Calculate_phonemic_error_totals.
            this.CBErrorType2.Items.AddRange(PEA_Error_Types);
            this.CBErrorType3.Items.AddRange(PEA_Error_Types);
            this.CBErrorType4.Items.AddRange(PEA_Error_Types);
            this.CBErrorType5.Items.AddRange(PEA_Error_Types);
            //Phoneme X lists
            this.CBPhonemeX1.Items.AddRange(Phonemes_List);
            this.CBPhonemeX2.Items.AddRange(Phonemes_List);
            this.CBPhonemeX3.Items.AddRange(Phonemes_List);
            this.CBPhonemeX4.Items.AddRange(Phonemes_List);
            this.CBPhonemeX5.Items.AddRange(Phonemes_List);
            //Phoneme Y Lists
            this.CBPhonemeY1.Items.AddRange(Phonemes_List);
            this.CBPhonemeY2.Items.AddRange(Phonemes_List);
            this.CBPhonemeY3.Items.AddRange(Phonemes_List);
            this.CBPhonemeY4.Items.AddRange(Phonemes_List);
            this.CBPhonemeY5.Items.AddRange(Phonemes_List);
        }

        #endregion

        private void Btn_SaveData_Click(object sender, EventArgs e)
        {
            // Recounts first so PhonemicErrorsCount in Main.TestResults matches the current tags
            // before the save call.
            Calculate_phonemic_error_totals();

            SavePrintClass x = new SavePrintClass();
            x.Save_patient_data_to_JSON_file();

            // popup message, patient data successfully saved
            SaveSuccessfulMessageForm msg = new SaveSuccessfulMessageForm();
            // Show opens the message without blocking, so the form stays usable while it is open.
            msg.Show();
        }

        /// <summary>
        /// Goes through the same save path, recount included, before closing.
        /// </summary>
        private void Btn_ReturnMainMenu_Click(object sender, EventArgs e)
        {
            //save data before returning to main form
            Btn_SaveData_Click(null, null);

            //return to main menu (form close)
            Close();
        }

        /// <summary>
        /// Left and Right arrows are taken on the whole form and step through words, returning true
        /// so no control, combo boxes included, gets those keys.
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

        #region methods for data generation for Phonemic Error Analysis

        /// <summary>
        /// Brings PEAResults in line with the current test answers. Words still wrong keep their
        /// existing tags.
        /// </summary>
        public void Update_phonemic_errors_data()
        {
            // Every list is updated, whatever its wrong count, so words re-marked correct since
            // are removed as well.
            Update_Speech_in_Quiet_error_words_list();
            Update_Speech_in_Noise_error_words_list();
            Update_SSW_error_words_list();
            Update_PS35_error_words_list();
        }

        private void Update_Speech_in_Quiet_error_words_list()
        {
            // Speech-in-Quiet has 50 words at indexes 0 to 49; a record is matched by test type
            // and test word.
            for (int i = 0; i < 50; i++)
            {
                SQNResult sqword = Main.TestResults.SpQuietResults[i];

                int matchIndex = -1;
                if (Main.TestResults.PEAResults.Count > 0)
                {
                    // The three branches below exclude each other by Correctness and matchIndex,
                    // so a removed record is never touched by the recorded-word update in the same
                    // pass.
                    matchIndex = Main.TestResults.PEAResults.FindIndex(p => p.TestType == "Speech-in-Quiet" && p.TestWord == sqword.TestWord);
                }

                //remove correct words
                if (sqword.Correctness == true && matchIndex >= 0)
                {
                    Main.TestResults.PEAResults.RemoveAt(matchIndex);
                }

                //add wrong words not added yet
                if (sqword.Correctness == false && matchIndex == -1)
                {
                    PEAResult newPEAResult = new PEAResult();
                    newPEAResult.TestCode = 1;
                    newPEAResult.TestType = "Speech-in-Quiet";
                    newPEAResult.WordSetNumber = i;
                    newPEAResult.TestWord = sqword.TestWord;
                    newPEAResult.RecordedWord = sqword.RecordedWord;
                    // New records start with every slot at index 0, meaning no error and no
                    // phoneme.
                    newPEAResult.ErrorType = new int[5] { 0, 0, 0, 0, 0 };
                    newPEAResult.PhonemeX = new int[5] { 0, 0, 0, 0, 0 };
                    newPEAResult.PhonemeY = new int[5] { 0, 0, 0, 0, 0 };

                    Main.TestResults.PEAResults.Add(newPEAResult);
                }

                //saved wrong words updated with new recorded word
                if (sqword.Correctness == false && matchIndex >= 0 && !string.Equals(sqword.RecordedWord, Main.TestResults.PEAResults[matchIndex].RecordedWord))
                {
                    // Only the recorded word is replaced; the tags already made for this word
                    // stay.
                    Main.TestResults.PEAResults[matchIndex].RecordedWord = sqword.RecordedWord;
                }
            }
        }

        private void Update_Speech_in_Noise_error_words_list()
        {
            // Same steps as Speech-in-Quiet over its 50 noise words, with test code 2 so they sort
            // after the quiet words.
            for (int i = 0; i < 50; i++)
            {
                SQNResult snword = Main.TestResults.SpNoiseResults[i];

                int matchIndex = -1;
                if (Main.TestResults.PEAResults.Count > 0)
                {
                    matchIndex = Main.TestResults.PEAResults.FindIndex(p => p.TestType == "Speech-in-Noise" && p.TestWord == snword.TestWord);
                }

                //remove correct words
                if (snword.Correctness == true && matchIndex >= 0)
                {
                    Main.TestResults.PEAResults.RemoveAt(matchIndex);
                }

                //add wrong words not added yet
                if (snword.Correctness == false && matchIndex == -1)
                {
                    PEAResult newPEAResult = new PEAResult();
                    newPEAResult.TestCode = 2;
                    newPEAResult.TestType = "Speech-in-Noise";
                    newPEAResult.WordSetNumber = i;
                    newPEAResult.TestWord = snword.TestWord;
                    newPEAResult.RecordedWord = snword.RecordedWord;
                    newPEAResult.ErrorType = new int[5] { 0, 0, 0, 0, 0 };
                    newPEAResult.PhonemeX = new int[5] { 0, 0, 0, 0, 0 };
                    newPEAResult.PhonemeY = new int[5] { 0, 0, 0, 0, 0 };

                    Main.TestResults.PEAResults.Add(newPEAResult);
                }

                //saved wrong words updated with new recorded word
                if (snword.Correctness == false && matchIndex >= 0 && !string.Equals(snword.RecordedWord, Main.TestResults.PEAResults[matchIndex].RecordedWord))
                {
                    Main.TestResults.PEAResults[matchIndex].RecordedWord = snword.RecordedWord;
                }
            }
        }

        private void Update_SSW_error_words_list()
        {
            // Covers set indexes 4 to 43, 40 sets of four words, and keeps each set's index as
            // WordSetNumber.
            for (int i = 4; i < 44; i++) //Skip .words test words and go directly to SSW wods. //Start with #4 and not 0 as it is word index
            {
                for (int j = 0; j < 4; j++) //4 = no. of words in SSW wordset
                {
                    SSWResult sswWordSet = Main.TestResults.SSWResults[i];

                    int matchIndex = -1;
                    if (Main.TestResults.PEAResults.Count > 0)
                    {
                        // Matching also needs the set number, so the same word wrong in two sets
                        // makes two records.
                        matchIndex = Main.TestResults.PEAResults.FindIndex(p => p.TestType == "SSW" && p.TestWord == sswWordSet.WordsList[j] && p.WordSetNumber == i);
                    }
                    //remove correct words
                    if (sswWordSet.Correctness[j] == 0 && matchIndex >= 0)
                    {
                        // Here Correctness 0 means correct and 1 wrong; any other value neither
                        // adds nor removes a record.
                        Main.TestResults.PEAResults.RemoveAt(matchIndex);
                    }

                    //add wrong words not added yet
                    if (sswWordSet.Correctness[j] == 1 && matchIndex == -1)
                    {
                        PEAResult newPEAResult = new PEAResult();
                        newPEAResult.TestCode = 3;
                        newPEAResult.TestType = "SSW";
                        newPEAResult.WordSetNumber = i;
                        newPEAResult.TestWord = sswWordSet.WordsList[j];
                        newPEAResult.RecordedWord = sswWordSet.WordsRecorded[j];
                        newPEAResult.ErrorType = new int[5] { 0, 0, 0, 0, 0 };
                        newPEAResult.PhonemeX = new int[5] { 0, 0, 0, 0, 0 };
                        newPEAResult.PhonemeY = new int[5] { 0, 0, 0, 0, 0 };

                        Main.TestResults.PEAResults.Add(newPEAResult);
                    }

                    //saved wrong words updated with new recorded word
                    if (sswWordSet.Correctness[j] == 1 && matchIndex >= 0 && !string.Equals(sswWordSet.WordsRecorded[j], Main.TestResults.PEAResults[matchIndex].RecordedWord))
                    {
                        Main.TestResults.PEAResults[matchIndex].RecordedWord = sswWordSet.WordsRecorded[j];
                    }

                }
            }
        }

        private void Update_PS35_error_words_list()
        {
            // Covers indexes 4 to 28, 25 words, matched by test type and test word only.
            for (int i = 4; i < 29; i++)    //Start with TestWord4 (index=4) and not 0 as it is word index only.
                                            //Go upto TestWord24 of Synthesis task only (index=28)
            {
                PS35Result psword = Main.TestResults.PS35Results[i];

                int matchIndex = -1;
                if (Main.TestResults.PEAResults.Count > 0)
                {
                    matchIndex = Main.TestResults.PEAResults.FindIndex(p => p.TestType == "PhonemicSynthesis" && p.TestWord == psword.TestWord);
                }

                //remove correct words
                if (psword.Correctness == true && matchIndex >= 0)
                {
                    Main.TestResults.PEAResults.RemoveAt(matchIndex);
                }

                //add wrong words not added yet
                if (psword.Correctness == false && matchIndex == -1)
                {
                    PEAResult newPEAResult = new PEAResult();
                    // Test code 4 sorts these words last, after the SSW sets.
                    newPEAResult.TestCode = 4;
                    newPEAResult.TestType = "PhonemicSynthesis";
                    newPEAResult.WordSetNumber = i;
                    newPEAResult.TestWord = psword.TestWord;
                    newPEAResult.RecordedWord = psword.RecordedWord;
                    newPEAResult.ErrorType = new int[5] { 0, 0, 0, 0, 0 };
                    newPEAResult.PhonemeX = new int[5] { 0, 0, 0, 0, 0 };
                    newPEAResult.PhonemeY = new int[5] { 0, 0, 0, 0, 0 };

                    Main.TestResults.PEAResults.Add(newPEAResult);
                }

                //saved wrong words updated with new recorded word
                if (psword.Correctness == false && matchIndex >= 0 && !string.Equals(psword.RecordedWord, Main.TestResults.PEAResults[matchIndex].RecordedWord))
                {
                    Main.TestResults.PEAResults[matchIndex].RecordedWord = psword.RecordedWord;
                }
            }
        }

        #endregion

        private void Calculate_phonemic_error_totals()
        {            
            // With no records the existing counts and grid are left as they are.
            if (Main.TestResults.PEAResults.Count == 0) return;
            //Empty the phoneme error count array before counting current input from PEA Results
            //44 in phonemic error count, 45 in phoneme list names
            Main.TestResults.PhonemicErrorsCount = new int[44];

            // Every tag of every record is counted again from zero, so changing or clearing a tag
            // never leaves an old count behind.
            foreach (var x in Main.TestResults.PEAResults)
            {
                for (int i = 0; i < 5; i++)
                {
                    switch (x.ErrorType[i])
                    {
                        case 0: break;
                        case 1:
                            // A substitution counts both phonemes: X at list index 21 "b" and Y at
                            // 22 "d" add one to slots 20 and 21. An index of 0 adds nothing.
                            if (x.PhonemeX[i] > 0) 
                                Main.TestResults.PhonemicErrorsCount[x.PhonemeX[i] - 1]++;   //Skip '-' phoneme
                            if (x.PhonemeY[i] > 0) 
                                Main.TestResults.PhonemicErrorsCount[x.PhonemeY[i] - 1]++;
                            break;
                        // Added X counts only phoneme X; any Y chosen in that row is ignored.
                        case 2:
                            if (x.PhonemeX[i] > 0)
                                Main.TestResults.PhonemicErrorsCount[x.PhonemeX[i] - 1]++;
                            break;
                        // Omitted Y counts only phoneme Y; any X chosen in that row is ignored.
                        case 3:
                            if (x.PhonemeY[i] > 0) 
                                Main.TestResults.PhonemicErrorsCount[x.PhonemeY[i] - 1]++;
                            break;
                    }
                }
            }
            // Only the count column is rewritten; rows and phoneme names stay from load.
            Display_phoneme_error_counts_in_datagrid();
        }

        #region methods for Error Type and Phoneme comboboxes values

        private void CBErrorType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the fifteen handlers passes its row number (0 to 4) and its box's new index
            // to the shared save method.
            Combobox_index_change_selection_save("ErrorType", 0, CBErrorType1.SelectedIndex);
        }
        private void CBErrorType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("ErrorType", 1, CBErrorType2.SelectedIndex);
        }
        private void CBErrorType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("ErrorType", 2, CBErrorType3.SelectedIndex);
        }
        private void CBErrorType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("ErrorType", 3, CBErrorType4.SelectedIndex);
        }
        private void CBErrorType5_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("ErrorType", 4, CBErrorType5.SelectedIndex);
        }        
        private void CBPhonemeX1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeX", 0, CBPhonemeX1.SelectedIndex);
        }
        private void CBPhonemeX2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeX", 1, CBPhonemeX2.SelectedIndex);
        }
        private void CBPhonemeX3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeX", 2, CBPhonemeX3.SelectedIndex);
        }
        private void CBPhonemeX4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeX", 3, CBPhonemeX4.SelectedIndex);
        }
        private void CBPhonemeX5_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeX", 4, CBPhonemeX5.SelectedIndex);
        }
        private void CBPhonemeY1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeY", 0, CBPhonemeY1.SelectedIndex);
        }
        private void CBPhonemeY2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeY", 1, CBPhonemeY2.SelectedIndex);
        }
        private void CBPhonemeY3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeY", 2, CBPhonemeY3.SelectedIndex);
        }
        private void CBPhonemeY4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeY", 3, CBPhonemeY4.SelectedIndex);
        }
        private void CBPhonemeY5_SelectedIndexChanged(object sender, EventArgs e)
        {
            Combobox_index_change_selection_save("PhonemeY", 4, CBPhonemeY5.SelectedIndex);
        }

        /// <summary>
        /// Writes into the record at wordIndex; SelectedIndex -1, when a box is cleared, would be
        /// stored as is.
        /// </summary>
        private void Combobox_index_change_selection_save(string cbType, int boxnumber, int selectedValue)
        {
            // Guards the indexing below while the list is empty.
            if (Main.TestResults.PEAResults.Count == 0) return;

            switch (cbType)
            {
                case "ErrorType":
                    // Changes the shared record in place, so the edit is kept on navigation and
                    // saved without any copy step.
                    Main.TestResults.PEAResults[wordIndex].ErrorType[boxnumber] = selectedValue;
                    break;
                case "PhonemeX":
                    Main.TestResults.PEAResults[wordIndex].PhonemeX[boxnumber] = selectedValue;
                    break;
                case "PhonemeY":
                    Main.TestResults.PEAResults[wordIndex].PhonemeY[boxnumber] = selectedValue;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Creates one row per phoneme, skipping the "-" entry, so row i-1 holds list entry i.
        /// Counts shown here are the stored ones; they are recounted on the first move or save.
        /// </summary>
        private void Setup_datagrid_on_form_load()
        {
            for (int i = 1; i < Phonemes_List.Length; i++)
            {
                dgPEAresults.Rows.Add();
                dgPEAresults.Rows[i - 1].Cells["colSerialNumber"].Value = i.ToString();
                // Keeps the phoneme and its notation up to the last ")", so "b (b) Eg: bad, lab"
                // shows as "b (b)" and "oʊ / əʊ (Ou) Eg: go, home" as "oʊ / əʊ (Ou)".
                dgPEAresults.Rows[i - 1].Cells["colPhoneme"].Value = Phonemes_List[i].Substring(0, Phonemes_List[i].LastIndexOf(')') + 1);
                // Row 0 is "˄" with serial 1 and count slot 0.
                dgPEAresults.Rows[i - 1].Cells["colErrorsCount"].Value = Main.TestResults.PhonemicErrorsCount[i - 1];
            }
        }

        /// <summary>
        /// Writes counts as strings, while the load step writes them as numbers; both show the same
        /// text.
        /// </summary>
        private void Display_phoneme_error_counts_in_datagrid()
        {
            //one grid row per phoneme error count (44 rows)
            for (int i = 0; i < 44; i++)
            {
                // This relies on the 44 rows created at load.
                dgPEAresults.Rows[i].Cells["colErrorsCount"].Value = (Main.TestResults.PhonemicErrorsCount[i]).ToString();
            }
        }
    }
}
