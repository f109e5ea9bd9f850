namespace TelreRix.ListGoodCOAPI {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ListGoodCOAPI.ListGoodCOServiceSoap")]
    public interface ListGoodCOServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (AddListGoodsCORequest) of message AddListGoodsCORequest does not match the default value (AddListGoodsCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddListGoodsCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.AddListGoodsCOResponse AddListGoodsCO(TelreRix.ListGoodCOAPI.AddListGoodsCORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddListGoodRequest) of message AddListGoodRequest does not match the default value (AddListGood)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddListGood", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.AddListGoodResponse AddListGood(TelreRix.ListGoodCOAPI.AddListGoodRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetListGoodsCORequest) of message GetListGoodsCORequest does not match the default value (GetListGoodsCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetListGoodsCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.GetListGoodsCOResponse GetListGoodsCO(TelreRix.ListGoodCOAPI.GetListGoodsCORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllListGoodsCOByCOIDRequest) of message GetAllListGoodsCOByCOIDRequest does not match the default value (GetAllListGoodsCOByCOID)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllListGoodsCOByCOID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.GetAllListGoodsCOByCOIDResponse GetAllListGoodsCOByCOID(TelreRix.ListGoodCOAPI.GetAllListGoodsCOByCOIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllListGoodsCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.ListGood[] GetAllListGoodsCO();
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteListGoodsCORequest) of message DeleteListGoodsCORequest does not match the default value (DeleteListGoodsCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteListGoodsCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.DeleteListGoodsCOResponse DeleteListGoodsCO(TelreRix.ListGoodCOAPI.DeleteListGoodsCORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateListGoodsCORequest) of message UpdateListGoodsCORequest does not match the default value (UpdateListGoodsCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateListGoodsCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.ListGoodCOAPI.UpdateListGoodsCOResponse UpdateListGoodsCO(TelreRix.ListGoodCOAPI.UpdateListGoodsCORequest request);
    }
}
