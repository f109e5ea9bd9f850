/*
 * Transport method shapes: a response envelope holding a list of int-keyed items, and a
 * string-keyed input form that CertificateOrigin.TransportMethod holds.
 */
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    public class OutputDMHinhThucVanChuyen
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<DMHinhThucVanChuyen> data { get; set; }
    }
    public class DMHinhThucVanChuyen
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }

    public class DMHinhThucVanChuyenInput
    {
        public string Id { get; set; }
        public string Name { get; set; }      // Tên
    }
}
