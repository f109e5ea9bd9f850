namespace TelreRix.CertificateOriginAPI {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "CertificateOriginAPI.CertificateOriginServiceSoap")]
    public interface CertificateOriginServiceSoap {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCertificateOrigin", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCertificateOriginResponse AddCertificateOrigin(AddCertificateOriginRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCertificateOriginSign", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCertificateOriginSignResponse AddCertificateOriginSign(AddCertificateOriginSignRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCertificateOriginCapLai", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCertificateOriginCapLaiResponse AddCertificateOriginCapLai(AddCertificateOriginCapLaiRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCertificateOriginCapLaiSign", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCertificateOriginCapLaiSignResponse AddCertificateOriginCapLaiSign(AddCertificateOriginCapLaiSignRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCertificateOrigin", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCertificateOriginResponse GetAllCertificateOrigin(GetAllCertificateOriginRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCertificateOriginNew", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCertificateOriginNewResponse GetAllCertificateOriginNew(GetAllCertificateOriginNewRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCertificateOriginByCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCertificateOriginByCompanyResponse GetAllCertificateOriginByCompany(GetAllCertificateOriginByCompanyRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCertificateOriginByParent", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCertificateOriginByParentResponse GetAllCertificateOriginByParent(GetAllCertificateOriginByParentRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCertificateOriginByDeclarationNo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCertificateOriginByDeclarationNoResponse GetAllCertificateOriginByDeclarationNo(GetAllCertificateOriginByDeclarationNoRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllByUserId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllByUserIdResponse GetAllByUserId(GetAllByUserIdRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetCertificateOrigin", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetCertificateOriginResponse GetCertificateOrigin(GetCertificateOriginRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCertificateOrigin", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCertificateOriginResponse UpdateCertificateOrigin(UpdateCertificateOriginRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCertificateOriginSign", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCertificateOriginSignResponse UpdateCertificateOriginSign(UpdateCertificateOriginSignRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCertificateOriginStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCertificateOriginStatusResponse UpdateCertificateOriginStatus(UpdateCertificateOriginStatusRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/DeleteCO", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        DeleteCOResponse DeleteCO(DeleteCORequest request);
    }
}
