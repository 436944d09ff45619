/*
 * Pairs an error code string with the number of times it was counted.
 */
namespace APDTestSoftware
{
    public class PhonemeErrorTally
    {
        public string ErrorCode { get; set; }
        public int Count { get; set; }
        public PhonemeErrorTally()
        { }
    }
}
