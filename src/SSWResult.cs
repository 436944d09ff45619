/*
 * Plain data holder for one word set's outcome: arrays of presented words, recorded words, integer
 * correctness and delay levels, plus a reversal flag, word order text and two integer lists.
 */
using System.Collections.Generic;

namespace APDTestSoftware
{
    public class SSWResult
    {
        public string WordSetIndex { get; set; }
        public string[] WordsList { get; set; }
        public string[] WordsRecorded { get; set; }
        public int[] Correctness { get; set; }
        public int[] DelayLevel { get; set; }
        public bool Reversal { get; set; }
        public string WordOrder { get; set; }
        /// <summary>
        /// Neither list is created here, so both stay null until assigned.
        /// </summary>
        public List<int> CardinalResponses { get; set; }
        public List<int> Reinstructions { get; set; }

    }
}
