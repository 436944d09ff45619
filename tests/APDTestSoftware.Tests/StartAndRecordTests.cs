/*
 * Tests start-up and record handling on the Main form: the licence check, patient details saved to
 * JSON and parsed back, loading that saves the edited record first, the age, and the file name
 * pattern. Private methods and handlers of Main are called through TestRecord, and results are
 * read from the static Main.TestResults.
 */
using System;
using System.IO;
using System.Windows.Forms;
using APDTestSoftware;
using Newtonsoft.Json;
using Xunit;

namespace APDTestSoftware.Tests
{
    public class StartAndRecordTests
    {
        [Fact]
        public void Licence_check_refuses_without_a_licence_file()
        {
            var main = TestRecord.NewRecord();
            Main.LicenseFilePath = Path.Combine(Main.ProgramDataFolderpath, "LicenseInfo.apd");
            // ActivationCheck is set true first, so the assertion shows that the check itself
            // cleared it when no licence file was at this path.
            Main.ActivationCheck = true;

            TestRecord.Call(main, "ProductActivationCheck");

            Assert.False(Main.ActivationCheck);
        }

        [Fact]
        public void New_record_saves_to_JSON_and_loads_back()
        {
            var main = TestRecord.NewRecord();
            TestRecord.Control<TextBox>(main, "tbFirstName").Text = "Jane";
            TestRecord.Control<TextBox>(main, "tbLastName").Text = "Doe";
            TestRecord.Control<DateTimePicker>(main, "dtpDateOfBirth").Value = new DateTime(2015, 3, 10);
            TestRecord.Control<DateTimePicker>(main, "dtpTestDate").Value = new DateTime(2023, 6, 20, 9, 0, 0);
            TestRecord.Call(main, "Save_current_patient_data_into_object");
            // The name is generated from the entered details and must pass FileNameFormatCheck
            // below.
            Main.FileName = (string)TestRecord.Call(main, "Generate_filename_for_new_file");
            new SavePrintClass().Save_patient_data_to_JSON_file();

            string path = Main.DataFolderPath + Main.FileName + ".json";
            Assert.True((bool)TestRecord.Call(main, "FileNameFormatCheck", path));
            // The record is reset before parsing, so every value checked below comes from the
            // file.
            TestRecord.Call(main, "Data_object_initialization");
            TestRecord.Call(main, "Parse_JSON_file_data_into_object", File.ReadAllText(path));

            var patient = Main.TestResults.CurrentPatient;
            Assert.Equal("Jane", patient.FirstName);
            Assert.Equal("Doe", patient.LastName);
            Assert.Equal(new DateTime(2015, 3, 10), patient.DateOfBirth.Date);
            // The birth and test dates set above give 8 years, 3 months and 10 days.
            Assert.Equal(new[] { 8, 3, 10 }, patient.PatientAge);
            Assert.Equal(44, Main.TestResults.SSWResults.Count);
            Assert.Equal(29, Main.TestResults.PS35Results.Count);
        }

        [Fact]
        public void Load_saves_the_edited_record_first_and_refuses_a_file_that_is_not_JSON()
        {
            var main = TestRecord.NewRecord();
            TestRecord.Control<TextBox>(main, "tbFirstName").Text = "Jane";
            TestRecord.Control<TextBox>(main, "tbLastName").Text = "Doe";
            TestRecord.Control<DateTimePicker>(main, "dtpDateOfBirth").Value = new DateTime(2015, 3, 10);
            TestRecord.Call(main, "Save_current_patient_data_into_object");
            new SavePrintClass().Save_patient_data_to_JSON_file();
            string saved = Main.DataFolderPath + Main.FileName + ".json";
            // This name fits the pattern, so the file passes the name check and fails only on its
            // content.
            string broken = Main.DataFolderPath + "John_x_Roe_20260101_0900.json";
            File.WriteAllText(broken, "{ not JSON");

            Main.isProgramLoad = true;
            // The first load opens the saved file. After the first name is edited, the second load
            // must store the edit in that file before trying the broken one, and it must show only
            // the invalid-file message.
            TestRecord.AnswerDialogs(() => TestRecord.Call(main, "BtnLoadExistingFile_Click", null, EventArgs.Empty), saved);
            TestRecord.Control<TextBox>(main, "tbFirstName").Text = "Janet";
            var messages = TestRecord.AnswerDialogs(() => TestRecord.Call(main, "BtnLoadExistingFile_Click", null, EventArgs.Empty), broken);

            Assert.Equal(new[] { "Invalid patient data file, please select a valid JSON file" }, messages);
            Assert.Equal("Janet", JsonConvert.DeserializeObject<APDTestResults>(File.ReadAllText(saved)).CurrentPatient.FirstName);
        }

        [Fact]
        public void Age_ignores_the_time_of_day_of_the_test_date()
        {
            var main = TestRecord.NewRecord();
            TestRecord.Control<DateTimePicker>(main, "dtpDateOfBirth").Value = new DateTime(2015, 3, 10);
            TestRecord.Control<DateTimePicker>(main, "dtpTestDate").Value = new DateTime(2023, 3, 9, 15, 0, 0);
            // The test date falls the day before the eighth birthday, at 15:00, and the age must
            // still stay below 8 years.
            Assert.Equal(new[] { 7, 11, 30 }, Main.TestResults.CurrentPatient.PatientAge);
        }

        [Fact]
        public void File_name_check_refuses_names_off_the_pattern()
        {
            var main = TestRecord.NewRecord();
            string folder = Main.DataFolderPath;
            // Each name breaks the pattern once: the middle part is missing, the date has seven
            // digits, or the date holds the letter O in place of a zero.
            Assert.False((bool)TestRecord.Call(main, "FileNameFormatCheck", folder + "Jane_Doe_20260101_0900.json"));
            Assert.False((bool)TestRecord.Call(main, "FileNameFormatCheck", folder + "Jane_x_Doe_2026011_0900.json"));
            Assert.False((bool)TestRecord.Call(main, "FileNameFormatCheck", folder + "Jane_x_Doe_2026O101_0900.json"));
        }
    }
}
