/*
 * Holds one phoneme error analysis record: test code and type, word set, test and recorded words,
 * and integer error-type and phoneme arrays.
 */
namespace APDTestSoftware
{
	public class PEAResult
	{
		public int TestCode { get; set; }
		public string TestType { get; set; }
		public int WordSetNumber { get; set; }
		
		public string TestWord { get; set; }  
		
		public string RecordedWord { get; set; }  
		public int[] ErrorType { get; set; }  

		public int[] PhonemeX { get; set; }
		public int[] PhonemeY { get; set; }

		public PEAResult() { }
    }
}
