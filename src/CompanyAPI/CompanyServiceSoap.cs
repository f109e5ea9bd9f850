namespace TelreRix.CompanyAPI {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "CompanyAPI.CompanyServiceSoap")]
    public interface CompanyServiceSoap {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetCompany1", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        Company GetCompany1(int userId);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetCompanyResponse GetCompany(GetCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCompanyByStatusCO", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        Company[] GetAllCompanyByStatusCO(int pageIndex, int pageSize, string search, string col, string strStartDate, string strEndDate, int groupCoID, ref int totalRowCount);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetCompanyByTaxcode", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        Company GetCompanyByTaxcode(string taxcode);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/Update", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateResponse Update(UpdateRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCertificate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCertificateResponse UpdateCertificate(UpdateCertificateRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ChangePassword", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        ChangePasswordResponse ChangePassword(ChangePasswordRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/CreateCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        StatusInfo CreateCompany(Company info, int portal);
    }
}
