/*
 * Builds summary rows that grade each enabled test against age-based norms, then gives each row a
 * significance level from 0 to 3. Initialize_summary_significance_list must run first: it replaces
 * Main.TestResults.TestSignificanceResults with fresh rows, taking scores from Main.TestResults
 * and choosing blocks by Main.PrintReportOptions. Calculate_significance_levels then walks those
 * rows and asks Significance_interval_values_for_tests for five values per row, chosen by category
 * and patient age. These values come from hard-coded arrays or from CSV resources parsed by
 * Read_CSV_intervals_file_into_datatable. The row keeps all five, but only the last three act as
 * grading cutoffs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using APDTestSoftware.Properties;

namespace APDTestSoftware
{
    public class Calculate_Significance_Summary_Main_Report
    {
        /// <summary>
        /// Replacing the list discards earlier rows and levels. SQN_WrongCounts entries 0 to 3 are
        /// read as right-quiet, left-quiet, right-noise and left-noise wrong counts and scaled by
        /// (25 - wrong) * 4, so 0 wrong gives 100 and 3 wrong gives 88. They are read even when
        /// option 1 leaves the W-22 rows out.
        /// </summary>
        public void Initialize_summary_significance_list()
        {
            Main.TestResults.TestSignificanceResults = new List<ReportSummarySignificance>();
            var programOptions = Main.PrintReportOptions;
            var rightQuietScore = (25 - Main.TestResults.SQN_WrongCounts[0])*4;
            var leftQuietScore = (25 - Main.TestResults.SQN_WrongCounts[1])*4;
            var rightNoiseScore = (25 - Main.TestResults.SQN_WrongCounts[2])*4;
            var leftNoiseScore = (25 - Main.TestResults.SQN_WrongCounts[3])*4;

            // Rows start at level 0 in every block; their real levels are assigned later by
            // Calculate_significance_levels.
            if (programOptions[1] == 1)
            {
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "Right-Quiet", TestScore = rightQuietScore, IsTargetMaximum = true, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "Left-Quiet", TestScore = leftQuietScore, IsTargetMaximum = true, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "Right-Noise", TestScore = rightNoiseScore, IsTargetMaximum = true, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "Left-Noise", TestScore = leftNoiseScore, IsTargetMaximum = true, SignificanceLevel = 0
                });
                // Quiet-minus-noise differences are graded lower-is-better; 96 in quiet and 80 in
                // noise give a score of 16.
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "QND-Right", TestScore = rightQuietScore - rightNoiseScore, IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "QND-Left", TestScore = leftQuietScore - leftNoiseScore, IsTargetMaximum = false, SignificanceLevel = 0
                });
                // The direction follows the sign: right-noise 72 and left-noise 80 give -8, graded
                // higher-is-better, while a positive difference is graded lower-is-better. The
                // interval lookup picks its CSV block by the same sign.
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "W-22 Speech-in Quiet/Noise", Category = "Interaural Difference", TestScore = rightNoiseScore - leftNoiseScore, IsTargetMaximum = (rightNoiseScore - leftNoiseScore) <= 0, SignificanceLevel = 0
                });
            }
            if (programOptions[2] == 1)
            {
                // The error total sums every entry of SSWCombinedTotals, and entries 0 to 3 also
                // appear singly as RNC, RC, LC and LNC.
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Staggered Spondaic Words (SSW)", Category = "Number of Errors", TestScore = Main.TestResults.SSWCombinedTotals.Sum(), IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Staggered Spondaic Words (SSW)", Category = "RNC", TestScore = Main.TestResults.SSWCombinedTotals[0], IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Staggered Spondaic Words (SSW)", Category = "RC", TestScore = Main.TestResults.SSWCombinedTotals[1], IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Staggered Spondaic Words (SSW)", Category = "LC", TestScore = Main.TestResults.SSWCombinedTotals[2], IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Staggered Spondaic Words (SSW)", Category = "LNC", TestScore = Main.TestResults.SSWCombinedTotals[3], IsTargetMaximum = false, SignificanceLevel = 0
                });
            }
            if (programOptions[3] == 1)
            {
                // Entries 0 and 2 of PS35_OriginalSetSummary become the two scores, both graded
                // higher-is-better.
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Phonemic Synthesis", Category = "Quantitative Score", TestScore = Main.TestResults.PS35_OriginalSetSummary[0], IsTargetMaximum = true, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Phonemic Synthesis", Category = "Qualitative Score", TestScore = Main.TestResults.PS35_OriginalSetSummary[2], IsTargetMaximum = true, SignificanceLevel = 0
                });
            }
            // This block is added when option 4 equals 99, with every score fixed at 0. Its
            // Quantitative Score row shares its category name with the Phonemic Synthesis row, so
            // it receives the same intervals, while the three error categories match no lookup and
            // get an all-zero array.
            if (programOptions[4] == 99)
            {
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Phonemic Synthesis Picture Test", Category = "Quantitative Score", TestScore = 0, IsTargetMaximum = true, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Phonemic Synthesis Picture Test", Category = "First Order Errors", TestScore = 0, IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Phonemic Synthesis Picture Test", Category = "Second Order Errors", TestScore = 0, IsTargetMaximum = false, SignificanceLevel = 0
                });
                Main.TestResults.TestSignificanceResults.Add(new ReportSummarySignificance
                {
                    TestType = "Phonemic Synthesis Picture Test", Category = "Third Order Errors", TestScore = 0, IsTargetMaximum = false, SignificanceLevel = 0
                });
            }
        }

        /// <summary>
        /// A row lands at level 0 when its score is at or beyond intervals[2] in its better
        /// direction, and gains one level per further cutoff crossed. Right-Quiet {3.7, 98, 94.3,
        /// 90.6, 86.9} gives 92 → 1, 88 → 2, 84 → 3.
        /// </summary>
        public void Calculate_significance_levels()
        {
            foreach (var row in Main.TestResults.TestSignificanceResults)
            {
                var intervals = Significance_interval_values_for_tests(row.Category);
                row.SignificanceIntervalValues = intervals;
                // The four tests give exactly one level only when intervals[2] >= intervals[3] >=
                // intervals[4], as in the hard-coded higher-is-better arrays.
                if (row.IsTargetMaximum)
                {
                    if (row.TestScore >= intervals[2])
                    {
                        row.SignificanceLevel = 0;
                    }
                    if (row.TestScore < intervals[2] && row.TestScore >= intervals[3])
                    {
                        row.SignificanceLevel = 1;
                    }
                    if (row.TestScore < intervals[3] && row.TestScore >= intervals[4])
                    {
                        row.SignificanceLevel = 2;
                    }
                    if (row.TestScore < intervals[4])
                    {
                        row.SignificanceLevel = 3;
                    }
                }

                // Mirror of the branch above for lower-is-better rows, which needs ascending
                // cutoffs: a score up to intervals[2] is level 0, above intervals[4] level 3.
                if (!row.IsTargetMaximum)
                {
                    if (row.TestScore <= intervals[2])
                    {
                        row.SignificanceLevel = 0;
                    }
                    if (row.TestScore > intervals[2] && row.TestScore <= intervals[3])
                    {
                        row.SignificanceLevel = 1;
                    }
                    if (row.TestScore > intervals[3] && row.TestScore <= intervals[4])
                    {
                        row.SignificanceLevel = 2;
                    }
                    if (row.TestScore > intervals[4])
                    {
                        row.SignificanceLevel = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Categories or ages that no table covers leave the all-zero array. All three CSV
        /// resources are parsed on every call, whatever the category, so a malformed file fails
        /// grading for any row.
        /// </summary>
        private double[] Significance_interval_values_for_tests(string testCategory)
        {
            var intervalValues = new double[5];
            // Only the first PatientAge entry is used; it drives both the range tests for
            // hard-coded arrays and the row index into each CSV.
            var ageInYears = Main.TestResults.CurrentPatient.PatientAge[0];

            // Enumerable.Range(start, count) covers start to start + count - 1, so this is ages 3
            // to 98. Later matches overwrite earlier ones, so no two ranges for one category may
            // overlap.
            if ((string.Equals(testCategory, "Right-Quiet") || string.Equals(testCategory, "Left-Quiet")) && Enumerable.Range(3, 96).Contains(ageInYears))
            {
                intervalValues = new[] { 3.7, 98, 94.3, 90.6, 86.9 };
            }
            if (string.Equals(testCategory, "Left-Noise"))
            {
                // Left-Noise bands are 3–6, 7–8, 9–10, 11 and 12–98.
                if (Enumerable.Range(3, 4).Contains(ageInYears))
                {
                    intervalValues = new[] { 10.1, 78.7, 68.6, 58.5, 48.4 };
                }
                if (Enumerable.Range(7, 2).Contains(ageInYears))
                {
                    intervalValues = new[] { 8.5, 81.4, 72.9, 64.4, 55.9 };
                }
                if (Enumerable.Range(9, 2).Contains(ageInYears))
                {
                    intervalValues = new[] { 8, 81.9, 73.9, 65.9, 57.9 };
                }
                if (ageInYears == 11)
                {
                    intervalValues = new[] { 7.5, 82.3, 74.8, 67.3, 59.8 };
                }
                if (Enumerable.Range(12, 87).Contains(ageInYears))
                {
                    intervalValues = new[] { 6.7, 87.7, 81, 74.3, 67.6 };
                }
            }
            if (string.Equals(testCategory, "Right-Noise"))
            {
                // Right-Noise bands are 3–6, 7–9, 10–11 and 12–98.
                if (Enumerable.Range(3, 4).Contains(ageInYears))
                {
                    intervalValues = new[] { 8.6, 81, 72.4, 63.8, 55.2 };
                }
                if (Enumerable.Range(7, 3).Contains(ageInYears))
                {
                    intervalValues = new[] { 6.5, 81.8, 75.3, 68.8, 62.3 };
                }
                if (Enumerable.Range(10, 2).Contains(ageInYears))
                {
                    intervalValues = new[] { 6.5, 84.4, 77.9, 71.4, 64.9 };
                }
                if (Enumerable.Range(12, 87).Contains(ageInYears))
                {
                    intervalValues = new[] { 6.8, 88.7, 81.9, 75.1, 68.3 };
                }
            }

            // CSV rows are addressed as age plus a multiple of 101 chosen by category: QND-Right
            // reads row age, and QND-Left reads age + 101, so age 10 reads row 111.
            var SQN_Differences_Intervals = Read_CSV_intervals_file_into_datatable(Resources.SQN_Difference_Norms);
            var SQndiffRow = ageInYears;
            if (string.Equals(testCategory, "QND-Left"))
            {
                SQndiffRow += 101;
            }

            if (string.Equals(testCategory, "Interaural Difference"))
            {
                // The row being graded is found by category; when called from
                // Calculate_significance_levels it exists. A positive right-minus-left score reads
                // age + 202, any other age + 303, matching the direction set in Initialize.
                var intDiffTest = Main.TestResults.TestSignificanceResults.FirstOrDefault(x => x.Category == testCategory);
                SQndiffRow += intDiffTest.TestScore > 0 ? 202 : 303;
            }

            if (string.Equals(testCategory, "QND-Left") || string.Equals(testCategory, "QND-Right") || string.Equals(testCategory, "Interaural Difference"))
            {
                // Table columns are typed double, so unboxing each cell with (double) is valid;
                // the row index must exist in the table.
                intervalValues = new double[]
                {
                    (double)SQN_Differences_Intervals.Rows[SQndiffRow][0],
                    (double) SQN_Differences_Intervals.Rows[SQndiffRow][1], (double) SQN_Differences_Intervals.Rows[SQndiffRow][2], (double) SQN_Differences_Intervals.Rows[SQndiffRow][3], (double) SQN_Differences_Intervals.Rows[SQndiffRow][4]
                };
            }

            var SSW_Intervals = Read_CSV_intervals_file_into_datatable(Resources.SSW_Significance_Intervals);
            // Number of Errors reads row age; RNC, RC, LC and LNC add 101, 202, 303 and 404, so LC
            // at age 9 reads row 312.
            var SSWrow = ageInYears;
            switch (testCategory)
            {
                case "RNC":
                    SSWrow = ageInYears + 101;
                    break;
                case "RC":
                    SSWrow = ageInYears + 202;
                    break;
                case "LC":
                    SSWrow = ageInYears + 303;
                    break;
                case "LNC":
                    SSWrow = ageInYears + 404;
                    break;
            }

            if (string.Equals(testCategory, "Number of Errors") || string.Equals(testCategory, "RNC") || string.Equals(testCategory, "RC") || string.Equals(testCategory, "LC") || string.Equals(testCategory, "LNC"))
            {
                intervalValues = new double[]
                {
                    (double)SSW_Intervals.Rows[SSWrow][0], (double) SSW_Intervals.Rows[SSWrow][1],
                    (double) SSW_Intervals.Rows[SSWrow][2], (double) SSW_Intervals.Rows[SSWrow][3],
                    (double) SSW_Intervals.Rows[SSWrow][4]
                };
            }

            var PS_Intervals = Read_CSV_intervals_file_into_datatable(Resources.PS_Significance_Intervals);
            // Quantitative Score reads row age and Qualitative Score age + 101, for both Phonemic
            // Synthesis and Picture Test rows.
            var PSrow = ageInYears;
            switch (testCategory)
            {
                case "Qualitative Score":
                    PSrow = ageInYears + 101;
                    break;
            }

            if (string.Equals(testCategory, "Quantitative Score") || string.Equals(testCategory, "Qualitative Score"))
            {
                intervalValues = new double[]
                {
                    (double) PS_Intervals.Rows[PSrow][0], (double) PS_Intervals.Rows[PSrow][1],
                    (double) PS_Intervals.Rows[PSrow][2], (double) PS_Intervals.Rows[PSrow][3],
                    (double) PS_Intervals.Rows[PSrow][4]
                };
            }

            return intervalValues;
        }

        /// <summary>
        /// Columns 0 and 1 of each CSV are skipped, and exactly five numeric columns (2 to 6) are
        /// loaded as doubles. The files use a dot as the decimal separator whatever the OS settings.
        /// </summary>
        private DataTable Read_CSV_intervals_file_into_datatable(string csvfileString)
        {
            var csvDataTable = new DataTable();
            // Converting CRLF to LF first keeps a trailing carriage return out of the last cell of
            // each line.
            var csvfileRows = csvfileString.Replace("\r\n", "\n").Split("\n".ToCharArray());
            var headerRow = csvfileRows[0].Split(',');

            // Columns are named after header cells 2 onward; DataTable rejects duplicate names
            // among them.
            for (var i = 2; i < headerRow.Length; i++)
            {
                csvDataTable.Columns.Add(headerRow[i], typeof(double));
            }

            //skip the header row (-1); last row is blank (-1)
            for (var i = 0; i < csvfileRows.Length - 2; i++)
            {
                // Table row i holds file line i + 1, so row 0 is the first line after the header,
                // which the age-based indexes above count from.
                var fileRow = csvfileRows[i + 1].Split(',');
                // An empty or non-numeric cell makes double.Parse throw FormatException, and a
                // line with fewer than seven cells throws IndexOutOfRangeException.
                var newRowItems = new double[] { double.Parse(fileRow[2], CultureInfo.InvariantCulture), double.Parse(fileRow[3], CultureInfo.InvariantCulture), double.Parse(fileRow[4], CultureInfo.InvariantCulture), double.Parse(fileRow[5], CultureInfo.InvariantCulture), double.Parse(fileRow[6], CultureInfo.InvariantCulture) };
                var datarow = csvDataTable.NewRow();
                for (var j = 0; j < headerRow.Length - 2; j++)
                    datarow[j] = newRowItems[j];

                csvDataTable.Rows.Add(datarow);
            }

            return csvDataTable;
        }
    }
}
