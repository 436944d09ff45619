/*
 * Plain data holders for one word-test result and two questionnaires, with public get/set
 * properties and no logic; each questionnaire keeps its items in separate arrays.
 */
namespace APDTestSoftware
{
    #region -----   Dunn_Test  ---------------------------------------------------------
    public class PS35Result
    {
    public string KeyWordIndex { get; set; }
		public string TestType { get; set; }
		public string TestWord { get; set; }
		public bool Correctness { get; set; }
		public string RecordedWord { get; set; }
        /// <summary>
        /// Stays null until a caller assigns it; nothing here fixes its length.
        /// </summary>
        public int[] Qualifiers { get; set; }
    }
    #endregion

    #region ----HHIA  ---------------------------------------------------------
    public class HHIA_Questionnaire
    {
        public string[] Question { get; set; }
        public int[] Response { get; set; }
    }
    
    #endregion

    #region -------------------------------------------Buffalo -------------------------------------------------------
    public class Buffalo_Model_Questionnaire
    {
        /// <summary>
        /// Nothing here keeps QNumber, Question, Response and Comment equal in length or aligned by
        /// index.
        /// </summary>
        public int[] QNumber { get; set; } 
		public string[] Question { get; set; }
		public int[] Response { get; set; }
		public string[] Comment { get; set; }
    }
    #endregion

}
