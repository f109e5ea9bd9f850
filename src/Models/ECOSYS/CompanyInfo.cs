namespace TelreRix.Models.ECOSYS
{
    /// <summary>
    /// Reply wrapper around a single CompanyInfo in data.
    /// </summary>
    public class OutputCompanyInfo
    {
        public int message { get; set; }
        public string note { get; set; }
        public CompanyInfo data { get; set; }
    }
    public class CompanyInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }

    /// <summary>
    /// Input form of CompanyInfo carrying Id as a string instead of an int.
    /// </summary>
    public class CompanyInput
    {
        public string Id { get; set; }
        public string Name { get; set; }      // Tên
    }
    public class DMPhongBan
    {
        public int Id { get; set; }
        public string Name { get; set; }      // Tên
    }

    /// <summary>
    /// Input form of DMPhongBan carrying Id as a string instead of an int.
    /// </summary>
    public class DMPhongBanInput
    {
        public string Id { get; set; }
        public string Name { get; set; }      // Tên
    }
}
