#pragma warning disable 1591

namespace TelreRix.CoDCompAPI {
    using System.Xml.Serialization;
    
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCoDComp", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCoDCompRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string textSearch;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string col;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public int pageIndex;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public int pageSize;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=4)]
        public int status;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=5)]
        public int coId;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=8)]
        public int totalRowCount;
        
        public GetAllCoDCompRequest() {
        }
        
        public GetAllCoDCompRequest(TelreRix.CoDCompAPI.AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, int coId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, int totalRowCount) {
            this.AuthHeader = AuthHeader;
            this.textSearch = textSearch;
            this.col = col;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
            this.status = status;
            this.coId = coId;
            this.startDate = startDate;
            this.endDate = endDate;
            this.totalRowCount = totalRowCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCoDCompResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCoDCompResponse {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp[] GetAllCoDCompResult;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public int totalRowCount;
        
        public GetAllCoDCompResponse() {
        }
        
        public GetAllCoDCompResponse(TelreRix.CoDCompAPI.CoDComp[] GetAllCoDCompResult, int totalRowCount) {
            this.GetAllCoDCompResult = GetAllCoDCompResult;
            this.totalRowCount = totalRowCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompSend", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompSendRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp info;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string signature;
        
        public UpdateCoDCompSendRequest() {
        }
        
        public UpdateCoDCompSendRequest(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info, string signature) {
            this.AuthHeader = AuthHeader;
            this.info = info;
            this.signature = signature;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompCORequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public int commercialDocumentID;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public string description;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=4)]
        public int numberCoppy;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=5)]
        public int coId;
        
        public UpdateCoDCompCORequest() {
        }
        
        public UpdateCoDCompCORequest(TelreRix.CoDCompAPI.AuthHeader AuthHeader, int id, string name, int commercialDocumentID, string description, int numberCoppy, int coId) {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.name = name;
            this.commercialDocumentID = commercialDocumentID;
            this.description = description;
            this.numberCoppy = numberCoppy;
            this.coId = coId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompCOSend", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompCOSendRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp info;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string signature;
        
        public UpdateCoDCompCOSendRequest() {
        }
        
        public UpdateCoDCompCOSendRequest(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info, string signature) {
            this.AuthHeader = AuthHeader;
            this.info = info;
            this.signature = signature;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CoDCompServiceSoapClient : System.ServiceModel.ClientBase<TelreRix.CoDCompAPI.CoDCompServiceSoap>, TelreRix.CoDCompAPI.CoDCompServiceSoap {
        
        public CoDCompServiceSoapClient() {
        }
        
        public CoDCompServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CoDCompServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CoDCompServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CoDCompServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.AddCoDCompResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.AddCoDComp(TelreRix.CoDCompAPI.AddCoDCompRequest request) {
            return base.Channel.AddCoDComp(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo AddCoDComp(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info) {
            TelreRix.CoDCompAPI.AddCoDCompRequest inValue = new TelreRix.CoDCompAPI.AddCoDCompRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            TelreRix.CoDCompAPI.AddCoDCompResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).AddCoDComp(inValue);
            return retVal.AddCoDCompResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.AddCoDCompSendResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.AddCoDCompSend(TelreRix.CoDCompAPI.AddCoDCompSendRequest request) {
            return base.Channel.AddCoDCompSend(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompSend(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info, string signature) {
            TelreRix.CoDCompAPI.AddCoDCompSendRequest inValue = new TelreRix.CoDCompAPI.AddCoDCompSendRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            inValue.signature = signature;
            TelreRix.CoDCompAPI.AddCoDCompSendResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).AddCoDCompSend(inValue);
            return retVal.AddCoDCompSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.AddCoDCompCOResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.AddCoDCompCO(TelreRix.CoDCompAPI.AddCoDCompCORequest request) {
            return base.Channel.AddCoDCompCO(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompCO(TelreRix.CoDCompAPI.AuthHeader AuthHeader, string name, int commercialDocumentID, string description, int numberCoppy, int coId) {
            TelreRix.CoDCompAPI.AddCoDCompCORequest inValue = new TelreRix.CoDCompAPI.AddCoDCompCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.name = name;
            inValue.commercialDocumentID = commercialDocumentID;
            inValue.description = description;
            inValue.numberCoppy = numberCoppy;
            inValue.coId = coId;
            TelreRix.CoDCompAPI.AddCoDCompCOResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).AddCoDCompCO(inValue);
            return retVal.AddCoDCompCOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.AddCoDCompCOSendResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.AddCoDCompCOSend(TelreRix.CoDCompAPI.AddCoDCompCOSendRequest request) {
            return base.Channel.AddCoDCompCOSend(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompCOSend(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info, string signature) {
            TelreRix.CoDCompAPI.AddCoDCompCOSendRequest inValue = new TelreRix.CoDCompAPI.AddCoDCompCOSendRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            inValue.signature = signature;
            TelreRix.CoDCompAPI.AddCoDCompCOSendResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).AddCoDCompCOSend(inValue);
            return retVal.AddCoDCompCOSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.GetAllCoDCompByCOResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.GetAllCoDCompByCO(TelreRix.CoDCompAPI.GetAllCoDCompByCORequest request) {
            return base.Channel.GetAllCoDCompByCO(request);
        }
        
        public TelreRix.CoDCompAPI.CoDComp[] GetAllCoDCompByCO(TelreRix.CoDCompAPI.AuthHeader AuthHeader, int coId) {
            TelreRix.CoDCompAPI.GetAllCoDCompByCORequest inValue = new TelreRix.CoDCompAPI.GetAllCoDCompByCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.coId = coId;
            TelreRix.CoDCompAPI.GetAllCoDCompByCOResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).GetAllCoDCompByCO(inValue);
            return retVal.GetAllCoDCompByCOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.GetCoDCompResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.GetCoDComp(TelreRix.CoDCompAPI.GetCoDCompRequest request) {
            return base.Channel.GetCoDComp(request);
        }
        
        public TelreRix.CoDCompAPI.CoDComp GetCoDComp(TelreRix.CoDCompAPI.AuthHeader AuthHeader, int iD) {
            TelreRix.CoDCompAPI.GetCoDCompRequest inValue = new TelreRix.CoDCompAPI.GetCoDCompRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.iD = iD;
            TelreRix.CoDCompAPI.GetCoDCompResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).GetCoDComp(inValue);
            return retVal.GetCoDCompResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.GetAllCoDCompResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.GetAllCoDComp(TelreRix.CoDCompAPI.GetAllCoDCompRequest request) {
            return base.Channel.GetAllCoDComp(request);
        }
        
        public TelreRix.CoDCompAPI.CoDComp[] GetAllCoDComp(TelreRix.CoDCompAPI.AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, int coId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, ref int totalRowCount) {
            TelreRix.CoDCompAPI.GetAllCoDCompRequest inValue = new TelreRix.CoDCompAPI.GetAllCoDCompRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.textSearch = textSearch;
            inValue.col = col;
            inValue.pageIndex = pageIndex;
            inValue.pageSize = pageSize;
            inValue.status = status;
            inValue.coId = coId;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.totalRowCount = totalRowCount;
            TelreRix.CoDCompAPI.GetAllCoDCompResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).GetAllCoDComp(inValue);
            totalRowCount = retVal.totalRowCount;
            return retVal.GetAllCoDCompResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.DeleteCoDCompResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.DeleteCoDComp(TelreRix.CoDCompAPI.DeleteCoDCompRequest request) {
            return base.Channel.DeleteCoDComp(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo DeleteCoDComp(TelreRix.CoDCompAPI.AuthHeader AuthHeader, int id) {
            TelreRix.CoDCompAPI.DeleteCoDCompRequest inValue = new TelreRix.CoDCompAPI.DeleteCoDCompRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            TelreRix.CoDCompAPI.DeleteCoDCompResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).DeleteCoDComp(inValue);
            return retVal.DeleteCoDCompResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.GetAllCommercialDocumentResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.GetAllCommercialDocument(TelreRix.CoDCompAPI.GetAllCommercialDocumentRequest request) {
            return base.Channel.GetAllCommercialDocument(request);
        }
        
        public TelreRix.CoDCompAPI.CommercialDocument[] GetAllCommercialDocument(TelreRix.CoDCompAPI.AuthHeader AuthHeader) {
            TelreRix.CoDCompAPI.GetAllCommercialDocumentRequest inValue = new TelreRix.CoDCompAPI.GetAllCommercialDocumentRequest();
            inValue.AuthHeader = AuthHeader;
            TelreRix.CoDCompAPI.GetAllCommercialDocumentResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).GetAllCommercialDocument(inValue);
            return retVal.GetAllCommercialDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.UpdateCoDCompResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.UpdateCoDComp(TelreRix.CoDCompAPI.UpdateCoDCompRequest request) {
            return base.Channel.UpdateCoDComp(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDComp(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info) {
            TelreRix.CoDCompAPI.UpdateCoDCompRequest inValue = new TelreRix.CoDCompAPI.UpdateCoDCompRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            TelreRix.CoDCompAPI.UpdateCoDCompResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).UpdateCoDComp(inValue);
            return retVal.UpdateCoDCompResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.UpdateCoDCompSendResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.UpdateCoDCompSend(TelreRix.CoDCompAPI.UpdateCoDCompSendRequest request) {
            return base.Channel.UpdateCoDCompSend(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompSend(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info, string signature) {
            TelreRix.CoDCompAPI.UpdateCoDCompSendRequest inValue = new TelreRix.CoDCompAPI.UpdateCoDCompSendRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            inValue.signature = signature;
            TelreRix.CoDCompAPI.UpdateCoDCompSendResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).UpdateCoDCompSend(inValue);
            return retVal.UpdateCoDCompSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.UpdateCoDCompCOResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.UpdateCoDCompCO(TelreRix.CoDCompAPI.UpdateCoDCompCORequest request) {
            return base.Channel.UpdateCoDCompCO(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompCO(TelreRix.CoDCompAPI.AuthHeader AuthHeader, int id, string name, int commercialDocumentID, string description, int numberCoppy, int coId) {
            TelreRix.CoDCompAPI.UpdateCoDCompCORequest inValue = new TelreRix.CoDCompAPI.UpdateCoDCompCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.name = name;
            inValue.commercialDocumentID = commercialDocumentID;
            inValue.description = description;
            inValue.numberCoppy = numberCoppy;
            inValue.coId = coId;
            TelreRix.CoDCompAPI.UpdateCoDCompCOResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).UpdateCoDCompCO(inValue);
            return retVal.UpdateCoDCompCOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CoDCompAPI.UpdateCoDCompCOSendResponse TelreRix.CoDCompAPI.CoDCompServiceSoap.UpdateCoDCompCOSend(TelreRix.CoDCompAPI.UpdateCoDCompCOSendRequest request) {
            return base.Channel.UpdateCoDCompCOSend(request);
        }
        
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompCOSend(TelreRix.CoDCompAPI.AuthHeader AuthHeader, TelreRix.CoDCompAPI.CoDComp info, string signature) {
            TelreRix.CoDCompAPI.UpdateCoDCompCOSendRequest inValue = new TelreRix.CoDCompAPI.UpdateCoDCompCOSendRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            inValue.signature = signature;
            TelreRix.CoDCompAPI.UpdateCoDCompCOSendResponse retVal = ((TelreRix.CoDCompAPI.CoDCompServiceSoap)(this)).UpdateCoDCompCOSend(inValue);
            return retVal.UpdateCoDCompCOSendResult;
        }
    }
}
#pragma warning restore 1591
