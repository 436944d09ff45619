/*
 * Drives the patient-information screen that opens the program. On load it checks the license,
 * shows the start-up dialog, and closes the form unless ActivationCheck ended up true. It then
 * creates the program-data files it relies on, builds a blank results object, and restores the
 * saved data folder. A record is either created from the typed patient details or loaded from a
 * JSON file whose name must follow First_Middle_Last_yyyyMMdd_HHmm. All record state lives in
 * public static fields, chiefly TestResults and FileName, which the Start, Save and Print buttons
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;

namespace APDTestSoftware
{
    public partial class Main : Form
    {
        /// <summary>
        /// Holds every result of the open record. Data_object_initialization and
        /// Parse_JSON_file_data_into_object each replace it with a new object, so any reference
        /// taken before a create or load goes on pointing at the old record.
        /// </summary>
        public static APDTestResults TestResults;

        /// <summary>
        /// Resolves to the all-users application-data folder plus an APDTesting subfolder. It ends
        /// with a separator, so every file under it is built by plain string concatenation.
        /// </summary>
        public static String ProgramDataFolderpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "APDTesting") + Path.DirectorySeparatorChar;
        /// <summary>
        /// Folder that record files are read from and written to. Every assignment in this file
        /// leaves a trailing separator, so that FileName plus an extension can be appended
        /// directly.
        /// </summary>
        public static String DataFolderPath = "";
        /// <summary>
        /// Fallback data folder, used when the folder saved in datafolderpath.txt no longer exists.
        /// </summary>
        public static string DesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + Path.DirectorySeparatorChar;
        /// <summary>
        /// License file with three lines. ProductActivationCheck reads the second and third lines:
        /// the key, and a value that decrypts to the machine UUID.
        /// </summary>
        public static string LicenseFilePath = ProgramDataFolderpath + "LicenseInfo.apd";
        /// <summary>
        /// Shown in ListBoxTests in this order. BtnStartTest_Click maps SelectedIndex 0 to 5 onto
        /// forms by position, so reordering this array changes which form each entry opens.
        /// </summary>
        public string[] ListOfTests = { "Questionnaires and Forms", "Speech in Quiet/Noise (W-22) Test", "Staggered Spondaic Words (SSW) Test",
            "Phonemic Synthesis Test", "Phonemic Synthesis Picture Test", "Phonemic Error Analysis (PEA)" };

        /// <summary>
        /// Base name of the open record, without folder or .json extension. Empty means no record
        /// is open, and Start, Save and Print refuse to act in that case.
        /// </summary>
        public static String FileName = "";
        /// <summary>
        /// True until the first successful create or load. While it is true, creating or loading
        /// skips the save-before-switching step, because there is nothing open yet.
        /// </summary>
        public static bool isProgramLoad = true;
        /// <summary>
        /// Set to true once a record has been loaded from disk.
        /// </summary>
        public static bool isLoadExistingFile = false;
        public static string MiKTeXInstallFolderPath = "";
        /// <summary>
        /// Result of ProductActivationCheck. MainScreen_Load tests it after the start-up dialog
        /// closes and closes the form when it is false.
        /// </summary>
        public static bool ActivationCheck = false;
        /// <summary>
        /// Six flags, all 1 at start, one slot for each position of ListOfTests.
        /// </summary>
        public static int[] PrintReportOptions = { 1, 1, 1, 1, 1, 1 };





        /// <summary>
        /// Only builds the controls and wires their events. All start-up work waits for the Load
        /// event.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }





        #region EventHandlerMethod

        /// <summary>
        /// Runs once when the form first loads. The steps are ordered: license, then files, then
        /// data object, then controls.
        /// </summary>
        private void MainScreen_Load(object sender, EventArgs e)
        {
            // Runs before the start-up dialog so that the dialog can show the outcome, such as
            // trial days remaining or the offline code, through StartUpScreen's static fields.
            ProductActivationCheck();
            StartUpScreen startscreen = new StartUpScreen();
            startscreen.ShowDialog();
            // The check happens only after the modal dialog returns, so the user always sees the
            // start-up screen first.
            if (!ActivationCheck)
            {
                this.Close();
            }
            Program_folder_and_file_settings();
            // Creates TestResults before the date pickers are set below. Their ValueChanged
            // handler, Date_Change_Calculate_Age, writes into
            // TestResults.CurrentPatient.PatientAge.
            Data_object_initialization();
            String DataFilePath = ProgramDataFolderpath + "datafolderpath.txt";
            // Setting both pickers fires Date_Change_Calculate_Age, which fills the age box. With
            // test date and birth date both on today, it shows 0y0m0d.
            dtpTestDate.Value = DateTime.Now;
            dtpDateOfBirth.Value = DateTime.Today;
            ListBoxTests.Items.AddRange(ListOfTests);
            // Only the first line counts as the folder path. Anything after it in the file is
            // ignored.
            String datafolderpath = File.ReadAllLines(DataFilePath)[0];

            // To load the datafolder path the first time program is loaded
            if (Directory.Exists(datafolderpath))
            {
                DataFolderPath = datafolderpath;
                tbDataFolder.Text = DataFolderPath;
            }
            else
            {
                // A saved folder that has since been deleted or renamed silently falls back to the
                // desktop. The text file is not rewritten here.
                DataFolderPath = DesktopPath;
                tbDataFolder.Text = DesktopPath;
            }

            // Clears the designer's placeholder text, since no record is open at start-up.
            LabelFilename.Text = "";
            LabelFilename.Refresh();
        }

        /// <summary>
        /// Seeds the program-data folder with default files. A file is written only when it is
        /// missing or empty, so user-edited contents survive restarts.
        /// </summary>
        private void Program_folder_and_file_settings()
        {
            // Create datafolder and store the datafolder path if they do not exist
            if (!Directory.Exists(ProgramDataFolderpath))
            {
                Directory.CreateDirectory(ProgramDataFolderpath);
            }

            // Create datafoldpath.txt to store the current data folder path
            String datafolderpathfile = ProgramDataFolderpath + "datafolderpath.txt";
            String defaultdesktoppath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + Path.DirectorySeparatorChar;

            // An empty file is treated as missing, so the line that MainScreen_Load reads always
            // holds a path.
            if (!File.Exists(datafolderpathfile))
            {
                File.WriteAllText(datafolderpathfile, defaultdesktoppath);
            }
            else if (File.Exists(datafolderpathfile) && String.IsNullOrEmpty(File.ReadAllText(datafolderpathfile)))
            {
                File.WriteAllText(datafolderpathfile, defaultdesktoppath);
            }

            // Create clinicdetails.txt if it does not exist
            String clinicdetailsfile = ProgramDataFolderpath + "clinicdetails.txt";
            // Writes the four placeholder lines of clinic details only when the file is missing or
            // completely empty.
            if (!File.Exists(clinicdetailsfile))
            {
                string[] clinicdetails = { "Clinic name", "Clinic address", "Contact details 1", "Contact details 2" };
                File.WriteAllLines(clinicdetailsfile, clinicdetails);
            }
            else if (File.Exists(clinicdetailsfile) && String.IsNullOrEmpty(File.ReadAllText(clinicdetailsfile)))
            {
                string[] clinicdetails = { "Clinic name", "Clinic address", "Contact details 1", "Contact details 2" };
                File.WriteAllLines(clinicdetailsfile, clinicdetails);
            }

            // Create cliniclogo.jpg if it does not exist
            String cliniclogofile = ProgramDataFolderpath + "cliniclogo.jpg";
            // Copies the logo embedded in the program's resources out as a JPEG. An existing logo,
            // such as one the user replaced, is never overwritten.
            if (!File.Exists(cliniclogofile))
            {
                Bitmap bitmap1 = Properties.Resources.cliniclogo;
                bitmap1.Save(cliniclogofile, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Starts a new record from the names typed in. When a record is already open, the user is
        /// asked to confirm first and the current record is saved.
        /// </summary>
        private void BtnCreateNewFile_Click(object sender, EventArgs e)
        {
            // On the first create of a session there is nothing to save, so only the name check in
            // the else branch applies.
            if (!(isProgramLoad))
            {
                String message = "Do you want to create a new file? \nThis will save any unsaved data and create a new record.";
                // FileName has the form First_Middle_Last_Date_Time, so index 0 is the first name
                // and index 2 is the last name.
                String[] patformation = FileName.Split('_');
                // When the typed first and last names match the open record, the prompt warns
                // about making a duplicate record for the same person.
                if ((String.Equals(tbFirstName.Text, patformation[0])) && (String.Equals(tbLastName.Text, patformation[2])))
                {
                    message = "The current patient record has the same patient first and last names. \nDo you still want to create a new patient record?";
                }

                DialogResult dialogResult = MessageBox.Show(message, "Create New Patient Data File", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // Save the current file before creating a new file
                    var passer = new SavePrintClass();
                    passer.Save_patient_data_to_JSON_file();
                    // The empty-name check comes after the save. Declining here leaves the old
                    // record still open.
                    if ((String.IsNullOrEmpty(tbFirstName.Text)) || (String.IsNullOrEmpty(tbLastName.Text)))
                    {
                        MessageBox.Show("Please enter patient's first and last name to create a new record", "Error Creating New File");
                        return;
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                // A new record needs both a first and a last name, because both become parts of
                // the file name.
                if ((String.IsNullOrEmpty(tbFirstName.Text)) || (String.IsNullOrEmpty(tbLastName.Text)))
                {
                    MessageBox.Show("Please enter patient's first and last name to create a new record", "Error Creating New File");
                    return;
                }
            }


            // Discards all earlier results, so the new record starts with fresh default test data.
            Data_object_initialization();
            // Has to run after the reset above, otherwise Data_object_initialization would wipe
            // the patient details just copied in.
            Save_current_patient_data_into_object();
            // Names are read from TestResults rather than the text boxes, which is why this call
            // follows the copy above.
            FileName = Generate_filename_for_new_file();

            LabelFilename.Text = FileName;
            LabelFilename.Refresh();
            MessageBox.Show("Patient data record successfully initiated. \n" + DataFolderPath + FileName, "Success!");
            // From now on, switching records triggers the save-first path.
            isProgramLoad = false;
        }

        /// <summary>
        /// Saves the open record if there is one, lets the user pick a JSON file, checks its name,
        /// contents and file version, then makes it the current record. The file's folder becomes
        /// the new data folder.
        /// </summary>
        private void BtnLoadExistingFile_Click(object sender, EventArgs e)
        {
            // The form is copied into TestResults before saving, so edits not yet saved are kept.
            if (!(isProgramLoad))
            {
                // Save the current file before loading a new file
                Save_current_patient_data_into_object();
                var passer = new SavePrintClass();
                passer.Save_patient_data_to_JSON_file();
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
                // The dialog opens in the current data folder.
                openFileDialog.InitialDirectory = DataFolderPath;

                String textData = string.Empty;
                // Cancelling the dialog leaves every piece of state unchanged.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // First check the filename - match the filename structure
                    if (!(FileNameFormatCheck(openFileDialog.FileName)))
                    {
                        MessageBox.Show("Invalid patient data file, please select a valid JSON file", "Data File Format Error");
                        return;
                    }

                    // Any failure while reading or parsing shows the same format-error message and
                    // returns before any state is changed.
                    try
                    {
                        using (StreamReader reader = new StreamReader(openFileDialog.OpenFile()))
                        {
                            textData = reader.ReadToEnd();
                            // An empty file is rejected here, before it reaches the deserializer.
                            if (String.IsNullOrEmpty(textData))
                            {
                                MessageBox.Show("Invalid patient data file, please select a valid JSON file", "Data File Format Error");
                                return;
                            }
                            // Check the file version in the data file
                            if (JsonConvert.DeserializeObject<APDTestResults>(textData).FileVersion > 141)
                            {
                                // The file is deserialized once here only to read FileVersion.
                                // Files stamped above 141, the value this code writes, are
                                // refused.
                                MessageBox.Show("The data file you are trying to open has been created using a newer version of the software. " +
                                    "Please upgrade your APD test software to the latest version and try opening the file again.", "Software Version Error");
                                return;
                            }


                            // The text is deserialized a second time to build the live
                            // TestResults.
                            Parse_JSON_file_data_into_object(textData);
                        }
                    }
                    catch (IOException)
                    {
                        MessageBox.Show("Invalid patient data file, please select a valid JSON file", "Data File Format Error");
                        return;
                    }
                    catch (NullReferenceException)
                    {
                        // Raised when the JSON deserializes to null, for example a file containing
                        // only null, and FileVersion is then read.
                        MessageBox.Show("Invalid patient data file, please select a valid JSON file", "Data File Format Error");
                        return;
                    }
                    catch (JsonException)
                    {
                        MessageBox.Show("Invalid patient data file, please select a valid JSON file", "Data File Format Error");
                        return;
                    }


                    // Set the new Data Folder Path
                    String fullfilename = openFileDialog.FileName;
                    // The folder is taken from the chosen file, not from the folder that was
                    // current before.
                    String datafolderpath = System.IO.Path.GetDirectoryName(fullfilename) + Path.DirectorySeparatorChar;
                    DataFolderPath = datafolderpath;
                    // Persisting the folder makes the next launch start in the folder the record
                    // came from.
                    File.WriteAllText(ProgramDataFolderpath + @"datafolderpath.txt", datafolderpath);
                    tbDataFolder.Text = datafolderpath;

                    // Strips the folder prefix and the .json extension, leaving the bare name that
                    // FileName format expects.
                    String filename = fullfilename.Replace(DataFolderPath, "").Replace(".json", "");
                    LabelFilename.Text = filename;
                    LabelFilename.Refresh();
                    FileName = filename;
                    // Pushes the loaded patient details into the controls. This has to follow the
                    // parse so it reads the new TestResults.
                    Set_loaded_patient_data();
                    // Marks that the open record came from disk.
                    isLoadExistingFile = true;
                    isProgramLoad = false;
                }
            }

        }

        /// <summary>
        /// Opens the test form chosen in the list, non-modally. It requires a record to be open
        /// first.
        /// </summary>
        private void BtnStartTest_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("There is no file currently open.\nPlease create a new file or load an existing file.", "Data File Not Found");
                return;
            }
            // With nothing selected, SelectedIndex is -1, no case matches, and nothing opens.
            switch (ListBoxTests.SelectedIndex)
            {
                case 0:
                    QuestionnairesForms formQuest = new QuestionnairesForms();
                    formQuest.Show();
                    break;
                case 1:
                    SpeechQuietNoiseTest formQuietNoise = new SpeechQuietNoiseTest();
                    formQuietNoise.Show();
                    break;
                case 2:
                    StaggeredSpondaicWordTest formSSW = new StaggeredSpondaicWordTest();
                    formSSW.Show();
                    break;
                case 3:
                    PhonemicSynthesisTest formPS35 = new PhonemicSynthesisTest();
                    formPS35.Show();
                    break;
                case 4:
                    PhonemicPictureTest formPS35Pic = new PhonemicPictureTest();
                    formPS35Pic.Show();
                    break;
                case 5:
                    PhonemicErrorAnalysis formPEA = new PhonemicErrorAnalysis();
                    formPEA.Show();
                    break;
            }

        }

        /// <summary>
        /// Lets the user pick a new data folder and saves the choice for the next launch.
        /// </summary>
        private void BtnBrowseFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog { ShowNewFolderButton = true };

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // A separator is appended so that later concatenations such as DataFolderPath +
                // FileName form valid paths.
                DataFolderPath = fbd.SelectedPath + Path.DirectorySeparatorChar;
                tbDataFolder.Text = DataFolderPath;
                File.WriteAllText(ProgramDataFolderpath + @"datafolderpath.txt", DataFolderPath);
            }
        }





        /// <summary>
        /// Copies the form into TestResults and writes the record to disk through SavePrintClass.
        /// </summary>
        private void Btn_SaveData_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("There is no file currently open.\nPlease create a new file or load an existing file.", "Data File Not Found");
                return;
            }
            // Without this copy, edits to the patient fields made since the last create or load
            // would not be saved.
            Save_current_patient_data_into_object();
            var passer = new SavePrintClass();
            passer.Save_patient_data_to_JSON_file();
            // The confirmation form is shown non-modally, so the main screen stays usable.
            SaveSuccessfulMessageForm savesuccessform = new SaveSuccessfulMessageForm();
            savesuccessform.Show();
        }

        /// <summary>
        /// Opens the ReportPrintingSelection form non-modally. It needs no open record.
        /// </summary>
        private void Btn_PrintOptions_Click(object sender, EventArgs e)
        {
            var passer = new ReportPrintingSelection();
            passer.Show();
        }

        /// <summary>
        /// Produces the report for the open record, then removes the LaTeX working files that were
        /// left in the data folder.
        /// </summary>
        private void Btn_PrintPDFReport_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("There is no file currently open.\nPlease create a new file or load an existing file.", "Data File Not Found");
                return;
            }
            var passer = new SavePrintClass();
            passer.Print_PDF_report();
            // Runs after printing returns, because the print step needs those files while it
            // works.
            Delete_Intermediate_Latex_files();
        }

        private void Btn_CloseProgram_Click(object sender, EventArgs e)
        {
            Close();
        }






        #endregion




        #region Main functions

        /// <summary>
        /// Builds a name of the form First_Middle_Last_yyyyMMdd_HHmm. An empty middle name becomes
        /// x, so the name always splits into the five parts that FileNameFormatCheck requires.
        /// </summary>
        private String Generate_filename_for_new_file()
        {
            String filename = "";
            // Hours use the 24-hour HH format, so the time part is always two digits of hour
            // followed by two of minute.
            string currenttime = DateTime.Now.ToString("HH:mm:ss");
            String entryDate = DateTime.Now.ToString("dd/MM/yyyy");
            var patinfo = TestResults.CurrentPatient;
            // Rearranges the dd/MM/yyyy string by fixed offsets into the eight-digit year, month,
            // day order.
            String s_now_Input = entryDate.Substring(6, 4) + entryDate.Substring(3, 2) +
                entryDate.Substring(0, 2);
            // Keeps only hours and minutes, giving the four-digit HHmm part. Two records created
            // in the same minute for the same name get identical names.
            String s_now_Time = currenttime.Substring(0, 2) + currenttime.Substring(3, 2);
            String middlename = patinfo.MiddleName;
            if (String.IsNullOrEmpty(middlename))
            {
                middlename = "x";
            }

            filename = filename + patinfo.FirstName.Trim() + "_" + middlename.Trim() + "_" + patinfo.LastName.Trim() + "_"
                + s_now_Input + "_" + s_now_Time;
            // Spaces are removed from inside names as well, so a first name written with a space
            // becomes one joined word in the file name.
            return (filename.Replace(" ", string.Empty));
        }

        /// <summary>
        /// Accepts a path only if its bare name has exactly five underscore-separated parts, with
        /// an 8-digit fourth part and a 4-digit fifth part that both parse as integers.
        /// </summary>
        private bool FileNameFormatCheck(String fullFileName)
        {
            String datafolderpath = Path.GetDirectoryName(fullFileName) + Path.DirectorySeparatorChar;
            // Only the exact lowercase .json extension is stripped, as the case-sensitive Replace
            // matches nothing else.
            String[] terms = fullFileName.Replace(datafolderpath, "").Replace(".json", "").Split('_');
            // An underscore inside any name part raises the count above five, so such a file is
            // rejected.
            if (terms.Length != 5)
            {
                return false;
            }
            else
            {
                // The lengths match the yyyyMMdd and HHmm parts written by
                // Generate_filename_for_new_file.
                if (terms[3].Length != 8 || terms[4].Length != 4)
                {
                    return false;
                }
                else
                {
                    int dummy;
                    // Both parts must be all digits, as a signed integer parse would read them.
                    // Anything else fails the check.
                    if (!int.TryParse(terms[3], out dummy) || !int.TryParse(terms[4], out dummy))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the controls into TestResults.CurrentPatient. It depends on TestResults having
        /// been built by initialization or loading.
        /// </summary>
        private void Save_current_patient_data_into_object()
        {
            TestResults.CurrentPatient.Salutation = cbSalutation.Text;
            TestResults.CurrentPatient.FirstName = tbFirstName.Text;
            TestResults.CurrentPatient.MiddleName = tbMiddleName.Text;
            TestResults.CurrentPatient.LastName = tbLastName.Text;
            TestResults.CurrentPatient.NameSuffix = cbNameSuffix.Text;
            TestResults.CurrentPatient.TestDate = dtpTestDate.Value;
            TestResults.CurrentPatient.DateOfBirth = dtpDateOfBirth.Value;
            // Expects the NyNmNd text written by Date_Change_Calculate_Age. For example, 12y3m4d
            // becomes 12,3m4d, then 12,3,4d, then 12,3,4, and finally {12, 3, 4}.
            String[] calculatedPatientAge = (tbPatientAge.Text).Replace("y", ",").Replace("m", ",").Replace("d", "").Split(',');
            TestResults.CurrentPatient.PatientAge = new int[]
            { Int32.Parse(calculatedPatientAge[0]), Int32.Parse(calculatedPatientAge[1]), Int32.Parse(calculatedPatientAge[2]) };
        }

        /// <summary>
        /// Fills the controls from the loaded patient. Optional fields are copied only when
        /// non-empty, so an empty value leaves the control's current text in place.
        /// </summary>
        private void Set_loaded_patient_data()
        {
            if (!String.IsNullOrEmpty(TestResults.CurrentPatient.Salutation))
            {
                cbSalutation.Text = TestResults.CurrentPatient.Salutation;
            }
            tbFirstName.Text = TestResults.CurrentPatient.FirstName;
            if (!String.IsNullOrEmpty(TestResults.CurrentPatient.MiddleName))
            {
                tbMiddleName.Text = TestResults.CurrentPatient.MiddleName;
            }
            tbLastName.Text = TestResults.CurrentPatient.LastName;
            if (!String.IsNullOrEmpty(TestResults.CurrentPatient.NameSuffix))
            {
                cbNameSuffix.Text = TestResults.CurrentPatient.NameSuffix;
            }
            // Setting these pickers fires Date_Change_Calculate_Age, which recomputes the age from
            // the loaded dates.
            dtpTestDate.Value = TestResults.CurrentPatient.TestDate;
            dtpDateOfBirth.Value = TestResults.CurrentPatient.DateOfBirth;
        }

        /// <summary>
        /// Builds a blank results object with a full set of default entries for every test. Each
        /// test form then works on fixed positions instead of growing lists.
        /// </summary>
        private void Data_object_initialization()
        {
            TestResults = new APDTestResults
            {
                CurrentPatient = new PatientInformation(),
            };
            // Stamped with 141, the same number the load check compares against.
            TestResults.FileVersion = 141;
            TestResults.CurrentPatient.PatientAge = new int[3];


            #region Initialize SSW data objects

            // SSW results hold 44 fixed entries: four practice sets at positions 0 to 3, then word
            // sets 1 to 40 at positions 4 to 43.
            TestResults.SSWResults = new List<SSWResult>();
            TestResults.SSW_Left_Table_Sums = new int[4];
            TestResults.SSW_Right_Table_Sums = new int[4];
            TestResults.SSWCombinedTotals = new int[4];
            TestResults.SSWEarEffect = new int[5];
            TestResults.SSWOrderEffect = new int[9];
            TestResults.SSWReversalsCount = 0;
            TestResults.A_Pattern_SSW = false;

            // The SSW form is created only to read its practice sets and WordSets lists. It is
            // never shown here.
            StaggeredSpondaicWordTest sw = new StaggeredSpondaicWordTest();
            for (int i = 0; i < 44; i++)
            {
                TestResults.SSWResults.Add(new SSWResult());
            }
            TestResults.SSWResults[0].WordSetIndex = "Practice 1";
            TestResults.SSWResults[1].WordSetIndex = "Practice 2";
            TestResults.SSWResults[2].WordSetIndex = "Practice 3";
            TestResults.SSWResults[3].WordSetIndex = "Practice 4";
            TestResults.SSWResults[0].WordsList = sw.PracticeSet1;
            TestResults.SSWResults[1].WordsList = sw.PracticeSet2;
            TestResults.SSWResults[2].WordsList = sw.PracticeSet3;
            TestResults.SSWResults[3].WordsList = sw.PracticeSet4;
            // Entry j+4 gets label j+1 and WordSets[j]. For example, j = 0 gives position 4,
            // labelled 1.
            for (int j = 0; j < 40; j++)
            {
                TestResults.SSWResults[j + 4].WordSetIndex = (j + 1).ToString();
                TestResults.SSWResults[j + 4].WordsList = sw.WordSets[j];
            }
            // Every entry gets four-slot arrays and empty lists, so the test form can index slots
            // 0 to 3 without null checks.
            for (int j = 0; j < 44; j++)
            {
                TestResults.SSWResults[j].WordsRecorded = new String[4];
                TestResults.SSWResults[j].Correctness = new int[4];
                TestResults.SSWResults[j].DelayLevel = new int[4];
                TestResults.SSWResults[j].WordOrder = "";
                TestResults.SSWResults[j].CardinalResponses = new List<int>();
                TestResults.SSWResults[j].Reinstructions = new List<int>();
            }

            #endregion




            #region Initialize SQN data objects

            // Quiet and noise lists each get 50 entries, all starting as correct with delay level
            // 0.
            TestResults.SpQuietResults = new List<SQNResult>();
            TestResults.SpNoiseResults = new List<SQNResult>();
            TestResults.SQN_SoundLevels = new String[] { "", "", "", "", "", "" };
            TestResults.SQN_WrongCounts = new int[4];
            SpeechQuietNoiseTest spquat = new SpeechQuietNoiseTest();
            spquat.Set_word_lists_and_titles();
            // Reads QuietWords[i] and NoiseWords[i] for i from 0 to 49, so both lists must hold at
            // least 50 words after Set_word_lists_and_titles.
            for (int i = 0; i < 50; i++)
            {
                // The first 25 entries, i from 0 to 24, are right ear. Entries 25 to 49 are left
                // ear.
                String earside = "R";
                if (i >= 25)
                {
                    earside = "L";
                }
                SQNResult newdata1 = new SQNResult
                {
                    TestType = "Quiet",
                    TestWord = spquat.QuietWords[i],
                    Correctness = true,
                    EarSide = earside,
                    DelayLevel = 0
                };
                SQNResult newdata2 = new SQNResult
                {
                    TestType = "Noise",
                    TestWord = spquat.NoiseWords[i],
                    Correctness = true,
                    EarSide = earside,
                    DelayLevel = 0
                };
                TestResults.SpQuietResults.Add(newdata1);
                TestResults.SpNoiseResults.Add(newdata2);
            }

            #endregion




            #region Initialize PS data objects

            PhonemicSynthesisTest psynth = new PhonemicSynthesisTest();
            TestResults.PS35Results = new List<PS35Result>();
            String keywordindex = "";
            // Creates 29 entries, indices 0 to 28, so PS35TestWords must hold at least 29 words.
            for (int i = 0; i <= 28; i++)
            {
                String testtype = "Original";
                if (i == 0 || i == 1)
                {
                    testtype = "Training";
                    keywordindex = "T" + (i + 1).ToString();
                }
                else if (i == 2 || i == 3)
                {
                    testtype = "Practice";
                    keywordindex = "P" + (i - 1).ToString();
                }
                // Indices 0 and 1 become T1 and T2, and 2 and 3 become P1 and P2. From 4 on, the
                // label is i-3, so i = 4 gives 1 and i = 28 gives 25, all typed Original.
                if (i > 3)
                {
                    keywordindex = (i - 3).ToString();
                }
                PS35Result newdata = new PS35Result
                {
                    KeyWordIndex = keywordindex,
                    TestType = testtype,
                    TestWord = psynth.PS35TestWords[i],
                    Correctness = true,
                    Qualifiers = new int[9],
                };
                TestResults.PS35Results.Add(newdata);
            }
            // Both sound levels start at the text 0.
            TestResults.PS35SoundLevels = new String[] { "0", "0" };
            // The 25 here matches the number of Original entries created above, all of which start
            // marked correct.
            TestResults.PS35_OriginalSetSummary = new int[] { 25, 0, 25, 0 };

            #endregion




            #region Initilalize PEA data objects
            TestResults.PEAResults = new List<PEAResult>();
            // PEA starts with no results and 44 zeroed counters.
            TestResults.PhonemicErrorsCount = new int[44];
            #endregion




            #region Initialize Questionnaire data objects

            // A questionnaire form is created only to call its initializer. It is not shown.
            QuestionnairesForms initializer = new QuestionnairesForms();
            initializer.Initialize_questionnaire_data_objects();

            // The questionnaire category starts as not adult.
            TestResults.IsQCategoryAdult = false;
            TestResults.BMQ_Results_Summary_Counts = new int[10];
            TestResults.HHIA_Results_Summary_Counts = new int[3];
            TestResults.TestSignificanceResults = new List<ReportSummarySignificance>();

            #endregion
        }

        // To update patient age oncce the patient date-of-birth and/or test date are changed
        private void Date_Change_Calculate_Age(object sender, EventArgs e)
        {
            // Computes age at test date as years, months and days and writes it both to PatientAge
            // and to the age box. It runs whenever either picker changes.
            DateTime testdate = dtpTestDate.Value.Date;
            DateTime birthdate = dtpDateOfBirth.Value.Date;
            int[] calculatedage = new int[3];
            // The total day gap is used only to detect a test date earlier than the birth date.
            int maxdatediff = Convert.ToInt32((testdate - birthdate).TotalDays);

            // Test date before birth date => testdate - birthdate <0
            if (maxdatediff < 0)
            {
                // In that case both the age box and PatientAge keep their previous values.
                return;
            }

            // Month lengths indexed by month minus one. Only the birth month's length is used,
            // when days must be borrowed.
            int[] monthnumberofdays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            // Leap year
            if ((testdate.Year % 4) == 0)
            {
                monthnumberofdays[1] = 29;
            }


            // Month and day, not the day of the year, so a leap day does not shift later dates
            int birthdatediff = birthdate.Month * 100 + birthdate.Day;
            // Encoding month*100+day orders dates within a year. For example, the 30th of November
            // is 1130 and the 31st of December is 1231, so comparing these decides whether the
            // birthday has passed this year.
            int testdatediff = testdate.Month * 100 + testdate.Day;

            // case when testdate and birthdate fall on the same month and day

            if (birthdatediff == testdatediff)
            {
                // On the birthday itself the age is whole years. For example, 7y0m0d when the
                // years differ by 7.
                TestResults.CurrentPatient.PatientAge = new int[] { (testdate.Year - birthdate.Year), 0, 0 };
                tbPatientAge.Text = TestResults.CurrentPatient.PatientAge[0].ToString() + "y" + 0.ToString() + "m" + 0.ToString() + "d";
                return;
            }

            // Test date is after birth date >0
            else if (testdatediff > birthdatediff)
            {
                // The birthday has passed this year. If the test day equals the birth day, days
                // stay 0 from the new array.
                calculatedage[0] = testdate.Year - birthdate.Year;
                // same month and same day - same age maximum 99y 11m 30d
                if (testdate.Day == birthdate.Day)
                {
                    calculatedage[1] = testdate.Month - birthdate.Month;
                }
                // testdate and birthdate on the same month
                // e - b >0
                if (testdate.Day > birthdate.Day)
                {
                    calculatedage[1] = testdate.Month - birthdate.Month;
                    calculatedage[2] = testdate.Day - birthdate.Day;
                }
                // e - b <0
                if (testdate.Day < birthdate.Day)
                {
                    // A month is borrowed when the test day is earlier than the birth day.
                    // Example: birth month 3 day 20, test month 6 day 10, years four apart gives 4
                    // years, 6-3-1 = 2 months, and 31-20+10 = 21 days, so 4y2m21d.
                    calculatedage[1] = testdate.Month - birthdate.Month - 1;
                    // Borrowed days equal the rest of the birth month plus the test day.
                    calculatedage[2] = monthnumberofdays[(birthdate.Month - 1)] - birthdate.Day + testdate.Day;
                }
            }

            // Test date is less than the birth date <0
            else
            {
                // The birthday has not come yet this year, so one year is taken off and the months
                // wrap by adding 12.
                calculatedage[0] = testdate.Year - birthdate.Year - 1;
                // same month and same day - same age maximum 99y 11m 30d
                if (testdate.Day == birthdate.Day)
                {
                    // Example: birth month 9 day 5, test month 2 day 5, years three apart gives 2
                    // years and 12+2-9 = 5 months, so 2y5m0d.
                    calculatedage[1] = 12 + testdate.Month - birthdate.Month;
                }
                // testdate and birthdate on the same month
                // e - b >0
                if (testdate.Day > birthdate.Day)
                {
                    calculatedage[1] = 12 + testdate.Month - birthdate.Month;
                    calculatedage[2] = testdate.Day - birthdate.Day;
                }
                // e - b <0
                if (testdate.Day < birthdate.Day)
                {
                    // The same borrow as above, applied with the months wrapped past the year end.
                    calculatedage[1] = 12 + testdate.Month - birthdate.Month - 1;
                    calculatedage[2] = monthnumberofdays[(birthdate.Month - 1)] - birthdate.Day + testdate.Day;
                }
            }

            // Copies into the existing PatientAge array, so that array must already hold at least
            // three slots.
            Array.Copy(calculatedage, TestResults.CurrentPatient.PatientAge, 3);
            tbPatientAge.Text = (calculatedage[0].ToString() + "y" + calculatedage[1].ToString() + "m" + calculatedage[2].ToString() + "d");
        }

        /// <summary>
        /// Replaces TestResults with a new object built from the deserialized data. Properties
        /// absent from the JSON come through as null or default, not as the initialized defaults.
        /// </summary>
        private void Parse_JSON_file_data_into_object(String jsonString)
        {
            try
            {
                APDTestResults loadedData = JsonConvert.DeserializeObject<APDTestResults>(jsonString);
                // Only the properties listed here carry over from the file. Any other property of
                // the new object keeps its default.
                TestResults = new APDTestResults
                {
                    CurrentPatient = loadedData.CurrentPatient,
                    SSWResults = loadedData.SSWResults,
                    SSW_Left_Table_Sums = loadedData.SSW_Left_Table_Sums,
                    SSW_Right_Table_Sums = loadedData.SSW_Right_Table_Sums,
                    SSWEarEffect = loadedData.SSWEarEffect,
                    SSWOrderEffect = loadedData.SSWOrderEffect,
                    SSWReversalsCount = loadedData.SSWReversalsCount,
                    SSWCombinedTotals = loadedData.SSWCombinedTotals,
                    SpQuietResults = loadedData.SpQuietResults,
                    SpNoiseResults = loadedData.SpNoiseResults,
                    SQN_SoundLevels = loadedData.SQN_SoundLevels,
                    SQN_WrongCounts = loadedData.SQN_WrongCounts,
                    PS35Results = loadedData.PS35Results,
                    PS35SoundLevels = loadedData.PS35SoundLevels,
                    PS35_OriginalSetSummary = loadedData.PS35_OriginalSetSummary,
                    FileVersion = loadedData.FileVersion,
                    A_Pattern_SSW = loadedData.A_Pattern_SSW,
                    PEAResults = loadedData.PEAResults,
                    PhonemicErrorsCount = loadedData.PhonemicErrorsCount,
                    IsQCategoryAdult = loadedData.IsQCategoryAdult,
                    BMQ_Results = loadedData.BMQ_Results,
                    HHIA_Results = loadedData.HHIA_Results,
                    BMQ_Results_Summary_Counts = loadedData.BMQ_Results_Summary_Counts,
                    HHIA_Results_Summary_Counts = loadedData.HHIA_Results_Summary_Counts,
                    TestSignificanceResults = loadedData.TestSignificanceResults,
                };

                // For data set initialization. W22 - 60 word choice
                TestResults.W22_wordlist_set_index = loadedData.W22_wordlist_set_index;
                // Restamps the loaded record with 141, so that saving writes the current file
                // version whatever the file held.
                TestResults.FileVersion = 141;
            }
            catch (FormatException)
            {
                MessageBox.Show("Invalid patient data file, please select a valid JSON file");
            }
            catch (JsonReaderException)
            {
                MessageBox.Show("Invalid patient data file, please select a valid JSON file");
            }
        }

        /// <summary>
        /// Deletes the LaTeX working files left beside the record by printing. A file that does not
        /// exist is skipped, and the .json record itself is never touched.
        /// </summary>
        private void Delete_Intermediate_Latex_files()
        {

            if (File.Exists(DataFolderPath + FileName + ".aux"))
            {
                File.Delete(DataFolderPath + FileName + ".aux");
            }

            if (File.Exists(DataFolderPath + FileName + ".log"))
            {
                File.Delete(DataFolderPath + FileName + ".log");
            }

            if (File.Exists(DataFolderPath + FileName + ".out"))
            {
                File.Delete(DataFolderPath + FileName + ".out");
            }

            // Removes the logo copy in the data folder only. The master logo under
            // ProgramDataFolderpath stays.
            if (File.Exists(DataFolderPath + "cliniclogo.jpg"))
            {
                File.Delete(DataFolderPath + "cliniclogo.jpg");
            }

            if (File.Exists(DataFolderPath + FileName + ".tex"))
            {
                File.Delete(DataFolderPath + FileName + ".tex");
            }

            // The summary report has its own set of working files with the _ResultsSummary suffix.
            if (File.Exists(DataFolderPath + FileName + "_ResultsSummary.aux"))
            {
                File.Delete(DataFolderPath + FileName + "_ResultsSummary.aux");
            }

            if (File.Exists(DataFolderPath + FileName + "_ResultsSummary.log"))
            {
                File.Delete(DataFolderPath + FileName + "_ResultsSummary.log");
            }

            if (File.Exists(DataFolderPath + FileName + "_ResultsSummary.out"))
            {
                File.Delete(DataFolderPath + FileName + "_ResultsSummary.out");
            }

            if (File.Exists(DataFolderPath + FileName + "_ResultsSummary.tex"))
            {
                File.Delete(DataFolderPath + FileName + "_ResultsSummary.tex");
            }
        }

        #endregion




        #region Input text box checker

        /// <summary>
        /// Wired to the three name boxes. Marking the key event handled stops the backtick, tilde
        /// and caret from being typed.
        /// </summary>
        private void TextBoxKeyPressChecker(Object sender, KeyPressEventArgs e)
        {
            Char[] disallowedcharacters = { '`', '~', '^' };

            // Only keystrokes pass through this check. Text pasted into the box is not filtered by
            // the KeyPress event.
            e.Handled = disallowedcharacters.Contains(e.KeyChar);
        }

        #endregion




        #region Product online activation check

        /// <summary>
        /// Sets ActivationCheck from the local license file and an online check. It stays false if
        /// the file is missing, the online check fails, or the decrypted value does not match this
        /// machine.
        /// </summary>
        private void ProductActivationCheck()
        {
            // Getting WMIC UUID
            string scopePath = "localhost";
            // Connects to the local WMI CIMV2 namespace to read the hardware UUID used to identify
            // this computer.
            var myScope = new ManagementScope(string.Format(@"\\{0}\root\CIMV2", scopePath), null);
            myScope.Connect();
            var myqueryObject = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");
            var myComputerSearcher = new ManagementObjectSearcher(myScope, myqueryObject);
            // The first product object's UUID is taken as the machine identifier for every
            // comparison that follows.
            var component = myComputerSearcher.Get().OfType<ManagementObject>().FirstOrDefault();
            string computerSN = Convert.ToString(component["UUID"]);

            // Without a license file the check fails at once and no online call is made.
            if (!(File.Exists(LicenseFilePath)))
            {
                ActivationCheck = false;
                return;
            }

            // Read license activation details
            string[] apdsettings = File.ReadAllLines(LicenseFilePath);

            //  First line - uuid, second line - licensekey, third line - validatedlicensekey

            bool isGUID = Guid.TryParse(apdsettings[1], out Guid guid);
            // Decrypts the third line. The result must equal the machine UUID further down for a
            // full license to pass.
            LicenseDataEncryption cryptedObject = new LicenseDataEncryption();
            String secretKey = "<license-encryption-key>";
            String enc = apdsettings[2];
            String originalString = cryptedObject.Decrypt(enc, secretKey);
            // A key that equals this marker string sends the check down the trial path, which
            // decides ActivationCheck alone.
            String trialindicator = "APD-test-software-trial";

            if (string.Equals(apdsettings[1], trialindicator))
            {
                // Check product licence validity online for trial licence, to see whether the trial licence is expired in case
                // the files has been re-rerieved after 60 days
                ActivationCheck = Check_for_trial_license_validity_online(computerSN);
                return;
            }
            else
            {
                // Check for the product licence key validity online
                if (!Check_for_license_validation_online(computerSN, apdsettings[1]))
                {
                    ActivationCheck = false;
                    return;
                }
            }


            // A full license also needs the key to parse as a GUID and the decrypted value to
            // match the UUID, ignoring case. Otherwise ActivationCheck keeps its earlier value.
            if (string.Equals(computerSN, originalString, StringComparison.OrdinalIgnoreCase) & isGUID)
            {
                ActivationCheck = true;
            }
        }

        /// <summary>
        /// Returns false only when the database answers and either has no row for the key or lists
        /// neither system ID as this machine. Being offline or any database error returns true.
        /// </summary>
        private bool Check_for_license_validation_online(String wmicUUIDString, String licenseKey)
        {
            // Stays true throughout, so the exception path at the end also reports success.
            bool returnvalue = true;
            try
            {
                // Opening a small public connectivity probe decides whether the database check is
                // tried at all.
                using (var client = new WebClient())
                {
                    using (client.OpenRead("http://google.com/generate_204"))
                        returnvalue = true;
                }
            }
            catch
            {
                // No internet connection - so return true as though checking has been done
                return true;
            }

            // Connection string for the license database. The 60-second connection timeout bounds
            // how long start-up can wait if the server is slow to answer.
            String DatabaseConnection = "server=203.0.113.10; port=3306;database=license_db; " +
                                        " uid=license_user; pwd=<database-password>; connection Timeout=60; SslMode=Preferred";
            MySqlConnection mySQLConnection = new MySqlConnection(DatabaseConnection);
            try
            {
                mySQLConnection.Open();
                MySqlCommand mySQLCommand = new MySqlCommand
                {
                    Connection = mySQLConnection,
                    CommandType = CommandType.Text,
                    CommandText = "SELECT * FROM licenses WHERE LicenseKey = @LicenseKey"
                };
                // The key is bound as a parameter rather than concatenated into the SQL text.
                mySQLCommand.Parameters.AddWithValue("@LicenseKey", licenseKey);

                // The reader is loaded fully into a DataTable, so the first row can be read after
                // the query completes.
                MySqlDataReader mySQLReader = mySQLCommand.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(mySQLReader);

                // Check license activation and date
                // Activation - get the rows with "System_1_ID" = wmicUUIDString or "System_2_ID" = wmicUUIDString
                // WMIC UUID id case insensitive
                if (dataTable.Rows.Count == 0)
                {
                    // License not activated
                    return false;
                }

                // Get the system IDs
                DataRow rr = dataTable.Rows[0];
                // Only the first matching row is checked. A license can be bound to two machines
                // through these two columns.
                String sys1 = Convert.ToString(rr["System_1_ID"]);
                String sys2 = Convert.ToString(rr["System_2_ID"]);

                // WMIC UUID id case insensitive
                if (!String.Equals(wmicUUIDString, sys1, StringComparison.OrdinalIgnoreCase) && !String.Equals(wmicUUIDString, sys2, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any database error falls back to returnvalue, which is true here.
                return returnvalue;
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // returns.
                if (mySQLConnection != null)
                { mySQLConnection.Close(); }
            }
            return (returnvalue);
        }

        /// <summary>
        /// Returns true only when this machine has a trial row whose expiry date is today or later.
        /// Being offline or any error returns false.
        /// </summary>
        private bool Check_for_trial_license_validity_online(String wmicUUIDString)
        {
            // If there is no internet connection, return false
            bool returnvalue = false;
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead("http://google.com/generate_204"))
                        returnvalue = false;
                }
            }
            catch
            {
                // Leaves a code on StartUpScreen so the start-up dialog can tell that the trial
                // could not be verified offline.
                StartUpScreen.LicenseKeyValidationCode = 29;
                return false;
            }

            string myConnection = "server=203.0.113.10; port=3306;database=license_db; " +
                                  " uid=license_user; pwd=<database-password>; connection Timeout=60; SslMode=Preferred";
            // The trial lookup uses the same connection settings as the full license check.
            MySqlConnection mySQLConnection = new MySqlConnection(myConnection);
            try
            {
                mySQLConnection.Open();
                MySqlCommand mySQLCommand = new MySqlCommand
                {
                    Connection = mySQLConnection,
                    CommandType = CommandType.Text,
                    CommandText = "SELECT * FROM trialusers WHERE System_ID = @SystemID"
                };
                // Trial rows are looked up by machine UUID, not by license key.
                mySQLCommand.Parameters.AddWithValue("@SystemID", wmicUUIDString);

                MySqlDataReader mySQLReader = mySQLCommand.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(mySQLReader);

                if (dataTable.Rows.Count == 0)
                {
                    return false;
                }

                // Formatting to a date string and parsing it back drops the time of day, so the
                // difference below counts whole days.
                String expiredate = Convert.ToDateTime(dataTable.Rows[0]["Date_Expire"]).ToString("yyyy-MM-dd");
                String nowdate = DateTime.Now.ToString("yyyy-MM-dd");
                DateTime expireDate = DateTime.ParseExact(expiredate, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture);
                DateTime nowDate = DateTime.ParseExact(nowdate, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture);
                // Days left until expiry. For example, an expiry 12 days ahead gives 12, and today
                // gives 0.
                int datetocompare = Convert.ToInt32((expireDate - nowDate).TotalDays);
                // Zero still counts as valid, so the trial runs through its expiry day.
                if (datetocompare >= 0)
                {
                    // Trial -60 days and renewable
                    StartUpScreen.TrialLicenseDaysRemaining = Convert.ToInt32(Math.Min(60, Convert.ToDouble(datetocompare)));
                    returnvalue = true;
                }
                else
                {
                    // Marks an expired trial for the start-up dialog with -1.
                    StartUpScreen.TrialLicenseDaysRemaining = -1;
                }
            }
            catch (Exception)
            {
                // Errors return returnvalue, which is false unless the expiry check had already
                // passed.
                return returnvalue;
            }
            finally
            {
                if (mySQLConnection != null)
                { mySQLConnection.Close(); }
            }
            return (returnvalue);
        }


        #endregion
    }
}
