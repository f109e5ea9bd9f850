/*
 * Declaration place entries come in two forms: a list of int-Id entries inside a response
 * envelope, and a string-Id input held by CertificateOrigin.DeclarationPlace.
 */
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    public class OutputDMNoiKhai
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<DMNoiKhai> data { get; set; }
    }
    public class DMNoiKhai
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }
    public class DMNoiKhaiInput
    {
        public string Id { get; set; }
        public string Name { get; set; }      // Tên
    }
}
