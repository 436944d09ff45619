/*
 * Checks the report path against the shared static record in Main.TestResults. Most tests start a
 * fresh record with TestRecord.NewRecord and set results. They then call LaTexReports,
 * SavePrintClass or the significance calculation and check what is written or returned. The report
 * is read back from the .tex file named Main.FileName in Main.DataFolderPath, and one test
 * compiles it there with pdflatex, which must be found on PATH.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using APDTestSoftware;
using Microsoft.Win32;
using Xunit;

namespace APDTestSoftware.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// A record with results in every test, a response holding LaTeX's special characters among them.
        /// </summary>
        private static void Fill_every_test()
        {
            var r = Main.TestResults;
            r.SQN_WrongCounts = new[] { 1, 0, 2, 1 };
            r.SpQuietResults[3].Correctness = false;
            r.SpQuietResults[3].RecordedWord = "R&D_50%";
            r.SpNoiseResults[30].Correctness = false;
            r.SpNoiseResults[30].DelayLevel = 2;
            r.SSWResults[5].Correctness[1] = 1;
            r.SSWResults[5].WordsRecorded[1] = "a#b";
            r.SSWResults[6].DelayLevel[3] = 1;
            r.SSWResults[7].CardinalResponses.Add(1);
            r.SSWCombinedTotals = new[] { 1, 2, 0, 1 };
            r.PS35Results[9].Correctness = false;
            r.PS35Results[9].RecordedWord = "{x}";
            r.PS35Results[10].Qualifiers[3] = 1;
            r.PS35_OriginalSetSummary = new[] { 24, 23, 23, 22 };
            r.BMQ_Results.Response[62] = 1;
            r.BMQ_Results.Comment[62] = "TV & radio 50%";
            r.HHIA_Results.Response[2] = 1;
            // The error-analysis rows are built from the words marked wrong above, so this call
            // must follow them; only then does PEAResults[0] exist for the three lines below to
            // fill.
            new PhonemicErrorAnalysis().Update_phonemic_errors_data();
            r.PEAResults[0].ErrorType[0] = 1;
            r.PEAResults[0].PhonemeX[0] = 36;
            r.PEAResults[0].PhonemeY[0] = 17;
        }

        private static string Report_tex()
        {
            new LaTexReports().Generate_report_tex_file();
            return File.ReadAllText(Main.DataFolderPath + Main.FileName + ".tex");
        }

        /// <summary>
        /// Nonstop mode with -halt-on-error makes a LaTeX error end the run with a non-zero exit
        /// code instead of waiting for input. Output is read to the end before WaitForExit so a
        /// full pipe cannot stall the process.
        /// </summary>
        private static int Pdflatex(string name)
        {
            var run = Process.Start(new ProcessStartInfo("pdflatex", "-interaction=nonstopmode -halt-on-error \"" + name + "\"")
            {
                WorkingDirectory = Main.DataFolderPath,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            return run.ExitCode;
        }

        [Fact]
        public void Report_and_results_summary_compile_with_pdflatex()
        {
            TestRecord.NewRecord();
            Fill_every_test();
            string tex = Report_tex();
            new LaTexReports().Generate_results_summary_tex_file();
            // pdflatex runs with the data folder as its working directory, so the logo is copied
            // there for the report to include; true overwrites a copy left by an earlier run.
            File.Copy(Main.ProgramDataFolderpath + "cliniclogo.jpg", Main.DataFolderPath + "cliniclogo.jpg", true);

            // The response R&D_50% must come out escaped, since &, _ and % are special characters
            // in LaTeX and would break the compile.
            Assert.Contains(@"R\&D\_50\%", tex);
            Assert.Equal(0, Pdflatex(Main.FileName));
            Assert.Equal(0, Pdflatex(Main.FileName + "_ResultsSummary"));
            Assert.True(File.Exists(Main.DataFolderPath + Main.FileName + ".pdf"));
        }

        [Fact]
        public void Print_writes_both_PDFs_and_says_so_only_when_they_were_written()
        {
            TestRecord.NewRecord();
            string stubs = TestRecord.RepositoryFolder("stubs");
            // Mono keeps its registry under the path in MONO_REGISTRY_PATH, so the uninstall key
            // written below lands in the program data folder.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Main.ProgramDataFolderpath + "registry");
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Process.Start("bash", "\"" + Path.Combine(stubs, "miktex-setup.sh") + "\" \"" + Main.ProgramDataFolderpath + "miktex\"").WaitForExit();
            // Another MiKTeX part, registered without an icon.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\MiKTeX Console").SetValue("DisplayName", "MiKTeX Console");

            var messages = TestRecord.AnswerDialogs(() => new SavePrintClass().Print_PDF_report());
            Assert.StartsWith("PDF Output report successfully generated!", messages.Single());
            Assert.True(File.Exists(Main.DataFolderPath + Main.FileName + "_ResultsSummary.pdf"));

            // Replacing the logo with text makes the PDF build fail, so the second run must show
            // only the failure message.
            File.WriteAllText(Main.ProgramDataFolderpath + "cliniclogo.jpg", "not an image");
            messages = TestRecord.AnswerDialogs(() => new SavePrintClass().Print_PDF_report());
            Assert.StartsWith("Unable to generate PDF output report.", messages.Single());
        }

        [Fact]
        public void Interval_tables_read_a_decimal_point_whatever_the_culture()
        {
            // The German culture reads a comma as the decimal point, so a parse that used the
            // current culture would misread 94.3. The thread's culture is restored in finally even
            // when the assertion fails.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var table = (DataTable)TestRecord.Call(new Calculate_Significance_Summary_Main_Report(), "Read_CSV_intervals_file_into_datatable",
                    "Category,Age,Step,Norm,Cutoff1,Cutoff2,Cutoff3\nRight-Quiet,0,3.7,98,94.3,90.6,86.9\n");
                Assert.Equal(94.3, (double)table.Rows[0][2]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Print_options_leave_an_unticked_section_out_of_the_report()
        {
            TestRecord.NewRecord();
            var options = new ReportPrintingSelection();
            // Unticking the third section box and pressing OK must leave 0 at index 2 of
            // PrintReportOptions. The report then drops the SSW heading while other sections such
            // as Phonemic Synthesis stay.
            TestRecord.Control<CheckBox[]>(options, "cbSections")[2].Checked = false;
            TestRecord.Call(options, "Btn_OK_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { 1, 1, 0, 1, 1, 1 }, Main.PrintReportOptions);
            string tex = Report_tex();
            Assert.DoesNotContain("Large Staggered Spondaic Words (SSW) Test", tex);
            Assert.Contains("Phonemic Synthesis", tex);
        }

        /// <summary>
        /// Builds the significance list, computes every level from the current record and returns
        /// the one entry for the category; Single throws when the category is missing or listed
        /// twice.
        /// </summary>
        private static ReportSummarySignificance Significance(string category)
        {
            var summary = new Calculate_Significance_Summary_Main_Report();
            summary.Initialize_summary_significance_list();
            summary.Calculate_significance_levels();
            return Main.TestResults.TestSignificanceResults.Single(x => x.Category == category);
        }

        [Fact]
        public void Significance_levels_step_past_each_cut_off()
        {
            TestRecord.NewRecord();
            // Right-Quiet, higher is better: limits 94.3, 90.6, 86.9 (scores 100, 92, 88, 84).
            int[] wrong = { 0, 2, 3, 4 };
            // Number of Errors, lower is better: limits 15, 20, 25.
            int[][] errors = { new[] { 5, 5, 5, 0 }, new[] { 6, 5, 5, 0 }, new[] { 6, 5, 5, 5 }, new[] { 6, 5, 5, 10 } };
            // Each step passes one more limit. Right-Quiet scores 92, 88 and 84 fall below 94.3,
            // 90.6 and 86.9 in turn. Error sums 15, 16, 21 and 26 give levels 0 to 3, so a sum
            // equal to a limit does not yet step up.
            for (int level = 0; level < 4; level++)
            {
                Main.TestResults.SQN_WrongCounts[0] = wrong[level];
                Main.TestResults.SSWCombinedTotals = errors[level];
                Assert.Equal(level, Significance("Right-Quiet").SignificanceLevel);
                Assert.Equal(level, Significance("Number of Errors").SignificanceLevel);
            }
        }

        [Fact]
        public void Quiet_norms_hold_up_to_age_98()
        {
            TestRecord.NewRecord(ageInYears: 80);
            Assert.Equal(new[] { 3.7, 98, 94.3, 90.6, 86.9 }, Significance("Left-Quiet").SignificanceIntervalValues);
        }

        [Fact]
        public void SSW_qualifiers_count_a_fourth_word_delay_and_sort_Q_and_QR()
        {
            TestRecord.NewRecord();
            // Index 3 is the fourth word; delay level 2 there must be counted once in the Long
            // delay row, the second of the qualifier results.
            Main.TestResults.SSWResults[6].DelayLevel[3] = 2;
            Assert.StartsWith("Long delay & xx & 1 &", new NormCalculations().SSW_qualifier_significance_calculations()[1]);

            string table = (string)TestRecord.Call(new LaTexReports(), "Results_summary_table_SSWTest");
            // [^\\] keeps each match inside one table row, so Q must share a row with TFM and QR a
            // row with DEC.
            Assert.Matches(@"Quick Response \(Q\) &[^\\]*& TFM &", table);
            Assert.Matches(@"Quiet Rehearsal \(QR\) &[^\\]*& DEC &", table);
        }

        [Fact]
        public void BMQ_section_prints_the_last_question()
        {
            TestRecord.NewRecord();
            string section = (string)TestRecord.Call(new LaTexReports(), "Generate_BMQ_Questionnaire_Response_Report");
            // Question 62 is the last one, and its text must appear in the section.
            Assert.Contains(Main.TestResults.BMQ_Results.Question[62], section);
        }
    }
}
