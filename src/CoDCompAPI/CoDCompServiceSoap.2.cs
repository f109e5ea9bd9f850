namespace TelreRix.CoDCompAPI {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "CoDCompAPI.CoDCompServiceSoap")]
    public interface CoDCompServiceSoap {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCoDComp", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCoDCompResponse AddCoDComp(AddCoDCompRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCoDCompSend", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCoDCompSendResponse AddCoDCompSend(AddCoDCompSendRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCoDCompCO", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCoDCompCOResponse AddCoDCompCO(AddCoDCompCORequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddCoDCompCOSend", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AddCoDCompCOSendResponse AddCoDCompCOSend(AddCoDCompCOSendRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCoDCompByCO", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCoDCompByCOResponse GetAllCoDCompByCO(GetAllCoDCompByCORequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetCoDComp", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetCoDCompResponse GetCoDComp(GetCoDCompRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCoDComp", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCoDCompResponse GetAllCoDComp(GetAllCoDCompRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/DeleteCoDComp", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        DeleteCoDCompResponse DeleteCoDComp(DeleteCoDCompRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAllCommercialDocument", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        GetAllCommercialDocumentResponse GetAllCommercialDocument(GetAllCommercialDocumentRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCoDComp", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCoDCompResponse UpdateCoDComp(UpdateCoDCompRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCoDCompSend", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCoDCompSendResponse UpdateCoDCompSend(UpdateCoDCompSendRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCoDCompCO", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCoDCompCOResponse UpdateCoDCompCO(UpdateCoDCompCORequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateCoDCompCOSend", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        UpdateCoDCompCOSendResponse UpdateCoDCompCOSend(UpdateCoDCompCOSendRequest request);
    }
}
