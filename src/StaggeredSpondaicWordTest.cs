/*
 * Drives a Windows Forms screen for scoring the Staggered Spondaic Word test one word set at a
 * time, against the shared results in Main.TestResults.SSWResults. Entries 0–3 of those results
 * are the four practice sets and entries 4–43 are the forty test sets in WordSets. wordIndex
 * selects the entry: the navigation buttons, the arrow keys and the combo box change it, then call
 * Load_word_set_results_for_selected_index, which puts the stored correctness, delay, reversal,
 * word order and checklist values back into the controls. The radio, checkbox, text box and
 * checklist handlers write each edit straight into the entry at wordIndex, so that index must be
 * set before a set is loaded. Leaving a set with the buttons or arrow keys reruns the
 * perseveration and back-to-back marks for it, loading a test set recomputes the ear, order and
 * reversal totals, and Save recomputes everything before writing the file through SavePrintClass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace APDTestSoftware
{
	/// <summary>
	/// Holds no scores of its own apart from wordIndex; every result lives in Main.TestResults, so
	/// whatever that shared object holds is what the controls show when a set is loaded.
	/// </summary>
	public class StaggeredSpondaicWordTest : Form
	{ 
		// Index for which test to go to.
        public int wordIndex;

		// Word list for the Practice sets
        public string[] PracticeSet1 = new String[] { "air", "plane", "wet", "paint" };
		/// <summary>
		/// PracticeSet1 above and these three are shown for wordIndex 0, 1, 2 and 3 in turn by the
		/// switch in the loader; they have no entries in WordSets.
		/// </summary>
		public string[] PracticeSet2 = new String[] { "cow", "boy", "white", "bread" };
		public string[] PracticeSet3 = new String[] { "north", "west", "stair", "way" };
		public string[] PracticeSet4 = new String[] { "oat", "meal", "flash", "light" };

		/*
		 * The word list for the Test sets. Words are stored in the format {W1, W2, W3, W4}.
		 * For example, in the first test word set, WordSets[0] contains, { "up", "stairs", "down", "town" },
		 * and the correct desired target word combinations would be "upstairs" and "downtown".
		 */
		public string[][] WordSets = new String[][]
		{ 
			new String[] { "up", "stairs", "down", "town" },
			new String[] { "out", "side", "in", "law" }, 
			new String[] { "day", "light", "lunch", "time" }, 
			new String[] { "wash", "tub", "black", "board" }, 
			new String[] { "corn", "bread", "oat", "meal" }, 
			new String[] { "bed", "spread", "mush", "room" }, 
			new String[] { "flood", "gate", "flash", "light" }, 
			new String[] { "sea", "shore", "out", "side" }, 
			new String[] { "meat", "sauce", "base", "ball" }, 
			new String[] { "black", "board", "air", "mail" }, 
			new String[] { "house", "fly", "wood", "work" }, 
			new String[] { "green", "bean", "home", "land" }, 
			new String[] { "sun", "day", "shoe", "shine" }, 
			new String[] { "white", "walls", "dog", "house" }, 
			new String[] { "back", "door", "play", "ground" }, 
			new String[] { "school", "boy", "church", "bell" }, 
			new String[] { "snow", "white", "foot", "ball" }, 
			new String[] { "band", "saw", "first", "aid" }, 
			new String[] { "blue", "jay", "black", "bird" }, 
			new String[] { "ice", "land", "sweet", "cream" }, 
			new String[] { "hair", "net", "tooth", "brush" }, 
			new String[] { "fruit", "juice", "cup", "cake" }, 
			new String[] { "ash", "tray", "tin", "can" }, 
			new String[] { "nite", "light", "yard", "stick" },
			new String[] { "key", "chain", "suit", "case" }, 
			new String[] { "play", "ground", "bat", "boy" }, 
			new String[] { "corn", "starch", "soap", "flakes" }, 
			new String[] { "birth", "day", "first", "place" }, 
			new String[] { "day", "break", "lamp", "light" }, 
			new String[] { "door", "knob", "cow", "bell" }, 
			new String[] { "bird", "cage", "crow's", "nest" }, 
			new String[] { "week", "end", "work", "day" }, 
			new String[] { "book", "shelf", "drug", "store" }, 
			new String[] { "wood", "work", "beach", "craft" }, 
			new String[] { "hand", "ball", "milk", "shake" }, 
			new String[] { "fish", "net", "sky", "line" }, 
			new String[] { "for", "give", "milk", "man" }, 
			new String[] { "sheep", "skin", "bull", "dog" }, 
			new String[] { "race", "horse", "street", "car" }, 
			new String[] { "green", "house", "string", "bean" } 
        };

		private System.ComponentModel.IContainer components; 
        private System.Windows.Forms.Button btn_SaveData;
        private System.Windows.Forms.Button btn_ReturnMainMenu;
        private System.Windows.Forms.TableLayoutPanel panelCurrentSet;
        private System.Windows.Forms.Button btnLoadPreviousSet;
        private System.Windows.Forms.Button btnLoadNextSet;
        /// <summary>
        /// Item positions are the numbers stored in each set's CardinalResponses list: position 0
        /// is the P item set by the perseveration check and position 8 is the BTB item set by the
        /// back-to-back check.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cbListCardinalResponses;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox tbRecordWord3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelCheckW1;
        private System.Windows.Forms.RadioButton rbOkW1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbRecordWord1;
        private System.Windows.Forms.TextBox tbRecordWord2;
        private System.Windows.Forms.TextBox tbRecordWord4;
        private System.Windows.Forms.Label labelCurrentNumber;
        private System.Windows.Forms.Label labelCurrentWord1;
        private System.Windows.Forms.Label labelCurrentWord2;
        private System.Windows.Forms.Label labelCurrentWord3;
        private System.Windows.Forms.Label labelCurrentWord4;
        private System.Windows.Forms.RadioButton rbSkipW1;
        private System.Windows.Forms.RadioButton rbWrongW1;
        private System.Windows.Forms.Panel panelCheckW2;
        private System.Windows.Forms.RadioButton rbSkipW2;
        private System.Windows.Forms.RadioButton rbWrongW2;
        private System.Windows.Forms.RadioButton rbOkW2;
        private System.Windows.Forms.Panel panelCheckW3;
        private System.Windows.Forms.RadioButton rbSkipW3;
        private System.Windows.Forms.RadioButton rbWrongW3;
        private System.Windows.Forms.RadioButton rbOkW3;
        private System.Windows.Forms.Panel panelCheckW4;
        private System.Windows.Forms.RadioButton rbSkipW4;
        private System.Windows.Forms.RadioButton rbWrongW4;
        private System.Windows.Forms.RadioButton rbOkW4;
        private System.Windows.Forms.Panel panelDelayW1;
        private System.Windows.Forms.RadioButton rbDelayLongW1;
        private System.Windows.Forms.RadioButton rbDelayShortW1;
        private System.Windows.Forms.RadioButton rbDelayNoneW1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its 44 items line up one-to-one with wordIndex, four practice entries then Set 1 to Set
        /// 40, so SelectedIndex is copied straight into wordIndex.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSetSelection;
        private System.Windows.Forms.RadioButton rbDelayIntW1;
        private System.Windows.Forms.Panel panelDelayW2;
        private System.Windows.Forms.RadioButton rbDelayIntW2;
        private System.Windows.Forms.RadioButton rbDelayLongW2;
        private System.Windows.Forms.RadioButton rbDelayShortW2;
        private System.Windows.Forms.RadioButton rbDelayNoneW2;
        private System.Windows.Forms.Panel panelDelayW3;
        private System.Windows.Forms.RadioButton rbDelayIntW3;
        private System.Windows.Forms.RadioButton rbDelayLongW3;
        private System.Windows.Forms.RadioButton rbDelayShortW3;
        private System.Windows.Forms.RadioButton rbDelayNoneW3;
        private System.Windows.Forms.Panel panelDelayW4;
        private System.Windows.Forms.RadioButton rbDelayIntW4;
        private System.Windows.Forms.RadioButton rbDelayLongW4;
        private System.Windows.Forms.RadioButton rbDelayShortW4;
        private System.Windows.Forms.RadioButton rbDelayNoneW4;
        private System.Windows.Forms.CheckBox cbReversal;
        /// <summary>
        /// Takes at most four characters (MaxLength 4) and is editable only while Reversal is
        /// checked.
        /// </summary>
        private System.Windows.Forms.TextBox tbWordOrder;
        /// <summary>
        /// Item positions are stored in each set's Reinstructions list, in the same way as the
        /// qualitative error list.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cbListReinstructions;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LabelFilename;

        /// <summary>
        /// Create new instance for Staggered Spondaic Word Test form.
        /// </summary>
        public StaggeredSpondaicWordTest()
		{
			// Builds the controls and hooks up every handler below; Load runs afterwards, so the
			// handlers are already attached when APDWordsList_Load first clears and sets the radio
			// buttons.
			InitializeComponent();
		}

        /// <summary>
        /// What happens upon the loading of the form.
        /// </summary>
        private void APDWordsList_Load(object sender, EventArgs e)
		{
			// Intialize radio button display settings. Light up the box for the first practice set.
			Reset_radio_buttons_on_word_set_change(Main.TestResults.SSWResults[0].Correctness, 
				Main.TestResults.SSWResults[0].DelayLevel);

			// wordIndex is still 0 here, so either branch shows the first practice set; the
			// existing-file branch goes through the full loader, which also restores text,
			// reversal and checklists from the saved results.
			if (Main.isLoadExistingFile) {
				// Sets/Shows the previous patient/subject's data.
				Load_word_set_results_for_selected_index();
			} else {
				// Set the recorded words to read-only.
				tbRecordWord1.ReadOnly = true;
				tbRecordWord2.ReadOnly = true;
				tbRecordWord3.ReadOnly = true;
				tbRecordWord4.ReadOnly = true;

				// A new session starts at the first practice entry; the Reset call above has
				// already shown its stored marks.
				wordIndex = 0;
				Set_number_word_labels("Practice 1", PracticeSet1);

				// Set the order of word to read-only.
				tbWordOrder.ReadOnly = true;
				// Setting empty text raises TextChanged, which returns at once on empty input, so
				// nothing is stored or reported.
				tbWordOrder.Text = "";
			}

			// Set the display text for the Patient/Subject filename.
			LabelFilename.Text = Main.FileName;
			// Refresh repaints the label at once rather than waiting for the next paint cycle.
			LabelFilename.Refresh();
        }

        /// <summary>
        /// Change the display to the previous set when "Previous Set" button is clicked.
        /// </summary>
        private void BtnLoadPreviousSet_Click(object sender, EventArgs e)
		{
            // Check for perseveration and back-to-back errors (SSW Only) upon switching of sets.
            Perseveration_error_check_marking(wordIndex);
            // Both checks run on the set being left, before wordIndex moves, and they still run
            // when the index is already 0 and nothing changes.
            BackToBack_error_check_SSW_test(wordIndex);

			if (wordIndex == 0) {
				return;
			} else {
				// The index must change before the loader runs, because the handlers it triggers
				// read and write the entry at wordIndex.
				wordIndex--;
				Load_word_set_results_for_selected_index();
			}
        }

        /// <summary>
        /// Change the display to the next set when "Next Set" button is clicked.
        /// </summary>
        private void BtnLoadNextSet_Click(object sender, EventArgs e)
		{
            // Check for perseveration and back-to-back errors (SSW Only) upon switching of sets.
            Perseveration_error_check_marking(wordIndex);
            BackToBack_error_check_SSW_test(wordIndex);

			// Four practice entries plus forty test entries give 44 results, so 43 is the last
			// index the loader can map to WordSets[39].
			int maxNumberOfTestSets = 43; // 44 mini test sets total; index is 0 - 43

			if (wordIndex == maxNumberOfTestSets) {
				return;
			} else {
				wordIndex++;
				Load_word_set_results_for_selected_index();
			}
        }

        /// <summary>
        /// Change the display to the selected set from the combobox.
        /// </summary>
        private void CBSetSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Unlike the buttons, a pick in the combo box does not run the perseveration or
			// back-to-back checks on the set being left.
			wordIndex = cbSetSelection.SelectedIndex;
			Load_word_set_results_for_selected_index();
        }

        /// <summary>
        /// Main Function that handles all of the display results for test results of each word set.
        /// This function loads the results of the test at the current index of the WordSets arrays,
        /// resetting all the radio buttons if needed.
        /// </summary>
        private void Load_word_set_results_for_selected_index()
		{
			// Clear and Reset the record words text box at the beginning
			tbRecordWord1.Text = ""; tbRecordWord1.ReadOnly = true;
			// The boxes start empty and locked; the Reset call below rechecks any stored Wrong
			// button, and its handler refills that box from WordsRecorded and unlocks it, so this
			// clearing must come first. Clearing the display raises no KeyUp, so the stored
			// transcriptions stay intact.
			tbRecordWord2.Text = ""; tbRecordWord2.ReadOnly = true;
			tbRecordWord3.Text = ""; tbRecordWord3.ReadOnly = true;
			tbRecordWord4.Text = ""; tbRecordWord4.ReadOnly = true;

			// Check Word Results
			int[] checkOps = Main.TestResults.SSWResults[wordIndex].Correctness;

			// Delay Results
			int[] delayOps = Main.TestResults.SSWResults[wordIndex].DelayLevel;

			// Reset radio buttons for each formatting/retrieval of a new word set.
			Reset_radio_buttons_on_word_set_change(checkOps, delayOps);

			// Reversal Results
			if (Main.TestResults.SSWResults[wordIndex].Reversal) {
				// Setting Checked in code runs the reversal handler, which stores the same flag.
				cbReversal.Checked = true;

				// If reversal, allow entering the order of the responded words.
				tbWordOrder.ReadOnly = false;
			} else {
				// Unchecking raises the reversal handler, which also clears the stored WordOrder
				// for this set; if the box was already unchecked, no event fires and the stored
				// order is left as it is.
				cbReversal.Checked = false;

				// If no reversal, don't keep the WordOrder data that's been inputted by the user.
				tbWordOrder.Text = "";
				tbWordOrder.ReadOnly = true;
			}

			// Clear the values of the Cardinal Responses box for the next set
			for (int i = 0; i < cbListCardinalResponses.Items.Count; i++) {
				// SetItemCheckState raises no MouseUp or KeyUp, so clearing the display leaves the
				// stored lists unchanged.
				cbListCardinalResponses.SetItemCheckState(i, CheckState.Unchecked);
			}

			// Display the row being written for the ListBox that isn't interacted with in the above clearing forloop.
			for (int j = 0; j < Main.TestResults.SSWResults[wordIndex].CardinalResponses.Count; j++) {
				// Each stored number is an item position; for example, a list of {0, 8} checks the
				// P and BTB items.
				int selected = Main.TestResults.SSWResults[wordIndex].CardinalResponses[j];
				cbListCardinalResponses.SetItemCheckState(selected, CheckState.Checked);
			}

			// Clear the values of Reinstructions checkboxes for the next set
			for (int i = 0; i < cbListReinstructions.Items.Count; i++) {
				cbListReinstructions.SetItemCheckState(i, CheckState.Unchecked);
			}

			// Display the row being written for the cbListReinstructions that isn't interacted with in the above clearing forloop.
			for (int j = 0; j < Main.TestResults.SSWResults[wordIndex].Reinstructions.Count; j++) {
				int selected = Main.TestResults.SSWResults[wordIndex].Reinstructions[j];
				cbListReinstructions.SetItemCheckState(selected, CheckState.Checked);
			}

			// WordOrder Results
			tbWordOrder.Text = Main.TestResults.SSWResults[wordIndex].WordOrder;

			// Practice entries use their own word arrays and skip the totals; test entries are
			// handled after the switch.
			switch (wordIndex) {
				case 0:
					Set_number_word_labels("Practice 1", PracticeSet1);
					break;
				case 1:
					Set_number_word_labels("Practice 2", PracticeSet2);
					break;
				case 2:
					Set_number_word_labels("Practice 3", PracticeSet3);
					break;
				case 3:
					Set_number_word_labels("Practice 4", PracticeSet4);
					break;
			}

			// Only test entries 4–43 reach this branch, and every load of one recomputes the
			// shared totals, so they reflect all edits made so far.
			if (wordIndex > 3) {
				// Set to the proper index to display the correct number.
				int setNumberOfSet = wordIndex - 4 + 1;
				// The label number is wordIndex - 3: wordIndex 4 shows "1" with
				// up/stairs/down/town, and wordIndex 43 shows "40" with WordSets[39].
				Set_number_word_labels(setNumberOfSet.ToString(), WordSets[wordIndex - 4]);

				// Recalculate the totals of the test results.
				Calculate_sum_totals_and_results();
			}
        }

        /// <summary>
        /// Function that resets the radio button displays everytime the user changes sets before doing
        /// any formatting of it.
        /// </summary>
        private void Reset_radio_buttons_on_word_set_change(int[] cindex, int[] dindex)
		{
			// Uncheck radio buttons and clear previous checks on word set change.
			rbOkW1.Checked = false;
			// Clearing a checked button raises its group's CheckedChanged handler, which finds
			// nothing checked, keeps the stored code and rechecks the matching button, so the
			// stored choice for the current wordIndex may already be checked again after these
			// lines.
			rbWrongW1.Checked = false;
			rbSkipW1.Checked = false;
			rbOkW2.Checked = false;
			rbWrongW2.Checked = false;
			rbSkipW2.Checked = false;
			rbOkW3.Checked = false;
			rbWrongW3.Checked = false;
			rbSkipW3.Checked = false;
			rbOkW4.Checked = false;
			rbWrongW4.Checked = false;
			rbSkipW4.Checked = false;

			// Codes 0, 1 and 2 check OK, Wrong and Skip; any other code leaves the group unchecked
			// and unshaded. Checking Wrong raises the handler that unlocks and fills the matching
			// text box.
			Change_button_colors_CHECK(rbOkW1, rbWrongW1, rbSkipW1, cindex[0]);
			Change_button_colors_CHECK(rbOkW2, rbWrongW2, rbSkipW2, cindex[1]);
			Change_button_colors_CHECK(rbOkW3, rbWrongW3, rbSkipW3, cindex[2]);
			Change_button_colors_CHECK(rbOkW4, rbWrongW4, rbSkipW4, cindex[3]);

			// Padding Radio Buttons
			rbDelayNoneW1.Checked = false;
			// The delay groups are cleared the same way as above, and their handlers likewise
			// recheck the stored level.
			rbDelayShortW1.Checked = false;
			rbDelayLongW1.Checked = false;
			rbDelayIntW1.Checked = false;

			rbDelayNoneW2.Checked = false;
			rbDelayShortW2.Checked = false;
			rbDelayLongW2.Checked = false;
			rbDelayIntW2.Checked = false;

			rbDelayNoneW3.Checked = false;
			rbDelayShortW3.Checked = false;
			rbDelayLongW3.Checked = false;
			rbDelayIntW3.Checked = false;

			rbDelayNoneW4.Checked = false;
			rbDelayShortW4.Checked = false;
			rbDelayLongW4.Checked = false;
			rbDelayIntW4.Checked = false;

			// Delay codes 0 to 3 select ~, X, XX and I-X in that order; any other code leaves the
			// group blank.
			Change_button_colors_DELAY(rbDelayNoneW1, rbDelayShortW1, rbDelayLongW1, rbDelayIntW1, dindex[0]);
			Change_button_colors_DELAY(rbDelayNoneW2, rbDelayShortW2, rbDelayLongW2, rbDelayIntW2, dindex[1]);
			Change_button_colors_DELAY(rbDelayNoneW3, rbDelayShortW3, rbDelayLongW3, rbDelayIntW3, dindex[2]);
			Change_button_colors_DELAY(rbDelayNoneW4, rbDelayShortW4, rbDelayLongW4, rbDelayIntW4, dindex[3]);
        }

        /// <summary>
        /// Check-button selection for OK, Wrong, or Skip and modification of results array.
        /// </summary>
        private void Panel_Check_W1_CheckedChanged(object sender, EventArgs e)
		{
			// Each change relocks the box, and only the Wrong branch unlocks it again. The handler
			// runs once for each button whose Checked value changes; a run with no button checked
			// stores nothing.
			tbRecordWord1.ReadOnly = true;

			if (rbOkW1.Checked) {
				// Correct word
				Main.TestResults.SSWResults[wordIndex].Correctness[0] = 0;
			} else if (rbWrongW1.Checked) {
				// Incorrect word
				Main.TestResults.SSWResults[wordIndex].Correctness[0] = 1;

				// Set the text box to be editable for the transcriber to enter what the patient responded to.
				tbRecordWord1.ReadOnly = false;
				// The box shows the text stored for this word, so switching away from Wrong and
				// back restores the earlier transcription rather than an empty box.
				tbRecordWord1.Text = Main.TestResults.SSWResults[wordIndex].WordsRecorded[0];

				// Place cursor at the end and set it to have nothing highlighted.
				tbRecordWord1.Focus();
				tbRecordWord1.SelectionStart = tbRecordWord1.Text.Length;
				tbRecordWord1.SelectionLength = 0;
			} else if (rbSkipW1.Checked) {
				// Skipped word
				Main.TestResults.SSWResults[wordIndex].Correctness[0] = 2;
			}

			// Shading follows the stored code. Setting Checked on a button that is already checked
			// raises no event, so this call does not loop back into the handler.
			int options = Main.TestResults.SSWResults[wordIndex].Correctness[0];

			Change_button_colors_CHECK(rbOkW1, rbWrongW1, rbSkipW1, options);
        }

		// Word 2 Radio Button
		private void Panel_Check_W2_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as word 1, for Correctness[1], WordsRecorded[1] and tbRecordWord2.
			tbRecordWord2.ReadOnly = true;

			if (rbOkW2.Checked) {
				// Correct word
				Main.TestResults.SSWResults[wordIndex].Correctness[1] = 0;
			} else if (rbWrongW2.Checked) {
				// Incorrect word
				Main.TestResults.SSWResults[wordIndex].Correctness[1] = 1;

				// Set the text box to be editable for the transcriber to enter what the patient responded to.
				tbRecordWord2.ReadOnly = false;
				tbRecordWord2.Text = Main.TestResults.SSWResults[wordIndex].WordsRecorded[1];

				// Place cursor at the end and set it to have nothing highlighted.
				tbRecordWord2.Focus();
				tbRecordWord2.SelectionStart = tbRecordWord2.Text.Length;
				tbRecordWord2.SelectionLength = 0;
			} else if (rbSkipW2.Checked) {
				// Skipped word
				Main.TestResults.SSWResults[wordIndex].Correctness[1] = 2;
			}

			int options = Main.TestResults.SSWResults[wordIndex].Correctness[1];

			Change_button_colors_CHECK(rbOkW2, rbWrongW2, rbSkipW2, options);
		}

		// Word 3 Radio Button
		private void Panel_Check_W3_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as word 1, for Correctness[2], WordsRecorded[2] and tbRecordWord3.
			tbRecordWord3.ReadOnly = true;

			if (rbOkW3.Checked) {
				// Correct word
				Main.TestResults.SSWResults[wordIndex].Correctness[2] = 0;
			} else if (rbWrongW3.Checked) {
				// Incorrect word
				Main.TestResults.SSWResults[wordIndex].Correctness[2] = 1;

				// Set the text box to be editable for the transcriber to enter what the patient responded to.
				tbRecordWord3.ReadOnly = false;
				tbRecordWord3.Text = Main.TestResults.SSWResults[wordIndex].WordsRecorded[2];

				// Place cursor at the end and set it to have nothing highlighted.
				tbRecordWord3.Focus();
				tbRecordWord3.SelectionStart = tbRecordWord3.Text.Length;
				tbRecordWord3.SelectionLength = 0;
			} else if (rbSkipW3.Checked) {
				// Skipped word
				Main.TestResults.SSWResults[wordIndex].Correctness[2] = 2;
			}

			int options = Main.TestResults.SSWResults[wordIndex].Correctness[2];

			Change_button_colors_CHECK(rbOkW3, rbWrongW3, rbSkipW3, options);
		}

		// Word 4 Radio Button
        private void Panel_Check_W4_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as word 1, for Correctness[3], WordsRecorded[3] and tbRecordWord4.
			tbRecordWord4.ReadOnly = true;

			if (rbOkW4.Checked) {
				// Correct word
				Main.TestResults.SSWResults[wordIndex].Correctness[3] = 0;
			} else if (rbWrongW4.Checked) {
				// Incorrect word
				Main.TestResults.SSWResults[wordIndex].Correctness[3] = 1;

				// Set the text box to be editable for the transcriber to enter what the patient responded to.
				tbRecordWord4.ReadOnly = false;
				tbRecordWord4.Text = Main.TestResults.SSWResults[wordIndex].WordsRecorded[3];

				// Place cursor at the end and set it to have nothing highlighted.
				tbRecordWord4.Focus();
				tbRecordWord4.SelectionStart = tbRecordWord4.Text.Length;
				tbRecordWord4.SelectionLength = 0;
			} else if (rbSkipW4.Checked) {
				// Skipped word
				Main.TestResults.SSWResults[wordIndex].Correctness[3] = 2;
			}

			int options = Main.TestResults.SSWResults[wordIndex].Correctness[3];

			Change_button_colors_CHECK(rbOkW4, rbWrongW4, rbSkipW4, options);
        }

        /// <summary>
        /// Respective shading for the check buttons (OK, Wrong, Skip).
        /// </summary>
        private void Change_button_colors_CHECK(RadioButton rb1, RadioButton rb2, RadioButton rb3, int selection)
		{
			// All three buttons go back to the form's default colours first, so a previously
			// shaded choice loses its shading when the code changes.
			rb1.BackColor = DefaultBackColor;
			rb1.ForeColor = DefaultForeColor;
			rb2.BackColor = DefaultBackColor;
			rb2.ForeColor = DefaultForeColor;
			rb3.BackColor = DefaultBackColor;
			rb3.ForeColor = DefaultForeColor;

			// For example, selection 1 checks rb2 and paints it dark red with light text, while
			// selection -1 or 3 falls to default and leaves all three plain.
			switch (selection) {
				case 0:
					rb1.Checked = true;
					rb1.BackColor = Color.ForestGreen;
					rb1.ForeColor = Color.WhiteSmoke;
					break;
				case 1:
					rb2.Checked = true;
					rb2.BackColor = Color.DarkRed;
					rb2.ForeColor = Color.WhiteSmoke;
					break;
				case 2:
					rb3.Checked = true;
					rb3.BackColor = Color.DarkOrange;
					rb3.ForeColor = Color.WhiteSmoke;
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Delay button group for Word 1 and modification of results array.
        /// </summary>
        private void Panel_Delay_W1_CheckedChanged(object sender, EventArgs e)
		{
			// Codes 0–3 follow the button order ~, X, XX, I-X; with no button checked, as during
			// the reset, the stored level is kept.
			if (rbDelayNoneW1.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[0] = 0;
			} else if (rbDelayShortW1.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[0] = 1;
			} else if (rbDelayLongW1.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[0] = 2;
			} else if (rbDelayIntW1.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[0] = 3;
			}

			// As with the correctness group, shading follows the stored level, and rechecking a
			// button that is already checked raises no event.
			int options = Main.TestResults.SSWResults[wordIndex].DelayLevel[0];

			Change_button_colors_DELAY(rbDelayNoneW1, rbDelayShortW1, rbDelayLongW1, rbDelayIntW1, options);
		}

		// Word 2
		private void Panel_Delay_W2_CheckedChanged(object sender, EventArgs e)
		{
			// Same as word 1, for DelayLevel[1].
			if (rbDelayNoneW2.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[1] = 0;
			} else if (rbDelayShortW2.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[1] = 1;
			} else if (rbDelayLongW2.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[1] = 2;
			} else if (rbDelayIntW2.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[1] = 3;
			}

			int options = Main.TestResults.SSWResults[wordIndex].DelayLevel[1];

			Change_button_colors_DELAY(rbDelayNoneW2, rbDelayShortW2, rbDelayLongW2, rbDelayIntW2, options);
		}

		// Word 3
		private void Panel_Delay_W3_CheckedChanged(object sender, EventArgs e)
		{
			// Same as word 1, for DelayLevel[2].
			if (rbDelayNoneW3.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[2] = 0;
			} else if (rbDelayShortW3.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[2] = 1;
			} else if (rbDelayLongW3.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[2] = 2;
			} else if (rbDelayIntW3.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[2] = 3;
			}

			int options = Main.TestResults.SSWResults[wordIndex].DelayLevel[2];

			Change_button_colors_DELAY(rbDelayNoneW3, rbDelayShortW3, rbDelayLongW3, rbDelayIntW3, options);
		}

		// Word 4
		private void Panel_Delay_W4_CheckedChanged(object sender, EventArgs e)
		{
			// Same as word 1, for DelayLevel[3].
			if (rbDelayNoneW4.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[3] = 0;
			} else if (rbDelayShortW4.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[3] = 1;
			} else if (rbDelayLongW4.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[3] = 2;
			} else if (rbDelayIntW4.Checked) {
				Main.TestResults.SSWResults[wordIndex].DelayLevel[3] = 3;
			}

			int options = Main.TestResults.SSWResults[wordIndex].DelayLevel[3];

			Change_button_colors_DELAY(rbDelayNoneW4, rbDelayShortW4, rbDelayLongW4, rbDelayIntW4, options);
		}

        /// <summary>
        /// Shading for the button corresponding to each selection (none, X, XX, I-X).
        /// </summary>
        private void Change_button_colors_DELAY(RadioButton rb1, RadioButton rb2, RadioButton rb3, RadioButton rb4, int selection)
		{
			// Every button returns to the default colours before the chosen one is painted, so at
			// most one of the four is shaded after this call.
			rb1.BackColor = DefaultBackColor;
			rb1.ForeColor = DefaultForeColor;
			rb2.BackColor = DefaultBackColor;
			rb2.ForeColor = DefaultForeColor;
			rb3.BackColor = DefaultBackColor;
			rb3.ForeColor = DefaultForeColor;
			rb4.BackColor = DefaultBackColor;
			rb4.ForeColor = DefaultForeColor;

			// For example, selection 2 checks rb3, the XX button, and paints it dark magenta.
			switch (selection) {
				case 0:
					rb1.Checked = true;
					rb1.BackColor = Color.ForestGreen;
					rb1.ForeColor = Color.WhiteSmoke;
					break;
				case 1:
					rb2.Checked = true;
					rb2.BackColor = Color.IndianRed;
					rb2.ForeColor = Color.WhiteSmoke;
					break;
				case 2:
					rb3.Checked = true;
					rb3.BackColor = Color.DarkMagenta;
					rb3.ForeColor = Color.WhiteSmoke;
					break;
				case 3:
					rb4.Checked = true;
					rb4.BackColor = Color.Orange;
					rb4.ForeColor = Color.WhiteSmoke;
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Function to set array labels to current number set being graded/viewed.
        /// </summary>
        private void Set_number_word_labels(string number, string[] words)
		{
			// The number text is "Practice 1" to "Practice 4" or "1" to "40"; words must hold at
			// least four entries, one per label.
			labelCurrentNumber.Text = number;
			labelCurrentNumber.Refresh();

			labelCurrentWord1.Text = words[0];
			labelCurrentWord2.Text = words[1];
			labelCurrentWord3.Text = words[2];
			labelCurrentWord4.Text = words[3];
			// Refresh paints the new words at once.
			labelCurrentWord1.Refresh();
			labelCurrentWord2.Refresh();
			labelCurrentWord3.Refresh();
			labelCurrentWord4.Refresh();
        }

        /// <summary>
        /// Checkbox for the reversal or non-reversal of the SSW Test Set.
        /// </summary>
        private void CBReversal_MouseClickChangeCheckState(object sender, EventArgs e)
		{
			// Unlock convenience to change data only if transcribing responses.
			if (cbReversal.Checked) {
				// Runs on CheckedChanged, so a change by mouse or keyboard is stored.
				Main.TestResults.SSWResults[wordIndex].Reversal = true;
				// Checking unlocks the order box but leaves any stored order untouched.
				tbWordOrder.ReadOnly = false;
			} else {
				// Reset the values.
				Main.TestResults.SSWResults[wordIndex].Reversal = false;
				// Unchecking wipes both the box and the stored WordOrder, so a cleared reversal
				// leaves no old order in the saved results; clearing the text raises TextChanged,
				// which stops on the empty input.
				tbWordOrder.ReadOnly = true;
				tbWordOrder.Text = "";
				Main.TestResults.SSWResults[wordIndex].WordOrder = "";
			}
        }

        /// <summary>
        /// Word Order checking on textbox change.
        /// </summary>
        private void TBWordOrder_TextChanged(object sender, EventArgs e)
		{
			// Empty text, including every clear made by this form, is ignored, so wiping the box
			// never shows an error or changes stored data.
			if (string.IsNullOrEmpty(tbWordOrder.Text)) {
				return;
			}

			// Outputs an integer value and if it returns true and the above statement checks
			// if the input is null or empty, then combine with {out int parsedInt} to verify 
			// that the input is a valid integer.
			if (!int.TryParse(tbWordOrder.Text, out int newOrderOfWords)) {
				// Parsing as an int rejects letters and spaces; digits outside 1–4 pass this step
				// and are caught by the comparison below.
				MessageBox.Show("Invalid input recognized.\nPlease enter a combination of the digits 1, 2, 3 and 4.\nExamples: 1234, 2134, 341, 12, etc.");
				tbWordOrder.Text = "";
				return;
			}

			// Entry counts as complete only when the typed digits plus the skipped words reach
			// four; with one skip, "31" (2 + 1 = 3) is left alone, while "314" (3 + 1 = 4) is
			// checked.
			int lengthOfInput = tbWordOrder.Text.Length;

			// Find How Many Skipped in the word set
			int lengthOfNeitherWord = (from n in Main.TestResults.SSWResults[wordIndex].Correctness
									   where n == 2
									   select n).Count();

			// Until then nothing is stored, so the saved WordOrder keeps its previous value while
			// the entry is being typed.
			if (lengthOfInput + lengthOfNeitherWord < 4) {
				return;
			} else {
				// Going to add items in order of standard selection
				List<int> targetRange = new List<int>() { 1, 2, 3, 4 };

				// For every item in the correctness array, check for skipped indexes.
				for (int i = 0; i < 4; i++) {
					// For Correctness {0, 2, 0, 1}, word 2 is skipped, which leaves {1, 3, 4} as
					// the only digits allowed.
					if (Main.TestResults.SSWResults[wordIndex].Correctness[i] == 2) {
						// Remove the index if it was skipped to match correct numbers of words.
						targetRange.Remove((i + 1));
					}
				}

				// Convert the input (ex. "12") into an Array of Integers {1, 2} then Sort the inputted values.
				int[] resultsInput = tbWordOrder.Text.ToCharArray().Select(x => (int)Char.GetNumericValue(x)).ToArray();
				// Sorting makes the check independent of order: "413" sorts to {1, 3, 4} and
				// matches, while "312" sorts to {1, 2, 3} and is rejected. With one skip, "1234"
				// (4 + 1 = 5) is also rejected because it holds one digit too many.
				Array.Sort(resultsInput);

				// Check if all parsed values are the same and then set the WordOrder variable if proper ordering.
				if (!targetRange.ToArray().SequenceEqual(resultsInput)) {
					// Unequal so the input is incorrect.
					MessageBox.Show("Invalid input. Please check for skipped words\nand enter numbers for response words only.\n");
					// Clearing raises this handler again, and that run stops at the empty-text
					// check.
					tbWordOrder.Text = "";
					return;
				} else {
					// The typed order, not the sorted copy, is what gets stored.
					Main.TestResults.SSWResults[wordIndex].WordOrder = tbWordOrder.Text;
				}
			}
        }

        /// <summary>
        /// Cardinal Response 
        /// selection change. Reading and modifying of selected items.
        /// </summary>
        private void CBListCardinalResponses_ItemMouseClick(object sender, EventArgs e)
		{
			// SelectedIndex is the item last clicked or moved to with the keys, and -1 when none
			// is selected.
			int index = cbListCardinalResponses.SelectedIndex;

			// Ignore clicks that did not select an item.
			if (index < 0) {
				return;
			}

			// Add or Remove the index from the list of Cardinal Responses.
			if (!cbListCardinalResponses.GetItemChecked(index)) {
				// Runs on MouseUp and KeyUp, after the box has changed. The list mirrors the check
				// state of the selected item, so a click beside the items or a key that checks
				// nothing leaves it as it is.
				Main.TestResults.SSWResults[wordIndex].CardinalResponses.Remove(index);
			} else if (!Main.TestResults.SSWResults[wordIndex].CardinalResponses.Contains(index)) {
				// The Contains check keeps each position in the list at most once.
				Main.TestResults.SSWResults[wordIndex].CardinalResponses.Add(index);
			}
        }

        /// <summary>
        /// Cardinal Reinstructions 
        /// selection change. Reading and modifying of selected items.
        /// </summary>
        private void CBListReinstructions_ItemMouseClick(object sender, EventArgs e)
		{
			// SelectedIndex gives the item last clicked or reached by key, and is -1 when none is
			// selected.
			int index = cbListReinstructions.SelectedIndex;

			// Ignore clicks that did not select an item.
			if (index < 0) {
				return;
			}

			// Add or Remove the index from the list of Reinstructions
			if (!cbListReinstructions.GetItemChecked(index)) {
				// Same mirror as the qualitative error list.
				Main.TestResults.SSWResults[wordIndex].Reinstructions.Remove(index);
			} else if (!Main.TestResults.SSWResults[wordIndex].Reinstructions.Contains(index)) {
				// The Contains check stops a repeated click or key from listing a position twice.
				Main.TestResults.SSWResults[wordIndex].Reinstructions.Add(index);
			}
        }

        /// <summary>
        /// Real time transcription response saving.
        /// </summary>
        private void Recorded_Word_KeyUpTextUpdate_TB1(object sender, EventArgs e)
		{
			// Runs on KeyUp, so typed text is saved as soon as a key is released; text placed in
			// the box by code, such as the clears in the loader, never reaches WordsRecorded.
			Main.TestResults.SSWResults[wordIndex].WordsRecorded[0] = tbRecordWord1.Text;
		}

        /// <summary>
        /// Real time transcription response saving.
        /// </summary>
        private void Recorded_Word_KeyUpTextUpdate_TB2(object sender, EventArgs e)
		{
			// Same as word 1, for WordsRecorded[1].
			Main.TestResults.SSWResults[wordIndex].WordsRecorded[1] = tbRecordWord2.Text;
		}

        /// <summary>
        /// Real time transcription response saving.
        /// </summary>
        private void Recorded_Word_KeyUpTextUpdate_TB3(object sender, EventArgs e)
		{
			// Same as word 1, for WordsRecorded[2].
			Main.TestResults.SSWResults[wordIndex].WordsRecorded[2] = tbRecordWord3.Text;
		}

        /// <summary>
        /// Real time transcription response saving.
        /// </summary>
        private void Recorded_Word_KeyUpTextUpdate_TB4(object sender, EventArgs e)
		{
			// Same as word 1, for WordsRecorded[3].
			Main.TestResults.SSWResults[wordIndex].WordsRecorded[3] = tbRecordWord4.Text;
        }

        /// <summary>
        /// Function to count all stuff of the arrays into lists of stuff for easy computation later on.
        /// </summary>
        private void Calculate_sum_totals_and_results()
		{
			// Online Resource to help visualize conceptualize this.
			// https://stackoverflow.com/questions/4178853/sum-the-columns-of-a-two-dimensional-table-with-linq

            // Initialize the left and right tables that store the error counts per word position,
            // and the reversal counter.
            int[] tableLeft = new int[4];
			// Index j of each table counts errors at word position j + 1 over the twenty sets in
			// that group, so each cell ranges from 0 to 20.
			int[] tableRight = new int[4];
			// Counts the sets marked as reversals across all forty test sets, from 0 to 40.
			int reversalCount = 0;

            // Inclusive loop to iterate over the 20 SSW left, right pairs and count the rows.
			for (int i = 0; i < 20; i++) {
				/*
                 * To Iterate through the 40 different word sets of the SSW test is:
                 * 
                 * O1 * (i) + O2, where O1 = the group frequency (LEFT or RIGHT)
                 * and O2 = the group offset (4 through 43)
                 * 
                 */

				// Left/Right table calculations (disregard Reverse order)
				int[] incomingLeft = Column_array_formatting_for_sums(Main.TestResults.SSWResults[2 * (i) + 4].Correctness, Main.TestResults.SSWResults[2 * (i) + 4].Reversal);
				// Consecutive test entries are split between the tables: even indices 4, 6, ...,
				// 42 go to tableLeft and odd indices 5, 7, ..., 43 go to tableRight. i = 0 reads
				// entries 4 and 5, i = 19 reads 42 and 43, and practice entries 0–3 are never
				// counted.
				int[] incomingRight = Column_array_formatting_for_sums(Main.TestResults.SSWResults[2 * (i) + 5].Correctness, Main.TestResults.SSWResults[2 * (i) + 5].Reversal);

				// Iteration through the word results arrays for left and right summation results.
				for (int j = 0; j < 4; j++) {
					// For example, two left sets with Correctness {1, 0, 0, 2} and {0, 0, 1, 1}
					// add {1, 0, 1, 2} to tableLeft.
					tableLeft[j] += incomingLeft[j];
					tableRight[j] += incomingRight[j];
				}

				// Add to Reversal counts.
				reversalCount += incomingLeft[4] + incomingRight[4];
			}

            // Set Total Arrays

            // Ear Effect Non-Reversal Results
            Main.TestResults.SSWEarEffect[0] = tableLeft.Sum();
			// SSWEarEffect holds the left total, the right total and left minus right in slots
			// 0–2; for tableLeft {2, 1, 0, 3} and tableRight {1, 0, 2, 2}, that gives 6, 5 and 1.
			Main.TestResults.SSWEarEffect[1] = tableRight.Sum();
			Main.TestResults.SSWEarEffect[2] = Main.TestResults.SSWEarEffect[0] - Main.TestResults.SSWEarEffect[1];

            // Calculate the Norms for the Ear Effect Results array.
            NormCalculations norms = new NormCalculations();
			// Slot 3 takes the value from NormCalculations, and slot 4 takes the significance
			// derived from the difference and that value.
			Main.TestResults.SSWEarEffect[3] = norms.Calculate_Ear_Effect_Norm();

            // Calculate the Significance for the Ear Effect Results array.
            if (Main.TestResults.SSWEarEffect[2] == 0) {
				// A zero difference stores 0 directly, without calling the significance method.
				Main.TestResults.SSWEarEffect[4] = 0;
            } else {
				Main.TestResults.SSWEarEffect[4] = norms.Calculate_effect_significance(Main.TestResults.SSWEarEffect[2], Main.TestResults.SSWEarEffect[3]);
			}

			// Order Effect Results
			// Condensed Totals Array for Ear Effect Formula Conversion
			for (int i = 0; i < 4; i++) {
				// Totals per word position across both tables; the example tables give {3, 1, 2,
				// 5}.
				Main.TestResults.SSWOrderEffect[i] = tableLeft[i] + tableRight[i];
			}

			// Totals for Left and Right Order Effect Sums.
			Main.TestResults.SSWOrderEffect[4] = Main.TestResults.SSWOrderEffect[0] + Main.TestResults.SSWOrderEffect[1];
			// Slot 4 adds positions 1 and 2, slot 5 adds positions 3 and 4, and slot 6 is their
			// difference: 4, 7 and -3 for the example.
			Main.TestResults.SSWOrderEffect[5] = Main.TestResults.SSWOrderEffect[2] + Main.TestResults.SSWOrderEffect[3];
			Main.TestResults.SSWOrderEffect[6] = Main.TestResults.SSWOrderEffect[4] - Main.TestResults.SSWOrderEffect[5];

			// Calculate the Norms for the Order Effect Results array.
			Main.TestResults.SSWOrderEffect[7] = norms.Calculate_Order_Effect_Norm();

			// Calculate the Significance for the Order Effect Results array.
			if (Main.TestResults.SSWOrderEffect[6] == 0) {
				// As with the ear effect, a zero difference skips the significance call.
				Main.TestResults.SSWOrderEffect[8] = 0;
			} else {
				Main.TestResults.SSWOrderEffect[8] = norms.Calculate_effect_significance(Main.TestResults.SSWOrderEffect[6], Main.TestResults.SSWOrderEffect[7]);
			}

            // Reversal Count
			Main.TestResults.SSWReversalsCount = reversalCount;

			// Condensed Left and Right effect outputs to pass into Results Printout.
			for (int i = 0; i < 4; i++) {
				// The raw per-position sums are kept for the printout as well as the combined
				// figures.
				Main.TestResults.SSW_Left_Table_Sums[i] = tableLeft[i];
				Main.TestResults.SSW_Right_Table_Sums[i] = tableRight[i];
				// Left position i is paired with right position 3 - i, so the right table is read
				// back to front; the example gives {2 + 2, 1 + 2, 0 + 0, 3 + 1} = {4, 3, 0, 4}.
				Main.TestResults.SSWCombinedTotals[i] = tableLeft[i] + tableRight[3 - i];
			}

            #region A-Pattern Testing

            // Create a copy of left and right column anti-reversal summations (Indexes 0, 1, 2, 3).
            int[] temp1 = new int[4];
			int[] temp2 = new int[4];

            // Copy the elements to temporary storage.
            Array.Copy(Main.TestResults.SSW_Left_Table_Sums, temp1, 4);
			// The copies keep Array.Reverse from reordering the stored right-table sums. Reversing
			// the copy and adding element by element pairs left i with right 3 - i, as in the loop
			// above; the result replaces SSWCombinedTotals with a new array, and the A-pattern
			// calculation runs last, after all totals are stored.
			Array.Copy(Main.TestResults.SSW_Right_Table_Sums, temp2, 4);

            // Reverse the sum array 2 (ex. {A, B, C, D} becomes {D, C, B, A}).
            Array.Reverse(temp2);

            // Sum each LHS with the RHS to retrieve the total word errors after sum loop.
            int[] complete = temp1.Select((x, index) => x + temp2[index]).ToArray();

            // Copy the data into the main application's combined total storage arrays.
            Main.TestResults.SSWCombinedTotals = new int[] { complete[0], complete[1], complete[2], complete[3] };

            // Calculate the A-Patterning Results from the completed counts for output storage.
            norms.Calculate_SSW_A_Pattern_Results();

            #endregion
        }

        /// <summary>
        /// Ear Effect Calculation Method. Makes sums easier to handle for reversals.
        /// </summary>
        private int[] Column_array_formatting_for_sums(int[] c, bool r)
		{
			// Slots 0–3 flag each word position, slot 4 flags reversal, and slot 5 holds the set's
			// error count; the totals code reads slots 0–4.
			int[] col = new int[4 + 2]; // Result Words, Reversal and Sum

			for (int i = 0; i < 4; i++) {
				// Wrong (1) and skipped (2) both count as one error, and OK (0) counts none.
				if (c[i] == 1 || c[i] == 2) {
					col[i] = 1;
				}
				col[4 + 1] += col[i]; // Total sum of rows 0, 1, 2, and 3.
			}

			if (r) {
				col[4] = 1;
			}

			// For example, c = {0, 1, 2, 0} with r = true returns {0, 1, 1, 0, 1, 2}.
			return col;
		}

        /// <summary>
        /// Perseveration Error Testing which calls a function to analyze response string similarities
        /// on the input data from the transcription stage.
        /// If the current response word is connected to the previous response word or to a word 2 index spaces
        /// back to account for skipped words responses/speechless as a result of the unfinished set or individual skips.
        /// </summary>
        private void Perseveration_error_check_marking(int wIndex)
		{
			// Set Up Testing
			NormCalculations norms = new NormCalculations();
			bool perseverationWord1 = false;
			bool perseverationWord2 = false;
			bool perseverationWord3 = false;
			bool perseverationWord4 = false;

			// Test Only Correctness and WordsRecorded at the index.
			int[] targetCorrect = Main.TestResults.SSWResults[wIndex].Correctness;
			// These are the stored arrays for wIndex itself, and wIndex can differ from wordIndex
			// when Save checks every set.
			string[] targetWords = Main.TestResults.SSWResults[wIndex].WordsRecorded;

			// Check word 1's response for a perseveration error. Makes sure not empty before testing.
			if ((targetCorrect[0] == 1) && (!string.IsNullOrEmpty(targetWords[0]))) {
				// Only words marked Wrong with a non-empty transcription are passed on,
				// lowercased, so an OK, skipped or blank word cannot raise a P mark.
				perseverationWord1 = norms.Check_perseveration_error(targetWords[0].ToLower(), "SSW", wIndex);
			}

			// Check word 2's response
			if ((targetCorrect[1] == 1) && (!string.IsNullOrEmpty(targetWords[1]))) {
				perseverationWord2 = norms.Check_perseveration_error(targetWords[1].ToLower(), "SSW", wIndex);
			}

			// Check word 3's response
			if ((targetCorrect[2] == 1) && (!string.IsNullOrEmpty(targetWords[2]))) {
				perseverationWord3 = norms.Check_perseveration_error(targetWords[2].ToLower(), "SSW", wIndex);
			}

			// Check word 4's response
			if ((targetCorrect[3] == 1) && (!string.IsNullOrEmpty(targetWords[3]))) {
				perseverationWord4 = norms.Check_perseveration_error(targetWords[3].ToLower(), "SSW", wIndex);
			}

			// Any flagged word adds position 0, the P item. With none flagged, a P already in the
			// list is removed, even one checked by hand, so the item follows this check each time
			// a set is left or saved. Distinct then drops the duplicate that Add creates when P
			// was already listed.
			if (perseverationWord1 || perseverationWord2 || perseverationWord3 || perseverationWord4) {
				// ERROR 0 leading to "P"
				Main.TestResults.SSWResults[wIndex].CardinalResponses.Add(0);
			} else if (!perseverationWord1 && !perseverationWord2 && !perseverationWord3 && !perseverationWord4
					&& Main.TestResults.SSWResults[wIndex].CardinalResponses.Contains(0)) {
				// Manual unclicking or changing of more than 2 indexes
				Main.TestResults.SSWResults[wIndex].CardinalResponses.Remove(0);
			}

			// Remove Duplicates
			Main.TestResults.SSWResults[wIndex].CardinalResponses =
				Main.TestResults.SSWResults[wIndex].CardinalResponses.Distinct().ToList();
        }

        /// <summary>
        /// Back-To-Back Testing only in the Staggered Spondaic Word (SSW) Test in this case (and the SPIN)
        /// to indicate a test aberration in the data that needs to be looked over and examined.
        /// </summary>
        private void BackToBack_error_check_SSW_test(int wIndex)
		{
			// NormCalculations decides the back-to-back result for wIndex. A true result adds
			// position 8, the BTB item; a false one removes any BTB already listed, even one
			// checked by hand. Distinct then drops a duplicate 8 added when it was already
			// present.
			NormCalculations norms = new NormCalculations();

			// Back To Back Errors Test
			if (norms.Check_SSW_back_to_back_error(wIndex)) {
				// ERROR 8 leading to BTB
				Main.TestResults.SSWResults[wIndex].CardinalResponses.Add(8);
			} else if (Main.TestResults.SSWResults[wIndex].CardinalResponses.Contains(8)) {
				// Manual unclicking or changing of more than 2 indexes
				Main.TestResults.SSWResults[wIndex].CardinalResponses.Remove(8);
			}

			// Remove 2x Indexes
			Main.TestResults.SSWResults[wIndex].CardinalResponses =
				Main.TestResults.SSWResults[wIndex].CardinalResponses.Distinct().ToList();
        }

        /// <summary>
        /// Save and Print Button functionality. Do all test calculations in to store at indexes in
        /// Main.TestResults variable throughout the entire test.
        /// </summary>
        private void Btn_SaveData_Click(object sender, EventArgs e)
		{
			// Organizes the data calculations into left, right and reversals for ear effect calculations
			// and has a second counting method for the order effect calculations.
			Calculate_sum_totals_and_results();

			// Totals are computed first. Then every entry of SSWResults, practice indices 0–3
			// included, gets its P and BTB marks refreshed before the file is written, so the
			// current set is marked even though it was never left.
			for (int i = 0; i < Main.TestResults.SSWResults.Count; i++) {
                // Check for perseveration and back-to-back errors (SSW Only) upon switching of sets.
                Perseveration_error_check_marking(i);
                BackToBack_error_check_SSW_test(i);
            }

			// Save new variables and test data to JSON file using the SavePrintClass.
			SavePrintClass spClass = new SavePrintClass();
			// Writing happens only after the marks are refreshed, so the file includes them.
			spClass.Save_patient_data_to_JSON_file();

			// Load Save Successful Message
			SaveSuccessfulMessageForm newMessageSavedForm = new SaveSuccessfulMessageForm();
			// Show opens the message without blocking, so this handler returns while the message
			// is still displayed.
			newMessageSavedForm.Show();
        }

        /// <summary>
        /// Main Menu Button functionality. Call Save and Print Button as well to save current data.
        /// </summary>
        private void Btn_ReturnMainMenu_Click(object sender, EventArgs e)
		{
			// Calls the save function.
			Btn_SaveData_Click(null, null);

			// Closes this form then return to the main menu form.
			this.Close();
        }

        /// <summary>
        /// Allow arrow keys to iterate over the test results.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Left and Right are taken at form level before any control sees them, so they move
			// between sets even while a text box has focus; returning true keeps the caret from
			// moving as well.
			if (keyData == Keys.Left) {
				// "Fake" passing parameters, but utilizes button click logic for consistency.
				BtnLoadPreviousSet_Click(null, null);
				return true;
			} else if (keyData == Keys.Right) {
				BtnLoadNextSet_Click(null, null);
				return true;
			}

			// Catch all return for all other key presses.
			return base.ProcessCmdKey(ref msg, keyData);
		}

        /// <summary>
        /// KeyPress Event Checker for all the response text boxes for this form.
        /// </summary>
        private void TextBoxKeyPressChecker(object sender, KeyPressEventArgs e)
		{
			// Blacklisted Characters
			char[] blacklist = { '`', '~', '^' };
			// Set the handled boolean (if Char is found at all in the blacklist, then it will return true for
			// that character.
			e.Handled = blacklist.Contains(e.KeyChar);
        }

        /// <summary>
        /// Clean up any resoruces being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call, not from a finalizer;
			// the base Form then releases its own controls and resources.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method
        /// with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(StaggeredSpondaicWordTest));
			this.btn_ReturnMainMenu = new System.Windows.Forms.Button();
			this.panelCurrentSet = new System.Windows.Forms.TableLayoutPanel();
			this.labelCurrentNumber = new System.Windows.Forms.Label();
			this.labelCurrentWord1 = new System.Windows.Forms.Label();
			this.labelCurrentWord2 = new System.Windows.Forms.Label();
			this.labelCurrentWord3 = new System.Windows.Forms.Label();
			this.labelCurrentWord4 = new System.Windows.Forms.Label();
			this.cbReversal = new System.Windows.Forms.CheckBox();
			this.btnLoadPreviousSet = new System.Windows.Forms.Button();
			this.btnLoadNextSet = new System.Windows.Forms.Button();
			this.cbListCardinalResponses = new System.Windows.Forms.CheckedListBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tbRecordWord3 = new System.Windows.Forms.TextBox();
			this.tbRecordWord1 = new System.Windows.Forms.TextBox();
			this.tbRecordWord2 = new System.Windows.Forms.TextBox();
			this.tbRecordWord4 = new System.Windows.Forms.TextBox();
			this.tbWordOrder = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelCheckW1 = new System.Windows.Forms.Panel();
			this.rbSkipW1 = new System.Windows.Forms.RadioButton();
			this.rbWrongW1 = new System.Windows.Forms.RadioButton();
			this.rbOkW1 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.panelCheckW2 = new System.Windows.Forms.Panel();
			this.rbSkipW2 = new System.Windows.Forms.RadioButton();
			this.rbWrongW2 = new System.Windows.Forms.RadioButton();
			this.rbOkW2 = new System.Windows.Forms.RadioButton();
			this.panelCheckW3 = new System.Windows.Forms.Panel();
			this.rbSkipW3 = new System.Windows.Forms.RadioButton();
			this.rbWrongW3 = new System.Windows.Forms.RadioButton();
			this.rbOkW3 = new System.Windows.Forms.RadioButton();
			this.panelCheckW4 = new System.Windows.Forms.Panel();
			this.rbSkipW4 = new System.Windows.Forms.RadioButton();
			this.rbWrongW4 = new System.Windows.Forms.RadioButton();
			this.rbOkW4 = new System.Windows.Forms.RadioButton();
			this.panelDelayW1 = new System.Windows.Forms.Panel();
			this.rbDelayIntW1 = new System.Windows.Forms.RadioButton();
			this.rbDelayLongW1 = new System.Windows.Forms.RadioButton();
			this.rbDelayShortW1 = new System.Windows.Forms.RadioButton();
			this.rbDelayNoneW1 = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.cbSetSelection = new System.Windows.Forms.ComboBox();
			this.panelDelayW2 = new System.Windows.Forms.Panel();
			this.rbDelayIntW2 = new System.Windows.Forms.RadioButton();
			this.rbDelayLongW2 = new System.Windows.Forms.RadioButton();
			this.rbDelayShortW2 = new System.Windows.Forms.RadioButton();
			this.rbDelayNoneW2 = new System.Windows.Forms.RadioButton();
			this.panelDelayW3 = new System.Windows.Forms.Panel();
			this.rbDelayIntW3 = new System.Windows.Forms.RadioButton();
			this.rbDelayLongW3 = new System.Windows.Forms.RadioButton();
			this.rbDelayShortW3 = new System.Windows.Forms.RadioButton();
			this.rbDelayNoneW3 = new System.Windows.Forms.RadioButton();
			this.panelDelayW4 = new System.Windows.Forms.Panel();
			this.rbDelayIntW4 = new System.Windows.Forms.RadioButton();
			this.rbDelayLongW4 = new System.Windows.Forms.RadioButton();
			this.rbDelayShortW4 = new System.Windows.Forms.RadioButton();
			this.rbDelayNoneW4 = new System.Windows.Forms.RadioButton();
			this.cbListReinstructions = new System.Windows.Forms.CheckedListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.LabelFilename = new System.Windows.Forms.Label();
			this.btn_SaveData = new System.Windows.Forms.Button();
			this.panelCurrentSet.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panelCheckW1.SuspendLayout();
			this.panelCheckW2.SuspendLayout();
			this.panelCheckW3.SuspendLayout();
			this.panelCheckW4.SuspendLayout();
			this.panelDelayW1.SuspendLayout();
			this.panelDelayW2.SuspendLayout();
			this.panelDelayW3.SuspendLayout();
			this.panelDelayW4.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_ReturnMainMenu
			// 
			this.btn_ReturnMainMenu.BackColor = System.Drawing.Color.MidnightBlue;
			this.btn_ReturnMainMenu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_ReturnMainMenu.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_ReturnMainMenu.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btn_ReturnMainMenu.Image = global::APDTestSoftware.Properties.Resources.Menu_Icon_Form;
			this.btn_ReturnMainMenu.Location = new System.Drawing.Point(1166, 24);
			this.btn_ReturnMainMenu.Name = "btn_ReturnMainMenu";
			this.btn_ReturnMainMenu.Size = new System.Drawing.Size(64, 64);
			this.btn_ReturnMainMenu.TabIndex = 2;
			this.btn_ReturnMainMenu.Text = "Menu";
			this.btn_ReturnMainMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn_ReturnMainMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btn_ReturnMainMenu.UseVisualStyleBackColor = false;
			this.btn_ReturnMainMenu.Click += new System.EventHandler(this.Btn_ReturnMainMenu_Click);
			// 
			// panelCurrentSet
			// 
			this.panelCurrentSet.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelCurrentSet.ColumnCount = 6;
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.panelCurrentSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.panelCurrentSet.Controls.Add(this.labelCurrentNumber, 0, 0);
			this.panelCurrentSet.Controls.Add(this.labelCurrentWord1, 1, 0);
			this.panelCurrentSet.Controls.Add(this.labelCurrentWord2, 2, 0);
			this.panelCurrentSet.Controls.Add(this.labelCurrentWord3, 3, 0);
			this.panelCurrentSet.Controls.Add(this.labelCurrentWord4, 4, 0);
			this.panelCurrentSet.Controls.Add(this.cbReversal, 5, 0);
			this.panelCurrentSet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.panelCurrentSet.Location = new System.Drawing.Point(30, 122);
			this.panelCurrentSet.Name = "panelCurrentSet";
			this.panelCurrentSet.RowCount = 1;
			this.panelCurrentSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panelCurrentSet.Size = new System.Drawing.Size(1200, 80);
			this.panelCurrentSet.TabIndex = 3;
			// 
			// labelCurrentNumber
			// 
			this.labelCurrentNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCurrentNumber.AutoSize = true;
			this.labelCurrentNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCurrentNumber.Location = new System.Drawing.Point(3, 30);
			this.labelCurrentNumber.Name = "labelCurrentNumber";
			this.labelCurrentNumber.Size = new System.Drawing.Size(114, 19);
			this.labelCurrentNumber.TabIndex = 15;
			this.labelCurrentNumber.Text = "Practice 1";
			this.labelCurrentNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCurrentWord1
			// 
			this.labelCurrentWord1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCurrentWord1.AutoSize = true;
			this.labelCurrentWord1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCurrentWord1.Font = new System.Drawing.Font("Segoe UI Historic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCurrentWord1.Location = new System.Drawing.Point(123, 8);
			this.labelCurrentWord1.Name = "labelCurrentWord1";
			this.labelCurrentWord1.Padding = new System.Windows.Forms.Padding(0, 12, 0, 12);
			this.labelCurrentWord1.Size = new System.Drawing.Size(234, 63);
			this.labelCurrentWord1.TabIndex = 16;
			this.labelCurrentWord1.Text = "up";
			this.labelCurrentWord1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCurrentWord2
			// 
			this.labelCurrentWord2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCurrentWord2.AutoSize = true;
			this.labelCurrentWord2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCurrentWord2.Font = new System.Drawing.Font("Segoe UI Historic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCurrentWord2.Location = new System.Drawing.Point(363, 8);
			this.labelCurrentWord2.Name = "labelCurrentWord2";
			this.labelCurrentWord2.Padding = new System.Windows.Forms.Padding(0, 12, 0, 12);
			this.labelCurrentWord2.Size = new System.Drawing.Size(234, 63);
			this.labelCurrentWord2.TabIndex = 17;
			this.labelCurrentWord2.Text = "stairs";
			this.labelCurrentWord2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCurrentWord3
			// 
			this.labelCurrentWord3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCurrentWord3.AutoSize = true;
			this.labelCurrentWord3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCurrentWord3.Font = new System.Drawing.Font("Segoe UI Historic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCurrentWord3.Location = new System.Drawing.Point(603, 8);
			this.labelCurrentWord3.Name = "labelCurrentWord3";
			this.labelCurrentWord3.Padding = new System.Windows.Forms.Padding(0, 12, 0, 12);
			this.labelCurrentWord3.Size = new System.Drawing.Size(234, 63);
			this.labelCurrentWord3.TabIndex = 18;
			this.labelCurrentWord3.Text = "down";
			this.labelCurrentWord3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCurrentWord4
			// 
			this.labelCurrentWord4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCurrentWord4.AutoSize = true;
			this.labelCurrentWord4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCurrentWord4.Font = new System.Drawing.Font("Segoe UI Historic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCurrentWord4.Location = new System.Drawing.Point(843, 8);
			this.labelCurrentWord4.Name = "labelCurrentWord4";
			this.labelCurrentWord4.Padding = new System.Windows.Forms.Padding(0, 12, 0, 12);
			this.labelCurrentWord4.Size = new System.Drawing.Size(234, 63);
			this.labelCurrentWord4.TabIndex = 19;
			this.labelCurrentWord4.Text = "town";
			this.labelCurrentWord4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbReversal
			// 
			this.cbReversal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cbReversal.AutoSize = true;
			this.cbReversal.Location = new System.Drawing.Point(1090, 28);
			this.cbReversal.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.cbReversal.Name = "cbReversal";
			this.cbReversal.Size = new System.Drawing.Size(107, 23);
			this.cbReversal.TabIndex = 20;
			this.cbReversal.Text = "Reversal";
			this.cbReversal.UseVisualStyleBackColor = true;
			this.cbReversal.CheckedChanged += new System.EventHandler(this.CBReversal_MouseClickChangeCheckState);
			// 
			// btnLoadPreviousSet
			// 
			this.btnLoadPreviousSet.Location = new System.Drawing.Point(854, 480);
			this.btnLoadPreviousSet.Name = "btnLoadPreviousSet";
			this.btnLoadPreviousSet.Size = new System.Drawing.Size(253, 40);
			this.btnLoadPreviousSet.TabIndex = 4;
			this.btnLoadPreviousSet.Text = "<< Previous Set";
			this.btnLoadPreviousSet.UseVisualStyleBackColor = true;
			this.btnLoadPreviousSet.Click += new System.EventHandler(this.BtnLoadPreviousSet_Click);
			// 
			// btnLoadNextSet
			// 
			this.btnLoadNextSet.Location = new System.Drawing.Point(854, 557);
			this.btnLoadNextSet.Name = "btnLoadNextSet";
			this.btnLoadNextSet.Size = new System.Drawing.Size(253, 40);
			this.btnLoadNextSet.TabIndex = 5;
			this.btnLoadNextSet.Text = "Next Set >>";
			this.btnLoadNextSet.UseVisualStyleBackColor = true;
			this.btnLoadNextSet.Click += new System.EventHandler(this.BtnLoadNextSet_Click);
			// 
			// cbListCardinalResponses
			// 
			this.cbListCardinalResponses.CheckOnClick = true;
			this.cbListCardinalResponses.FormattingEnabled = true;
			this.cbListCardinalResponses.Items.AddRange(new object[] {
            "P : Perseveration",
            "Q : Quick",
            "QR : Quiet Rehearsal",
            "SM : Smush",
            "TTW: Tongue Twister Word",
            "AYR : Are You Ready",
            "Y : Yes",
            "SR : Staccato Response",
            "BTB: Back-to-Back"});
			this.cbListCardinalResponses.Location = new System.Drawing.Point(191, 417);
			this.cbListCardinalResponses.Name = "cbListCardinalResponses";
			this.cbListCardinalResponses.Size = new System.Drawing.Size(268, 202);
			this.cbListCardinalResponses.TabIndex = 8;
			this.cbListCardinalResponses.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CBListCardinalResponses_ItemMouseClick);
			this.cbListCardinalResponses.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CBListCardinalResponses_ItemMouseClick);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.tbRecordWord3, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.tbRecordWord1, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.tbRecordWord2, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.tbRecordWord4, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.tbWordOrder, 5, 0);
			this.tableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(30, 208);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1200, 50);
			this.tableLayoutPanel2.TabIndex = 9;
			// 
			// tbRecordWord3
			// 
			this.tbRecordWord3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbRecordWord3.Location = new System.Drawing.Point(612, 11);
			this.tbRecordWord3.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.tbRecordWord3.Name = "tbRecordWord3";
			this.tbRecordWord3.Size = new System.Drawing.Size(216, 27);
			this.tbRecordWord3.TabIndex = 10;
			this.tbRecordWord3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbRecordWord3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
			this.tbRecordWord3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Recorded_Word_KeyUpTextUpdate_TB3);
			// 
			// tbRecordWord1
			// 
			this.tbRecordWord1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbRecordWord1.Location = new System.Drawing.Point(132, 11);
			this.tbRecordWord1.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.tbRecordWord1.Name = "tbRecordWord1";
			this.tbRecordWord1.Size = new System.Drawing.Size(216, 27);
			this.tbRecordWord1.TabIndex = 1;
			this.tbRecordWord1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbRecordWord1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
			this.tbRecordWord1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Recorded_Word_KeyUpTextUpdate_TB1);
			// 
			// tbRecordWord2
			// 
			this.tbRecordWord2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbRecordWord2.Location = new System.Drawing.Point(372, 11);
			this.tbRecordWord2.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.tbRecordWord2.Name = "tbRecordWord2";
			this.tbRecordWord2.Size = new System.Drawing.Size(216, 27);
			this.tbRecordWord2.TabIndex = 2;
			this.tbRecordWord2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbRecordWord2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
			this.tbRecordWord2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Recorded_Word_KeyUpTextUpdate_TB2);
			// 
			// tbRecordWord4
			// 
			this.tbRecordWord4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbRecordWord4.Location = new System.Drawing.Point(852, 11);
			this.tbRecordWord4.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.tbRecordWord4.Name = "tbRecordWord4";
			this.tbRecordWord4.Size = new System.Drawing.Size(216, 27);
			this.tbRecordWord4.TabIndex = 11;
			this.tbRecordWord4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbRecordWord4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPressChecker);
			this.tbRecordWord4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Recorded_Word_KeyUpTextUpdate_TB4);
			// 
			// tbWordOrder
			// 
			this.tbWordOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbWordOrder.Location = new System.Drawing.Point(1092, 11);
			this.tbWordOrder.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.tbWordOrder.MaxLength = 4;
			this.tbWordOrder.Name = "tbWordOrder";
			this.tbWordOrder.Size = new System.Drawing.Size(96, 27);
			this.tbWordOrder.TabIndex = 12;
			this.tbWordOrder.TextChanged += new System.EventHandler(this.TBWordOrder_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label1.Location = new System.Drawing.Point(30, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(447, 33);
			this.label1.TabIndex = 10;
			this.label1.Text = "Staggered Spondaic Words Test";
			// 
			// panelCheckW1
			// 
			this.panelCheckW1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCheckW1.Controls.Add(this.rbSkipW1);
			this.panelCheckW1.Controls.Add(this.rbWrongW1);
			this.panelCheckW1.Controls.Add(this.rbOkW1);
			this.panelCheckW1.Location = new System.Drawing.Point(153, 270);
			this.panelCheckW1.Name = "panelCheckW1";
			this.panelCheckW1.Size = new System.Drawing.Size(234, 41);
			this.panelCheckW1.TabIndex = 11;
			// 
			// rbSkipW1
			// 
			this.rbSkipW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbSkipW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSkipW1.Location = new System.Drawing.Point(156, 5);
			this.rbSkipW1.Name = "rbSkipW1";
			this.rbSkipW1.Size = new System.Drawing.Size(70, 30);
			this.rbSkipW1.TabIndex = 20;
			this.rbSkipW1.TabStop = true;
			this.rbSkipW1.Text = "Skip";
			this.rbSkipW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbSkipW1.UseVisualStyleBackColor = true;
			this.rbSkipW1.CheckedChanged += new System.EventHandler(this.Panel_Check_W1_CheckedChanged);
			// 
			// rbWrongW1
			// 
			this.rbWrongW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbWrongW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbWrongW1.Location = new System.Drawing.Point(81, 5);
			this.rbWrongW1.Name = "rbWrongW1";
			this.rbWrongW1.Size = new System.Drawing.Size(70, 30);
			this.rbWrongW1.TabIndex = 20;
			this.rbWrongW1.TabStop = true;
			this.rbWrongW1.Text = "Wrong";
			this.rbWrongW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbWrongW1.UseVisualStyleBackColor = true;
			this.rbWrongW1.CheckedChanged += new System.EventHandler(this.Panel_Check_W1_CheckedChanged);
			// 
			// rbOkW1
			// 
			this.rbOkW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbOkW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbOkW1.Location = new System.Drawing.Point(6, 5);
			this.rbOkW1.Name = "rbOkW1";
			this.rbOkW1.Size = new System.Drawing.Size(70, 30);
			this.rbOkW1.TabIndex = 0;
			this.rbOkW1.TabStop = true;
			this.rbOkW1.Text = "OK";
			this.rbOkW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbOkW1.UseVisualStyleBackColor = true;
			this.rbOkW1.CheckedChanged += new System.EventHandler(this.Panel_Check_W1_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.Location = new System.Drawing.Point(60, 334);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 19);
			this.label2.TabIndex = 16;
			this.label2.Text = "DELAY";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelCheckW2
			// 
			this.panelCheckW2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCheckW2.Controls.Add(this.rbSkipW2);
			this.panelCheckW2.Controls.Add(this.rbWrongW2);
			this.panelCheckW2.Controls.Add(this.rbOkW2);
			this.panelCheckW2.Location = new System.Drawing.Point(393, 270);
			this.panelCheckW2.Name = "panelCheckW2";
			this.panelCheckW2.Size = new System.Drawing.Size(234, 41);
			this.panelCheckW2.TabIndex = 17;
			// 
			// rbSkipW2
			// 
			this.rbSkipW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbSkipW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSkipW2.Location = new System.Drawing.Point(156, 5);
			this.rbSkipW2.Name = "rbSkipW2";
			this.rbSkipW2.Size = new System.Drawing.Size(70, 30);
			this.rbSkipW2.TabIndex = 20;
			this.rbSkipW2.TabStop = true;
			this.rbSkipW2.Text = "Skip";
			this.rbSkipW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbSkipW2.UseVisualStyleBackColor = true;
			this.rbSkipW2.CheckedChanged += new System.EventHandler(this.Panel_Check_W2_CheckedChanged);
			// 
			// rbWrongW2
			// 
			this.rbWrongW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbWrongW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbWrongW2.Location = new System.Drawing.Point(81, 5);
			this.rbWrongW2.Name = "rbWrongW2";
			this.rbWrongW2.Size = new System.Drawing.Size(70, 30);
			this.rbWrongW2.TabIndex = 20;
			this.rbWrongW2.TabStop = true;
			this.rbWrongW2.Text = "Wrong";
			this.rbWrongW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbWrongW2.UseVisualStyleBackColor = true;
			this.rbWrongW2.CheckedChanged += new System.EventHandler(this.Panel_Check_W2_CheckedChanged);
			// 
			// rbOkW2
			// 
			this.rbOkW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbOkW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbOkW2.Location = new System.Drawing.Point(6, 5);
			this.rbOkW2.Name = "rbOkW2";
			this.rbOkW2.Size = new System.Drawing.Size(70, 30);
			this.rbOkW2.TabIndex = 0;
			this.rbOkW2.TabStop = true;
			this.rbOkW2.Text = "OK";
			this.rbOkW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbOkW2.UseVisualStyleBackColor = true;
			this.rbOkW2.CheckedChanged += new System.EventHandler(this.Panel_Check_W2_CheckedChanged);
			// 
			// panelCheckW3
			// 
			this.panelCheckW3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCheckW3.Controls.Add(this.rbSkipW3);
			this.panelCheckW3.Controls.Add(this.rbWrongW3);
			this.panelCheckW3.Controls.Add(this.rbOkW3);
			this.panelCheckW3.Location = new System.Drawing.Point(633, 270);
			this.panelCheckW3.Name = "panelCheckW3";
			this.panelCheckW3.Size = new System.Drawing.Size(234, 41);
			this.panelCheckW3.TabIndex = 18;
			// 
			// rbSkipW3
			// 
			this.rbSkipW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbSkipW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSkipW3.Location = new System.Drawing.Point(156, 5);
			this.rbSkipW3.Name = "rbSkipW3";
			this.rbSkipW3.Size = new System.Drawing.Size(70, 30);
			this.rbSkipW3.TabIndex = 20;
			this.rbSkipW3.TabStop = true;
			this.rbSkipW3.Text = "Skip";
			this.rbSkipW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbSkipW3.UseVisualStyleBackColor = true;
			this.rbSkipW3.CheckedChanged += new System.EventHandler(this.Panel_Check_W3_CheckedChanged);
			// 
			// rbWrongW3
			// 
			this.rbWrongW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbWrongW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbWrongW3.Location = new System.Drawing.Point(81, 5);
			this.rbWrongW3.Name = "rbWrongW3";
			this.rbWrongW3.Size = new System.Drawing.Size(70, 30);
			this.rbWrongW3.TabIndex = 20;
			this.rbWrongW3.TabStop = true;
			this.rbWrongW3.Text = "Wrong";
			this.rbWrongW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbWrongW3.UseVisualStyleBackColor = true;
			this.rbWrongW3.CheckedChanged += new System.EventHandler(this.Panel_Check_W3_CheckedChanged);
			// 
			// rbOkW3
			// 
			this.rbOkW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbOkW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbOkW3.Location = new System.Drawing.Point(6, 5);
			this.rbOkW3.Name = "rbOkW3";
			this.rbOkW3.Size = new System.Drawing.Size(70, 30);
			this.rbOkW3.TabIndex = 0;
			this.rbOkW3.TabStop = true;
			this.rbOkW3.Text = "OK";
			this.rbOkW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbOkW3.UseVisualStyleBackColor = true;
			this.rbOkW3.CheckedChanged += new System.EventHandler(this.Panel_Check_W3_CheckedChanged);
			// 
			// panelCheckW4
			// 
			this.panelCheckW4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCheckW4.Controls.Add(this.rbSkipW4);
			this.panelCheckW4.Controls.Add(this.rbWrongW4);
			this.panelCheckW4.Controls.Add(this.rbOkW4);
			this.panelCheckW4.Location = new System.Drawing.Point(873, 270);
			this.panelCheckW4.Name = "panelCheckW4";
			this.panelCheckW4.Size = new System.Drawing.Size(234, 41);
			this.panelCheckW4.TabIndex = 19;
			// 
			// rbSkipW4
			// 
			this.rbSkipW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbSkipW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSkipW4.Location = new System.Drawing.Point(156, 5);
			this.rbSkipW4.Name = "rbSkipW4";
			this.rbSkipW4.Size = new System.Drawing.Size(70, 30);
			this.rbSkipW4.TabIndex = 20;
			this.rbSkipW4.TabStop = true;
			this.rbSkipW4.Text = "Skip";
			this.rbSkipW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbSkipW4.UseVisualStyleBackColor = true;
			this.rbSkipW4.CheckedChanged += new System.EventHandler(this.Panel_Check_W4_CheckedChanged);
			// 
			// rbWrongW4
			// 
			this.rbWrongW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbWrongW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbWrongW4.Location = new System.Drawing.Point(81, 5);
			this.rbWrongW4.Name = "rbWrongW4";
			this.rbWrongW4.Size = new System.Drawing.Size(70, 30);
			this.rbWrongW4.TabIndex = 20;
			this.rbWrongW4.TabStop = true;
			this.rbWrongW4.Text = "Wrong";
			this.rbWrongW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbWrongW4.UseVisualStyleBackColor = true;
			this.rbWrongW4.CheckedChanged += new System.EventHandler(this.Panel_Check_W4_CheckedChanged);
			// 
			// rbOkW4
			// 
			this.rbOkW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbOkW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbOkW4.Location = new System.Drawing.Point(6, 5);
			this.rbOkW4.Name = "rbOkW4";
			this.rbOkW4.Size = new System.Drawing.Size(70, 30);
			this.rbOkW4.TabIndex = 0;
			this.rbOkW4.TabStop = true;
			this.rbOkW4.Text = "OK";
			this.rbOkW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbOkW4.UseVisualStyleBackColor = true;
			this.rbOkW4.CheckedChanged += new System.EventHandler(this.Panel_Check_W4_CheckedChanged);
			// 
			// panelDelayW1
			// 
			this.panelDelayW1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDelayW1.Controls.Add(this.rbDelayIntW1);
			this.panelDelayW1.Controls.Add(this.rbDelayLongW1);
			this.panelDelayW1.Controls.Add(this.rbDelayShortW1);
			this.panelDelayW1.Controls.Add(this.rbDelayNoneW1);
			this.panelDelayW1.Location = new System.Drawing.Point(153, 322);
			this.panelDelayW1.Name = "panelDelayW1";
			this.panelDelayW1.Size = new System.Drawing.Size(234, 41);
			this.panelDelayW1.TabIndex = 20;
			// 
			// rbDelayIntW1
			// 
			this.rbDelayIntW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayIntW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayIntW1.Location = new System.Drawing.Point(176, 5);
			this.rbDelayIntW1.Name = "rbDelayIntW1";
			this.rbDelayIntW1.Size = new System.Drawing.Size(50, 30);
			this.rbDelayIntW1.TabIndex = 26;
			this.rbDelayIntW1.TabStop = true;
			this.rbDelayIntW1.Text = "I-X";
			this.rbDelayIntW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayIntW1.UseVisualStyleBackColor = true;
			this.rbDelayIntW1.CheckedChanged += new System.EventHandler(this.Panel_Delay_W1_CheckedChanged);
			// 
			// rbDelayLongW1
			// 
			this.rbDelayLongW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayLongW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayLongW1.Location = new System.Drawing.Point(119, 5);
			this.rbDelayLongW1.Name = "rbDelayLongW1";
			this.rbDelayLongW1.Size = new System.Drawing.Size(50, 30);
			this.rbDelayLongW1.TabIndex = 20;
			this.rbDelayLongW1.TabStop = true;
			this.rbDelayLongW1.Text = "XX";
			this.rbDelayLongW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayLongW1.UseVisualStyleBackColor = true;
			this.rbDelayLongW1.CheckedChanged += new System.EventHandler(this.Panel_Delay_W1_CheckedChanged);
			// 
			// rbDelayShortW1
			// 
			this.rbDelayShortW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayShortW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayShortW1.Location = new System.Drawing.Point(63, 5);
			this.rbDelayShortW1.Name = "rbDelayShortW1";
			this.rbDelayShortW1.Size = new System.Drawing.Size(50, 30);
			this.rbDelayShortW1.TabIndex = 20;
			this.rbDelayShortW1.TabStop = true;
			this.rbDelayShortW1.Text = "X";
			this.rbDelayShortW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayShortW1.UseVisualStyleBackColor = true;
			this.rbDelayShortW1.CheckedChanged += new System.EventHandler(this.Panel_Delay_W1_CheckedChanged);
			// 
			// rbDelayNoneW1
			// 
			this.rbDelayNoneW1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayNoneW1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayNoneW1.Location = new System.Drawing.Point(6, 5);
			this.rbDelayNoneW1.Name = "rbDelayNoneW1";
			this.rbDelayNoneW1.Size = new System.Drawing.Size(50, 30);
			this.rbDelayNoneW1.TabIndex = 0;
			this.rbDelayNoneW1.TabStop = true;
			this.rbDelayNoneW1.Text = "~";
			this.rbDelayNoneW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayNoneW1.UseVisualStyleBackColor = true;
			this.rbDelayNoneW1.CheckedChanged += new System.EventHandler(this.Panel_Delay_W1_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label3.Location = new System.Drawing.Point(853, 420);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 19);
			this.label3.TabIndex = 24;
			this.label3.Text = "Load Set No.";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbSetSelection
			// 
			this.cbSetSelection.FormattingEnabled = true;
			this.cbSetSelection.Items.AddRange(new object[] {
            "Practice Set 1",
            "Practice Set 2",
            "Practice Set 3",
            "Practice Set 4",
            "Set 1",
            "Set 2 ",
            "Set 3",
            "Set 4",
            "Set 5",
            "Set 6",
            "Set 7",
            "Set 8",
            "Set 9",
            "Set 10",
            "Set 11",
            "Set 12",
            "Set 13",
            "Set 14",
            "Set 15",
            "Set 16",
            "Set 17",
            "Set 18",
            "Set 19",
            "Set 20",
            "Set 21",
            "Set 22",
            "Set 23",
            "Set 24",
            "Set 25",
            "Set 26",
            "Set 27",
            "Set 28",
            "Set 29",
            "Set 30",
            "Set 31",
            "Set 32",
            "Set 33",
            "Set 34",
            "Set 35",
            "Set 36",
            "Set 37",
            "Set 38",
            "Set 39",
            "Set 40"});
			this.cbSetSelection.Location = new System.Drawing.Point(959, 417);
			this.cbSetSelection.Name = "cbSetSelection";
			this.cbSetSelection.Size = new System.Drawing.Size(148, 27);
			this.cbSetSelection.TabIndex = 25;
			this.cbSetSelection.SelectedIndexChanged += new System.EventHandler(this.CBSetSelection_SelectedIndexChanged);
			// 
			// panelDelayW2
			// 
			this.panelDelayW2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDelayW2.Controls.Add(this.rbDelayIntW2);
			this.panelDelayW2.Controls.Add(this.rbDelayLongW2);
			this.panelDelayW2.Controls.Add(this.rbDelayShortW2);
			this.panelDelayW2.Controls.Add(this.rbDelayNoneW2);
			this.panelDelayW2.Location = new System.Drawing.Point(393, 322);
			this.panelDelayW2.Name = "panelDelayW2";
			this.panelDelayW2.Size = new System.Drawing.Size(234, 41);
			this.panelDelayW2.TabIndex = 26;
			// 
			// rbDelayIntW2
			// 
			this.rbDelayIntW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayIntW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayIntW2.Location = new System.Drawing.Point(176, 5);
			this.rbDelayIntW2.Name = "rbDelayIntW2";
			this.rbDelayIntW2.Size = new System.Drawing.Size(50, 30);
			this.rbDelayIntW2.TabIndex = 26;
			this.rbDelayIntW2.TabStop = true;
			this.rbDelayIntW2.Text = "I-X";
			this.rbDelayIntW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayIntW2.UseVisualStyleBackColor = true;
			this.rbDelayIntW2.CheckedChanged += new System.EventHandler(this.Panel_Delay_W2_CheckedChanged);
			// 
			// rbDelayLongW2
			// 
			this.rbDelayLongW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayLongW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayLongW2.Location = new System.Drawing.Point(119, 5);
			this.rbDelayLongW2.Name = "rbDelayLongW2";
			this.rbDelayLongW2.Size = new System.Drawing.Size(50, 30);
			this.rbDelayLongW2.TabIndex = 20;
			this.rbDelayLongW2.TabStop = true;
			this.rbDelayLongW2.Text = "XX";
			this.rbDelayLongW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayLongW2.UseVisualStyleBackColor = true;
			this.rbDelayLongW2.CheckedChanged += new System.EventHandler(this.Panel_Delay_W2_CheckedChanged);
			// 
			// rbDelayShortW2
			// 
			this.rbDelayShortW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayShortW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayShortW2.Location = new System.Drawing.Point(63, 5);
			this.rbDelayShortW2.Name = "rbDelayShortW2";
			this.rbDelayShortW2.Size = new System.Drawing.Size(50, 30);
			this.rbDelayShortW2.TabIndex = 20;
			this.rbDelayShortW2.TabStop = true;
			this.rbDelayShortW2.Text = "X";
			this.rbDelayShortW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayShortW2.UseVisualStyleBackColor = true;
			this.rbDelayShortW2.CheckedChanged += new System.EventHandler(this.Panel_Delay_W2_CheckedChanged);
			// 
			// rbDelayNoneW2
			// 
			this.rbDelayNoneW2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayNoneW2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayNoneW2.Location = new System.Drawing.Point(6, 5);
			this.rbDelayNoneW2.Name = "rbDelayNoneW2";
			this.rbDelayNoneW2.Size = new System.Drawing.Size(50, 30);
			this.rbDelayNoneW2.TabIndex = 0;
			this.rbDelayNoneW2.TabStop = true;
			this.rbDelayNoneW2.Text = "~";
			this.rbDelayNoneW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayNoneW2.UseVisualStyleBackColor = true;
			this.rbDelayNoneW2.CheckedChanged += new System.EventHandler(this.Panel_Delay_W2_CheckedChanged);
			// 
			// panelDelayW3
			// 
			this.panelDelayW3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDelayW3.Controls.Add(this.rbDelayIntW3);
			this.panelDelayW3.Controls.Add(this.rbDelayLongW3);
			this.panelDelayW3.Controls.Add(this.rbDelayShortW3);
			this.panelDelayW3.Controls.Add(this.rbDelayNoneW3);
			this.panelDelayW3.Location = new System.Drawing.Point(633, 322);
			this.panelDelayW3.Name = "panelDelayW3";
			this.panelDelayW3.Size = new System.Drawing.Size(234, 41);
			this.panelDelayW3.TabIndex = 27;
			// 
			// rbDelayIntW3
			// 
			this.rbDelayIntW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayIntW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayIntW3.Location = new System.Drawing.Point(176, 5);
			this.rbDelayIntW3.Name = "rbDelayIntW3";
			this.rbDelayIntW3.Size = new System.Drawing.Size(50, 30);
			this.rbDelayIntW3.TabIndex = 26;
			this.rbDelayIntW3.TabStop = true;
			this.rbDelayIntW3.Text = "I-X";
			this.rbDelayIntW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayIntW3.UseVisualStyleBackColor = true;
			this.rbDelayIntW3.CheckedChanged += new System.EventHandler(this.Panel_Delay_W3_CheckedChanged);
			// 
			// rbDelayLongW3
			// 
			this.rbDelayLongW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayLongW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayLongW3.Location = new System.Drawing.Point(119, 5);
			this.rbDelayLongW3.Name = "rbDelayLongW3";
			this.rbDelayLongW3.Size = new System.Drawing.Size(50, 30);
			this.rbDelayLongW3.TabIndex = 20;
			this.rbDelayLongW3.TabStop = true;
			this.rbDelayLongW3.Text = "XX";
			this.rbDelayLongW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayLongW3.UseVisualStyleBackColor = true;
			this.rbDelayLongW3.CheckedChanged += new System.EventHandler(this.Panel_Delay_W3_CheckedChanged);
			// 
			// rbDelayShortW3
			// 
			this.rbDelayShortW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayShortW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayShortW3.Location = new System.Drawing.Point(63, 5);
			this.rbDelayShortW3.Name = "rbDelayShortW3";
			this.rbDelayShortW3.Size = new System.Drawing.Size(50, 30);
			this.rbDelayShortW3.TabIndex = 20;
			this.rbDelayShortW3.TabStop = true;
			this.rbDelayShortW3.Text = "X";
			this.rbDelayShortW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayShortW3.UseVisualStyleBackColor = true;
			this.rbDelayShortW3.CheckedChanged += new System.EventHandler(this.Panel_Delay_W3_CheckedChanged);
			// 
			// rbDelayNoneW3
			// 
			this.rbDelayNoneW3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayNoneW3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayNoneW3.Location = new System.Drawing.Point(6, 5);
			this.rbDelayNoneW3.Name = "rbDelayNoneW3";
			this.rbDelayNoneW3.Size = new System.Drawing.Size(50, 30);
			this.rbDelayNoneW3.TabIndex = 0;
			this.rbDelayNoneW3.TabStop = true;
			this.rbDelayNoneW3.Text = "~";
			this.rbDelayNoneW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayNoneW3.UseVisualStyleBackColor = true;
			this.rbDelayNoneW3.CheckedChanged += new System.EventHandler(this.Panel_Delay_W3_CheckedChanged);
			// 
			// panelDelayW4
			// 
			this.panelDelayW4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDelayW4.Controls.Add(this.rbDelayIntW4);
			this.panelDelayW4.Controls.Add(this.rbDelayLongW4);
			this.panelDelayW4.Controls.Add(this.rbDelayShortW4);
			this.panelDelayW4.Controls.Add(this.rbDelayNoneW4);
			this.panelDelayW4.Location = new System.Drawing.Point(873, 322);
			this.panelDelayW4.Name = "panelDelayW4";
			this.panelDelayW4.Size = new System.Drawing.Size(234, 41);
			this.panelDelayW4.TabIndex = 28;
			// 
			// rbDelayIntW4
			// 
			this.rbDelayIntW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayIntW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayIntW4.Location = new System.Drawing.Point(176, 5);
			this.rbDelayIntW4.Name = "rbDelayIntW4";
			this.rbDelayIntW4.Size = new System.Drawing.Size(50, 30);
			this.rbDelayIntW4.TabIndex = 26;
			this.rbDelayIntW4.TabStop = true;
			this.rbDelayIntW4.Text = "I-X";
			this.rbDelayIntW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayIntW4.UseVisualStyleBackColor = true;
			this.rbDelayIntW4.CheckedChanged += new System.EventHandler(this.Panel_Delay_W4_CheckedChanged);
			// 
			// rbDelayLongW4
			// 
			this.rbDelayLongW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayLongW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayLongW4.Location = new System.Drawing.Point(119, 5);
			this.rbDelayLongW4.Name = "rbDelayLongW4";
			this.rbDelayLongW4.Size = new System.Drawing.Size(50, 30);
			this.rbDelayLongW4.TabIndex = 20;
			this.rbDelayLongW4.TabStop = true;
			this.rbDelayLongW4.Text = "XX";
			this.rbDelayLongW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayLongW4.UseVisualStyleBackColor = true;
			this.rbDelayLongW4.CheckedChanged += new System.EventHandler(this.Panel_Delay_W4_CheckedChanged);
			// 
			// rbDelayShortW4
			// 
			this.rbDelayShortW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayShortW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayShortW4.Location = new System.Drawing.Point(63, 5);
			this.rbDelayShortW4.Name = "rbDelayShortW4";
			this.rbDelayShortW4.Size = new System.Drawing.Size(50, 30);
			this.rbDelayShortW4.TabIndex = 20;
			this.rbDelayShortW4.TabStop = true;
			this.rbDelayShortW4.Text = "X";
			this.rbDelayShortW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayShortW4.UseVisualStyleBackColor = true;
			this.rbDelayShortW4.CheckedChanged += new System.EventHandler(this.Panel_Delay_W4_CheckedChanged);
			// 
			// rbDelayNoneW4
			// 
			this.rbDelayNoneW4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbDelayNoneW4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDelayNoneW4.Location = new System.Drawing.Point(6, 5);
			this.rbDelayNoneW4.Name = "rbDelayNoneW4";
			this.rbDelayNoneW4.Size = new System.Drawing.Size(50, 30);
			this.rbDelayNoneW4.TabIndex = 0;
			this.rbDelayNoneW4.TabStop = true;
			this.rbDelayNoneW4.Text = "~";
			this.rbDelayNoneW4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbDelayNoneW4.UseVisualStyleBackColor = true;
			this.rbDelayNoneW4.CheckedChanged += new System.EventHandler(this.Panel_Delay_W4_CheckedChanged);
			// 
			// cbListReinstructions
			// 
			this.cbListReinstructions.CheckOnClick = true;
			this.cbListReinstructions.FormattingEnabled = true;
			this.cbListReinstructions.Items.AddRange(new object[] {
            "AYR : Are You Ready",
            "Y : Yes",
            "SR : Staccato Response"});
			this.cbListReinstructions.Location = new System.Drawing.Point(513, 417);
			this.cbListReinstructions.Name = "cbListReinstructions";
			this.cbListReinstructions.Size = new System.Drawing.Size(268, 70);
			this.cbListReinstructions.TabIndex = 29;
			this.cbListReinstructions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CBListReinstructions_ItemMouseClick);
			this.cbListReinstructions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CBListReinstructions_ItemMouseClick);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label4.Location = new System.Drawing.Point(187, 395);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(132, 19);
			this.label4.TabIndex = 30;
			this.label4.Text = "Qualitative Errors";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label5.Location = new System.Drawing.Point(509, 395);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(107, 19);
			this.label5.TabIndex = 31;
			this.label5.Text = "Re-instruction";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelFilename
			// 
			this.LabelFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.LabelFilename.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelFilename.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.LabelFilename.Location = new System.Drawing.Point(952, 648);
			this.LabelFilename.Name = "LabelFilename";
			this.LabelFilename.Size = new System.Drawing.Size(300, 16);
			this.LabelFilename.TabIndex = 32;
			this.LabelFilename.Text = "Firstname_Middle_Lastname";
			this.LabelFilename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_SaveData
			// 
			this.btn_SaveData.BackColor = System.Drawing.Color.MidnightBlue;
			this.btn_SaveData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_SaveData.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_SaveData.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btn_SaveData.Image = ((System.Drawing.Image)(resources.GetObject("btn_SaveData.Image")));
			this.btn_SaveData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn_SaveData.Location = new System.Drawing.Point(1080, 24);
			this.btn_SaveData.Name = "btn_SaveData";
			this.btn_SaveData.Size = new System.Drawing.Size(64, 64);
			this.btn_SaveData.TabIndex = 0;
			this.btn_SaveData.Text = "Save";
			this.btn_SaveData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn_SaveData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btn_SaveData.UseVisualStyleBackColor = false;
			this.btn_SaveData.Click += new System.EventHandler(this.Btn_SaveData_Click);
			// 
			// StaggeredSpondaicWordTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(228, 231, 247);
			this.ClientSize = new System.Drawing.Size(1264, 681);
			this.Controls.Add(this.LabelFilename);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cbListReinstructions);
			this.Controls.Add(this.panelDelayW4);
			this.Controls.Add(this.panelDelayW3);
			this.Controls.Add(this.panelDelayW2);
			this.Controls.Add(this.cbSetSelection);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.panelDelayW1);
			this.Controls.Add(this.panelCheckW4);
			this.Controls.Add(this.panelCheckW3);
			this.Controls.Add(this.panelCheckW2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panelCheckW1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Controls.Add(this.cbListCardinalResponses);
			this.Controls.Add(this.btnLoadNextSet);
			this.Controls.Add(this.btnLoadPreviousSet);
			this.Controls.Add(this.panelCurrentSet);
			this.Controls.Add(this.btn_ReturnMainMenu);
			this.Controls.Add(this.btn_SaveData);
			this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StaggeredSpondaicWordTest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "APD Test Software - SSW Test Program";
			this.Load += new System.EventHandler(this.APDWordsList_Load);
			this.panelCurrentSet.ResumeLayout(false);
			this.panelCurrentSet.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.panelCheckW1.ResumeLayout(false);
			this.panelCheckW2.ResumeLayout(false);
			this.panelCheckW3.ResumeLayout(false);
			this.panelCheckW4.ResumeLayout(false);
			this.panelDelayW1.ResumeLayout(false);
			this.panelDelayW2.ResumeLayout(false);
			this.panelDelayW3.ResumeLayout(false);
			this.panelDelayW4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
    }
}
