/*
 * Drives the test screens as a user would. Each test starts a fresh record, opens a form through
 * TestRecord.Open with its load handler, sets controls looked up by name and calls the form's
 * handlers. The forms write straight into the static Main.TestResults, so the tests check that
 * record at once and, after Btn_SaveData_Click, the JSON file read back by SavedRecord. The
 * error-analysis test fills the record before opening its form, which builds its rows from it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using APDTestSoftware;
using Newtonsoft.Json;
using Xunit;

namespace APDTestSoftware.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// Reads the file the save handlers write, named from Main.FileName in the data folder, so
        /// a check on it shows a value reached disk and not only memory.
        /// </summary>
        private static APDTestResults SavedRecord()
        {
            return JsonConvert.DeserializeObject<APDTestResults>(File.ReadAllText(Main.DataFolderPath + Main.FileName + ".json"));
        }

        /// <summary>
        /// Rows follow the BMQ question indexes, as row 9 and Response[9] show; the tests tick
        /// column 1.
        /// </summary>
        private static DataGridViewCell BmqCell(QuestionnairesForms form, int row, int column)
        {
            return TestRecord.Control<DataGridView>(form, "dgvBMQ").Rows[row].Cells[column];
        }

        [Fact]
        public void Questionnaire_answers_count_and_save_and_an_untick_stores_no_answer()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<QuestionnairesForms>("QuestionnairesForms_Load");
            // Two ticks count 2 in the first summary entry. Unticking row 9 must store 0 for that
            // answer and bring the count back to 1, and the save must write that 1.
            BmqCell(form, 8, 1).Value = true;
            BmqCell(form, 9, 1).Value = true;
            Assert.Equal(2, Main.TestResults.BMQ_Results_Summary_Counts[0]);

            BmqCell(form, 9, 1).Value = false;
            Assert.Equal(0, Main.TestResults.BMQ_Results.Response[9]);
            Assert.Equal(1, Main.TestResults.BMQ_Results_Summary_Counts[0]);

            TestRecord.Call(form, "Btn_SaveData_Click", null, EventArgs.Empty);
            Assert.Equal(1, SavedRecord().BMQ_Results_Summary_Counts[0]);
        }

        [Fact]
        public void Speech_in_quiet_counts_a_word_marked_wrong_before_moving_on()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<SpeechQuietNoiseTest>("SpeechQuietNoise_Load");
            TestRecord.Control<ComboBox>(form, "cbWordSelection").SelectedIndex = 24;
            TestRecord.Control<RadioButton>(form, "rbWrong").Checked = true;
            // Word 24 is marked wrong and Next is pressed; the mark must be counted in
            // SQN_WrongCounts[0] and saved as not correct.
            TestRecord.Call(form, "BtnNextWord_Click", null, EventArgs.Empty);
            Assert.Equal(1, Main.TestResults.SQN_WrongCounts[0]);

            TestRecord.Call(form, "Btn_SaveData_Click", null, EventArgs.Empty);
            Assert.False(SavedRecord().SpQuietResults[24].Correctness);
        }

        [Fact]
        public void Speech_in_quiet_ear_button_jumps_back_when_already_checked()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<SpeechQuietNoiseTest>("SpeechQuietNoise_Load");
            var right = TestRecord.Control<RadioButton>(form, "BtnRightEar");
            // The first click checks the right ear; after moving to word 30, a click on the
            // already checked button must return to word 0.
            right.PerformClick();
            TestRecord.Control<ComboBox>(form, "cbWordSelection").SelectedIndex = 30;
            right.PerformClick();
            Assert.Equal(0, form.wordIndex);
        }

        [Fact]
        public void Word_list_set_change_rewrites_the_words_and_reloads_the_first_word()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<SpeechQuietNoiseTest>("SpeechQuietNoise_Load");
            TestRecord.Call(form, "BtnNextWord_Click", null, EventArgs.Empty);
            TestRecord.Call(form, "BtnPrevWord_Click", null, EventArgs.Empty);
            // The timer answers the word-list dialog while BtnW22wordlists_Click runs. Every 50 ms
            // it looks for the open dialog; once found, it stops, picks set 2 and presses OK.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<SQNWordListSelectionForm>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                TestRecord.Control<RadioButton>(dialog, "rbWordListSet2").Checked = true;
                TestRecord.Call(dialog, "Btn_OK_Click", null, EventArgs.Empty);
            };
            timer.Start();
            TestRecord.Call(form, "BtnW22wordlists_Click", null, EventArgs.Empty);

            // Set 2 is index 1; both word lists must be rewritten from the form's arrays, and the
            // display must show word 0 again.
            Assert.Equal(1, Main.TestResults.W22_wordlist_set_index);
            Assert.Equal(form.QuietWords2D[7], Main.TestResults.SpQuietResults[7].TestWord);
            Assert.Equal(form.NoiseWords4D[40], Main.TestResults.SpNoiseResults[40].TestWord);
            Assert.Equal(form.QuietWords2D[0], TestRecord.Control<TextBox>(form, "tbWordDisplay").Text);
        }

        [Fact]
        public void SSW_wrong_word_is_summed_and_saved()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<StaggeredSpondaicWordTest>("APDWordsList_Load");
            // Four presses move to item 4, where word 1 is marked wrong; the test expects 1 in
            // Correctness[0] and a combined total of 1.
            for (int i = 0; i < 4; i++)
                TestRecord.Call(form, "BtnLoadNextSet_Click", null, EventArgs.Empty);
            TestRecord.Control<RadioButton>(form, "rbWrongW1").Checked = true;
            TestRecord.Call(form, "Btn_SaveData_Click", null, EventArgs.Empty);

            Assert.Equal(1, Main.TestResults.SSWCombinedTotals.Sum());
            Assert.Equal(1, SavedRecord().SSWResults[4].Correctness[0]);
        }

        [Fact]
        public void SSW_reversal_and_qualifier_marks_follow_the_boxes_by_key_and_ignore_clicks_beside_them()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<StaggeredSpondaicWordTest>("APDWordsList_Load");
            // Ticking the reversal box must mark item 0 at once. A checked qualifier is recorded
            // on a Space key-up, and a later left click near the list's bottom edge must leave {2}
            // unchanged.
            TestRecord.Control<CheckBox>(form, "cbReversal").Checked = true;
            Assert.True(Main.TestResults.SSWResults[0].Reversal);

            var qualifiers = TestRecord.Control<CheckedListBox>(form, "cbListCardinalResponses");
            qualifiers.SelectedIndex = 2;
            qualifiers.SetItemChecked(2, true);
            TestRecord.Call(qualifiers, "OnKeyUp", new KeyEventArgs(Keys.Space));
            Assert.Equal(new[] { 2 }, Main.TestResults.SSWResults[0].CardinalResponses);
            TestRecord.Call(qualifiers, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, qualifiers.Height - 2, 0));
            Assert.Equal(new[] { 2 }, Main.TestResults.SSWResults[0].CardinalResponses);
        }

        /// <summary>
        /// Selects the item and marks it; with a response it also types it and raises the key-up
        /// handler that records it, while null skips typing.
        /// </summary>
        private static void Mark(PhonemicSynthesisTest form, int index, bool correct, string response = null)
        {
            TestRecord.Control<ComboBox>(form, "cbWordSelection").SelectedIndex = index;
            TestRecord.Control<RadioButton>(form, correct ? "rbCorrect" : "rbWrong").Checked = true;
            if (response == null) return;
            TestRecord.Control<TextBox>(form, "tbRecordedWord").Text = response;
            TestRecord.Call(form, "TBRecordedWord_KeyUpTextChanged", null, EventArgs.Empty);
        }

        [Fact]
        public void Phonemic_synthesis_items_are_scored_against_the_age_norms_and_saved()
        {
            TestRecord.NewRecord(ageInYears: 30);
            var form = TestRecord.Open<PhonemicSynthesisTest>("PhonemicSynthesisTest_Load");
            Mark(form, 4, false, "fist");
            Mark(form, 5, false, "tap");
            Mark(form, 6, true);
            TestRecord.Control<CheckBox[]>(form, "cbQualifiers")[0].Checked = true;
            // Only the second sound level is typed, so the saved pair must keep "0" first and "45"
            // second.
            TestRecord.Control<TextBox>(form, "tbSoundLevel2").Text = "45";
            TestRecord.Call(form, "Btn_SaveData_Click", null, EventArgs.Empty);

            var saved = SavedRecord();
            Assert.Equal(new[] { 23, 23, 22, 22 }, saved.PS35_OriginalSetSummary);
            Assert.Equal("tap", saved.PS35Results[5].RecordedWord);
            Assert.Equal(1, saved.PS35Results[6].Qualifiers[0]);
            Assert.Equal(new[] { "0", "45" }, saved.PS35SoundLevels);
        }

        [Fact]
        public void Phonemic_synthesis_marks_a_repeated_response_as_perseveration()
        {
            TestRecord.NewRecord();
            var form = TestRecord.Open<PhonemicSynthesisTest>("PhonemicSynthesisTest_Load");
            // Qualifier index 7 marks a repeated response. "tap" is new for item 5, item 4's test
            // word given for item 7 is a repeat, and "TAP" for item 8 matches the earlier "tap"
            // whatever the case.
            Mark(form, 5, false, "tap");
            Assert.Equal(0, Main.TestResults.PS35Results[5].Qualifiers[7]);
            Mark(form, 7, false, Main.TestResults.PS35Results[4].TestWord);
            Assert.Equal(1, Main.TestResults.PS35Results[7].Qualifiers[7]);
            Mark(form, 8, false, "TAP");
            Assert.Equal(1, Main.TestResults.PS35Results[8].Qualifiers[7]);
        }

        [Fact]
        public void Picture_test_saves_the_record_and_returns_to_the_menu()
        {
            TestRecord.NewRecord();
            // Opened with Show and no load helper; the save must write the JSON file, and the
            // return button must dispose the form.
            var form = new PhonemicPictureTest();
            form.Show();
            TestRecord.Call(form, "Btn_SaveData_Click", null, EventArgs.Empty);
            Assert.True(File.Exists(Main.DataFolderPath + Main.FileName + ".json"));
            TestRecord.Call(form, "Btn_ReturnMainMenu_Click", null, EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Error_analysis_collects_wrong_words_and_drops_words_marked_correct_since()
        {
            TestRecord.NewRecord();
            Main.TestResults.SpQuietResults[3].Correctness = false;
            Main.TestResults.SpQuietResults[3].RecordedWord = "gift";
            var form = TestRecord.Open<PhonemicErrorAnalysis>("PhonemicErrorAnalysis_Load");
            Assert.Equal("gift", Main.TestResults.PEAResults.Single().RecordedWord);
            // Word 3 wrong with "gift" gives the single analysis row; choosing error type 1 and
            // phoneme 24 in its first boxes must save one counted error.
            TestRecord.Control<ComboBox>(form, "CBErrorType1").SelectedIndex = 1;
            TestRecord.Control<ComboBox>(form, "CBPhonemeX1").SelectedIndex = 24;
            TestRecord.Call(form, "Btn_SaveData_Click", null, EventArgs.Empty);
            Assert.Equal(1, SavedRecord().PhonemicErrorsCount.Sum());

            // Marking the word correct and rebuilding the rows must leave no analysis row.
            Main.TestResults.SpQuietResults[3].Correctness = true;
            form.Update_phonemic_errors_data();
            Assert.Empty(Main.TestResults.PEAResults);
        }
    }
}
