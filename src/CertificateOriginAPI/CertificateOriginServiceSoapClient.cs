namespace TelreRix.CertificateOriginAPI {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllByUserId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllByUserIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pageIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int pageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string textSearch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string col;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int importCompanyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public int formId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public int countryId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public int totalRowCount;
        
        public GetAllByUserIdRequest() {
        }
        
        public GetAllByUserIdRequest(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int pageIndex, int pageSize, string textSearch, string col, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, int importCompanyId, int status, int formId, int countryId, int totalRowCount) {
            this.AuthHeader = AuthHeader;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
            this.textSearch = textSearch;
            this.col = col;
            this.startDate = startDate;
            this.endDate = endDate;
            this.importCompanyId = importCompanyId;
            this.status = status;
            this.formId = formId;
            this.countryId = countryId;
            this.totalRowCount = totalRowCount;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllByUserIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllByUserIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CO_ListGoodsCO[] GetAllByUserIdResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int totalRowCount;
        
        public GetAllByUserIdResponse() {
        }
        
        public GetAllByUserIdResponse(TelreRix.CertificateOriginAPI.CO_ListGoodsCO[] GetAllByUserIdResult, int totalRowCount) {
            this.GetAllByUserIdResult = GetAllByUserIdResult;
            this.totalRowCount = totalRowCount;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateOriginSign", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateOriginSignRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CertificateOriginInfo info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string signature;
        
        public UpdateCertificateOriginSignRequest() {
        }
        
        public UpdateCertificateOriginSignRequest(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, TelreRix.CertificateOriginAPI.CertificateOriginInfo info, string signature) {
            this.AuthHeader = AuthHeader;
            this.info = info;
            this.signature = signature;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateOriginStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateOriginStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string signature;
        
        public UpdateCertificateOriginStatusRequest() {
        }
        
        public UpdateCertificateOriginStatusRequest(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int id, string signature) {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.signature = signature;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCORequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int parentID;
        
        public DeleteCORequest() {
        }
        
        public DeleteCORequest(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int id, int parentID) {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.parentID = parentID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CertificateOriginServiceSoapClient : System.ServiceModel.ClientBase<TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap>, TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap {
        
        public CertificateOriginServiceSoapClient() {
        }
        
        public CertificateOriginServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CertificateOriginServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CertificateOriginServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CertificateOriginServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.AddCertificateOriginResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.AddCertificateOrigin(TelreRix.CertificateOriginAPI.AddCertificateOriginRequest request) {
            return base.Channel.AddCertificateOrigin(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOrigin(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, TelreRix.CertificateOriginAPI.CertificateOriginInfo info) {
            TelreRix.CertificateOriginAPI.AddCertificateOriginRequest inValue = new TelreRix.CertificateOriginAPI.AddCertificateOriginRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            TelreRix.CertificateOriginAPI.AddCertificateOriginResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).AddCertificateOrigin(inValue);
            return retVal.AddCertificateOriginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.AddCertificateOriginSignResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.AddCertificateOriginSign(TelreRix.CertificateOriginAPI.AddCertificateOriginSignRequest request) {
            return base.Channel.AddCertificateOriginSign(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginSign(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, TelreRix.CertificateOriginAPI.CertificateOriginInfo info, string signature) {
            TelreRix.CertificateOriginAPI.AddCertificateOriginSignRequest inValue = new TelreRix.CertificateOriginAPI.AddCertificateOriginSignRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            inValue.signature = signature;
            TelreRix.CertificateOriginAPI.AddCertificateOriginSignResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).AddCertificateOriginSign(inValue);
            return retVal.AddCertificateOriginSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.AddCertificateOriginCapLai(TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiRequest request) {
            return base.Channel.AddCertificateOriginCapLai(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginCapLai(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int id, string notes) {
            TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiRequest inValue = new TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.notes = notes;
            TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).AddCertificateOriginCapLai(inValue);
            return retVal.AddCertificateOriginCapLaiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiSignResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.AddCertificateOriginCapLaiSign(TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiSignRequest request) {
            return base.Channel.AddCertificateOriginCapLaiSign(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginCapLaiSign(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int id, string notes, string signature) {
            TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiSignRequest inValue = new TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiSignRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.notes = notes;
            inValue.signature = signature;
            TelreRix.CertificateOriginAPI.AddCertificateOriginCapLaiSignResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).AddCertificateOriginCapLaiSign(inValue);
            return retVal.AddCertificateOriginCapLaiSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetAllCertificateOriginResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetAllCertificateOrigin(TelreRix.CertificateOriginAPI.GetAllCertificateOriginRequest request) {
            return base.Channel.GetAllCertificateOrigin(request);
        }
        
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOrigin(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, string strStartDate, string strEndDate, ref int totalRowCount) {
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginRequest inValue = new TelreRix.CertificateOriginAPI.GetAllCertificateOriginRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.textSearch = textSearch;
            inValue.col = col;
            inValue.pageIndex = pageIndex;
            inValue.pageSize = pageSize;
            inValue.status = status;
            inValue.strStartDate = strStartDate;
            inValue.strEndDate = strEndDate;
            inValue.totalRowCount = totalRowCount;
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetAllCertificateOrigin(inValue);
            totalRowCount = retVal.totalRowCount;
            return retVal.GetAllCertificateOriginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetAllCertificateOriginNewResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetAllCertificateOriginNew(TelreRix.CertificateOriginAPI.GetAllCertificateOriginNewRequest request) {
            return base.Channel.GetAllCertificateOriginNew(request);
        }
        
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginNew(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, ref int totalRowCount) {
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginNewRequest inValue = new TelreRix.CertificateOriginAPI.GetAllCertificateOriginNewRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.textSearch = textSearch;
            inValue.col = col;
            inValue.pageIndex = pageIndex;
            inValue.pageSize = pageSize;
            inValue.status = status;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.totalRowCount = totalRowCount;
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginNewResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetAllCertificateOriginNew(inValue);
            totalRowCount = retVal.totalRowCount;
            return retVal.GetAllCertificateOriginNewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetAllCertificateOriginByCompanyResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetAllCertificateOriginByCompany(TelreRix.CertificateOriginAPI.GetAllCertificateOriginByCompanyRequest request) {
            return base.Channel.GetAllCertificateOriginByCompany(request);
        }
        
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByCompany(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, int importCompanyId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<System.DateTime> startLicensingDate, System.Nullable<System.DateTime> endLicensingDate, int formId, int isPayment, ref int totalRowCount) {
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginByCompanyRequest inValue = new TelreRix.CertificateOriginAPI.GetAllCertificateOriginByCompanyRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.textSearch = textSearch;
            inValue.col = col;
            inValue.pageIndex = pageIndex;
            inValue.pageSize = pageSize;
            inValue.status = status;
            inValue.importCompanyId = importCompanyId;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.startLicensingDate = startLicensingDate;
            inValue.endLicensingDate = endLicensingDate;
            inValue.formId = formId;
            inValue.isPayment = isPayment;
            inValue.totalRowCount = totalRowCount;
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginByCompanyResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetAllCertificateOriginByCompany(inValue);
            totalRowCount = retVal.totalRowCount;
            return retVal.GetAllCertificateOriginByCompanyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetAllCertificateOriginByParentResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetAllCertificateOriginByParent(TelreRix.CertificateOriginAPI.GetAllCertificateOriginByParentRequest request) {
            return base.Channel.GetAllCertificateOriginByParent(request);
        }
        
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByParent(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, string numberCO, int id) {
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginByParentRequest inValue = new TelreRix.CertificateOriginAPI.GetAllCertificateOriginByParentRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.numberCO = numberCO;
            inValue.id = id;
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginByParentResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetAllCertificateOriginByParent(inValue);
            return retVal.GetAllCertificateOriginByParentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetAllCertificateOriginByDeclarationNoResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetAllCertificateOriginByDeclarationNo(TelreRix.CertificateOriginAPI.GetAllCertificateOriginByDeclarationNoRequest request) {
            return base.Channel.GetAllCertificateOriginByDeclarationNo(request);
        }
        
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByDeclarationNo(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, string declarationNo) {
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginByDeclarationNoRequest inValue = new TelreRix.CertificateOriginAPI.GetAllCertificateOriginByDeclarationNoRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.declarationNo = declarationNo;
            TelreRix.CertificateOriginAPI.GetAllCertificateOriginByDeclarationNoResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetAllCertificateOriginByDeclarationNo(inValue);
            return retVal.GetAllCertificateOriginByDeclarationNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetAllByUserIdResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetAllByUserId(TelreRix.CertificateOriginAPI.GetAllByUserIdRequest request) {
            return base.Channel.GetAllByUserId(request);
        }
        
        public TelreRix.CertificateOriginAPI.CO_ListGoodsCO[] GetAllByUserId(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int pageIndex, int pageSize, string textSearch, string col, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, int importCompanyId, int status, int formId, int countryId, ref int totalRowCount) {
            TelreRix.CertificateOriginAPI.GetAllByUserIdRequest inValue = new TelreRix.CertificateOriginAPI.GetAllByUserIdRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.pageIndex = pageIndex;
            inValue.pageSize = pageSize;
            inValue.textSearch = textSearch;
            inValue.col = col;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.importCompanyId = importCompanyId;
            inValue.status = status;
            inValue.formId = formId;
            inValue.countryId = countryId;
            inValue.totalRowCount = totalRowCount;
            TelreRix.CertificateOriginAPI.GetAllByUserIdResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetAllByUserId(inValue);
            totalRowCount = retVal.totalRowCount;
            return retVal.GetAllByUserIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.GetCertificateOriginResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.GetCertificateOrigin(TelreRix.CertificateOriginAPI.GetCertificateOriginRequest request) {
            return base.Channel.GetCertificateOrigin(request);
        }
        
        public TelreRix.CertificateOriginAPI.CertificateOrigin GetCertificateOrigin(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int iD) {
            TelreRix.CertificateOriginAPI.GetCertificateOriginRequest inValue = new TelreRix.CertificateOriginAPI.GetCertificateOriginRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.iD = iD;
            TelreRix.CertificateOriginAPI.GetCertificateOriginResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).GetCertificateOrigin(inValue);
            return retVal.GetCertificateOriginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.UpdateCertificateOriginResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.UpdateCertificateOrigin(TelreRix.CertificateOriginAPI.UpdateCertificateOriginRequest request) {
            return base.Channel.UpdateCertificateOrigin(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo UpdateCertificateOrigin(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, TelreRix.CertificateOriginAPI.CertificateOriginInfo info) {
            TelreRix.CertificateOriginAPI.UpdateCertificateOriginRequest inValue = new TelreRix.CertificateOriginAPI.UpdateCertificateOriginRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            TelreRix.CertificateOriginAPI.UpdateCertificateOriginResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).UpdateCertificateOrigin(inValue);
            return retVal.UpdateCertificateOriginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.UpdateCertificateOriginSignResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.UpdateCertificateOriginSign(TelreRix.CertificateOriginAPI.UpdateCertificateOriginSignRequest request) {
            return base.Channel.UpdateCertificateOriginSign(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo UpdateCertificateOriginSign(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, TelreRix.CertificateOriginAPI.CertificateOriginInfo info, string signature) {
            TelreRix.CertificateOriginAPI.UpdateCertificateOriginSignRequest inValue = new TelreRix.CertificateOriginAPI.UpdateCertificateOriginSignRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.info = info;
            inValue.signature = signature;
            TelreRix.CertificateOriginAPI.UpdateCertificateOriginSignResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).UpdateCertificateOriginSign(inValue);
            return retVal.UpdateCertificateOriginSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.UpdateCertificateOriginStatusResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.UpdateCertificateOriginStatus(TelreRix.CertificateOriginAPI.UpdateCertificateOriginStatusRequest request) {
            return base.Channel.UpdateCertificateOriginStatus(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo UpdateCertificateOriginStatus(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int id, string signature) {
            TelreRix.CertificateOriginAPI.UpdateCertificateOriginStatusRequest inValue = new TelreRix.CertificateOriginAPI.UpdateCertificateOriginStatusRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.signature = signature;
            TelreRix.CertificateOriginAPI.UpdateCertificateOriginStatusResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).UpdateCertificateOriginStatus(inValue);
            return retVal.UpdateCertificateOriginStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.CertificateOriginAPI.DeleteCOResponse TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap.DeleteCO(TelreRix.CertificateOriginAPI.DeleteCORequest request) {
            return base.Channel.DeleteCO(request);
        }
        
        public TelreRix.CertificateOriginAPI.StatusInfo DeleteCO(TelreRix.CertificateOriginAPI.AuthHeader AuthHeader, int id, int parentID) {
            TelreRix.CertificateOriginAPI.DeleteCORequest inValue = new TelreRix.CertificateOriginAPI.DeleteCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.parentID = parentID;
            TelreRix.CertificateOriginAPI.DeleteCOResponse retVal = ((TelreRix.CertificateOriginAPI.CertificateOriginServiceSoap)(this)).DeleteCO(inValue);
            return retVal.DeleteCOResult;
        }
    }
}
