/*
 * Builds the LaTeX source of an auditory processing evaluation report from the shared
 * Main.TestResults state and writes it as .tex files under Main.DataFolderPath.
 * Generate_report_tex_file builds the full report from sections picked by Main.PrintReportOptions.
 * Generate_results_summary_tex_file writes a shorter file with only the header, the patient block
 * and two summary tables. Section methods return LaTeX fragments, and Bslash, ColCenter,
 * ColLeftAlign, ColRightAlign and WordCorrectedForLatex supply commands, column specs and
 * escaping. The phonemic error sections share instance fields, so they must run in the order the
 * full report calls them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.IO;

namespace APDTestSoftware
{
    /// <summary>
    /// Besides the two label arrays at the end, the only instance data are the public PEA fields
    /// below; each report run overwrites them. All other input comes from static Main members.
    /// Commands that sections rely on, such as the named colors, \SerifFont, \wideunderline and
    /// \SuperLongDash, exist only because a preamble method defines them before \begin{document}.
    /// </summary>
    public class LaTexReports
    {
        /// <summary>
        /// Rows of the PEA word details table, rebuilt from empty by
        /// Generate_PEA_Error_Word_Details_Table. Each entry's ErrorIndex is its 1-based position
        /// in this list at the moment it was added.
        /// </summary>
        public List<PEA_Table_Error_Entry> pearows;
        /// <summary>
        /// PEA results kept for the report, set by Filter_PEA_Results_for_PrintOptions. The tally
        /// and summary tables read it, so it must be filled before they run.
        /// </summary>
        public List<PEAResult> FilteredPEAResults;
        /// <summary>
        /// Substitution tallies, one per ordered pair of phoneme codes 1 to 44 (1936 entries),
        /// keyed by ErrorCode strings such as "12 / 5".
        /// </summary>
        public List<PhonemeErrorTally> SubErrors;
        /// <summary>
        /// Addition tallies keyed by a single phoneme code string, "1" to "44". OmitErrors below
        /// uses the same layout for omissions.
        /// </summary>
        public List<PhonemeErrorTally> AddErrors;
        public List<PhonemeErrorTally> OmitErrors;
        /// <summary>
        /// Per-phoneme error counts for the PEA summary table. Slot k holds the count for phoneme
        /// code k + 1, so the 44 slots cover codes 1 to 44.
        /// </summary>
        public int[] recalculatedPhonemicErrorCount;

        // Methods to write LaTeX files
        public static string lineSpace = "\n\n";

        /// <summary>
        /// Writes the complete report to &lt;DataFolderPath&gt;&lt;FileName&gt;.tex, replacing any
        /// existing file. Sections are appended in a fixed order, and each section closes its own
        /// environments, so moving a section moves only its pages. An exception in any section,
        /// such as a missing clinic details file, stops the run before anything is written.
        /// </summary>
        public void Generate_report_tex_file()
        {
            // Runs the significance calculation and the JSON save before any section is built. The
            // summary tables read Main.TestResults.TestSignificanceResults, so whatever that
            // calculation stores must be in place first. The results-summary file does not make
            // this call.
            Save_test_significance_data_to_file();

            // The preamble must come before \begin{document} because it loads the packages and
            // defines the colors and macros that the sections use.
            string ReportTex = Generate_full_report_Tex_preamble();

            ReportTex = ReportTex + lineSpace + Bslash("begin{document}") + lineSpace;

            ReportTex = ReportTex + Generate_header_clinic_information() +
                Generate_table_patient_information();

            ReportTex += Table_APD_Test_Results_Summary();

            ReportTex += Table_Qualifiers_Significance_Summary();

            ReportTex += Qualifiers_Summary_Descriptions();

            ReportTex += Results_and_Norms_Data_Table();

            // Each slot is a 1/0 switch: index 0 adds both questionnaires, 1 the W-22 quiet/noise
            // test, 2 the SSW test, 3 the phonemic synthesis test and 5 the PEA pages. The same
            // indices also decide which rows appear inside the summary tables.
            int[] printReportOptions = Main.PrintReportOptions;

            // The questionnaires come before the test pages. The BMQ section precedes the HHIA
            // section because C# evaluates the concatenation left to right.
            ReportTex += printReportOptions[0] == 1 ? Generate_BMQ_Questionnaire_Response_Report() + 
                        Generate_HHIA_Questionnaire_Response_Report() : "";
            ReportTex += printReportOptions[1] == 1 ? Generate_SQN_Test_Report() : "";
            ReportTex += printReportOptions[2] == 1 ? Generate_SSW_test_report() : "";
            ReportTex += printReportOptions[3] == 1 ? Generate_PS35_Test_Report() : "";

            // The three PEA fragments must be built in this order. The details table fills
            // FilteredPEAResults, which the tally and summary tables read, and a center
            // environment opened in one method is closed in the next. The PEAResults.Count check
            // only requires some PEA data; the filtered set can still be empty.
            ReportTex += printReportOptions[5] == 1 && Main.TestResults.PEAResults.Count > 0 ?  
                         Generate_PEA_Error_Word_Details_Table() + Generate_PEA_Original_Tally_Table()  
                            + Generate_PEA_Results_Summary_Table()  : ""; 

            // \end{document} is appended after every optional section, so leaving any section out
            // still yields a complete file.
            ReportTex = ReportTex + lineSpace + Bslash("end{document}");

            // The path is plain string concatenation, so DataFolderPath must already end with a
            // directory separator.
            System.IO.File.WriteAllText(Main.DataFolderPath + Main.FileName + ".tex", ReportTex);
        }

        /// <summary>
        /// Writes &lt;DataFolderPath&gt;&lt;FileName&gt;_ResultsSummary.tex with the clinic header,
        /// patient block, APD results summary and scores-and-norms table. The table's footnote
        /// lines are indented with \hspace{40pt}; replacing that text halves the indent. It does
        /// not call Save_test_significance_data_to_file, so it prints whatever
        /// TestSignificanceResults already holds.
        /// </summary>
        public void Generate_results_summary_tex_file()
        {


            // Delimiter uses one space instead of two.
            string resultsTableWithOneSpaceDelimiter = Results_and_Norms_Data_Table().Replace("hspace{40pt}", "hspace{20pt}");


            // Uses the reduced preamble, which lacks tipa, ulem and \SerifFont. Only sections that
            // avoid those commands can be added to this file.
            string ReportTex = Generate_results_summary_Tex_preamble();

            ReportTex = ReportTex + lineSpace + Bslash("begin{document}") + lineSpace;

            ReportTex = ReportTex + Generate_header_clinic_information() +
                Generate_table_patient_information();

            ReportTex += Table_APD_Test_Results_Summary();

            ReportTex += resultsTableWithOneSpaceDelimiter;

            ReportTex = ReportTex + lineSpace + Bslash("end{document}");


            // The _ResultsSummary suffix keeps this file from overwriting the full report's .tex
            // in the same folder.
            System.IO.File.WriteAllText(Main.DataFolderPath + Main.FileName + "_ResultsSummary.tex", ReportTex);
        }


        // 'private' methods are internal to this class

        private string Generate_full_report_Tex_preamble()
        {
            // Builds the full report preamble: page geometry, a sans-serif default font, packages,
            // named colors and the custom macros the sections use. tipa supplies the phoneme
            // symbols in Phonemes_List, ulem supplies \sout for struck SSW words, and \SerifFont
            // switches to a serif face for phoneme cells.
            string preamble = "";

            // Name parts are joined with single spaces whether or not they are empty. LaTeX
            // collapses the repeated spaces that an empty middle name leaves, so the footer still
            // reads normally.
            string PatientName = Main.TestResults.CurrentPatient.Salutation + " " +
                           Main.TestResults.CurrentPatient.FirstName + " " +
                          Main.TestResults.CurrentPatient.MiddleName + " " +
                           Main.TestResults.CurrentPatient.LastName + " " +
                          Main.TestResults.CurrentPatient.NameSuffix;


            // NormalSigGreen through HighSigRed back significanceStrings, and cadmiumgreen colors
            // test words in the PEA table. \wideunderline[w]{text} underlines its text in a box at
            // least w wide (2em by default), so short or empty answers still show a line of fixed
            // length.
            preamble = preamble + "\\documentclass[letterpaper,10pt,titlepage]{article}" +
                "\n\\usepackage[top = 1.5cm, bottom = 2cm, left = 1.2cm, right = 1.2cm]{geometry} " +
                "\n\\usepackage[scaled]{helvet}" +
                "\n\\renewcommand\\familydefault{\\sfdefault}" +
                "\n\\usepackage{setspace}" +
                "\n\\usepackage{amsmath, amssymb}" +
                "\n\\usepackage{multirow}" +
                "\n\\usepackage[usenames, dvipsnames, svgnames, table]{xcolor}" +
                "\n\\usepackage[hidelinks]{hyperref}" +
                "\n\\usepackage{fancyhdr}" +
                "\n\\usepackage{textcomp}" +
                "\n\\usepackage{ulem}" +
                "\n\\usepackage{calc}" +
                "\n\\usepackage{graphicx}" +
                "\n\\usepackage{tipa}" +
                "\n\\usepackage[export]{adjustbox}" +
                lineSpace + "\\setlength{\\parindent}{0pt}" +
                lineSpace + "\\definecolor{outerborder}{gray}{0.5}" +
                "\n\\definecolor{innerfilling}{gray}{0.85}" +
                "\n\\definecolor{lighttext}{gray}{0.95}" +
                "\n\\definecolor{darkcandyapplered}{rgb}{0.64, 0, 0}" + 
                "\n\\definecolor{darkgreen}{rgb}{0.0, 0.2, 0.13}" +
                "\n\\definecolor{cadmiumgreen}{rgb}{0.0, 0.42, 0.24}" +
                "\n\\definecolor{NormalSigGreen}{rgb}{0.29, 0.79, 0.28}" +
                "\n\\definecolor{MildSigYellow}{rgb}{0.96, 0.97, 0.46}" +
                "\n\\definecolor{ModSigOrange}{rgb}{0.99, 0.71, 0.08}" +
                "\n\\definecolor{HighSigRed}{rgb}{0.8, 0, 0}" +
                lineSpace + "\\pagestyle{fancy}" +
                 lineSpace + "\\newcommand*{\\SuperLongDash}{\\rule[0.5ex]{0.8cm}{0.5pt}}" +
                "\n\\renewcommand{\\headrulewidth}{0pt}" +
                "\n\\renewcommand{\\footrulewidth}{0.5pt}" +
                "\n\\newcommand{\\wideunderline}[2][2em]{" +
                "\n\t\\underline{\\makebox[\\ifdim\\width>#1\\width\\else#1\\fi]{#2}}}" +
                "\n% Define serif font for displaying Phonemes" +
                "\n\\newcommand{\\SerifFont}{\\fontencoding{T1}\\fontfamily{rmdefault}\\fontsize{11}{13}\\selectfont}" +
                lineSpace + "\\fancyfoot[L]{" + PatientName + "}" +
                "\n\\fancyfoot[C]{" + ClinicInfoFormatted()[0] + "\\\\ Auditory Processing Test Evaluation Report}" +
                "\n\\fancyfoot[R]{Page \\thepage\\\\APD Test Software Ver 1.4.2}";

            return preamble;
        }

        /// <summary>
        /// Builds the preamble for the results-summary file. Compared with the full preamble, it
        /// drops helvet, textcomp, ulem, calc, tipa, adjustbox and the \SerifFont macro. Its right
        /// footer shows only the software label, without a page number.
        /// </summary>
        private string Generate_results_summary_Tex_preamble()
        {

            // Preamble without versions of questionnaire, HHIA and BMQ.


            string preamble = "";

            string PatientName = Main.TestResults.CurrentPatient.Salutation + " " +
                           Main.TestResults.CurrentPatient.FirstName + " " +
                          Main.TestResults.CurrentPatient.MiddleName + " " +
                           Main.TestResults.CurrentPatient.LastName + " " +
                          Main.TestResults.CurrentPatient.NameSuffix;


            // Table_APD_Test_Results_Summary colors its significance cells through
            // significanceStrings, which name these colors. The colors must therefore stay defined
            // in this shorter preamble too.
            preamble = preamble + "\\documentclass[letterpaper,10pt,titlepage]{article}" +
                "\n\\usepackage[top = 1.5cm, bottom = 2cm, left = 1.2cm, right = 1.2cm]{geometry} " +
                "\n\\usepackage{setspace}" +
                "\n\\usepackage{amsmath, amssymb}" +
                "\n\\usepackage{multirow}" +
                "\n\\usepackage[usenames, dvipsnames, svgnames, table]{xcolor}" +
                "\n\\usepackage[hidelinks]{hyperref}" +
                "\n\\usepackage{graphicx}" +
                "\n\\usepackage{fancyhdr}" +
                lineSpace + "\\setlength{\\parindent}{0pt}" +
                lineSpace + "\\definecolor{outerborder}{gray}{0.5}" +
                "\n\\definecolor{innerfilling}{gray}{0.85}" +
                "\n\\definecolor{lighttext}{gray}{0.95}" +
                "\n\\definecolor{darkcandyapplered}{rgb}{0.64, 0, 0}" +
                "\n\\definecolor{darkgreen}{rgb}{0.0, 0.2, 0.13}" +
                "\n\\definecolor{cadmiumgreen}{rgb}{0.0, 0.42, 0.24}" +
                "\n\\definecolor{NormalSigGreen}{rgb}{0.29, 0.79, 0.28}" +
                "\n\\definecolor{MildSigYellow}{rgb}{0.96, 0.97, 0.46}" +
                "\n\\definecolor{ModSigOrange}{rgb}{0.99, 0.71, 0.08}" +
                "\n\\definecolor{HighSigRed}{rgb}{0.8, 0, 0}" +
                lineSpace + "\\pagestyle{fancy}" +
                 lineSpace + "\\newcommand*{\\SuperLongDash}{\\rule[0.5ex]{0.8cm}{0.5pt}}" +
                "\n\\renewcommand{\\headrulewidth}{0pt}" +
                "\n\\renewcommand{\\footrulewidth}{0.5pt}" +
                "\n\\newcommand{\\wideunderline}[2][2em]{" +
                "\n\t\\underline{\\makebox[\\ifdim\\width>#1\\width\\else#1\\fi]{#2}}}" +
                lineSpace + "\\fancyfoot[L]{" + PatientName + "}" +
                "\n\\fancyfoot[C]{" + ClinicInfoFormatted()[0] + "\\\\ Auditory Processing Test Evaluation Report}" +
                "\n\\fancyfoot[R]{APD Test Software Ver 1.4.2}";

            return preamble;
        }

        private string[] ClinicInfoFormatted()
        {
            // Reads clinic names from clinicdetails.txt and returns formatted array.

            string[] clinicinfoLines = File.ReadAllLines(Main.ProgramDataFolderpath + "clinicdetails.txt");

            // The result always has four slots. Slots left unfilled stay null, which string
            // concatenation in the header turns into empty text.
            string[] ClinicFormatted = new string[4];

            // Restricted special characters in Latex.
            for (int i = 0; i < 4; i++)
            {
                // Escaping runs in place before compaction, so blank lines stay blank and are
                // skipped below.
                clinicinfoLines[i] = WordCorrectedForLatex(clinicinfoLines[i]);
            }

            ClinicFormatted[0] = clinicinfoLines[0];

            // StringArrayIndex is the next free output slot. It advances only when a non-empty
            // line is copied, which is what closes the gaps.
            int StringArrayIndex = 1;
            for (int i = 1; i < 4; i++)
            {
                if (!string.IsNullOrEmpty(clinicinfoLines[i]))
                {
                    ClinicFormatted[StringArrayIndex] = clinicinfoLines[i];
                    StringArrayIndex++;
                }
            }

            return ClinicFormatted;
        }

        /// <summary>
        /// The header is a three-column tabular: an empty 2cm column, the clinic lines centered in
        /// 12cm, and a 3.6cm column for the logo. \arraystretch 2 gives tall rows.
        /// </summary>
        private string Generate_header_clinic_information()
        {
            string HeaderClinicInfo = Bslash("vspace{24pt}") + lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{2}") +
                lineSpace;

            HeaderClinicInfo = HeaderClinicInfo +
                Bslash("begin{tabular}[t]{ ") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{12cm} ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{3.6cm}} ");

            // Called again here, so the clinic file is read once for this header and once more for
            // the footer in the preamble.
            string[] clinicNames = ClinicInfoFormatted();

            // \multirow{4} in the first row spans the logo over all four name rows. Rows two to
            // four leave that cell empty so nothing is drawn over the image. cliniclogo.jpg is
            // referenced by name only; LaTeX looks the file up at compile time.
            HeaderClinicInfo = HeaderClinicInfo + "\n & {" + Bslash("LARGE ") + clinicNames[0] + "}" +
                " & " + Bslash("multirow{4}{*}{\\includegraphics[width=3.2cm,height=3.2cm,keepaspectratio]{cliniclogo.jpg}}") + Bslash(Bslash(" \n")) +
                " & {" + Bslash("large ") + clinicNames[1] + "}" + " & " + Bslash(Bslash(" \n")) +
                " & {" + Bslash("large ") + clinicNames[2] + "}" + " & " + Bslash(Bslash(" \n")) +
                " & {" + Bslash("large ") + clinicNames[3] + "}" + " & " + Bslash(Bslash(" \n"));

            HeaderClinicInfo = HeaderClinicInfo + Bslash("end{tabular}");

            return HeaderClinicInfo;
        }

        /// <summary>
        /// Builds the patient block: a rule, a centered heading, then name, birth date, test date
        /// and age as separate paragraphs in large type. Dates are formatted with the "MMMM dd,
        /// yyyy" pattern in the current culture: full month name, two-digit day and four-digit
        /// year.
        /// </summary>
        private string Generate_table_patient_information()
        {
            // Resets \arraystretch to 1 after the header's 2 and narrows column padding to 2pt.
            // Both settings stay in force until a later section changes them.
            string latextablePatientInfo = lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1}") +
                lineSpace +
                Bslash("setlength") + Bslash("tabcolsep{2pt}");

            latextablePatientInfo = latextablePatientInfo +
                lineSpace + Bslash("vspace{3em}") +
                Bslash("hrule") +
                Bslash("begin{center} {") + Bslash("Large Patient Information} ") +
                Bslash("end{center}");

            latextablePatientInfo = latextablePatientInfo +
                lineSpace + Bslash("vspace{12pt}") +
                lineSpace + Bslash("begin{large}");

            string PatientName = Main.TestResults.CurrentPatient.Salutation + " " +
                          Main.TestResults.CurrentPatient.FirstName + " " +
                          Main.TestResults.CurrentPatient.MiddleName + " " +
                          Main.TestResults.CurrentPatient.LastName + " " +
                          Main.TestResults.CurrentPatient.NameSuffix;

            latextablePatientInfo = latextablePatientInfo +
                lineSpace + "Patient Name: " + PatientName;

            latextablePatientInfo = latextablePatientInfo +
                lineSpace + Bslash("vspace{6pt}") +
                lineSpace + "Date of Birth: " + 
                Main.TestResults.CurrentPatient.DateOfBirth.ToString("MMMM dd, yyyy");

            latextablePatientInfo = latextablePatientInfo +
                lineSpace + Bslash("vspace{6pt}") +
                lineSpace + "Test Date: " + Main.TestResults.CurrentPatient.TestDate.ToString("MMMM dd, yyyy");

            latextablePatientInfo = latextablePatientInfo +
                lineSpace + Bslash("vspace{6pt}") +
                lineSpace;

            // PatientAge holds years, months and days in slots 0, 1 and 2.
            latextablePatientInfo = latextablePatientInfo + "Patient Age: " +
                Main.TestResults.CurrentPatient.PatientAge[0].ToString() + " years, " +
                Main.TestResults.CurrentPatient.PatientAge[1].ToString() + " months, " +
                Main.TestResults.CurrentPatient.PatientAge[2].ToString() + " days" + lineSpace;

            latextablePatientInfo = latextablePatientInfo + 
                Bslash("end{large}") + lineSpace;
            return latextablePatientInfo;
        }

        /// <summary>
        /// Runs the significance pipeline, then saves patient data.
        /// Initialize_summary_significance_list is called before Calculate_significance_levels on
        /// the same object, and the data is then written to JSON through SavePrintClass.
        /// </summary>
        private void Save_test_significance_data_to_file()
        {
            Calculate_Significance_Summary_Main_Report ReportSignificances = new Calculate_Significance_Summary_Main_Report();

            ReportSignificances.Initialize_summary_significance_list();
            ReportSignificances.Calculate_significance_levels();
            SavePrintClass savepatient = new SavePrintClass();
            savepatient.Save_patient_data_to_JSON_file();

        }

        /// <summary>
        /// Builds the summary table for page one. Each printed test contributes one row per
        /// significance result, showing test, score category, score and a colored significance
        /// cell. Returns an empty string when TestSignificanceResults is empty, so not even the
        /// heading appears.
        /// </summary>
        private string Table_APD_Test_Results_Summary()
        {
            // Return no string if test results are not available.
            if (Main.TestResults.TestSignificanceResults.Count == 0)
            {
                return "";
            }


            // The thicker 0.8pt rules apply only to this table. The closing lines restore 0.4pt
            // and \arraystretch 1, then start a new page.
            string TableAPDSummary = Bslash("vspace{3em}") + lineSpace + "\\setlength\\arrayrulewidth{0.8pt}" +
                lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1.4}");

            TableAPDSummary += Bslash("textbf{\\large Summary of APD Test Results}");

            TableAPDSummary = TableAPDSummary + lineSpace + Bslash("begin{center}") +
                lineSpace + Bslash("begin{tabular}[t]{| ") + ColLeftAlign("6cm") +
                " | " + ColLeftAlign("4.5cm") + " | \n" + ColCenter("3cm") +
                " | \n" + ColCenter("4.5cm") + " |}" + lineSpace;

            TableAPDSummary = TableAPDSummary +
                Bslash("hline") + Bslash("textbf{APD Test} & " ) +
                Bslash("textbf{Score Category} & " ) +
                Bslash("textbf{Test Score} & " ) +
                Bslash("textbf{Significance}") + Bslash(Bslash(" \n"));


            // Print tests that only have been administered.
            int[] printReportOptions = Main.PrintReportOptions;

            // Row groups always follow the SQN, SSW, PS order, whatever the order of
            // TestSignificanceResults. Within a group, rows keep the list order because Where
            // preserves it.
            TableAPDSummary += printReportOptions[1] == 1 ? APDTestResultsSummaryRows_SQN() : "";
            TableAPDSummary += printReportOptions[2] == 1 ? APDTestResultsSummaryRows_SSW() : "";
            TableAPDSummary += printReportOptions[3] == 1 ? APDTestResultsSummaryRows_PS() : "";

            // Restoring rule width and row stretch here keeps later tables at default spacing. The
            // page break puts the qualifiers summary on its own page.
            TableAPDSummary = TableAPDSummary +
                Bslash("hline") + lineSpace + Bslash("end{tabular}") + lineSpace +
                Bslash("end{center}") + lineSpace + "\\setlength\\arrayrulewidth{0.4pt}" + lineSpace + Bslash("renewcommand{") +
                Bslash("arraystretch}{1}") + lineSpace + Bslash("pagebreak") + lineSpace;



            return TableAPDSummary;
        }

        private string APDTestResultsSummaryRows_SQN()
        {
            // Keeps only results whose TestType equals this exact string; any other spelling gives
            // no rows. SignificanceLevel indexes significanceStrings, so it must be 0 to 3.
            List<ReportSummarySignificance> WQNsignificances = Main.TestResults.TestSignificanceResults.
                Where(s => object.Equals(s.TestType, ("W-22 Speech-in Quiet/Noise"))).ToList();

            string WQNRows = "";

            foreach (ReportSummarySignificance W in WQNsignificances) {

                // Each row starts with \hline, and the caller adds the closing \hline after the
                // last group, so every row is boxed.
                WQNRows = WQNRows + Bslash("hline \n") + W.TestType + " & " +
                    W.Category + " & " + W.TestScore.ToString() + " & " +
                    significanceStrings[W.SignificanceLevel] + " " + Bslash(Bslash(" \n"));
            }
            return WQNRows;
        }
        /// <summary>
        /// Same row format as the W-22 rows, filtered on the SSW TestType string.
        /// </summary>
        private string APDTestResultsSummaryRows_SSW()
        {
            List<ReportSummarySignificance> SSWsignificances = Main.TestResults.TestSignificanceResults.
                Where(s => object.Equals(s.TestType, ("Staggered Spondaic Words (SSW)"))).ToList();

            string SSWsRows = "";

            foreach (ReportSummarySignificance S in SSWsignificances)
            {

                SSWsRows = SSWsRows + Bslash("hline \n") + S.TestType + " & " +
                    S.Category + " & " + S.TestScore.ToString() + " & " +
                    significanceStrings[S.SignificanceLevel] + " " + Bslash(Bslash(" \n"));
            }
            return SSWsRows;
        }

        /// <summary>
        /// Same row format, filtered on the phonemic synthesis TestType string.
        /// </summary>
        private string APDTestResultsSummaryRows_PS()
        {
            List<ReportSummarySignificance> PSsignificances = Main.TestResults.TestSignificanceResults.
                Where(s => object.Equals(s.TestType, ("Phonemic Synthesis"))).ToList();

            string PSsRows = "";

            foreach (ReportSummarySignificance P in PSsignificances)
            {

                PSsRows = PSsRows + Bslash("hline \n") + P.TestType + " & " +
                    P.Category + " & " + P.TestScore.ToString() + " & " +
                    significanceStrings[P.SignificanceLevel] + " " + Bslash(Bslash(" \n"));
            }
            return PSsRows;
        }

        /// <summary>
        /// Same row format for results whose TestType is the phonemic synthesis picture test
        /// string.
        /// </summary>
        private string APDTestResultsSummaryRows_PSPic()
        {
            List<ReportSummarySignificance> PSPicsignificances = Main.TestResults.TestSignificanceResults.
               Where(s => object.Equals(s.TestType, "Phonemic Synthesis Picture Test")).ToList();

            string PSPicRows = "";

            foreach (ReportSummarySignificance P in PSPicsignificances)
            {

                PSPicRows = PSPicRows + Bslash("hline \n") + P.TestType + " & " +
                    P.Category + " & " + P.TestScore.ToString() + " & " +
                    significanceStrings[P.SignificanceLevel] + " " + Bslash(Bslash(" \n"));
            }
            return PSPicRows;
        }



        /// <summary>
        /// Builds the qualifiers page: one small table per printed test, separated by \hspace{4pt}
        /// so tables sit side by side where width allows, then a page break. W-22 contributes two
        /// tables, one for quiet and one for noise. Returns an empty string when there are no
        /// significance results.
        /// </summary>
        private string Table_Qualifiers_Significance_Summary()
        {
            int[] printReportOptions = Main.PrintReportOptions;

            if (Main.TestResults.TestSignificanceResults.Count == 0)
            {
                return "";
            }

            // All qualifier tables use \arraystretch 1.4; the value is restored to 1 before the
            // page break at the end.
            string TableQualifiersSummary = Bslash("renewcommand{") + Bslash("arraystretch}{1.4}");

            TableQualifiersSummary = TableQualifiersSummary +
                Bslash("hspace{4pt} \n") + Bslash("textbf{\\large Qualifiers Summary}") + lineSpace;

            if ( printReportOptions[1] == 1)
            {
                TableQualifiersSummary = TableQualifiersSummary + Bslash("hspace{4pt} \n") +
                QualifiersSummaryTable_SpeechInQuiet() + "\n" + Bslash("hspace{4pt} \n") +
                QualifiersSummaryTable_SpeechInNoise() + lineSpace + Bslash("vspace{12pt}") + lineSpace;
            }
            if (printReportOptions[2] == 1)
            {
                TableQualifiersSummary = TableQualifiersSummary + Bslash("hspace{4pt} \n") +
                QualifiersSummaryTable_SSWTest() + "\n";
            }
            if (printReportOptions[3] == 1) {
                TableQualifiersSummary = TableQualifiersSummary + Bslash("hspace{4pt} \n") +
                QualifiersSummaryTable_PhonemicSynthesis() + "\n";
            }
          



            TableQualifiersSummary = TableQualifiersSummary + lineSpace +
                Bslash("renewcommand{") + Bslash("arraystretch}{1}") +
                lineSpace + Bslash("pagebreak") + lineSpace;

            return TableQualifiersSummary;
        }

        /// <summary>
        /// Each element returned by W22_qualifier_significance_calculations("Quiet") is inserted as
        /// a whole table row. It must already hold five '&amp;'-separated cells: two label cells,
        /// then count, norm and significance. Exactly three rows are read, so a shorter array
        /// throws.
        /// </summary>
        private string QualifiersSummaryTable_SpeechInQuiet()
        {

            string QSTableRowsSIQ = "";

            NormCalculations NormBuilder = new NormCalculations();
            string[] QSArraySIQ = NormBuilder.W22_qualifier_significance_calculations("Quiet");

            // Columns: 3.5cm left-aligned and 1cm right-aligned with no rule between them, so a
            // label and its code read as one cell. Then come three centered 1.2cm columns.
            QSTableRowsSIQ = QSTableRowsSIQ + Bslash("begin{tabular}[t]{| ") + ColLeftAlign("3.5cm") +
                " " + ColRightAlign("1cm") + " | \n" + ColCenter("1.2cm") + " | \n" + ColCenter("1.2cm") +
                " | \n" + ColCenter("1.2cm") + " |}" + lineSpace;

            QSTableRowsSIQ = QSTableRowsSIQ + Bslash("hline") +
                Bslash("multicolumn{5}{|c|}{\\textbf{W-22 Speech-in-Quiet \\& Noise Test}}") + Bslash(Bslash(" \n")) +
                Bslash("hline") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Sp. in Quiet Delays}} & " ) +
                Bslash("textbf{Count} & ") + Bslash("textbf{Norm} & ") +
                Bslash("textbf{Sig.}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySIQ[0] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySIQ[1] +
                Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySIQ[2] + Bslash(Bslash(" \n"));

            QSTableRowsSIQ = QSTableRowsSIQ +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");

            return QSTableRowsSIQ;
        }

        /// <summary>
        /// Mirror of the quiet table, using the "Noise" rows. The title line is identical in both
        /// tables; only the second heading row differs.
        /// </summary>
        private string QualifiersSummaryTable_SpeechInNoise()
        {

            string QSTableRowsSIN = "";

            NormCalculations NormBuilder = new NormCalculations();
            string[] QSArraySIN = NormBuilder.W22_qualifier_significance_calculations("Noise");

            QSTableRowsSIN = QSTableRowsSIN + Bslash("begin{tabular}[t]{| ") + ColLeftAlign("3.5cm") +
                " " + ColRightAlign("1cm") + " | \n" + ColCenter("1.2cm") + " | \n" + ColCenter("1.2cm") +
                " | \n" + ColCenter("1.2cm") + " |}" + lineSpace;

            QSTableRowsSIN = QSTableRowsSIN + Bslash("hline") +
                Bslash("multicolumn{5}{|c|}{\\textbf{W-22 Speech-in-Quiet \\& Noise Test}}") + Bslash(Bslash(" \n")) +
                Bslash("hline") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Sp. in Noise Delays}} & ") +
                Bslash("textbf{Count} & ") + Bslash("textbf{Norm} & ") +
                Bslash("textbf{Sig.}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySIN[0] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySIN[1] +
                Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySIN[2] + Bslash(Bslash(" \n"));

            QSTableRowsSIN = QSTableRowsSIN +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");


            return QSTableRowsSIN;
        }

        /// <summary>
        /// SSW qualifier table with the same five-column layout. It reads 14 rows, indices 0 to 13,
        /// from SSW_qualifier_significance_calculations.
        /// </summary>
        private string QualifiersSummaryTable_SSWTest() {

            string QSTableRowsSSW = "";

            NormCalculations NormBuilder = new NormCalculations();
            string[] QSArraySSW = NormBuilder.SSW_qualifier_significance_calculations();

            QSTableRowsSSW = QSTableRowsSSW + Bslash("begin{tabular}[t]{| ") + ColLeftAlign("3.5cm") +
                " " + ColRightAlign("1cm") + " | \n" + ColCenter("1.2cm") + " | \n" + ColCenter("1.2cm") +
                " | \n" + ColCenter("1.2cm") + " |}" + lineSpace;

            QSTableRowsSSW = QSTableRowsSSW + Bslash("hline") +
                Bslash("multicolumn{5}{|c|}{\\textbf{Staggered Spondaic Words Test}}") + Bslash(Bslash(" \n")) +
                Bslash("hline") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Qualifier}} & ") +
                Bslash("textbf{Count} & ") + Bslash("textbf{Norm} & ") +
                Bslash("textbf{Sig.}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySSW[0] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[1] +
                Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[2] + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySSW[3] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[4] +
                Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[5] + Bslash(Bslash(" \n")) + Bslash("hline \n ") +
                QSArraySSW[6] + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySSW[7] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[8] +
                Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySSW[9] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[10] +
                Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySSW[11] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArraySSW[12] +
                Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArraySSW[13] + Bslash(Bslash(" \n"));

            QSTableRowsSSW = QSTableRowsSSW +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");


            return QSTableRowsSSW;

        }

        /// <summary>
        /// Phonemic synthesis qualifier table with the same layout. It reads 9 rows, indices 0 to
        /// 8.
        /// </summary>
        private string QualifiersSummaryTable_PhonemicSynthesis() {

            string QSTableRowsPS = "";

            NormCalculations NormBuilder = new NormCalculations();
            string[] QSArrayPS = NormBuilder.PS_qualifier_significance_calculations();

            QSTableRowsPS = QSTableRowsPS + Bslash("begin{tabular}[t]{| ") + ColLeftAlign("3.5cm") +
                " " + ColRightAlign("1cm") + " | \n" + ColCenter("1.2cm") + " | \n" + ColCenter("1.2cm") +
                " | \n" + ColCenter("1.2cm") + " |}" + lineSpace;

            QSTableRowsPS = QSTableRowsPS + Bslash("hline") +
                Bslash("multicolumn{5}{|c|}{\\textbf{Phonemic Synthesis Test}}") + Bslash(Bslash(" \n")) +
                Bslash("hline") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Qualifier}} & ") +
                Bslash("textbf{Count} & ") + Bslash("textbf{Norm} & ") +
                Bslash("textbf{Sig.}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArrayPS[0] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArrayPS[1] +
                Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArrayPS[2] + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + QSArrayPS[3] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArrayPS[4] +
                Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArrayPS[5] + Bslash(Bslash(" \n")) + Bslash("hline \n ") +
                QSArrayPS[6] + Bslash(Bslash(" \n"))
                + Bslash("hline \n ") + QSArrayPS[7] + Bslash(Bslash(" \n")) + Bslash("hline \n ") + QSArrayPS[8] +
                Bslash(Bslash(" \n"));


            QSTableRowsPS = QSTableRowsPS +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");


            return QSTableRowsPS;

        }


        /// <summary>
        /// Emits three fixed reference tables: case-history categories, PS and SSW indicators by
        /// category, and test findings by CAP group. None of them reads patient data, and the
        /// section ends with a page break. Edits here change only the printed reference text.
        /// </summary>
        private string Qualifiers_Summary_Descriptions()
        {

            string QSDescriptions = Bslash("renewcommand{") + Bslash("arraystretch}{1.2}") + lineSpace;

            // Four columns hold two number/text lists. Both lists are written on the same source
            // rows, so each \\ ends a row of both. \cline{1-2} or \cline{3-4} closes a group on
            // one side only.
            QSDescriptions = QSDescriptions + Bslash("begin{center}") + lineSpace + 
                Bslash("begin{tabular}[t]{| ") + ColCenter("1cm") + " " + ColLeftAlign("7cm") +
                " | \n" + ColCenter("1cm") + " " + ColLeftAlign("7cm") + " |}" + lineSpace;

            // ``huh'' uses TeX's paired backquotes and apostrophes to print curly quotes.
            QSDescriptions = QSDescriptions +
                Bslash("multicolumn{4}{c}{\\textbf{Categorical Information from APD Case History}}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Decoding}}") + " & " +
                Bslash("multicolumn{2}{l|}{\\textbf{Tolerance-Fading Memory (TFM)}}") +
                Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "1. & Flustered or confused & " + Bslash("multicolumn{2}{l|}{\\textit{Noise}}") +
                Bslash(Bslash(" \n")) +
                "2. & Mixes up sounds & 1. & Confused in noise" + Bslash(Bslash(" \n")) +
                "3. & Says ``huh'' or ``what'' a lot & 2. & Easily distracted" + Bslash(Bslash(" \n")) +
                "4. & Trouble understanding TV & 3. & Needs quiet to study" + Bslash(Bslash(" \n")) +
                Bslash("cline{1-2} \n") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Localization}}") + " & 4. & Sensitive to loud sounds" +
                Bslash(Bslash(" \n")) +
                Bslash("cline{3-4} \n") +
                "1. & Not sure where sounds come from & "
                + Bslash("multicolumn{2}{l|}{\\textit{Memory}}") + Bslash(Bslash(" \n")) +
                "2. & Difficulty localizing sounds & 1. & Forgetful" + Bslash(Bslash(" \n")) +
                Bslash("cline{1-2} \n") +
                Bslash("multicolumn{2}{|l|}{\\textbf{Organization}}") + " & 2. & Short-term memory problem" +
                Bslash(Bslash(" \n")) +
                Bslash("cline{3-4} \n") +
                "1. & Maintaining proper sequence/order & "
                + Bslash("multicolumn{2}{l|}{\\textit{Various}}") + Bslash(Bslash(" \n")) +
                Bslash("cline{1-2} \n") +
                Bslash("multicolumn{2}{|l|}{Consider Referral to Psychologist}") + " & 1. & Impulsive" +
                Bslash(Bslash(" \n")) +
                "1. & Generally appears sad & 2. & Short attention span" + Bslash(Bslash(" \n")) +
                "2. & Over-reacts emotionally & & " + Bslash(Bslash(" \n"));

            QSDescriptions = QSDescriptions +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");

            QSDescriptions = QSDescriptions + lineSpace + Bslash("vspace{24pt}") + lineSpace + 
                Bslash("begin{tabular}[t]{| ") + ColCenter("5cm") +
                " | " + ColCenter("6cm") + " | " + ColCenter("6cm") + " |}" + lineSpace;

            QSDescriptions = QSDescriptions +
                Bslash("multicolumn{3}{c}{\\textbf{Categorical Indicators on Phonemic Synthesis and SSW Tests}}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                Bslash("textbf{CATEGORY} & ") + Bslash("textbf{PS Test Indicators} & ") +
                Bslash("textbf{SSW Test Indicators}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                "Decoding (DEC) & Significance of Qualitative/ Quantitative Scores, X, XX, NF, QR, O/L and P & RC, LNC, Order L/H, Ear H/L, X, QR" + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                "Tolerance-Fading Memory (TFM) & Q, 1$^{st}$ & LC, Order H/L, TTW, Q, SM, Y, AYR" + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                "Integration (INT) & Type-1 INT Severe PS (often $\\geq$ 3 SD below mean) & Type-A, XX" + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                "Organization (ORG) & Reversals & Reversals" + Bslash(Bslash(" \n"));

            QSDescriptions = QSDescriptions +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");

            // Six centered columns: a 2.5cm group column and five 2.8cm result columns.
            QSDescriptions = QSDescriptions + lineSpace + Bslash("vspace{24pt}") + lineSpace +
                Bslash("begin{tabular}[t]{| ") + 
                ColCenter("2.5cm") + " | " + ColCenter("2.8cm") + " | " + ColCenter("2.8cm") + " | " +
                ColCenter("2.8cm") + " | " + ColCenter("2.8cm") + " | "  + ColCenter("2.8cm") + " |}" + lineSpace;

            // \multirow{4}{=} takes the column's own width, which lets \centering wrap the group
            // name inside the 2.5cm column. Fewer rows in a group would need a smaller row count
            // here.
            QSDescriptions = QSDescriptions +
                Bslash("multicolumn{6}{c}{\\textbf{Findings on the Three APD Central Battery Tests}}") + Bslash(Bslash(" \n")) +
                Bslash("multicolumn{6}{c}{\\textbf{Suggesting the Type/Category of CAP Disorder}}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                Bslash("textbf{GROUP} & ") + 
                Bslash("textbf{SSW Test} & ") + Bslash("textbf{SSW Qualifiers} & ") +
                Bslash("textbf{PS Test} & ") + Bslash("textbf{PS Qualifiers} & ") + Bslash("textbf{S-N Test}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                 Bslash("multirow{4}{=}{\\centering\\textbf{Decoding (DEC)}}") + " & RC & Delay & Abnormal & Non-fused & Normal to" + Bslash(Bslash(" \n")) +
                " & LNC & & Score & Delay & Moderate" + Bslash(Bslash(" \n")) +
                " & Order L/H & & & Perseveration & in poorer ear" + Bslash(Bslash(" \n")) +
                " & Ear H/L & & & Quiet Rehearsal &" + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                Bslash("textbf{Tolerance} & LC & Quick & ")
                + Bslash("multirow{4}{=}{\\centering\\textemdash} & Quick & Moderate or ") + Bslash(Bslash(" \n")) +
                Bslash("textbf{Fading} & Order H/L & AYR/Y & & First phoneme & Severe") + Bslash(Bslash(" \n")) +
                Bslash("textbf{Memory} & Ear L/H & Smush & & & in poorer ear") + Bslash(Bslash(" \n")) +
                Bslash("textbf{(TFM)} & & TTW & & &") + Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                Bslash("textbf{Type-1}") + " & & see DEC & see DEC & see DEC & see DEC" + Bslash(Bslash(" \n")) +
                Bslash("textbf{Integration}") + " & Type-A & Extreme Delay & & & " + Bslash(Bslash(" \n")) +
                Bslash("textbf{Type-2}") + " & & see TFM & see TFM & see TFM & see TFM" +
                Bslash(Bslash(" \n")) +
                Bslash("hline \n") +
                Bslash("textbf{Organization (ORG)}") + " & Reversals & \\textemdash & \\textemdash & Reversals & \\textemdash" + Bslash(Bslash(" \n"));

            QSDescriptions = QSDescriptions +
                Bslash("hline") + lineSpace + Bslash("end{tabular}");

            QSDescriptions = QSDescriptions +
                lineSpace + Bslash("end{center}") +
                lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1}") + lineSpace +
                Bslash("pagebreak") + lineSpace;


            return QSDescriptions;

        }

        /// <summary>
        /// Builds the SSW pages. First come two side-by-side practice tables (items a and c, then b
        /// and d), then two test tables for items 1 to 20 and a page break. Two tables for items 21
        /// to 40 with totals follow, then the ear, reversal, order and combined summaries. Each
        /// item takes three source rows from Row_1, Row_2 and Row_3, and every table uses one
        /// eight-column layout.
        /// </summary>
        private string Generate_SSW_test_report()
        {
            string SSWTable = Bslash("begin{center}") + "\n" + Bslash("textbf{") + Bslash("Large Staggered Spondaic Words (SSW) Test}") +
               "\n" + Bslash("end{center}");

            SSWTable = SSWTable + lineSpace + Bslash("vspace{12pt}") + lineSpace +
                Bslash("textbf{") + Bslash("large PRACTICE SET}") + lineSpace + Bslash("vspace{6pt}") + lineSpace;

            // Eight columns: label, four 1.35cm word columns, then 0.7cm, 1cm and 0.3cm. In the
            // practice tables, vertical rules border only the word columns and \cline{2 - 5} draws
            // the matching horizontal lines.
            SSWTable = SSWTable +
                Bslash("begin{tabular}[t]{") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.7cm} ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.3cm}}");


            SSWTable = SSWTable
                + lineSpace + Bslash("cline{2 - 5}") + "\n";

            // Practice items are SSWResults 0 to 3. The left table shows indices 0 and 2 labelled
            // a. and c., the right one 1 and 3 as b. and d. Row 1 starts with " & " so the
            // recorded words sit above the test words, not in the label column.
            SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(0) + " & & " + Bslash(Bslash(" \n")) + "a. & " + Row_2_Test_Words_Array(0, "Practice") +
                 Bslash(Bslash(" \n")) + " & " + Row_3_Word_Order(0, "Practice") +  Bslash(Bslash(" \n"));

            SSWTable = SSWTable + Bslash("cline{2 - 5}") + "\n";

            SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(2) + " & & " + Bslash(Bslash(" \n")) + "c. & " + Row_2_Test_Words_Array(2, "Practice")
                 + Bslash(Bslash(" \n")) + " & " + Row_3_Word_Order(2, "Practice") + Bslash(Bslash(" \n"));

            SSWTable = SSWTable + Bslash("cline{2 - 5}") + lineSpace
                + Bslash("end{tabular}");

            // PART 2

            SSWTable = SSWTable + "\n" + Bslash("quad") + "\n";

            SSWTable = SSWTable + Bslash("begin{tabular}[t]{") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.7cm} ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.3cm}}");

            SSWTable = SSWTable
                + lineSpace + Bslash("cline{2 - 5}") + "\n";

            SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(1) + " & & " + Bslash(Bslash(" \n")) + "b. & " + Row_2_Test_Words_Array(1, "Practice") +
                 Bslash(Bslash(" \n")) + " & " + Row_3_Word_Order(1, "Practice") + Bslash(Bslash(" \n"));

            SSWTable = SSWTable + Bslash("cline{2 - 5}") + "\n";

            SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(3) + " & & " + Bslash(Bslash(" \n")) + "d. & " + Row_2_Test_Words_Array(3,"Practice")
                 + Bslash(Bslash(" \n")) + " & " + Row_3_Word_Order(3,"Practice") + Bslash(Bslash(" \n"));

            SSWTable = SSWTable + Bslash("cline{2 - 5}") + lineSpace
                + Bslash("end{tabular}");


            // TEST SET

            SSWTable = SSWTable + lineSpace + Bslash("vspace{12pt}") + lineSpace;

            SSWTable = SSWTable + Bslash("begin{tabular}[t]{| ") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |")+
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.3cm}}");

            // Header of the first test table. The first row gives the column meanings for a
            // left-first item, the \SuperLongDash row names columns A to D, and the third row
            // gives the right-first meanings. \\ with no trailing space ends each row.
            SSWTable = SSWTable + lineSpace  + Bslash("cline{1-7} \n Left First & L - NC & L - C & R - C & R - NC & & & ") +  Bslash(Bslash("")) +"\n"
                + Bslash("SuperLongDash") + " & (A) & (B) & (C) & (D) & Rev & Wrong & " +  Bslash(Bslash(""))
                + "\n Right First & R - NC & R - C & L - C & L - NC & & & " +  Bslash(Bslash(""));

            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7}") + "\n";

            // Rows 1 - 10

            for (int i = 0; i <= 9; i++)
            {
                // Odd-numbered items go in this table: i = 0 gives SSWResults[4] labelled 1, and i
                // = 9 gives SSWResults[22] labelled 19. Row_3 has no " & " before it here, because
                // for test items it supplies its own first cell.
                SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(2 * i + 4) + " & & " + Bslash(Bslash(" \n")) + (2 * i + 1).ToString() + " & " +
                    Row_2_Test_Words_Array(2 * i + 4, "TestSet") + Bslash(Bslash(" \n")) +
                    Row_3_Word_Order(2 * i + 4, "TestSet") + Bslash(Bslash(" \n"));
                   

                SSWTable = SSWTable + Bslash("cline{1-7}") + "\n";
            }


            // Part 4


            SSWTable = SSWTable + lineSpace
                + Bslash("end{tabular}") + "\n" + Bslash("quad") + "\n";


            SSWTable = SSWTable + Bslash("begin{tabular}[t]{| ") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.3cm}}");

            // The right table uses the E to H headings, whose column meanings mirror the left
            // table's.
            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7} \n Left First & R - NC & R - C & L - C & L - NC & & & ") + Bslash(Bslash(" \n"))
                + Bslash("SuperLongDash") + " & (E) & (F) & (G) & (H) & Rev & Wrong & "
                +  Bslash(Bslash("")) + "\n Right First & L - NC & L - C & R - C & R - NC & & & " +  Bslash(Bslash(""));

            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7}") + "\n";

            // Rows 1 - 10

            for (int i = 0; i <= 9; i++)
            {
                // Even-numbered items: i = 0 gives SSWResults[5] labelled 2, and i = 9 gives
                // SSWResults[23] labelled 20.
                SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(2 * i + 5) + " & & " + Bslash(Bslash(" \n")) + (2 * i + 2).ToString() + " & " +
                    Row_2_Test_Words_Array(2 * i + 5, "TestSet") + Bslash(Bslash(" \n")) +
                Row_3_Word_Order(2 * i + 5, "TestSet") + Bslash(Bslash(" \n"));

                SSWTable = SSWTable + Bslash("cline{1-7}") + "\n";
            }


            SSWTable = SSWTable + lineSpace + Bslash("end{tabular}")
                 + lineSpace;


            SSWTable = SSWTable + Bslash("pagebreak") + lineSpace;



            // Part 5 - Results Summary Table


            SSWTable = SSWTable + Bslash("begin{tabular}[t]{| ") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.3cm}}");

            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7} \n  & (A) & (B) & (C) & (D) & Rev & Wrong & " ) +
                 Bslash(Bslash(""));

            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7}") + "\n";

            // Rows 1 - 10

            for (int i = 0; i <= 9; i++)
            {
                // Second half: i = 0 gives SSWResults[24] labelled 21, and i = 9 gives
                // SSWResults[42] labelled 39. With the even-item loop below, SSWResults must hold
                // at least 44 entries.
                SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(2 * i + 24) + " & & " +
                    Bslash(Bslash(" \n")) + (2 * i + 21).ToString() + " & " +
                Row_2_Test_Words_Array(2 * i + 24, "TestSet") + Bslash(Bslash(" \n")) +
                Row_3_Word_Order(2 * i + 24, "TestSet") + Bslash(Bslash(" \n"));

                SSWTable = SSWTable + Bslash("cline{1-7}") + "\n";
            }
            // Total Line

            SSWTable = SSWTable + " & & & & & & & " + Bslash(Bslash("\n"));

            // The TOTAL row puts SSW_Left_Table_Sums[0] to [3] under columns A to D. The blank
            // rows before and after pad the box.
            SSWTable = SSWTable + "TOTAL & " + Main.TestResults.SSW_Left_Table_Sums[0].ToString() + " & " +
                Main.TestResults.SSW_Left_Table_Sums[1].ToString() + " & " +
                Main.TestResults.SSW_Left_Table_Sums[2].ToString() + " & " + Main.TestResults.SSW_Left_Table_Sums[3].ToString() +
                " & & & " + Bslash(Bslash(" \n"));

            SSWTable = SSWTable + " & & & & & & & " + Bslash(Bslash(" \n"));
                
            SSWTable += Bslash("cline{1-7}");

            SSWTable = SSWTable + lineSpace
                + Bslash("end{tabular}") + " \n" + Bslash("quad") + "\n";

            SSWTable = SSWTable + Bslash("begin{tabular}[t]{| ") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.35cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{0.3cm}}");

            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7} \n  & (E) & (F) & (G) & (H) & Rev & Wrong & ") +
                 Bslash(Bslash(""));

            SSWTable = SSWTable + lineSpace + Bslash("cline{1-7}") + "\n";

            // Rows 1 - 10

            for (int i = 0; i <= 9; i++)
            {
                // i = 9 gives SSWResults[43] labelled 40, the highest index this report reads.
                SSWTable = SSWTable + " & " + Row_1_Recorded_Words_Array(2 * i + 25) + " & & " +
                    Bslash(Bslash(" \n")) + (2 * i + 22).ToString() + " & " +
                Row_2_Test_Words_Array(2 * i + 25, "TestSet") + Bslash(Bslash(" \n")) + Row_3_Word_Order(2 * i + 25, "TestSet") + Bslash(Bslash(" \n"));

                SSWTable = SSWTable + Bslash("cline{1-7}") + "\n";
            }

            // Total Line

            SSWTable = SSWTable + " & & & & & & & " + Bslash(Bslash(" \n"));

            // Right-side totals under columns E to H, from SSW_Right_Table_Sums.
            SSWTable = SSWTable + "TOTAL & " + Main.TestResults.SSW_Right_Table_Sums[0].ToString() + " & " +
                Main.TestResults.SSW_Right_Table_Sums[1].ToString() + " & " +
                Main.TestResults.SSW_Right_Table_Sums[2].ToString() + " & " + Main.TestResults.SSW_Right_Table_Sums[3].ToString() +
                " & & & " + Bslash(Bslash(""))  + "\n";

            SSWTable = SSWTable + " & & & & & & & " + Bslash(Bslash(" \n"));

            SSWTable = SSWTable + Bslash("cline{1-7}") + "\n";



            //Part 6

            SSWTable = SSWTable + lineSpace
                      + Bslash("end{tabular}") + lineSpace + Bslash("vspace{20pt}")
                      + lineSpace;

            // The four summary tables appear in this order. The ear and reversal tables end with
            // \quad, so the next table sits beside them. The order table ends with vertical space
            // before the centered combined totals.
            SSWTable += Ear_effect_table_string();
            SSWTable += Reversals_table_string();
            SSWTable += Order_effect_table_string();
            SSWTable += Combined_totals_table_string();


            SSWTable = SSWTable + lineSpace + Bslash("pagebreak") + lineSpace;


            return SSWTable;
        }

        /// <summary>
        /// Draws the ear-effect box from SSWEarEffect, which needs at least five slots. [0] and [1]
        /// are the error totals shown under REF and LEF, [2] is the difference, [3] the normal
        /// limit, and [4] a flag where 1 means significant.
        /// </summary>
        private string Ear_effect_table_string()
        {

            // WhiteSquare here is the ticked box, a check mark overlaid on a square with \ooalign.
            // BlackSquare is an empty \Box.
            const string WhiteSquare = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";
            string BlackSquare = "$" + Bslash("Box$");

            string Table = "";

            Table = Table + Bslash("renewcommand{") + Bslash("arraystretch}{1.5}") + lineSpace;


            Table = Table +
                    Bslash("begin{tabular}[t]{| ") +
                    ">{" + Bslash("centering") + Bslash("arraybackslash} m{2.5cm} | ") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.5cm} | ") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.5cm} |} ");

            int Ear_RC = Main.TestResults.SSWEarEffect[0];
            int Ear_LC = Main.TestResults.SSWEarEffect[1];

            // Format strings

            string[] ErrorsCounts = { Ear_RC.ToString(), Ear_LC.ToString() };
            string[] Ears = { "Low", "High" };

            // The larger total is labelled High. A tie keeps Low under REF and High under LEF.
            // Example: totals 7 and 4 give High, Low.
            if (Ear_RC > Ear_LC)
                Ears = new string[] { "High", "Low" };

            string[] Ear_Sig = { BlackSquare + " Sig.", WhiteSquare + " N. Sig." };

            // Only the flag value 1 ticks "Sig."; any other value ticks "N. Sig.".
            if (Main.TestResults.SSWEarEffect[4] == 1)
                Ear_Sig = new string[] { WhiteSquare + " Sig.", BlackSquare + " N. Sig." };

            Table = Table + lineSpace + Bslash("hline \n") + Bslash("multicolumn{3}{|c|}{EAR EFFECT} ") + Bslash(Bslash(" \n"))
            + Bslash("hline \n Total Errors & REF & LEF ") + Bslash(Bslash(" \n"))
            + Bslash("hline \n") + Ear_Sig[0] + " & " + ErrorsCounts[0] + " & " + ErrorsCounts[1] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                Ear_Sig[1] + " & " + Ears[0] + " & " + Ears[1] + Bslash(Bslash(" \n")) + Bslash("hline ") + " & Diff. " + Main.TestResults.SSWEarEffect[2].ToString()
                + " & NL. " + Main.TestResults.SSWEarEffect[3].ToString() + Bslash(Bslash(" \n"))
                 + Bslash("hline ");

            Table = Table + lineSpace
                + Bslash("end{tabular} \n") + Bslash("quad \n");

            return Table;

        }

        /// <summary>
        /// Builds a one-column box showing SSWReversalsCount and an A-PATTERN box, ticked when
        /// A_Pattern_SSW is true. It ends by setting \arraystretch to 1.2, which the following
        /// order-effect table inherits.
        /// </summary>
        private string Reversals_table_string() {

            string WhiteCheck = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";
            string BlackCheck = "$" + Bslash("Box$");

            string Checker = BlackCheck;

            if (Main.TestResults.A_Pattern_SSW)
                Checker = WhiteCheck;

            string ATypeTable = "";

            ATypeTable = ATypeTable + Bslash("begin{tabular}[t]{| ") +
               ">{" + Bslash("centering") + Bslash("arraybackslash} m{3cm}| }")
               + lineSpace + Bslash("hline \n REVERSALS") + Bslash(Bslash(" \n"))
               + Bslash("hline \n Total = ") + Main.TestResults.SSWReversalsCount.ToString() + " " + Bslash(Bslash(" \n"))
                + Bslash("hline \n") + Bslash("multicolumn{1}{c}{} ") + Bslash(Bslash(" \n"))
                + Bslash("hline \n") + "A-PATTERN " + Checker + " " + Bslash(Bslash(" \n"))
               + Bslash("hline") + lineSpace + Bslash("end{tabular} \n") + Bslash("quad \n")
                + Bslash("renewcommand{") + Bslash("arraystretch}{1.2} \n");

            return ATypeTable;
        }
        /// <summary>
        /// SSWOrderEffect needs nine slots. [0] to [3] are the sums of column pairs A+E through
        /// D+H, and [4] and [5] the first and second spondee totals. [6] is the difference, [7] the
        /// normal limit, and [8] the flag where 1 ticks Sig.
        /// </summary>
        private string Order_effect_table_string()
        {
            string Table = "";

            Table = Table + Bslash("begin{tabular}[t]{|") + ColCenter("2cm") +
                " | \n" + ColCenter("2cm") + " | \n" + ColCenter("2cm") + " | \n" + ColCenter("2cm") + " | } \n";

            int[] OrderEffect = Main.TestResults.SSWOrderEffect;

            string WhiteCheck = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";
            string BlackCheck = "$" + Bslash("Box$");

            Table = Table + lineSpace + Bslash("hline \n") + Bslash("multicolumn{4}{|c|}{ORDER EFFECT} ") + Bslash(Bslash(" \n"))
                + Bslash("hline \n 1 & 2 & 3 & 4 ") + Bslash(Bslash(" \n"))
                + Bslash("hline \n (A + E) & (B + F) & (C + G) & (D + H)") + Bslash(Bslash(" \n"))
                + OrderEffect[0].ToString() + " & " + OrderEffect[1].ToString() + " & " +
                OrderEffect[2].ToString() + " & " + OrderEffect[3].ToString() + Bslash(Bslash(" \n"))
                + Bslash("hline \n") + Bslash("multicolumn{2}{|c|}{TOTAL 1$^{st}$ Spondee} & ") +
                Bslash("multicolumn{2}{c|}{TOTAL 2$^{nd}$ Spondee}")
                + Bslash(Bslash(" \n")) + "\n" + Bslash("multicolumn{2}{|c|}{" + OrderEffect[4].ToString() + "} & ")
                + Bslash("multicolumn{2}{c|}{" + OrderEffect[5].ToString() + "} ") + Bslash(Bslash(" \n"))
                + Bslash("hline \n") + Bslash("multicolumn{2}{|c|}{Diff. ") + OrderEffect[6].ToString() + "} & " +
                Bslash("multicolumn{2}{c|}{NL. ")
                + OrderEffect[7].ToString() + "}" + Bslash(Bslash(" \n"));

            // Defaults to ticking "N. Sig." and swaps the boxes only when the flag is 1, as in the
            // ear-effect table.
            string[] AssignedBoxChecks = new string[] { BlackCheck + " Sig.", WhiteCheck + " N. Sig." };
            if (OrderEffect[8] == 1)
                AssignedBoxChecks = new string[] { WhiteCheck + " Sig.", BlackCheck + " N. Sig." };

            Table = Table + Bslash("hline \n") + Bslash("multicolumn{2}{|c|}{") +
                AssignedBoxChecks[0] + "} & " + Bslash("multicolumn{2}{c|}{") + AssignedBoxChecks[1] + "}" + Bslash(Bslash(" \n"))
                + Bslash("hline");

            Table = Table + lineSpace + Bslash("end{tabular} \n ")
                + lineSpace + Bslash("vspace{18pt}") + lineSpace;

            // Sets \arraystretch to 1.5 for the combined totals table that follows.
            Table = Table + Bslash("renewcommand{") + Bslash("arraystretch}{1.5}") + lineSpace;

            return Table;
        }

        /// <summary>
        /// Builds the centered combined-totals table: left sums, right sums, grand totals with an
        /// overall total, and a norms row. The right-first row prints SSW_Right_Table_Sums in
        /// reverse, [3] down to [0], so its values fall under the same RNC, RC, LC, LNC headings as
        /// the left row.
        /// </summary>
        private string Combined_totals_table_string()
        {
            string Table = "";

            string WhiteCheck = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";

            Table = Table + Bslash("begin{center}") + lineSpace;


            Table = Table +
                    Bslash("begin{tabular}[t]{|") + ColCenter("4cm") +
                    " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | \n" +
                    ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " |} \n";

            int[] TotalLeft = new int[4];
            int[] TotalRight = new int[4];
            int[] Combined = new int[4];

            // Array.Copy takes the first four counts of each source and throws if a source has
            // fewer than four. Longer arrays are cut to four.
            Array.Copy(Main.TestResults.SSW_Left_Table_Sums, TotalLeft, 4);
            Array.Copy(Main.TestResults.SSW_Right_Table_Sums, TotalRight, 4);
            Array.Copy(Main.TestResults.SSWCombinedTotals, Combined, 4);
            // Appends the overall total as slot 4, so Combined lines up with the five norms.
            // Example: {3, 5, 2, 1} becomes {3, 5, 2, 1, 11}.
            Combined = Combined.Concat(new int[] { Combined.Sum() }).ToArray();

            NormCalculations NumCalc = new NormCalculations();
            // Calculate_SSW_Error_Norm must return at least five values: one per column and one
            // for the total.
            int[] Norms = NumCalc.Calculate_SSW_Error_Norm();
            string[] NormsStrings = Norms.Select(x => x.ToString()).ToArray();

            for (int i = 0; i <= 4; i++)
            {
                // The comparison is inclusive, so a grand total equal to its norm is marked.
                // Example: total 11 with norm 11 prints "\textit{11} " followed by the tick.
                if (Combined[i] >= Norms[i]) NormsStrings[i] = Bslash("textit{") + NormsStrings[i] + "} " + WhiteCheck;
                else NormsStrings[i] = Bslash("textit{") + NormsStrings[i] + "}";
            }

            // Rows
            Table = Table + lineSpace + Bslash("hline \n") + Bslash("multicolumn{6}{|c|}{") + @"\textbf{COMBINED TOTALS}} " +
                Bslash(Bslash(" \n"))
                + Bslash("hline \n") + " & RNC & RC & LC & LNC & Total" + Bslash(Bslash(" \n"))
                + Bslash("hline \n") + "(A)-(D) or (E)-(H) & " + TotalLeft[0].ToString() + " & " + TotalLeft[1].ToString() +
                " & " + TotalLeft[2].ToString() + " & " + TotalLeft[3].ToString() +
                " & " + TotalLeft.Sum().ToString() + Bslash(Bslash(" \n")) +
                Bslash("hline \n") + "(H)-(E) or (D)-(A) & " + TotalRight[3].ToString() + " & " + TotalRight[2].ToString() +
                " & " + TotalRight[1].ToString() +
                " & " + TotalRight[0].ToString() + " & " + TotalRight.Sum().ToString() + Bslash(Bslash(" \n")) +
                Bslash("hline \n ") + Bslash("textbf{Grand Totals} & ")
                + Bslash("textbf{") + Combined[0].ToString() + "} & "
                + Bslash("textbf{") + Combined[1].ToString() + "} & " + Bslash("textbf{") + Combined[2].ToString() + "} & "
                + Bslash("textbf{") + Combined[3].ToString() + "} & " + Bslash("textbf{") + Combined[4].ToString()
                + "} " + Bslash(Bslash(" \n"))
                + Bslash("hline \n") + "Norm. Limits (Sig.) & " + NormsStrings[0] + " & "
                + NormsStrings[1] + " & " + NormsStrings[2] + " & " + NormsStrings[3] + " & " + NormsStrings[4]
                + Bslash(Bslash(" \n")) + Bslash("hline ");


            Table = Table + lineSpace + Bslash("end{tabular} \n ") + lineSpace + Bslash("end{center}");

            return Table;
        }




        /// <summary>
        /// Builds the recorded-response row for SSWResults[n]: four cells, one per word, each
        /// ending " &amp; ". A cell holds an optional delay marker, then the escaped recorded word
        /// when Correctness is 1 or an em dash when it is 2. Correctness 0 leaves the cell empty.
        /// </summary>
        private string Row_1_Recorded_Words_Array(int n)
        {
            string OutString = "";

            // DelayLevel 0 means no marker and is skipped, so slot 0 is never printed. Levels 1 to
            // 3 pick a circled marker, so DelayLevel must stay within 0 to 3.
            string[] Delays = { "Dummy", Bslash("small{") + Bslash("textcircled{") + Bslash("scriptsize x}}"),
                Bslash("small{") + Bslash("textcircled{") + Bslash("scriptsize xx}}"),
                Bslash("small{") + Bslash("textcircled{") + Bslash("scriptsize Ix}}")};

            for (int i = 0; i < 4; i++)
            {
                if (Main.TestResults.SSWResults[n].DelayLevel[i] != 0)
                {
                    OutString = OutString +  Bslash("raggedright ") + Delays[Main.TestResults.SSWResults[n].DelayLevel[i]];
                }
                if (Main.TestResults.SSWResults[n].Correctness[i] == 1)
                {
                    OutString = OutString + " " + WordCorrectedForLatex(Main.TestResults.SSWResults[n].WordsRecorded[i]);
                }
                if (Main.TestResults.SSWResults[n].Correctness[i] == 2)
                {
                    OutString = OutString + Bslash("textemdash");
                }
                OutString = OutString + " & ";
            }

            return OutString;
        }

        /// <summary>
        /// Builds the test-word row: the four list words, struck out with \sout when their
        /// Correctness is non-zero, then summary cells. "Practice" adds the count of marked words
        /// and a \wedge when reinstructions were given. "TestSet" adds the reversal cell first. Any
        /// other wordsetType adds nothing after the words.
        /// </summary>
        private string Row_2_Test_Words_Array(int n, string wordsetType)
        {
            string OutString = "";

            for (int i = 0; i < 4; i++) 
            {
                if (Main.TestResults.SSWResults[n].Correctness[i] > 0)
                {
                    OutString = OutString + Bslash("sout{" + Main.TestResults.SSWResults[n].WordsList[i] + "}" ) + " & ";
                }
                else {
                    OutString = OutString + Main.TestResults.SSWResults[n].WordsList[i] + " & ";
                }
            }
            // Misunderstood & related errors
            int CorrectCount = Main.TestResults.SSWResults[n].Correctness.Where(z => z == 1).Count();
            // Counts words marked 1 and words marked 2. Their sum is printed, or a bullet when it
            // is zero. Example: Correctness {0, 1, 2, 0} prints 2.
            int WrongCount = Main.TestResults.SSWResults[n].Correctness.Where(z => z == 2).Count();


            switch (wordsetType)
            {
                case "Practice":
                    {
                        if (CorrectCount + WrongCount == 0)
                        {
                            OutString = OutString + "$" + Bslash("bullet") + "$ & ";
                        }
                        else {
                            OutString = OutString + (CorrectCount + WrongCount).ToString() + " & ";
                        }
                        if (Main.TestResults.SSWResults[n].Reinstructions.Count > 0 )
                        {
                            OutString = OutString + "$" + Bslash("wedge$");
                        }
                        break;
                    }
                case "TestSet":
                    {

                        // Reversal true prints a circled R; otherwise a plain R appears, so the
                        // column always shows a letter.
                        if (Main.TestResults.SSWResults[n].Reversal)
                        {
                            OutString = OutString + Bslash("large{") + Bslash("textcircled{") + Bslash("normalsize R}}") + " & ";
                        }
                        else {
                            OutString = OutString + " R & ";
                        }

                        if (CorrectCount + WrongCount == 0)
                        {
                            OutString = OutString + "$" + Bslash("bullet$");
                        }
                        else {
                            OutString = OutString + (CorrectCount + WrongCount).ToString();
                        }
                        // The leading " & " puts the wedge in the eighth column. The practice
                        // branch has no reversal cell, so there the wedge lands in the seventh.
                        if (Main.TestResults.SSWResults[n].Reinstructions.Count() > 0)
                        {
                            OutString = OutString + " & $" + Bslash("wedge$");
                        }
                        break;
                    }
            }

            return OutString;
        }

        /// <summary>
        /// Builds the third row. For test items (n &gt; 3) it starts with a cell listing cardinal
        /// response codes, then the spoken order of the four words, then reinstruction codes. For
        /// practice items (n 0 to 3) the caller supplies the first cell instead.
        /// </summary>
        private string Row_3_Word_Order(int n, string wordsetType)
        {
            string OutString = "";

            // CardinalResponses and Reinstructions hold indices into these code lists, so their
            // values must be 0 to 8 and 0 to 2 respectively.
            string[] CCats = { "P", "Q", "QR", "SM", "TTW", "AYR", "Y", "SR", "BTB" };
            string[] RCats = { "AYR", "Y", "SR" };

            if (n > 3 && (Main.TestResults.SSWResults[n].CardinalResponses.Count > 0))
            {
                string temp = "{" + Bslash("scriptsize ");

                // Codes are joined by commas with no trailing comma: {0, 2} gives "P,QR".
                for (int i = 0; i < Main.TestResults.SSWResults[n].CardinalResponses.Count; i++)
                {
                    temp = temp + CCats[Main.TestResults.SSWResults[n].CardinalResponses[i]];
                    if (i == Main.TestResults.SSWResults[n].CardinalResponses.Count - 1) break;
                    temp = temp + ",";
                }
                OutString = OutString + temp + "} & ";
            }
            else
            {
                // A test item with no codes still needs an empty first cell so the order columns
                // stay aligned.
                if (n > 3 && Main.TestResults.SSWResults[n].CardinalResponses.Count == 0)
                {
                    OutString = " & ";
                }
            }

            // Add word order

            string[] temprow = { "", "", "", "" };

            // WordOrder holds one digit per word, in the order the words were said.
            if (!string.IsNullOrEmpty(Main.TestResults.SSWResults[n].WordOrder))
            {
                int[] cardinal_wordorder = Main.TestResults.SSWResults[n].WordOrder.ToCharArray().
                Select(c => (int)Char.GetNumericValue(c)).ToArray();

                for (int i = 0; i < cardinal_wordorder.Length; i++)
                {
                    // Character c at position i means word c was said (i + 1)th, so that number
                    // goes in column c. Example: "2143" fills columns 1 to 4 with 2, 1, 4, 3. Each
                    // character must be a digit 1 to 4, or the index falls outside temprow.
                    temprow[cardinal_wordorder[i] - 1] = (i + 1).ToString();

                }
            }

            // Words missing from WordOrder leave their column empty. The trailing " & & " leaves
            // two blank columns before the reinstruction cell.
            OutString = OutString + temprow[0] + " & " + temprow[1] + " & " + temprow[2] + " & " + temprow[3] + " & & ";


            //Responses

            if (Main.TestResults.SSWResults[n].Reinstructions.Count() > 0)
            {
                string temp = "";
                // Test rows have one more leading cell, so the extra "& " moves their
                // reinstruction codes into the eighth column, matching the wedge in Row_2.
                if (n > 3)
                {
                    temp = "& ";
                }
                temp = temp + "{" + Bslash("scriptsize ");

                for (int i = 0; i < Main.TestResults.SSWResults[n].Reinstructions.Count(); i++)
                {
                    temp = temp + RCats[Main.TestResults.SSWResults[n].Reinstructions[i]];
                    if (i == Main.TestResults.SSWResults[n].Reinstructions.Count() - 1) break;
                    temp = temp + ",";
                }
                OutString = OutString + temp + "}";
            }

            return OutString;
        }


        /// <summary>
        /// Builds the W-22 page: four 25-word tables side by side, two in quiet and two in noise.
        /// Each has a header with list name, ear and presentation level, and a footnote block
        /// follows the tables. SpQuietResults and SpNoiseResults must each hold at least 50
        /// entries; words 0 to 24 form the first list and 25 to 49 the second.
        /// </summary>
        private string Generate_SQN_Test_Report()
        {
            string SQNtable = Bslash("begin{center}") + "\n" + Bslash("textbf{") + Bslash("Large Speech-in-Quiet and Speech-in-Noise Test Results}") +
                lineSpace + Bslash("vspace{12pt}") + lineSpace +
                Bslash("textbf{") + Bslash("Large CID Auditory Test W-22}"); 

            SQNtable = SQNtable + lineSpace + Bslash("vspace{12pt}") + lineSpace;

            string[] WSET = { "LIST 1-D(1)", "LIST 1-D(2)", "LIST 3-D(1)", "LIST 3-D(2)" };

            // Only index 1 switches to the second set of list names; any other value keeps the
            // first.
            if (Main.TestResults.W22_wordlist_set_index == 1)
            {
                WSET = new string[] { "LIST 2-D(1)", "LIST 2-D(2)", "LIST 4-D(1)", "LIST 4-D(2)" };
            }
            

            // 2pt column padding and 1.4 row stretch keep the four three-column tables narrow
            // enough to sit side by side.
            SQNtable = SQNtable + Bslash("setlength") + Bslash("tabcolsep{2pt}") + lineSpace;

            SQNtable = SQNtable + Bslash("renewcommand{") + Bslash("arraystretch}{1.4}") + lineSpace;
            SQNtable = SQNtable + Bslash("begin{tabular}[t]{|") +
                ">{" + Bslash("centering") + Bslash("arraybackslash} m{0.5cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} |}");

            SQNtable = SQNtable + lineSpace + Bslash("multicolumn{3}{c}{QUIET}") + Bslash(Bslash(" \n")) + lineSpace + 
                Bslash("multicolumn{3}{c}{") + Bslash("textbf {" + WSET[0] +"}}") + Bslash(Bslash(" \n"));

           

            // The underlined letter marks the ear: the first quiet and first noise tables
            // underline R, the second of each underlines L. SQN_SoundLevels needs six values. [0]
            // and [1] are the quiet-list levels, while [2]/[3] and [4]/[5] are the speech and
            // noise levels of the two noise lists.
            SQNtable = SQNtable + Bslash("hline") + "\n" + Bslash("multicolumn{3}{|c|}{") + Bslash("textbf{") + Bslash("underline R} ")
                + Bslash("quad ") + Bslash("quad ") + Bslash("quad ") + "L}" + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n")) + Bslash("multicolumn{3}{|c|}{@ ")
                + Bslash("wideunderline {") + Main.TestResults.SQN_SoundLevels[0] + "} db}" + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") +
                "\n";

            // Add Whole Table Here
            for (int i = 0; i < 25; i++)
            {
               
                SQNtable = SQNtable + Generate_sqn_table_row_string(Main.TestResults.SpQuietResults, i);
            }

            // Sqn_Table_End_Summary takes the list number 0 to 3 in the same order the tables are
            // printed here.
            SQNtable = SQNtable + Sqn_Table_End_Summary(0);
            SQNtable = SQNtable + Bslash("hline") + lineSpace
                + Bslash("end{tabular}");
            SQNtable = SQNtable + "\n" + Bslash("quad") + "\n";

            SQNtable = SQNtable + Bslash("begin{tabular}[t]{|") +
                 ">{" + Bslash("centering") + Bslash("arraybackslash} m{0.5cm} | ") +
                 "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} |}");

            SQNtable = SQNtable + lineSpace + Bslash("multicolumn{3}{c}{QUIET}") + Bslash(Bslash(" \n")) + lineSpace +
                Bslash("multicolumn{3}{c}{") + Bslash("textbf {" + WSET[1] + "}}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") + "\n" + Bslash("multicolumn{3}{|c|}{R ")
                + Bslash("quad ") + Bslash("quad ") + Bslash("quad ") + Bslash("textbf{") + Bslash("underline L}} ") + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n")) + Bslash("multicolumn{3}{|c|}{@ ")
                + Bslash("wideunderline {") + Main.TestResults.SQN_SoundLevels[1] + "} db}" + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") +
                "\n";

            // Add Whole Table Here
            for (int i = 25; i < 50; i++)
            {

                SQNtable = SQNtable + Generate_sqn_table_row_string(Main.TestResults.SpQuietResults, i);
            }

            SQNtable = SQNtable + Sqn_Table_End_Summary(1);
            SQNtable = SQNtable + Bslash("hline") + lineSpace
                + Bslash("end{tabular}");

            SQNtable = SQNtable + "\n" + Bslash("quad") + "\n";

            SQNtable = SQNtable + Bslash("begin{tabular}[t]{|") +
                 ">{" + Bslash("centering") + Bslash("arraybackslash} m{0.5cm} | ") +
                 "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} |}");

            SQNtable = SQNtable + lineSpace + Bslash("multicolumn{3}{c}{NOISE}") + Bslash(Bslash(" \n")) + lineSpace +
                Bslash("multicolumn{3}{c}{") + Bslash("textbf {" + WSET[2] + "}}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") + "\n" + Bslash("multicolumn{3}{|c|}{")
                + Bslash("textbf{") + Bslash("underline R} ")
                + Bslash("quad ") + Bslash("quad ") + Bslash("quad ") + "L}" + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{Speech ") + Bslash("quad Noise} ") + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{") + Bslash("wideunderline{") + Main.TestResults.SQN_SoundLevels[2] + "} db "
                + Bslash("quad ") + Bslash("wideunderline{") + Main.TestResults.SQN_SoundLevels[3] + "} db}"
                + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") +
                "\n";

            // Add Whole Table Here
            for (int i = 0; i < 25; i++)
            {

                SQNtable = SQNtable + Generate_sqn_table_row_string(Main.TestResults.SpNoiseResults, i);
            }

            SQNtable = SQNtable + Sqn_Table_End_Summary(2);
            SQNtable = SQNtable + Bslash("hline") + lineSpace
                + Bslash("end{tabular}");

            SQNtable = SQNtable + "\n" + Bslash("quad") + "\n";

            SQNtable = SQNtable + Bslash("begin{tabular}[t]{|") +
                 ">{" + Bslash("centering") + Bslash("arraybackslash} m{0.5cm} | ") +
                 "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} | ") +
                "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1.7cm} |}");

            SQNtable = SQNtable + lineSpace + Bslash("multicolumn{3}{c}{NOISE}") + Bslash(Bslash(" \n")) +
                Bslash("multicolumn{3}{c}{") + Bslash("textbf {" + WSET[3] + "}}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") + "\n" + Bslash("multicolumn{3}{|c|}{R ")
                + Bslash("quad ") + Bslash("quad ") + Bslash("quad ") + Bslash("textbf{") + Bslash("underline L}} ") + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{Speech") + Bslash("quad Noise} ") + Bslash(Bslash(" \n")) +
                Bslash("multicolumn{3}{|c|}{") + Bslash("wideunderline{") + Main.TestResults.SQN_SoundLevels[4] + "} db "
                + Bslash("quad ") + Bslash("wideunderline{") + Main.TestResults.SQN_SoundLevels[5] + "} db}"
                + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n"));

            SQNtable = SQNtable + Bslash("hline") +
                "\n";

            // Add Whole Table Here
            for (int i = 25; i < 50; i++)
            {

                SQNtable = SQNtable + Generate_sqn_table_row_string(Main.TestResults.SpNoiseResults, i);
            }

            SQNtable = SQNtable + Sqn_Table_End_Summary(3);
            SQNtable = SQNtable + Bslash("hline") + lineSpace
                + Bslash("end{tabular}");


            SQNtable = SQNtable + lineSpace
                + Bslash("end{center}");

            // Footnotes

            SQNtable = SQNtable + lineSpace + Bslash("begin{footnotesize}");
            // CID footnote
            SQNtable = SQNtable + lineSpace + Bslash("mbox") + lineSpace + Bslash("vfill") + lineSpace
                + Bslash("textcopyright Alex Sample, Ph.D. 1977 ")
                + Bslash("hfill Example Audio Labs, ") + "100 Example Ave, Suite 1, Exampletown, EX 00000"
                + lineSpace + Bslash("raggedleft{(555) 010-0100 ")
                + Bslash("quad Fax (555) 010-0101}") + lineSpace + Bslash("end{footnotesize}");


            // Restores \arraystretch to 1 after the 1.4 set for these tables, then starts a new
            // page.
            SQNtable = SQNtable + lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1}")
                + lineSpace + Bslash("pagebreak") + lineSpace;


            return SQNtable;
        }

        /// <summary>
        /// One row per word: row number rownum + 1, the test word, then an underlined answer. The
        /// answer is a bullet when Correctness is true, otherwise the escaped recorded word, or an
        /// em dash if nothing was recorded. A delay marker comes first; DelayLevel 0 adds an empty
        /// string, and the level must be 0 to 3.
        /// </summary>
        private string Generate_sqn_table_row_string(List<SQNResult> sqnResults, int rownum)
        {
            string tableRow1 = (rownum + 1).ToString() + " & " + sqnResults[rownum].TestWord + " & ";

            string[] DelayStrings = { "",Bslash("textcircled{") + Bslash("footnotesize x}"),
            Bslash("textcircled{") + Bslash("footnotesize xx}"), Bslash("textcircled{") + Bslash("footnotesize I-x}")};

            string fixedrecordedword = sqnResults[rownum].RecordedWord;

            if (string.IsNullOrEmpty(fixedrecordedword))
            {
                fixedrecordedword = Bslash("textemdash");
            }
            else {
                fixedrecordedword = WordCorrectedForLatex(sqnResults[rownum].RecordedWord);
            }

            if (sqnResults[rownum].Correctness)
            {
                tableRow1 = tableRow1 + DelayStrings[sqnResults[rownum].DelayLevel] + Bslash("wideunderline{$")
                        + Bslash("bullet$}") + Bslash(Bslash(" \n"));
            }
            else
            {
                tableRow1 = tableRow1 + DelayStrings[sqnResults[rownum].DelayLevel] + Bslash("wideunderline{") + fixedrecordedword + "}"
                    + Bslash(Bslash(" \n"));
            }

            return tableRow1;
        }

        /// <summary>
        /// Each list has 25 words worth 4 percent each. Example: SQN_WrongCounts[n] = 3 gives 22
        /// correct and 88. Bslash("%} ") emits \%, so LaTeX prints a percent sign rather than
        /// starting a comment.
        /// </summary>
        private string Sqn_Table_End_Summary(int n)
        {
            // n is the list number

            string tableEndSummary = Bslash("hline") + "\n" + Bslash("multicolumn{1}{|c}{} & \\# Correct & ")
                + (25 - Main.TestResults.SQN_WrongCounts[n]).ToString() + Bslash(Bslash(" \n"))
                + Bslash("hline") + "\n" + Bslash("multicolumn{3}{|c|}{}") + Bslash(Bslash(" \n"))
                + Bslash("multicolumn{3}{|>{") + Bslash("raggedleft") + Bslash("arraybackslash} m{ 3.9cm}|}{")
                + Bslash("wideunderline{") + ((25 - Main.TestResults.SQN_WrongCounts[n]) * 4).ToString() + "} " + Bslash("%} ")
                + Bslash(Bslash(" \n"));


            return tableEndSummary;
        }


        /// <summary>
        /// Builds the phonemic synthesis page. Training items 0 and 1 and practice items 2 and 3
        /// share one line. Next comes a 12-column table for test items 4 to 28, numbered 1 to 25,
        /// each with nine qualifier cells. The original 25-item score summary, a fixed
        /// normal-limits table and a legend follow. PS35Results must hold at least 29 entries.
        /// </summary>
        private string Generate_PS35_Test_Report()
        {
            string PSTable = Bslash("begin{center}") + "\n" + Bslash("textbf{") + Bslash("Large Phonemic Synthesis Test Results}") +
                "\n" + Bslash("end{center}");

            PSTable = PSTable + lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1.3}");
            PSTable = PSTable + lineSpace + Bslash("vspace{12pt}") + lineSpace;

            // Add training short string

            PSTable = PSTable + Bslash("hspace{10pt} ") + "Training: "
                +  Bslash("hspace{10pt} ") + Generate_keyword_response_string(0) +
                Bslash("hspace{10pt} ") + Generate_keyword_response_string(1) + Bslash("hspace{60pt}") + "Practice: "
                + Bslash("hspace{10pt} ") + Generate_keyword_response_string(2)
                + Bslash("hspace{10pt} ") + Generate_keyword_response_string(3) + lineSpace;

            // Narrow 2pt padding lets the twelve columns (1.5cm, two 3cm, nine 1cm) fit the page
            // width.
            PSTable = PSTable + Bslash("setlength") + Bslash("tabcolsep{2pt}") + lineSpace;
            PSTable = PSTable +
                   Bslash("begin{center}") + lineSpace +
                   Bslash("begin{tabular}[t]{|") +
                   ">{" + Bslash("centering") + Bslash("arraybackslash} m{1.5cm} | ") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{3cm} | ") + "\n>{" + Bslash("centering") +
                   Bslash("arraybackslash} m{3cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{1cm} | }");

            // Two header rows. #, Keyword and Response span both rows via \multirow, and the nine
            // qualifier columns get a category letter row under \cline{4 - 12}.
            PSTable = PSTable + lineSpace + Bslash("hline \n") +
                Bslash("multirow{2}{*}{" + Bslash("#") + "} & ") +
                Bslash("multirow{2}{*}{Keyword} & ") +
                Bslash("multirow{2}{*}{Response} & ") +
                Bslash("multicolumn{9}{c|}{Qualifiers and APD Categories}") +
                Bslash(Bslash(" \n")) +
                Bslash("cline{4 - 12} ") +
                " & & & D & D & T & D & D & O & D & D & T" +
                Bslash(Bslash(" \n"));

            PSTable += Bslash("hline \n");


            for (int i = 0; i < 25; i++)
            {
                // PSindex skips the four training and practice entries.
                // Generate_keyword_response_string ends its cells with " & ", eight qualifier
                // cells each add " & ", and the ninth ends the row.
                int PSindex = i + 4;
                PSTable += Generate_keyword_response_string(PSindex);
                for (int k = 0; k < 8; k++)
                {
                    PSTable = PSTable + Generate_qualifier_string(PSindex, k) + " & ";
                }
                

                PSTable = PSTable + Generate_qualifier_string(PSindex, 8) + Bslash(Bslash(" \n")) + Bslash("hline \n");
            }

            PSTable = PSTable + lineSpace + Bslash("end{tabular}");

            PSTable = PSTable + lineSpace + Bslash("vspace{12pt}") + lineSpace
                + Bslash("textbf{") + Bslash("large Results Summary - Original 25 Items}") + lineSpace;

            PSTable = PSTable +
                Bslash("begin{tabular}[t]{|") +
                   ">{" + Bslash("raggedright") + Bslash("arraybackslash} m{6cm} | ") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{3cm} | ") + "\n>{" + Bslash("raggedright") +
                   Bslash("arraybackslash} m{4cm} |") +
                   "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{3cm} |}");

            // PS35_OriginalSetSummary holds [0] the quantitative score, [1] its limit, [2] the
            // qualitative score and [3] its limit.
            PSTable = PSTable + Bslash("hline \n Quantitative Score & ") + Main.TestResults.PS35_OriginalSetSummary[0].ToString() +
                " & Normal Limit (norm 25) & " + Main.TestResults.PS35_OriginalSetSummary[1].ToString() + Bslash(Bslash(" \n"));

            PSTable = PSTable + Bslash("hline \n Qualitative Score & ") + Main.TestResults.PS35_OriginalSetSummary[2].ToString() +
                " & Normal Limit (norm 25) & " + Main.TestResults.PS35_OriginalSetSummary[3].ToString() + Bslash(Bslash(" \n"));

            PSTable = PSTable + Bslash("hline \n");

            PSTable = PSTable + lineSpace + Bslash("end{tabular}");

            PSTable += lineSpace + Bslash("vspace{20pt}") + lineSpace
                + Bslash("renewcommand{") + Bslash("arraystretch}{1}") + lineSpace;

            // Next Table 

            PSTable = PSTable +
               Bslash("begin{tabular}[t]{|") + ">{" + Bslash("centering") + Bslash("arraybackslash} m{3cm} | ") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} | ") + "\n>{" + Bslash("centering") +
                    Bslash("arraybackslash} m{2cm} |") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} |") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} |") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} |") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} |") +
                    "\n>{" + Bslash("centering") + Bslash("arraybackslash} m{2cm} | }");

            PSTable = PSTable + lineSpace + Bslash("hline \n Score & ") +
                Bslash("multicolumn{7}{c|}{Normal Limits Phonemic Synthesis Test (Central Battery Test - CD)}") +
                Bslash(Bslash(" \n"));

            // The age-band limits table is fixed text and does not read patient data.
            PSTable = PSTable + Bslash("hline \n & 6 yr & 7 yr & 8 yr & 9 yr & 10 yr & 11 yr & Adult") +
                Bslash(Bslash(" \n")) + Bslash("hline \n Quantitative & 17 & 17 & 17 & 18 & 21 & 21 & 23") +
                Bslash(Bslash(" \n"));
            PSTable = PSTable + Bslash("hline \n Qualitative & 12 & 15 & 15 & 16 & 20 & 20 & 22") +
                Bslash(Bslash(" \n")) + Bslash("hline");

            PSTable = PSTable + lineSpace + Bslash("end{tabular}");

            PSTable = PSTable + lineSpace + Bslash("end{center}");

            // Legends
            PSTable = PSTable + lineSpace + Bslash("hspace{14pt} ")
                + "x = Delay, xx = Extreme delay, Q = Quick, QR = Quiet Rehearsal, NF = Nonfused, Rv = Reversal" + lineSpace
                + Bslash("hspace{14pt} ") + "OL = O/L, P = Perseveration, 1$^{st}$ = Omit 1$^{st}$ sound" + lineSpace +
                Bslash("hspace{14pt} ") + "Category: D = Decoding, T = Tolerance-fading memory, O = Organization" + lineSpace;

            PSTable = PSTable + Bslash("begin{flushright} \n") +
                Bslash("footnotesize{") + Bslash("textcopyright Alex Sample, Ph.D. 2006} \n") + Bslash("end{flushright}");

            PSTable = PSTable + lineSpace +
                Bslash("pagebreak") + lineSpace;

            return PSTable;
        }

        /// <summary>
        /// For n below 4, returns inline text: the test word, a tab, and a 6em underlined answer.
        /// The answer is a bullet if correct, else the escaped response, left blank when empty. For
        /// n of 4 or more, returns three table cells: item number n - 3, the word and the answer,
        /// with an em dash for an empty wrong answer.
        /// </summary>
        private string Generate_keyword_response_string(int n)
        {
            string tableRow1;
            string responded_word = Main.TestResults.PS35Results[n].RecordedWord;

            if (n < 4)
            {
                tableRow1 = Main.TestResults.PS35Results[n].TestWord + "\t";

                if (Main.TestResults.PS35Results[n].Correctness)
                {
                    tableRow1 = tableRow1 + Bslash("wideunderline[6em]{$") + Bslash("bullet$}");
                }
                else
                {
                    tableRow1 = tableRow1 + Bslash("wideunderline[6em]{") + WordCorrectedForLatex(responded_word) + "} ";
                }
            }
            else
            {
                tableRow1 = (n - 3).ToString() + " & " + Main.TestResults.PS35Results[n].TestWord + " & " ;

                if (Main.TestResults.PS35Results[n].Correctness)
                {
                    tableRow1 = tableRow1 + Bslash("wideunderline[6em]{$") + Bslash("bullet$}") + " & " ;
                }
                else if (!Main.TestResults.PS35Results[n].Correctness && string.IsNullOrEmpty(responded_word))
                {
                    tableRow1 = tableRow1 + Bslash("wideunderline[6em]{" + Bslash("textemdash") + "} & ");
                }
                else
                {
                    tableRow1 = tableRow1 + Bslash("wideunderline[6em]{") +
                        WordCorrectedForLatex(responded_word) + "} & ";
                }
            }
            return tableRow1;
        }

        /// <summary>
        /// Returns the cell for qualifier p of item n: the plain code when its Qualifiers flag is
        /// 0, or the code inside a large circle otherwise. Every cell thus shows its code and
        /// marked ones stand out. Qualifiers must hold at least nine entries.
        /// </summary>
        private string Generate_qualifier_string(int n, int p)
        {
            int[] indices = Main.TestResults.PS35Results[n].Qualifiers;
            string[] qualstrings = { "x", "xx", "Q", "QR", "NF", "Rv", "OL",  "P", "1$^{st}$"};
            int[] Errorentries = { 16, 17, 24, 25, 26, 31};

            string q ;
            if (indices[p] == 0)
                q = qualstrings[p]; 
            else {
                q = Bslash("Large{") +  Bslash("textcircled{") + Bslash("small ") + qualstrings[p] + "}}"; 
            }
            // The OL column (p = 6) is shown only for items whose position n - 4 is in
            // Errorentries; elsewhere it is blank. Example: n = 20 gives position 16, so item 17
            // shows OL.
            if (p == 6 && !Errorentries.Contains(n - 4))
            {
                q = " ";
            }
            return q;
        }

        /// <summary>
        /// Questionnaire indices form fixed category blocks from 0 to 62. In each block the first
        /// index is the category heading and the rest are questions.
        /// </summary>
        private string Generate_BMQ_Questionnaire_Response_Report()
        {
            // Bslash prepends a backslash, which turns the leading "Large" of each title into the
            // \Large size command. The string must keep that leading word.
            string QuestionnaireTitle = "Large Buffalo Model Questionnaire - Revised";

            // Change Title based on adult or pediatric
            string QuestionnaireKind = "Large Simplified Child Form";
            // IsQCategoryAdult changes only the subtitle; the question blocks are the same either
            // way.
            if (Main.TestResults.IsQCategoryAdult)
                QuestionnaireKind = "Large Simplified Adult Form";

            string BMQTableReport = Bslash("begin{center}") + "\n" + Bslash("textbf{") + Bslash(QuestionnaireTitle) + "}"
                + lineSpace + Bslash("vspace{12pt}") + lineSpace +
                Bslash("textbf{") + Bslash(QuestionnaireKind) + "}\n" + Bslash("end{center}");

            BMQTableReport = BMQTableReport + lineSpace + "\\setlength\\arrayrulewidth{0.6pt}";

            BMQTableReport = BMQTableReport + lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1.4}");

            BMQTableReport = BMQTableReport + lineSpace + Bslash("vspace{6pt}") + lineSpace;
            BMQTableReport = BMQTableReport + Bslash("begin{center}") + lineSpace;
            // Block bounds are inclusive: each call prints the heading at startIndex and questions
            // startIndex + 1 to stopIndex. Example: (7, 16) prints heading 7 and questions 8 to
            // 16. The blocks cover indices 0 to 62 without gaps, so Question, Response and Comment
            // need at least 63 entries.
            BMQTableReport = BMQTableReport + BMQ_Questionnaire_Category_Table(0, 6) + lineSpace + Bslash("vspace{6pt}") + lineSpace;
            BMQTableReport = BMQTableReport + BMQ_Questionnaire_Category_Table(7, 16) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(17, 21) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(22, 28) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(29, 33) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(34, 40) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(41, 44) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(45, 52) + lineSpace + Bslash("vspace{2pt}") + lineSpace +
                BMQ_Questionnaire_Category_Table(53, 62) + lineSpace;
            BMQTableReport = BMQTableReport + Bslash("vspace{20pt}") + lineSpace;

            // Summary table

            BMQTableReport = BMQTableReport + Bslash("textbf{") + Bslash("large Summary of Buffalo Model Questionnaire Responses}") + lineSpace;

            // Ten equal 1.6cm columns, one per count in BMQ_Results_Summary_Counts.
            BMQTableReport = BMQTableReport + "\\begin{tabular}[t]{|" + ColCenter("1.6cm") +
                " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") +
                " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | \n" +
                ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | \n" + ColCenter("1.6cm") + " | }";

            // Ten counts, shown in the header order from Dec to Gen; the array needs at least ten
            // slots.
            int[] summ = Main.TestResults.BMQ_Results_Summary_Counts;

            BMQTableReport = BMQTableReport + lineSpace + Bslash("hline \n") + "Dec & Noise & Mem & Var & TFM & " +
                "Int & Org & APD & $" + Bslash("Sigma$ CAP & Gen") +
                Bslash(Bslash(" \n"))
            + Bslash("hline \n") +
            summ[0].ToString() + "&" +
            summ[1].ToString() + "&" +
            summ[2].ToString() + "&" +
            summ[3].ToString() + "&" +
            summ[4].ToString() + "&" +
            summ[5].ToString() + "&" +
            summ[6].ToString() + "&" +
            summ[7].ToString() + "&" +
            summ[8].ToString() + "&" +
            summ[9].ToString() + Bslash(Bslash(" \n"));

            BMQTableReport = BMQTableReport + Bslash("hline") + lineSpace + Bslash("end{tabular}");

            BMQTableReport = BMQTableReport + lineSpace +
                Bslash("end{center}");


            BMQTableReport = BMQTableReport + lineSpace + "\\setlength\\arrayrulewidth{0.4pt}"
                + lineSpace + "\\renewcommand{\\arraystretch}{1pt}";


            BMQTableReport = BMQTableReport + lineSpace
                + Bslash("pagebreak") + lineSpace;

            return BMQTableReport;
        }

        /// <summary>
        /// Builds one block as a four-column table: question, YES, NO and comments. Block 0 gets a
        /// service-history instruction and the column header row. Block 7 gets the yes/no
        /// instruction. Every block except 0 gets a gray heading row.
        /// </summary>
        private string BMQ_Questionnaire_Category_Table(int startIndex, int stopIndex)
        {
            string CategoryTable = "\\begin{tabular}[t]{|>{\\raggedright\\arraybackslash} m{10.8cm} | \n>{\\centering\\arraybackslash} m{1.5cm} | \n>"
            + "{\\centering\\arraybackslash} m{1.5cm} | \n>{\\raggedright\\arraybackslash} m{3.7cm} | }";

            if (startIndex == 0)
            {
                CategoryTable = CategoryTable + lineSpace + Bslash("multicolumn{4}{l}{Please indicate if your child is " +
                    "currently receiving or has received any of the services and the number of years.}") + Bslash(Bslash(" \n"));
            }

            if (startIndex == 7)
            {
                CategoryTable = CategoryTable + lineSpace + 
                    Bslash("multicolumn{4}{l}{Please mark 'YES' if the statement applies to you or 'NO' if not a problem.}")
                    + Bslash(Bslash(" \n"));
            }

            Buffalo_Model_Questionnaire tempResult = Main.TestResults.BMQ_Results;

            // The heading is the first word of the heading entry's text, split on single spaces.
            // Example: "Decoding questions" gives "Decoding".
            string CategoryTitle = tempResult.Question[startIndex].Split(' ')[0];

            if (startIndex == 0)
            {
                CategoryTable = CategoryTable + Bslash("hline \n") +
                    Bslash("cellcolor{gray!40} ") + Bslash("textbf{QUESTION} & ") + 
                    Bslash("cellcolor{gray!40} ") + Bslash("textbf{YES} & ") +
          Bslash("cellcolor{gray!40} ") + Bslash("textbf{NO} & " ) + Bslash("cellcolor{gray!40} ") + Bslash("textbf{COMMENTS}") + Bslash(Bslash(" \n")) +
                Bslash("hline \n");
            }
            else
            {
                CategoryTable = CategoryTable + Bslash("hline \n") + Bslash("multicolumn{4}{|l|}{") + Bslash("cellcolor{gray!40} ") + 
                    Bslash("textbf{") + CategoryTitle +
                    "}}" + Bslash(Bslash(" \n")) + Bslash("hline \n");
            }

            for (int i = startIndex + 1; i <= stopIndex; i++)
            {
                // CheckColumnStrings is called twice per response; slot 0 fills the YES cell and
                // slot 1 the NO cell. The comment is escaped with WordCorrectedForLatex.
                string answerStrings = tempResult.Question[i] + " & "
                    + CheckColumnStrings(tempResult.Response[i], "BMQ")[0] + " & " +
                    CheckColumnStrings(tempResult.Response[i], "BMQ")[1]
                    + " & " + WordCorrectedForLatex(tempResult.Comment[i]) + Bslash(Bslash(" \n")) + Bslash("hline \n");

                CategoryTable = CategoryTable + answerStrings;
            }

            CategoryTable = CategoryTable + "\n" + Bslash("end{tabular}");

            return CategoryTable;
        }

        /// <summary>
        /// Returns one box string per answer column, with the ticked box in the chosen column. BMQ:
        /// 0 ticks the second (NO) column and 1 the first (YES). HHIA: 0 ticks the second, 1 the
        /// first and 2 the third. Any other value or type leaves the array empty, so a caller that
        /// indexes it throws.
        /// </summary>
        private string[] CheckColumnStrings(int checkvalue, string questionnaireType)
        {
            string[] CheckTickStrings = { };
            // This ticked box is drawn in \large, so it is bigger than the one in the SSW tables.
            string WhiteCheck = "\\mbox{\\ooalign{\\large{$\\checkmark$}\\cr\\hidewidth\\large{$\\square$}\\hidewidth\\cr}}";
            string BlackCheck = "$" + Bslash("Box$");

            switch (questionnaireType)
            {
                case ("BMQ"):
                    {
                        if (checkvalue == 0)
                            CheckTickStrings = new string[] { BlackCheck, WhiteCheck };
                        if (checkvalue == 1)
                            CheckTickStrings = new string[] { WhiteCheck, BlackCheck };
                        break;
                    }
                case ("HHIA"):
                    {
                        if (checkvalue == 0)
                            CheckTickStrings = new string[] { BlackCheck, WhiteCheck, BlackCheck };
                        if (checkvalue == 1)
                            CheckTickStrings = new string[] { WhiteCheck, BlackCheck, BlackCheck };
                        if (checkvalue == 2)
                            CheckTickStrings = new string[] { BlackCheck, BlackCheck, WhiteCheck };
                        break;
                    }
            }
            return CheckTickStrings;
        }

        /// <summary>
        /// Builds the hearing inventory page: a title chosen by IsQCategoryAdult, instructions, a
        /// 25-question table with No, Sometimes and Yes columns, and totals. Response must hold
        /// codes 0, 1 or 2 for the first 25 entries.
        /// </summary>
        private string Generate_HHIA_Questionnaire_Response_Report()
        {
            string HHIATitle; 
            if (Main.TestResults.IsQCategoryAdult)
            {
                HHIATitle = "Large Hearing Inventory Screening Questionnaire for Adults"; 
            }
            else
            {
                HHIATitle = "Large Hearing Inventory Screening Questionnaire for Children";
            }
            

            string HHIAString = Bslash("begin{center}") + "\n" + Bslash("textbf{") + Bslash(HHIATitle) + "}\n" + Bslash("end{center}");

            HHIAString = HHIAString + lineSpace + Bslash("vspace{12pt}") + lineSpace;


            HHIAString = HHIAString +  "Please answer " +  Bslash("textbf{No}") + ", " + Bslash("textbf{Yes}") +
                " or " + Bslash("textbf{Sometimes}") + " for each question. " +
                lineSpace + Bslash("vspace{6pt}") + lineSpace + "Do not skip a question if you avoid a situation because of a hearing problem" +
                lineSpace + Bslash("vspace{6pt}") + lineSpace +  "If you use a hearing aid, please answer according to the way you hear with the hearing aid ";

            // Negative vertical space pulls the table up toward the instructions.
            HHIAString = HHIAString + lineSpace + Bslash("vspace{-18pt}") + lineSpace;


            HHIAString = HHIAString + Bslash("renewcommand{")  + Bslash("arraystretch}{1.2}") + lineSpace;

            HHIAString = HHIAString + Bslash("begin{center}") + lineSpace;

            HHIAString = HHIAString + "\\begin{tabular}[t]{|>{\\centering\\arraybackslash} m{1cm} | \n>{\\raggedright\\arraybackslash} m{12cm} | \n>{\\centering\\arraybackslash} m{1.8cm} | " +
            "\n>{\\centering\\arraybackslash} m{1.8cm} | \n>{\\centering\\arraybackslash} m{1.8cm} | }";
            
            HHIAString = HHIAString + lineSpace + Bslash("hline \n") + "No. & Question & No & Sometimes & Yes " + Bslash(Bslash(" \n"));

            // Questions are numbered i + 1. Each row holds the number, the question as stored, and
            // the three answer cells from HHIA_response_string.
            for (int i = 0; i < 25; i++)
            {
                HHIAString = HHIAString + Bslash("hline \n") + (i + 1).ToString() + " & " + Main.TestResults.HHIA_Results.Question[i] + " & " +
                    HHIA_response_string(Main.TestResults.HHIA_Results.Response[i]) + " " + Bslash(Bslash(" \n"));
            }
            // Summary
            var total1 = new int[]{0, Main.TestResults.HHIA_Results_Summary_Counts[1] * 2,
            Main.TestResults.HHIA_Results_Summary_Counts[2] * 4 };

            // Answers are worth 0, 2 and 4 points. No is always 0, HHIA_Results_Summary_Counts[1]
            // times 2 goes under Sometimes, and [2] times 4 goes under Yes. Example: counts 3 and
            // 2 give 6 and 8, and a grand total of 14.
            HHIAString = HHIAString + Bslash("hline \n") + Bslash("multicolumn{2}{|r|}{") +
                Bslash("textbf {Totals}} & 0 & ") + total1[1].ToString() + " & " + total1[2].ToString() + " " + Bslash(Bslash(" \n"));

            HHIAString = HHIAString + Bslash("hline \n") + Bslash("multicolumn{2}{|r|}{") +
             Bslash("textbf {Grand Total}} & ") + Bslash("multicolumn{3}{c|}{") + Bslash("textbf{") +
            total1.Sum().ToString() + "}} " + Bslash(Bslash(" \n"));


            HHIAString = HHIAString +
                Bslash("hline \n")+ Bslash("end{tabular}");

            HHIAString = HHIAString + lineSpace + 
                Bslash("end{center}") + lineSpace;

            HHIAString = HHIAString + "\\renewcommand{\\arraystretch}{1}" + lineSpace;

            HHIAString = HHIAString + Bslash("pagebreak") + lineSpace;
            return HHIAString;
        }

        /// <summary>
        /// Returns the three answer cells with the chosen answer's point value circled. 0 circles 0
        /// under No, 2 circles 2 under Sometimes, and 1 circles 4 under Yes. Any other value
        /// returns an empty string, leaving the row short of three cells.
        /// </summary>
        private string HHIA_response_string(int response)
        {
            string answerString = "";
            string Emptycircle = Bslash("large{") + Bslash("textcircled{") + Bslash("normalsize 0}}");
            string Halfcircle = Bslash("large{") + Bslash("textcircled{") + Bslash("normalsize 2}}");
            string Solidcircle = Bslash("large{") + Bslash("textcircled{") + Bslash("normalsize 4}}");

            switch (response)
            {
                case (0):
                    answerString = Emptycircle + " & 2 & 4"; break;
                case (2):
                    answerString = "0 & " + Halfcircle + " & 4"; break;
                case (1):
                    answerString = "0 & 2 & " + Solidcircle; break;
            }
            return answerString;
        }

        /// <summary>
        /// Rebuilds FilteredPEAResults from Main.TestResults.PEAResults using the report's print
        /// switches. W-22 results ("Speech-in-Quiet" and "Speech-in-Noise") come first, then SSW,
        /// then phonemic synthesis. This grouping sets the numbering in the details table, and
        /// TestType values must match these strings exactly.
        /// </summary>
        private void Filter_PEA_Results_for_PrintOptions()
        {
            FilteredPEAResults = new List<PEAResult>();
            int[] printReportOptions = Main.PrintReportOptions;

            if (printReportOptions[1] == 1)
            {
                FilteredPEAResults.AddRange(Main.TestResults.PEAResults.
                                    Where(s => (object.Equals(s.TestType, ("Speech-in-Quiet"))) ||
                                     (object.Equals(s.TestType, ("Speech-in-Noise")))).ToList());
            }
            if (printReportOptions[2] == 1)
            {
                FilteredPEAResults.AddRange(Main.TestResults.PEAResults.
                                    Where(s => (object.Equals(s.TestType, ("SSW")))).ToList());
            }
            if (printReportOptions[3] == 1)
            {
                FilteredPEAResults.AddRange(Main.TestResults.PEAResults.
                                    Where(s => (object.Equals(s.TestType, ("PhonemicSynthesis")))).ToList());
            }
        }

        /// <summary>
        /// Lists each word in FilteredPEAResults with its errors, one row per error, built by
        /// Add_error_entries_to_table_row_list. Rows are split into tables of 30, each after a page
        /// break, for row positions up to 150. The \begin{center} opened here is closed in
        /// Generate_PEA_Original_Tally_Table, so the two must stay paired.
        /// </summary>
        private string Generate_PEA_Error_Word_Details_Table()
        {

            Filter_PEA_Results_for_PrintOptions();

            string PEATable = Bslash("renewcommand{") + Bslash("arraystretch}{1.4}")
                + lineSpace;

            PEATable = PEATable + Bslash("begin{center}") + "\n" + Bslash("textbf{\\Large Phonemic Error Analysis (PEA) - List of Words and Phonemic Errors}")
                + lineSpace + Bslash("vspace{12pt}") + lineSpace;

            // Reset on every call, so a second report never repeats the first report's rows.
            pearows = new List<PEA_Table_Error_Entry>();


            for (int i = 0; i < FilteredPEAResults.Count(); i++)
            {
                Add_error_entries_to_table_row_list(FilteredPEAResults[i]);
            }

            // With no entries, the section prints only its title and a page break.
            if (pearows.Count() == 0)
            {
                PEATable = PEATable + lineSpace +
                    Bslash("pagebreak") + lineSpace;
                return PEATable;
            }

            // The seven-column header is built once and reused to restart each continuation table.
            string columnsForPEATable = Bslash("begin{tabular}[t]{|") + ColCenter("1cm") + 
                "| \n>{" + Bslash("raggedright") + Bslash("arraybackslash} m{4cm}") + "|\n" + 
                ColCenter("2.7cm") + "|\n" + ColCenter("2cm")+
                "|\n" + ColCenter("3cm") + "|\n" + ColCenter("2.5cm") + "|\n" + ColCenter("2.5cm") + "|}" +
                lineSpace + Bslash("hline \n") +
                "\\textbf{No.} & \\textbf{Test Type (Word/Set $\\#$)} & \\textbf{Recorded Word} & \\textbf{Test Word} &"
                + " \\textbf{Error Type} & \\textbf{Phoneme X} & \\textbf{Phoneme Y} " + Bslash(Bslash(" \n"));

            PEATable = PEATable + lineSpace + columnsForPEATable;

            // The first table holds positions 0 to 29; each block below prints the next 30, capped
            // by the real count. Example: 45 rows give one full table and a second with 15 rows.
            for (int i = 0; i < Math.Min(30, pearows.Count()); i++)
            {
                PEATable += PEA_table_row_formatted(pearows[i]);
            }

            PEATable = PEATable + Bslash("hline \n") +
                lineSpace + Bslash("end{tabular}") + lineSpace;


            if (pearows.Count() > 30)
            {
                PEATable = PEATable + Bslash("pagebreak") + lineSpace +
                    Bslash("textbf{\\Large Phonemic Error Analysis (Continued...) }") + lineSpace + Bslash("vspace{18pt}") + lineSpace;
                PEATable += columnsForPEATable;

                for (int i = 30; i < Math.Min(60, pearows.Count()); i++)
                {
                    PEATable += PEA_table_row_formatted(pearows[i]); 
                }
                PEATable = PEATable + Bslash("hline \n") +
                        lineSpace + Bslash("end{tabular}") + lineSpace;
            }

            if (pearows.Count() > 60)
            {
                PEATable = PEATable + Bslash("pagebreak") + lineSpace +
                    Bslash("textbf{\\Large Phonemic Error Analysis (Continued...) }") + lineSpace + Bslash("vspace{18pt}") + lineSpace;
                PEATable += columnsForPEATable;

                for (int i = 60; i < Math.Min(90, pearows.Count()); i++)
                {
                    PEATable += (PEA_table_row_formatted(pearows[i]));
                }
                PEATable = PEATable + Bslash("hline \n") +
                        lineSpace + Bslash("end{tabular}") + lineSpace;
            }

            if (pearows.Count() > 90)
            {
                PEATable = PEATable + Bslash("pagebreak") + lineSpace +
                    Bslash("textbf{\\Large Phonemic Error Analysis (Continued...) }") + lineSpace + Bslash("vspace{18pt}") + lineSpace;
                PEATable += columnsForPEATable;
                for (int i = 90; i < Math.Min(120, pearows.Count()); i++)
                {
                    PEATable += (PEA_table_row_formatted(pearows[i]));
                }
                PEATable = PEATable + Bslash("hline \n") +
                        lineSpace + Bslash("end{tabular}") + lineSpace;
            }

            if (pearows.Count() > 120)
            {
                PEATable = PEATable + Bslash("pagebreak") + lineSpace +
                    Bslash("textbf{\\Large Phonemic Error Analysis (Continued...) }") + lineSpace + Bslash("vspace{18pt}") + lineSpace;
                PEATable += columnsForPEATable;
                for (int i = 120; i < Math.Min(150, pearows.Count()); i++)
                {
                    PEATable += (PEA_table_row_formatted(pearows[i]));
                }
                PEATable = PEATable + Bslash("hline \n") +
                        lineSpace + Bslash("end{tabular}") + lineSpace;
            }


            
            PEATable = PEATable + Bslash("pagebreak") + lineSpace;
            return PEATable;
        }

        /// <summary>
        /// Turns one PEAResult into table rows. A word whose five ErrorType slots are all zero
        /// still gets one row with blank error cells. Otherwise each non-zero slot adds its own
        /// row: ErrorType 1 to 3 picks the text, and PhonemeX/PhonemeY index Phonemes_List, where
        /// code 0 prints "-".
        /// </summary>
        private void Add_error_entries_to_table_row_list(PEAResult p)
        {
            string[] errorstrings = { "DUMMY","Substituted X for Y", "Added X", "Omitted Y"  };

            if (p.ErrorType.Sum() == 0)
            {
                pearows.Add(new PEA_Table_Error_Entry()
                {
                    ErrorIndex = pearows.Count() + 1,
                    WordSetNumber = p.WordSetNumber,
                    TestType = p.TestType,
                    TestWord = p.TestWord,
                    RecordedWord = p.RecordedWord,
                    ErrorType = "",
                    PhonemeX = "",
                    PhonemeY = " "
                });
            }
            else {
                for (int i = 0; i < 5; i++)
                {
                    if (p.ErrorType[i] != 0)
                    {
                        pearows.Add(new PEA_Table_Error_Entry()
                        {
                            ErrorIndex = pearows.Count() + 1,
                            WordSetNumber = p.WordSetNumber,
                            TestType = p.TestType,
                            TestWord = p.TestWord,
                            RecordedWord = p.RecordedWord,
                            ErrorType = errorstrings[p.ErrorType[i]],
                            PhonemeX = Phonemes_List[p.PhonemeX[i]],
                            PhonemeY = Phonemes_List[p.PhonemeY[i]]
                        });
                    }
                }
            }

        }

        /// <summary>
        /// Formats one entry as seven cells: running number, test type with the word's form index,
        /// escaped recorded word in red, test word in cadmiumgreen, error text, and both phonemes
        /// in \SerifFont.
        /// </summary>
        private string PEA_table_row_formatted(PEA_Table_Error_Entry p)
        {
            return Bslash("hline \n") + p.ErrorIndex.ToString() + 
            " & " + p.TestType + " (" + 
            Get_word_index_for_PEA_table(p.TestType, p.WordSetNumber).ToString() + ") & " + 
            Bslash("textcolor{red}{") + WordCorrectedForLatex(p.RecordedWord) + "}" + 
            " & " + Bslash("textcolor{cadmiumgreen}{") + p.TestWord + "}" +
            " & " + p.ErrorType + " & {" + Bslash("SerifFont ") +
            p.PhonemeX.ToString() + "} & {" + Bslash("SerifFont ") +
             p.PhonemeY.ToString() + "} " +
            Bslash(Bslash(" \n"));
        }
        /// <summary>
        /// Converts WordSetNumber into the number printed on that test's form. SSW and phonemic
        /// synthesis subtract the four practice or training entries, then shift to 1-based; W-22
        /// only adds 1. Example: SSW 10 gives 7, Speech-in-Noise 10 gives 11, and unknown types
        /// give 0.
        /// </summary>
        private int Get_word_index_for_PEA_table(string testType, int m)
        {
            int index = 0;
            switch (testType)
            {
                case ("SSW"):
                    {
                        index = m - 4 + 1; break;
                    }
                case ("Speech-in-Quiet"):
                    {
                        index = m + 1; break;
                    }
                case ("Speech-in-Noise"):
                    {
                        index = m + 1; break;
                    }
                case ("PhonemicSynthesis"):
                    {
                        index = m - 4 + 1; break;
                    }
            }
            return index;
        }




        /// <summary>
        /// Creates zeroed tallies for every code: 44 × 44 = 1936 substitution pairs, plus 44
        /// addition and 44 omission codes. The ErrorCode text must match the keys built in
        /// Generate_PEA_Original_Tally_Table and the parsing in Print_string_PEA_tally_row.
        /// </summary>
        private void Initialize_Error_Tally_Lists()
        {
            SubErrors = new List<PhonemeErrorTally>();
            AddErrors = new List<PhonemeErrorTally>();
            OmitErrors = new List<PhonemeErrorTally>();
            for (int i = 1; i <= 44; i++)
            {
                for (int j = 1; j <= 44; j++)
                {
                    // Spaces around the slash matter: Split(' ') later puts the first code at [0]
                    // and the second at [2].
                    PhonemeErrorTally TE = new PhonemeErrorTally()
                    {
                        ErrorCode = i.ToString() + " / " + j.ToString(),
                        Count = 0
                    };
                    SubErrors.Add(TE);
                }
            }

            for (int i = 1; i <= 44; i++)
            {
                AddErrors.Add(new PhonemeErrorTally()
                {
                    ErrorCode = i.ToString(),
                    Count = 0
                });
                OmitErrors.Add(new PhonemeErrorTally()
                {
                    ErrorCode = i.ToString(),
                    Count = 0
                });
            }

        }

        /// <summary>
        /// Counts substitutions, additions and omissions over FilteredPEAResults, sorts each list
        /// by count, and prints the three rankings side by side. Row i holds the i-th most frequent
        /// entry of each list. Up to 60 rows appear in two tables of 30, followed by totals. This
        /// method closes the center environment left open by the details table and opens a new one
        /// for the summary table.
        /// </summary>
        private string Generate_PEA_Original_Tally_Table()
        {
            string PEA_Original_Tally_Table = Bslash("textbf{\\Large Phonemic Error Analysis (PEA) - Phonemic Error Counts }")
                + lineSpace + Bslash("vspace{12pt}") + lineSpace;

            // Tallies are rebuilt on each call, so counts never carry over between reports.
            Initialize_Error_Tally_Lists();

            foreach (PEAResult p in FilteredPEAResults)
            {
                for (int i = 0; i < 5; i++)
                {
                    string subErrorString;
                    switch (p.ErrorType[i])
                    {
                        case 0:
                            {
                                break;
                            }
                        case 1:
                            {
                                // The key is built the same way as in
                                // Initialize_Error_Tally_Lists. Example: X = 3, Y = 7 gives "3 /
                                // 7". Codes outside 1 to 44 match nothing, FindIndex returns -1,
                                // and the error is not counted.
                                subErrorString = p.PhonemeX[i].ToString() + " / " + p.PhonemeY[i].ToString();
                                int subErrorIndex = SubErrors.FindIndex(s => s.ErrorCode == subErrorString);
                                if (subErrorIndex >= 0)
                                    SubErrors[subErrorIndex].Count++;
                                break;
                            }
                        case 2:
                            {
                                // Additions are keyed by PhonemeX, omissions by PhonemeY.
                                int addErrorIndex = AddErrors.FindIndex(a => a.ErrorCode == p.PhonemeX[i].ToString());
                                if(addErrorIndex>=0)
                                    AddErrors[addErrorIndex].Count++;
                                break;
                            }
                        case 3:
                            {
                                int omitErrorIndex = OmitErrors.FindIndex(o => o.ErrorCode == p.PhonemeY[i].ToString());
                                if (omitErrorIndex >= 0)
                                    OmitErrors[omitErrorIndex].Count++;
                                break;
                            }
                    }
                }
            }



            // OrderByDescending is a stable sort, so entries with equal counts keep their
            // ascending code order, and zero counts move to the end.
            List<PhonemeErrorTally> sortedSubs = SubErrors.OrderByDescending(s => s.Count).ToList();
            List<PhonemeErrorTally> sortedAdds = AddErrors.OrderByDescending(a => a.Count).ToList();
            List<PhonemeErrorTally> sortedOmits = OmitErrors.OrderByDescending(o => o.Count).ToList();

            string Table_header_row_string = Bslash("begin{tabular}[t]{|") + ColCenter("1cm") +
                "| \n" + ColCenter("4.5cm") + "|\n" + ColCenter("2.2cm") + "|\n" + ColCenter("2.5cm") + "|\n" + ColCenter("2.2cm") +
                "|\n" + ColCenter("2.5cm") + "|\n" + ColCenter("2.2cm") + "|}" + lineSpace + Bslash("hline \n") +
                "\\textbf{No.} & \\textbf{Substituted X for Y} & \\textbf{No. of Times} & \\textbf{Added X} & \\textbf{No. of Times} " +
                "& \\textbf{Omitted Y} & \\textbf{No. of Times} " + Bslash(Bslash(" \n"));

            PEA_Original_Tally_Table += Table_header_row_string;

            int substituteCounter = SubErrors.Where(s => s.Count > 0).Count();
            int addedPhonemeCounter = AddErrors.Where(a => a.Count > 0).Count();
            int omittedPhonemeCounter = OmitErrors.Where(o => o.Count > 0).Count();

            // The table needs as many rows as the longest list of non-zero entries; shorter
            // columns fill with empty cells. Example: 5 substitutions, 2 additions and 0 omissions
            // give 5 rows.
            var TallyRowCount = Math.Max(Math.Max(substituteCounter, addedPhonemeCounter), omittedPhonemeCounter);

            for (int i = 0; i < Math.Min(TallyRowCount, 30); i++)
            {
                PEA_Original_Tally_Table = PEA_Original_Tally_Table + Bslash("hline \n") + (i + 1).ToString() +
                    " & " + Print_string_PEA_tally_row(sortedSubs, "Sub", i) +
                    " & " + Print_string_PEA_tally_row(sortedAdds, "Add", i) +
                    " & " + Print_string_PEA_tally_row(sortedOmits, "Omit", i) + Bslash(Bslash(" \n"));

            }

            // Past 30 ranks, the first table is closed and a second starts after a page break with
            // the same header, for ranks 31 to 60.
            if (TallyRowCount > 30)
            {
                PEA_Original_Tally_Table = PEA_Original_Tally_Table + Bslash("hline \n") +
                lineSpace + Bslash("end{tabular}") + lineSpace + Bslash("pagebreak") + lineSpace +
                Table_header_row_string;
                for (int i = 30; i < Math.Min(TallyRowCount, 60); i++)
                {
                    PEA_Original_Tally_Table = PEA_Original_Tally_Table + Bslash("hline \n") + (i + 1).ToString() +
                    " & " + Print_string_PEA_tally_row(sortedSubs, "Sub", i) +
                    " & " + Print_string_PEA_tally_row(sortedAdds, "Add", i) +
                    " & " + Print_string_PEA_tally_row(sortedOmits, "Omit", i) + Bslash(Bslash(" \n"));
                }
            }


            PEA_Original_Tally_Table = PEA_Original_Tally_Table + Bslash("hline \n") +
                lineSpace + Bslash("end{tabular}") + lineSpace;

            // These are the totals of all tallied occurrences per type; entries with zero count
            // add nothing either way.
            var substitutionerrorsum = SubErrors.Where(s => s.Count > 0).Sum(s => s.Count);
            var additionerrorsum = AddErrors.Where(a => a.Count > 0).Sum(a => a.Count);
            var omissionerrorsum = OmitErrors.Where(o => o.Count > 0).Sum(o => o.Count);

            PEA_Original_Tally_Table = PEA_Original_Tally_Table + Bslash("end{center}") +
                lineSpace + Bslash("vspace{12pt}") + lineSpace + Bslash("hspace{0.5cm} ") +
            "Number of substitution errors: " + substitutionerrorsum + lineSpace + Bslash("vspace{6pt}") + lineSpace
            + Bslash("hspace{0.5cm} ") + "Number of addition errors:     " + additionerrorsum + lineSpace
            + Bslash("vspace{6pt}") + lineSpace + Bslash("hspace{0.5cm} ") + "Number of omission errors:     " + omissionerrorsum + lineSpace;


            // Ends with a page break and opens a center environment that
            // Generate_PEA_Results_Summary_Table closes.
            PEA_Original_Tally_Table = PEA_Original_Tally_Table + Bslash("pagebreak")
                + lineSpace + Bslash("begin{center}") + lineSpace;
            return PEA_Original_Tally_Table;
        }

        /// <summary>
        /// Returns two cells for rank n: the phoneme or pair in \SerifFont and its count, or two
        /// empty cells when the count is zero. The add and omit lists have only 44 entries, so
        /// ranks 44 and up return empty cells before indexing. The substitution list is long enough
        /// for every rank the tally table requests.
        /// </summary>
        private string Print_string_PEA_tally_row(List<PhonemeErrorTally> errorsList, string ErrorType, int n)
        {
            string outstring = " & ";

            if (string.Equals(ErrorType, "Add") && n >= 44)
            {
                return outstring;
            }


            if (string.Equals(ErrorType, "Omit") && n >= 44)
            {
                return outstring;
            }

            if (errorsList[n].Count == 0)
            {
                return outstring;
            }

            switch (ErrorType)
            {
                case ("Sub"):
                    {
                        // Splitting "12 / 5" on spaces gives "12", "/" and "5". Slots 0 and 2 are
                        // the two codes, which index Phonemes_List directly.
                        int[] decodedCode = { int.Parse(errorsList[n].ErrorCode.Split(' ')[0]), int.Parse(errorsList[n].ErrorCode.Split(' ')[2]) };
                        outstring = "{" + Bslash("SerifFont ") + Phonemes_List[decodedCode[0]] +
                        " / " + Phonemes_List[decodedCode[1]] + "} & {" + errorsList[n].Count.ToString() + "}";
                        break;
                    }
                case ("Add"):
                    {
                        int decodedIndex = int.Parse(errorsList[n].ErrorCode);
                        outstring = "{" + Bslash("SerifFont ") + Phonemes_List[decodedIndex] +
                           "} & {" + errorsList[n].Count.ToString() + "}";
                        break;
                    }
                case ("Omit"):
                    {
                        int decodedIndex = int.Parse(errorsList[n].ErrorCode);
                        outstring = "{" + Bslash("SerifFont ") + Phonemes_List[decodedIndex] +
                         "} & {" + errorsList[n].Count.ToString() + "}";
                        break;
                    }
            }
            return outstring;
        }

        /// <summary>
        /// Prints per-phoneme error counts in two columns: 20 vowels beside the first 20
        /// consonants, then the last four consonants alone, followed by totals. It closes the
        /// center environment opened by the tally table, so it must come after that table.
        /// </summary>
        private string Generate_PEA_Results_Summary_Table()
        {
            // The recalculation reads FilteredPEAResults, so the details table must already have
            // run for this report.
            Recalculate_phonemic_error_counts_for_PrintOptions();

            // Phonemes_List slot 0 is the "-" placeholder. Codes 1 to 20 are taken as vowels and
            // 21 to 44 as consonants.
            string[] vowelPhonemeStrings = Phonemes_List.Skip(1).Take(20).ToArray();
            string[] consonantPhonemeStrings = Phonemes_List.Skip(21).Take(24).ToArray();

            string PEATableEnd = Bslash("textbf{\\Large Phonemic Error Analysis (PEA) - Results Summary}") +
                lineSpace + Bslash("vspace{12pt}") + lineSpace;



            PEATableEnd = PEATableEnd + Bslash("begin{tabular}[t]{|") + ColCenter("1cm") +
                "| \n" + ColCenter("4cm") + "| \n" + ColCenter("3.5cm") + "| \n" + ColCenter("4cm") + "|\n" + ColCenter("3.5cm") + "|}";

            PEATableEnd = PEATableEnd + lineSpace + Bslash("hline \n") +
                "\\textbf{No.} & \\textbf{Vowel Phoneme} & \\textbf{Number of Errors} & \\textbf{Consonant Phoneme} "
                +
                "& \\textbf{Number of Errors} " + Bslash(Bslash(" \n"));



            for (int i = 0; i < 20; i++)
            {
                // Vowel row i uses count slot i (code i + 1), and consonant row i uses slot 20 + i
                // (code 21 + i).
                PEATableEnd = PEATableEnd + Bslash("hline \n") + (i + 1).ToString() + " & {" + Bslash("SerifFont ") + vowelPhonemeStrings[i] + "} & " +
                    recalculatedPhonemicErrorCount[i].ToString() +
                " & {" + Bslash("SerifFont ") + consonantPhonemeStrings[i] + "} & " +
                recalculatedPhonemicErrorCount[20 + i].ToString() + Bslash(Bslash(" \n"));
            }

            for (int i = 20; i < 24; i++)
            {
                PEATableEnd = PEATableEnd + Bslash("hline \n") + (i + 1).ToString() + " & & & {" + Bslash("SerifFont ") + consonantPhonemeStrings[i] + "} & " +
                recalculatedPhonemicErrorCount[20 + i].ToString() + Bslash(Bslash(" \n"));
            }

            var totalVowelsErrors = recalculatedPhonemicErrorCount.Take(20).Sum();
            var totalConsonantsErrors = recalculatedPhonemicErrorCount.Skip(20).Take(24).Sum();

            PEATableEnd = PEATableEnd + Bslash("hline \n") + " & Total Errors & "
                + totalVowelsErrors.ToString() + " & Total Errors & " + totalConsonantsErrors.ToString() + Bslash(Bslash(" \n"));

            PEATableEnd = PEATableEnd + Bslash("hline \n") + lineSpace + Bslash("end{tabular}") + lineSpace;

            PEATableEnd = PEATableEnd + Bslash("end{center}") + lineSpace;

            // Counts distinct phonemes with at least one error. The grand sum printed next adds
            // every count, so each substitution contributes two, one per phoneme.
            var ErrorPhonemecount = recalculatedPhonemicErrorCount.Where(p => p != 0).Count();

            PEATableEnd = PEATableEnd + Bslash("vspace{12pt}") + lineSpace + Bslash("hspace{1.2cm} ")
                + "Total number of error phonemes: " + ErrorPhonemecount + Bslash("vspace{6pt}") + lineSpace +
                Bslash("hspace{1.2cm} ") + "Total number of phonemic errors: " +
                recalculatedPhonemicErrorCount.Sum() + lineSpace;


            PEATableEnd = PEATableEnd + Bslash("renewcommand{") + Bslash("arraystretch}{1}");

            PEATableEnd = PEATableEnd + Bslash("pagebreak") + lineSpace;
            return PEATableEnd;
        }

        /// <summary>
        /// Rebuilds recalculatedPhonemicErrorCount from FilteredPEAResults. A substitution adds one
        /// to both its phonemes, an addition to PhonemeX and an omission to PhonemeY. Code 0 is
        /// skipped, and code k goes to slot k - 1. Example: substituting 3 for 7 adds one to slots
        /// 2 and 6.
        /// </summary>
        private void Recalculate_phonemic_error_counts_for_PrintOptions()
        {
            // Compile phonemic error counts
            recalculatedPhonemicErrorCount = new int[44];

            foreach (PEAResult p in FilteredPEAResults)
            {
                for (int j = 0; j < 5; j++)
                {
                    switch (p.ErrorType[j])
                    {
                        case 0:
                            {
                                break;
                            }
                        case 1:
                            {
                                // Both phonemes are different substitution
                                if (p.PhonemeX[j] > 0)
                                {
                                    recalculatedPhonemicErrorCount[p.PhonemeX[j] - 1] += 1;
                                }
                                if (p.PhonemeY[j] > 0)
                                {
                                    recalculatedPhonemicErrorCount[p.PhonemeY[j] - 1] += 1;
                                }
                                break;
                            }
                        case 2:
                            {
                                // Addition
                                if (p.PhonemeX[j] > 0)
                                {
                                    recalculatedPhonemicErrorCount[p.PhonemeX[j] - 1] += 1;
                                }
                                break;
                            }
                        case 3:
                            {
                                // Omission
                                if (p.PhonemeY[j] > 0)
                                {
                                    recalculatedPhonemicErrorCount[p.PhonemeY[j] - 1] += 1;
                                }
                                break;
                            }
                    }
                }
            }
        }


        /// <summary>
        /// Builds an 11-column table that lists the 44 phonemes in four rows of eleven, each
        /// followed by a row of counts. A line with fixed word and phoneme totals for the three
        /// tests comes after it.
        /// </summary>
        private string APD_Test_Battery_Phonemes_List_Table()
        {
            string APDTestBatteryPhonemesTable = Bslash("hspace{1cm}") + 
                Bslash("textbf{\\large{Total Number of Sounds on Buffalo Model Tests}}") + lineSpace
            + Bslash("begin{tabular}[t]{|") + ColCenter("1.5cm") +
            " | " + ColCenter("1.5cm") + " | " + ColCenter("1.5cm") + " | " + ColCenter("1.5cm") + " | " + ColCenter("1.5cm")
            + " | " + ColCenter("1.5cm") + " | " + ColCenter("1.5cm") + " | "
            + ColCenter("1.5cm") + " | " + ColCenter("1.5cm") + " | " + ColCenter("1.5cm") + " | " + ColCenter("1.5cm") + " | } "
                + lineSpace + Bslash("hline \n");

            APDTestBatteryPhonemesTable = APDTestBatteryPhonemesTable
                + Phonemes_count_row_formatted(1, 11) + Phonemes_count_row_formatted(12, 22) +
                     Phonemes_count_row_formatted(23, 33) +
                     Phonemes_count_row_formatted(34, 44);

            APDTestBatteryPhonemesTable = APDTestBatteryPhonemesTable +
                Bslash("end{tabular}") + lineSpace +
                Bslash("vspace{6pt}") + Bslash("hspace{1cm} Total number of words (three tests) = 305 ") + Bslash("qquad ") +
                "Total number of phonemes (three tests) = 927" + lineSpace;


            return APDTestBatteryPhonemesTable;
        }




        /// <summary>
        /// Prints phoneme codes start to end inclusive as one row, then the matching counts as the
        /// next row, with code k at slot k - 1. Example: (1, 11) prints codes 1 to 11 and count
        /// slots 0 to 10. Phonemes keeps "-" at slot 0, so codes index it directly.
        /// </summary>
        private string Phonemes_count_row_formatted(int start, int end)
        {
            string[] Phonemes = {"-", "\\textturnv", "a\\textlengthmark", "\\ae", "\\textschwa",  "e", "\\textrevepsilon\\textlengthmark$^{r}$",
                                        "\\textsci", "i\\textlengthmark", "\\textturnscripta", "\\textopeno", "\\textupsilon", "u \\textlengthmark",
                                        "a\\textsci","a\\textupsilon", "o\\textupsilon", "e\\textschwa$^{r}$", "e\\textschwa",
                                        "\\textsci\\textschwa $^{r}$", "o\\textschwa", "\\textupsilon\\textschwa$^{r}$", "b", "d", "f", "g", "h",
                                        "j", "k", "l", "m", "n", "\\ng", "p", "r", "s", "\\textesh", "T (t)", "t\\textesh", "\\texttheta", "\\dh", "v",
                                        "w", "z", "\\textctyogh", "\\textdyoghlig"};

            int[] counts = new int[44];

            string test = "";

            for (int i = start; i < end; i++)
            {
                test = test + "{" + Bslash("SerifFont ")  + Phonemes[i] + "} & ";
            }

            test = test + Phonemes[end] + " " + Bslash(Bslash(" \n")) + Bslash("hline \n");

            for (int i = start - 1; i < end - 1; i++)
            {
                test = test + counts[i].ToString() + " & ";
            }
            test = test + counts[end - 1].ToString() + " " + Bslash(Bslash(" \n")) + Bslash("hline \n");

            return test;
        }


        /// <summary>
        /// Builds the scores-and-norms table: five columns for measure, score, normal limit,
        /// category and a significance tick, with a gray-headed section per printed test. Two
        /// footnote lines indented by \hspace{40pt} follow the table, and the results-summary file
        /// swaps that indent for a narrower one.
        /// </summary>
        private string Results_and_Norms_Data_Table()
        {
            string latexResultsTable = Bslash("renewcommand{") + Bslash("arraystretch}{1.2}")
                + lineSpace;

            latexResultsTable = latexResultsTable + Bslash("begin{center}") + lineSpace;

            latexResultsTable = latexResultsTable + Bslash("textbf{\\large APD Test Results Summary - Test Scores and Normative Limits}") + lineSpace;


            latexResultsTable = latexResultsTable + Bslash("begin{tabular}[t]{|") + ColLeftAlign("7cm") + " | \n"
            + ColCenter("2.5cm") + " | \n" + ColCenter("2.5cm") + " | \n" + ColCenter("2.5cm") + " | \n" + ColCenter("1.5cm") + " |} \n";

            latexResultsTable = latexResultsTable + lineSpace + Bslash("hline \n") + "\\textbf{Measure} & \\textbf{Score} & " +
            "\\textbf{Norm. Limit} & \\textbf{Category} & \\textbf{Sig.}" + Bslash(Bslash(" \n"));

            latexResultsTable = latexResultsTable + Bslash("hline \n") +
                 (Main.PrintReportOptions[1] == 1 ? Results_summary_table_W22Test() : "") +
                 (Main.PrintReportOptions[2] == 1 ? Results_summary_table_SSWTest() : "")+
                  (Main.PrintReportOptions[3] == 1 ? Results_summary_table_PSTest() : "");

            latexResultsTable = latexResultsTable + lineSpace + Bslash("end{tabular}") + lineSpace +
                Bslash("end{center}");

            // The exact text "hspace{40pt}" appears only in these footnote indents, which is what
            // lets the results-summary file replace it safely.
            latexResultsTable = latexResultsTable + lineSpace + Bslash("hspace{40pt}") + "\n" +
            Bslash("small {Normative limits shown in this table are inclusive. }") +
                Bslash("small {APD test score is considered significant if Score $\\geq$ NL or Score $\\leq$ NL.}")
                + lineSpace + Bslash("hspace{40pt}") + "\n" +
                Bslash("small {* Indicates that higher scores are better for marked measures. For all other measures, lower scores are better.}");

            latexResultsTable = latexResultsTable + lineSpace + Bslash("renewcommand{") + Bslash("arraystretch}{1}")
                + lineSpace + Bslash("pagebreak") + lineSpace;


            return latexResultsTable;
        }

        /// <summary>
        /// Looks up seven results by Category alone, so each of these category strings must be
        /// present in TestSignificanceResults. A missing one gives null, and reading its fields
        /// throws. SignificanceIntervalValues[2] is printed as the limit, rounded down for ear
        /// scores and up for quiet-noise differences. A tick appears when SignificanceLevel is
        /// above 0.
        /// </summary>
        private string Results_summary_table_W22Test()
        {
            const string WhiteSquare = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";

            List<ReportSummarySignificance> testSignificances = Main.TestResults.TestSignificanceResults;
            ReportSummarySignificance RightQuietSigResults = testSignificances.FirstOrDefault(a => a.Category == "Right-Quiet");
            ReportSummarySignificance LeftQuietSigResults = testSignificances.FirstOrDefault(a => a.Category == "Left-Quiet");
            ReportSummarySignificance RightNoiseSigResults = testSignificances.FirstOrDefault(a => a.Category == "Right-Noise");
            ReportSummarySignificance LeftNoiseSigResults = testSignificances.FirstOrDefault(a => a.Category == "Left-Noise");
            ReportSummarySignificance QRightNoiseSigResults = testSignificances.FirstOrDefault(a => a.Category == "QND-Right");
            ReportSummarySignificance QLeftNoiseSigResults = testSignificances.FirstOrDefault(a => a.Category == "QND-Left");
            ReportSummarySignificance EarDifferenceSigResults = testSignificances.FirstOrDefault(a => a.Category == "Interaural Difference");

            // Rounds away from zero so the limit keeps its sign: 2.3 becomes 3, and -2.3 becomes
            // -3.
            double intsigval = EarDifferenceSigResults.SignificanceIntervalValues[2] > 0 ? Math.Ceiling(EarDifferenceSigResults.SignificanceIntervalValues[2])
                : Math.Floor(EarDifferenceSigResults.SignificanceIntervalValues[2]);

            return Bslash("multicolumn{5}{|l|}{\\cellcolor{gray!50} \\textbf{Speech-in-Quiet/Noise (W-22) Test}} ") + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Speech-in-Quiet, Right Ear * & " + RightQuietSigResults.TestScore.ToString() + " & " +
                       Math.Floor(RightQuietSigResults.SignificanceIntervalValues[2]).ToString() + " & DEC & " +
                       (RightQuietSigResults.SignificanceLevel > 0 ? WhiteSquare : "") + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Speech-in-Quiet, Left Ear * & " + LeftQuietSigResults.TestScore.ToString() + " & " +
                       Math.Floor(LeftQuietSigResults.SignificanceIntervalValues[2]).ToString()
                       + " & DEC & " + (LeftQuietSigResults.SignificanceLevel > 0 ? WhiteSquare : "") + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Speech-in-Noise, Right Ear * & " + RightNoiseSigResults.TestScore.ToString() + " & " +
                       Math.Floor(RightNoiseSigResults.SignificanceIntervalValues[2]).ToString() +
                       " & DEC/TFM & " + (RightNoiseSigResults.SignificanceLevel > 0 ? WhiteSquare : "") +
                       Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Speech-in-Noise, Left Ear * & " + LeftNoiseSigResults.TestScore.ToString() + " & " +
                       Math.Floor(LeftNoiseSigResults.SignificanceIntervalValues[2]).ToString() + " & DEC/TFM & " +
                       (LeftNoiseSigResults.SignificanceLevel > 0 ? WhiteSquare : "") + Bslash(Bslash(" \n")) + Bslash("hline \n") +

            "Quiet-Noise Difference, Right Ear & " + QRightNoiseSigResults.TestScore.ToString() + " & " +
                       Math.Ceiling(QRightNoiseSigResults.SignificanceIntervalValues[2]).ToString() + " & TFM & " +
                       (QRightNoiseSigResults.SignificanceLevel > 0 ? WhiteSquare : "") + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Quiet-Noise Difference, Left Ear & " + QLeftNoiseSigResults.TestScore.ToString() + " & " +
                       Math.Ceiling(QLeftNoiseSigResults.SignificanceIntervalValues[2]).ToString() + " & TFM & "
                       + (QLeftNoiseSigResults.SignificanceLevel > 0 ? WhiteSquare : "") + 
                       Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Interaural Difference, Speech-in-Noise & " + EarDifferenceSigResults.TestScore.ToString() + " & " +
                      intsigval.ToString() +
                       "& INT & " + (EarDifferenceSigResults.SignificanceLevel > 0 ? WhiteSquare : "") +
                       Bslash(Bslash(" \n")) + Bslash("hline \n");
        }

        /// <summary>
        /// Builds the SSW section: four column error totals and their sum compared with
        /// Calculate_SSW_Error_Norm, ear and order effect rows, 13 qualifier rows and a Type-A row.
        /// A total is ticked when it reaches its norm.
        /// </summary>
        private string Results_summary_table_SSWTest()
        {
            const string WhiteSquare = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";

            int[] SSWCounts = Main.TestResults.SSWCombinedTotals;
            NormCalculations NormBuilder = new NormCalculations();
            int[] SSWCountsNorm = NormBuilder.Calculate_SSW_Error_Norm();
            int[] SSWEarEffect = Main.TestResults.SSWEarEffect;
            // A difference of 0 or less is labelled Low/High, starred as higher-is-better, and
            // filed under TFM. A positive difference is High/Low under DEC. Example: -3 gives the
            // Low/High row. SSWEarEffect[4] == 1 adds the tick.
            string SSWTableRowTotalErrorsEar = SSWEarEffect[2] <= 0 ? "Ear Effect (Low/High) * & " + SSWEarEffect[2].ToString() + " & " + SSWEarEffect[3].ToString() + " & TFM & " +
                        (SSWEarEffect[4] == 1 ? WhiteSquare : "") : "Ear Effect (High/Low) & " + SSWEarEffect[2].ToString() + " & " + SSWEarEffect[3].ToString() + " & DEC & " +
                        (SSWEarEffect[4] == 1 ? WhiteSquare : "");
            int[] SSWOrderEffect = Main.TestResults.SSWOrderEffect;
            // The order effect maps categories the other way: 0 or less gives Low/High under DEC,
            // and a positive value gives High/Low under TFM. SSWOrderEffect[8] == 1 adds the tick.
            string SSWTableRowTotalErrorsOrder = SSWOrderEffect[6] <= 0 ? "Order Effect (Low/High) * & " + SSWOrderEffect[6].ToString() + " & " + SSWOrderEffect[7].ToString() + " & DEC & " +
                        (SSWOrderEffect[8] == 1 ? WhiteSquare : "") : "Order Effect (High/Low) & " + SSWOrderEffect[6].ToString() + " & " + SSWOrderEffect[7].ToString() + " & TFM & " +
                        (SSWOrderEffect[8] == 1 ? WhiteSquare : "");


            string[] SSWQualifierSigCalc = NormBuilder.SSW_qualifier_significance_calculations();
            string[] SSWNormStringQualifier = new string[14];

            string[] QualifierInformationStrings = { "DEC", "DEC", "INT", "DEC", "TFM", "DEC",
                    "TFM", "TFM", "VAR", "TFM", "TFM", "MEM", "ORG", "INT"};

            // Takes cells 2, 3 and 4 of each preformatted qualifier row (count, norm and
            // significance mark) and inserts the category label before the mark. Only rows 0 to 12
            // are used here; row 13 comes from the A-pattern calculation.
            for (int i = 0; i < 13; i++)
            {
                SSWNormStringQualifier[i] = SSWQualifierSigCalc[i].Split('&')[2] +
                    " & " + SSWQualifierSigCalc[i].Split('&')[3] + " & " + QualifierInformationStrings[i] +
                " & " + SSWQualifierSigCalc[i].Split('&')[4];
            }


            int[] ATypeCalcs = NormBuilder.Calculate_SSW_A_Pattern_Results();

            // Both values equal to -99 mean there is no A-pattern result, so dashes are printed
            // and the tick cell stays blank. Otherwise both values print, and A_Pattern_SSW
            // decides the tick.
            SSWNormStringQualifier[13] = (ATypeCalcs[0] == -99 && ATypeCalcs[1] == -99)
                ? "\\textemdash & \\textemdash & " + QualifierInformationStrings[13] + " & " :
                ATypeCalcs[0].ToString()
                + " & " + ATypeCalcs[1].ToString() + " & " + QualifierInformationStrings[13] + " & " + (Main.TestResults.A_Pattern_SSW ?
                WhiteSquare : "");

            // SSWCombinedTotals is summed over its whole length for the total row, and that row
            // compares with norm slot 4.
            return Bslash("multicolumn{5}{|l|}{\\cellcolor{gray!50} \\textbf{Staggered Spondaic Word (SSW) Test}} ") + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Right Non-Competing Errors (RNC) & " + SSWCounts[0].ToString() + " & "
             + SSWCountsNorm[0].ToString() + " & VAR & " +
            (SSWCounts[0] >= SSWCountsNorm[0] ?
            WhiteSquare : "")  + Bslash(Bslash(" \n")) +
            Bslash("hline \n") + "Right Competing Errors (RC) & " + SSWCounts[1].ToString() + " & "
            + SSWCountsNorm[1].ToString() + " & DEC & " +
            (SSWCounts[1] >= SSWCountsNorm[1] ?
            WhiteSquare : "")  + Bslash(Bslash(" \n")) +
            Bslash("hline \n") + "Left Competing Errors (LC) & " + SSWCounts[2].ToString() + " & "
            + SSWCountsNorm[2].ToString() + " & TFM & " +
            (SSWCounts[2] >= SSWCountsNorm[2] ?
            WhiteSquare : "")  + Bslash(Bslash(" \n")) +
            Bslash("hline \n") + "Left Non-Competing Errors (LNC) & " + SSWCounts[3].ToString() + " & "
            + SSWCountsNorm[3].ToString() + " & DEC & " +
            (SSWCounts[3] >= SSWCountsNorm[3] ?
            WhiteSquare : "")  + Bslash(Bslash(" \n")) + Bslash("hline \n") + "Total Errors (NOE) & " +
            SSWCounts.Sum().ToString() + " & "
            + SSWCountsNorm[4].ToString() + " & VAR & " + (SSWCounts.Sum() >= SSWCountsNorm[4] ?
            WhiteSquare : "")  + Bslash(Bslash(" \n")) +
            Bslash("hline \n") + SSWTableRowTotalErrorsEar +
            Bslash(Bslash(" \n")) + Bslash("hline \n") + SSWTableRowTotalErrorsOrder + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Delay (x) & " + SSWNormStringQualifier[0] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Extreme Delay (xx) & " + SSWNormStringQualifier[1] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Integration Delay (i-x) & " + SSWNormStringQualifier[2] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Perseveration (P) & " + SSWNormStringQualifier[3] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Quick Response (Q) & " + SSWNormStringQualifier[4] + Bslash(Bslash(" \n")) +
            Bslash("hline \n") + "Quiet Rehearsal (QR) & " + SSWNormStringQualifier[5] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Smush (Sm) & " + SSWNormStringQualifier[6] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Tongue-twister Word (TTW) & " + SSWNormStringQualifier[7] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Back-to-Back (BTB) & " + SSWNormStringQualifier[8] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Are you ready? (AYR) & " + SSWNormStringQualifier[9] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Yes (Y) & " + SSWNormStringQualifier[10] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Staccato Response (SR) & " + SSWNormStringQualifier[11] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Reversals (Rv) & " + SSWNormStringQualifier[12] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
            "Type-A (A) & " + SSWNormStringQualifier[13] + Bslash(Bslash(" \n")) + Bslash("hline \n");
        }

        /// <summary>
        /// Builds the phonemic synthesis section from PS35_OriginalSetSummary and nine qualifier
        /// rows. Both scores are starred as higher-is-better and ticked when the score is at or
        /// below its limit. Example: quantitative 20 with limit 23 is ticked.
        /// </summary>
        private string Results_summary_table_PSTest()
        {
            const string WhiteSquare = "\\mbox{\\ooalign{$\\checkmark$\\cr\\hidewidth$\\square$\\hidewidth\\cr}}";

            int[] PSScores = Main.TestResults.PS35_OriginalSetSummary;
            NormCalculations NormBuilder = new NormCalculations();
            string[] PSQualifierSigCalc = NormBuilder.PS_qualifier_significance_calculations();
            string[] PSNormStringQualifier = new string[9];

            string[] QualifierInformationStrings = { "DEC", "DEC/INT", "TFM", "DEC", "DEC", "ORG", "DEC", "DEC", "TFM"};

            for (int i = 0; i < 9; i++)
            {
                PSNormStringQualifier[i] = PSQualifierSigCalc[i].Split('&')[2] +
                    " & " + PSQualifierSigCalc[i].Split('&')[3] + " & " + QualifierInformationStrings[i] +
                " & " + PSQualifierSigCalc[i].Split('&')[4];
            }

            return Bslash("multicolumn{5}{|l|}{\\cellcolor{gray!50} \\textbf{Phonemic Synthesis Test}} ")
            + Bslash(Bslash(" \n")) + Bslash("hline \n") + "Quantitative Score * & " + PSScores[0].ToString() + " & " + PSScores[1].ToString() + " & DEC & " +
                (PSScores[0] <= PSScores[1] ? WhiteSquare : "")  + Bslash(Bslash(" \n")) +
                Bslash("hline \n") + "Qualitative Score * & " + PSScores[2].ToString() + " & " + PSScores[3].ToString() + " & DEC & " +
                (PSScores[2] <= PSScores[3] ? WhiteSquare : "")  + Bslash(Bslash(" \n")) +
                Bslash("hline \n") + "Delay & " + PSNormStringQualifier[0] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "Long Delay & " + PSNormStringQualifier[1] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "Quick Response & " + PSNormStringQualifier[2] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "Quiet Rehearsal & " + PSNormStringQualifier[3] + Bslash(Bslash(" \n")) + Bslash("hline \n")
                + "Non-fused & " + PSNormStringQualifier[4] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "Reversals & " + PSNormStringQualifier[5] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "O/L Decoding & " + PSNormStringQualifier[6] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "Perseveration & " + PSNormStringQualifier[7] + Bslash(Bslash(" \n")) + Bslash("hline \n") +
                "Omit 1$^{st}$ Sound & " + PSNormStringQualifier[8] + Bslash(Bslash(" \n")) + Bslash("hline \n");
        }


        // Helper methods
        private string Bslash(string TexCommand)
        {
            // Prepends one backslash. Bslash("hline") gives \hline, and Bslash(Bslash(" \n"))
            // gives "\\ \n", the LaTeX row end used throughout.
            return "\\" + TexCommand;
        }

        /// <summary>
        /// Builds an array-package column spec: a fixed-width, vertically centered m column with
        /// \centering. \arraybackslash restores \\ as the row end after \centering redefines it.
        /// Example: ColCenter("2cm") gives "&gt;{\centering\arraybackslash} m{2cm}".
        /// </summary>
        private string ColCenter(string colWidth)
        {
            return ">{" + Bslash("centering") + Bslash("arraybackslash} m{" + colWidth + "}");
        }

        /// <summary>
        /// Same spec with \raggedright, for left-aligned cells.
        /// </summary>
        private string ColLeftAlign(string colWidth)
        {
            return ">{" + Bslash("raggedright") + Bslash("arraybackslash} m{" + colWidth + "}");
        }

        /// <summary>
        /// Same spec with \raggedleft, for right-aligned cells.
        /// </summary>
        private string ColRightAlign(string colWidth)
        {
            return ">{" + Bslash("raggedleft") + Bslash("arraybackslash} m{" + colWidth + "}");
        }

        /// <summary>
        /// Escapes characters that LaTeX would otherwise read as commands in free text; null or
        /// empty input returns "". # $ % &amp; _ get a backslash, &lt; and &gt; are set in math
        /// mode, a backslash becomes \textbackslash, and braces become math \lbrace and \rbrace.
        /// Example: "a_b&amp;c" becomes "a\_b\&amp;c".
        /// </summary>
        private string WordCorrectedForLatex(string inputWord)
        {
            string outputString = "";
            if (string.IsNullOrEmpty(inputWord))
            {
                return outputString;
            }
            // check here special chars $ # % & _  { } < > \

            char[] escapedChars = { '#', '$', '%', '&', '_' };

            foreach (char letter in inputWord)
            {
                if (escapedChars.Contains(letter))
                {
                    outputString = outputString + "\\" + letter;
                }
                else if (letter == '<' || letter == '>')
                {
                    outputString = outputString + "$" + letter + "$";
                }
                else if (letter == '\\')
                {
                    outputString = outputString + "\\textbackslash ";
                }
                else if (letter == '{')
                {
                    outputString = outputString + "$\\lbrace$";
                }
                else if (letter == '}')
                {
                    outputString = outputString + "$\\rbrace$";
                }
                else{
                    outputString = outputString + letter; 
                }
            }
            return outputString;
        }

        /// <summary>
        /// Indexed by SignificanceLevel 0 to 3. Each entry fills its cell with a color defined in
        /// both preambles, and level 3 also sets light text on the red fill.
        /// </summary>
        public string[] significanceStrings = { "\\cellcolor{NormalSigGreen} Normal", "\\cellcolor{MildSigYellow} Mildly significant",
                "\\cellcolor{ModSigOrange} Moderately significant", "\\cellcolor{HighSigRed} \\textcolor{lighttext}{Highly significant}"};

        /// <summary>
        /// Phoneme labels indexed by phoneme code. Slot 0, "-", stands for no phoneme, and codes 1
        /// to 44 give a LaTeX phoneme symbol followed by a plain-text form in parentheses. The
        /// symbols need tipa, which only the full report preamble loads.
        /// </summary>
        public string[] Phonemes_List = {"-", "\\textturnv (\\textturnv)", "a\\textlengthmark (a:)", "\\ae (@)", "\\textschwa (..)",  "e (e)", "\\textrevepsilon\\textlengthmark$^{r}$ (e:(r))",
                                        "\\textsci (i)", "i\\textlengthmark (i:)", "\\textturnscripta (o)", "\\textopeno \\textlengthmark (o:)", "\\textupsilon (u)", "u \\textlengthmark (u:)",
                                        "a\\textsci (ai)","a\\textupsilon (au)", "o\\textupsilon /\\textschwa\\textupsilon (Ou)", "e\\textschwa$^{r}$ (e..r)", "e\\textsci (ei)",
                                        "\\textsci\\textschwa $^{r}$ (i..(r))", "o\\textsci (oi)", "\\textupsilon\\textschwa$^{r}$ (u..(r))", "b (b)", "d (d)", "f (f)", "g (g)", "h (h)",
                                        "j (j)", "k (k)", "l (l)", "m (m)", "n (n)", "\\ng (N)", "p (p)", "r (r)", "s (s)", "\\textesh (S)", "t (t)", "t\\textesh (tS)", "\\texttheta (th)", "\\dh (TH)", "v (v)",
                                        "w (w)", "z (z)", "\\textyogh (Z)", "\\textdyoghlig (dZ)"};
    }


   

}
