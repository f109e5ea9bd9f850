/*
 * Form catalogue shapes: a response envelope listing int-keyed entries, and an input form with a
 * string Id, held by CertificateOrigin.Form.
 */
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    public class OutputDMFormChung
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<DMFormChung> data { get; set; }
    }
    public class DMFormChung
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }

    public class DMFormChungInput
    {
        /// <summary>
        /// Id stays a string here, unlike DMFormChung.Id.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }      // Tên
    }
}
