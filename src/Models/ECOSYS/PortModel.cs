/*
 * Two parallel sets of port shapes, for loading and for discharge, each with a list envelope, an
 * int-keyed entry and a string-keyed input; CertificateOrigin keeps the loading input as
 * PortOfLoading and the discharge input as PortOfDischarge.
 */
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    public class OutputCangBocHang
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<CangBocHang> data { get; set; }
    }

    public class CangBocHang
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }

    public class CangBocHangInput
    {
        public string Name { get; set; }      // Tên
        public string Id { get; set; }
    }


    /// <summary>
    /// Mirrors OutputCangBocHang, but lists discharge ports.
    /// </summary>
    public class OutputCangDoHang
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<CangDoHang> data { get; set; }
    }

    public class CangDoHang
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }

    public class CangDoHangInput
    {
        public string Name { get; set; }      // Tên
        public string Id { get; set; }
    }
}
