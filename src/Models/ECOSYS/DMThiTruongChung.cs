/*
 * Market entries with Id, Name and Code are returned as a list inside a message/note envelope;
 * CertificateOrigin.Market holds the input form, whose Id is a string.
 */
using System.Collections.Generic;

namespace TelreRix.Models.ECOSYS
{
    public class OutputDMThiTruongChung
    {
        public int message { get; set; }
        public string note { get; set; }
        public List<DMThiTruongChung> data { get; set; }
    }
    public class DMThiTruongChung
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
        public string Code { get; set; }
    }
    /// <summary>
    /// Same members as DMThiTruongChung; both numbered copies share its shape.
    /// </summary>
    public class DMThiTruongChung1
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
        public string Code { get; set; }
    }
    public class DMThiTruongChung2
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
        public string Code { get; set; }
    }
    /// <summary>
    /// Carries no Code, only Name and a string Id.
    /// </summary>
    public class DMThiTruongChungInput
    {
        public string Name { get; set; }      // Tên
        public string Id { get; set; }
    }
}
