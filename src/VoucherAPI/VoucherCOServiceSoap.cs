namespace TelreRix.VoucherAPI {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VoucherAPI.VoucherCOServiceSoap")]
    public interface VoucherCOServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVoucher", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.Voucher[] GetAllVoucher();
        
        // CODEGEN: Generating message contract since the wrapper name (AddVoucherNORequest) of message AddVoucherNORequest does not match the default value (AddVoucherNO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddVoucherNO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.AddVoucherNOResponse AddVoucherNO(TelreRix.VoucherAPI.AddVoucherNORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddVoucherRequest) of message AddVoucherRequest does not match the default value (AddVoucher)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddVoucher", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.AddVoucherResponse AddVoucher(TelreRix.VoucherAPI.AddVoucherRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllVoucherByCONORequest) of message GetAllVoucherByCONORequest does not match the default value (GetAllVoucherByCONO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVoucherByCONO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.GetAllVoucherByCONOResponse GetAllVoucherByCONO(TelreRix.VoucherAPI.GetAllVoucherByCONORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllVoucherByCONOPeriodRequest) of message GetAllVoucherByCONOPeriodRequest does not match the default value (GetAllVoucherByCONOPeriod)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVoucherByCONOPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodResponse GetAllVoucherByCONOPeriod(TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllVoucherByCORequest) of message GetAllVoucherByCORequest does not match the default value (GetAllVoucherByCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVoucherByCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.GetAllVoucherByCOResponse GetAllVoucherByCO(TelreRix.VoucherAPI.GetAllVoucherByCORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllVoucherByCompanyRequest) of message GetAllVoucherByCompanyRequest does not match the default value (GetAllVoucherByCompany)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVoucherByCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.GetAllVoucherByCompanyResponse GetAllVoucherByCompany(TelreRix.VoucherAPI.GetAllVoucherByCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVoucher", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.Voucher GetVoucher(int id);
        
        // CODEGEN: Generating message contract since the wrapper name (RegistrationRepayRequest) of message RegistrationRepayRequest does not match the default value (RegistrationRepay)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrationRepay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.RegistrationRepayResponse RegistrationRepay(TelreRix.VoucherAPI.RegistrationRepayRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UnRegistrationRepayRequest) of message UnRegistrationRepayRequest does not match the default value (UnRegistrationRepay)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnRegistrationRepay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.UnRegistrationRepayResponse UnRegistrationRepay(TelreRix.VoucherAPI.UnRegistrationRepayRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteVoucherCONORequest) of message DeleteVoucherCONORequest does not match the default value (DeleteVoucherCONO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVoucherCONO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.DeleteVoucherCONOResponse DeleteVoucherCONO(TelreRix.VoucherAPI.DeleteVoucherCONORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteVoucherCORequest) of message DeleteVoucherCORequest does not match the default value (DeleteVoucherCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVoucherCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.DeleteVoucherCOResponse DeleteVoucherCO(TelreRix.VoucherAPI.DeleteVoucherCORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteVoucherByCORequest) of message DeleteVoucherByCORequest does not match the default value (DeleteVoucherByCO)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVoucherByCO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.DeleteVoucherByCOResponse DeleteVoucherByCO(TelreRix.VoucherAPI.DeleteVoucherByCORequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllVoucherByListRequest) of message GetAllVoucherByListRequest does not match the default value (GetAllVoucherByList)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVoucherByList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TelreRix.VoucherAPI.GetAllVoucherByListResponse GetAllVoucherByList(TelreRix.VoucherAPI.GetAllVoucherByListRequest request);
    }
}
