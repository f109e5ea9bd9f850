/*
 * Response envelope for a bank list: a numeric message, a note, and a data list of Name/Code
 * pairs.
 */
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    public class OutputBanks
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<Banks> data { get; set; }
    }
    public class Banks
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
