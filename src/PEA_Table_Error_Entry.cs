/*
 * Holds one error table row with the same word fields as PEAResult, but with error type and
 * phoneme values stored as strings instead of integer arrays.
 */
namespace APDTestSoftware
{
    public class PEA_Table_Error_Entry
    {
        public int ErrorIndex { get; set; }
        public int WordSetNumber { get; set; }
        public string TestType { get; set; }
        public string TestWord { get; set; }
        public string RecordedWord { get; set; }
        public string ErrorType { get; set; }
        public string PhonemeX { get; set; }
        public string PhonemeY { get; set; }

        public PEA_Table_Error_Entry()
        { }
    }
}
