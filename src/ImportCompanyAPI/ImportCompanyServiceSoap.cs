namespace TelreRix.ImportCompanyAPI {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "ImportCompanyAPI.ImportCompanyServiceSoap")]
    public interface ImportCompanyServiceSoap {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddImportCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddImportCompanyResponse AddImportCompany(AddImportCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetImportCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetImportCompanyResponse GetImportCompany(GetImportCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllImportCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllImportCompanyResponse GetAllImportCompany(GetAllImportCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetSearchImportCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetSearchImportCompanyResponse GetSearchImportCompany(GetSearchImportCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/DeleteImportCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        DeleteImportCompanyResponse DeleteImportCompany(DeleteImportCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateImportCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateImportCompanyResponse UpdateImportCompany(UpdateImportCompanyRequest request);
    }
}
