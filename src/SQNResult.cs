/*
 * Plain data holder for one test item: type, ear side, presented and recorded word, a correctness
 * flag and an integer delay level.
 */
namespace APDTestSoftware
{
    public class SQNResult
    {
        public string TestType { get; set; }
        public string EarSide { get; set; }
        public string TestWord { get; set; }
        public bool Correctness { get; set; }
        public int DelayLevel { get; set; }
        public string RecordedWord { get; set; }
    }
}
