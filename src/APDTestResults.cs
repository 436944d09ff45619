using System;
using System.Collections.Generic;

namespace APDTestSoftware
{
    /// <summary>
    /// Every result of one patient record. Main.TestResults holds the open record; SavePrintClass
    /// writes it as JSON and Main reads it back with Newtonsoft.Json.
    /// </summary>
    public class APDTestResults
    {
        public PatientInformation CurrentPatient { get; set; }

        public List<SSWResult> SSWResults { get; set; }
        public int[] SSW_Left_Table_Sums { get; set; }
        public int[] SSW_Right_Table_Sums { get; set; }
        public int[] SSWEarEffect { get; set; }
        public int[] SSWOrderEffect { get; set; }
        public int SSWReversalsCount { get; set; }
        public int[] SSWCombinedTotals { get; set; }
        public bool A_Pattern_SSW { get; set; }

        public List<SQNResult> SpQuietResults { get; set; }
        public List<SQNResult> SpNoiseResults { get; set; }
        public string[] SQN_SoundLevels { get; set; }
        public int[] SQN_WrongCounts { get; set; }
        public int W22_wordlist_set_index { get; set; }

        public List<PS35Result> PS35Results { get; set; }
        public string[] PS35SoundLevels { get; set; }
        public int[] PS35_OriginalSetSummary { get; set; }

        public List<PEAResult> PEAResults { get; set; }
        public int[] PhonemicErrorsCount { get; set; }

        public bool IsQCategoryAdult { get; set; }
        public Buffalo_Model_Questionnaire BMQ_Results { get; set; }
        public HHIA_Questionnaire HHIA_Results { get; set; }
        public int[] BMQ_Results_Summary_Counts { get; set; }
        public int[] HHIA_Results_Summary_Counts { get; set; }

        public List<ReportSummarySignificance> TestSignificanceResults { get; set; }
        public int FileVersion { get; set; }
    }

    /// <summary>
    /// The patient of the record; PatientAge holds years, months and days at the test date.
    /// </summary>
    public class PatientInformation
    {
        public string Salutation { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NameSuffix { get; set; }
        public DateTime TestDate { get; set; }
        public DateTime DateOfBirth { get; set; }
        public int[] PatientAge { get; set; }
    }

    /// <summary>
    /// One row of the report's significance summary: a test score and its level against the norm
    /// intervals for the patient's age.
    /// </summary>
    public class ReportSummarySignificance
    {
        public string TestType { get; set; }
        public string Category { get; set; }
        public int TestScore { get; set; }
        public bool IsTargetMaximum { get; set; }
        public int SignificanceLevel { get; set; }
        public double[] SignificanceIntervalValues { get; set; }
    }
}
