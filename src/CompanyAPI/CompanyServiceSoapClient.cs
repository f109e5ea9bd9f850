namespace TelreRix.CompanyAPI {
    
    /// <summary>
    /// SOAP header that carries the caller's token to every operation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AuthHeader {
        /// <summary>
        /// Null string properties are left out of the header, and every member needs an Order once
        /// one has it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Token { get; set; }
    }
    
    /// <summary>
    /// Outcome of an operation that changes data: the record's ID, or the Error text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StatusInfo {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Error { get; set; }
    }
    
    /// <summary>
    /// The company a token belongs to.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Company {
        /// <summary>
        /// Six elements in order, Code through Tel; any that are absent leave their property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name_Vi { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name_Us { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Address { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AddressUS { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Tel { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCompanyRequest {
        /// <summary>
        /// The request has no body members, so the service receives only this header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CompanyAPI.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCompanyResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CompanyAPI.Company GetCompanyResult;
    }
    
    /// <summary>
    /// This contract has no header member, so a message built from it sends no AuthHeader and only
    /// an empty wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Update", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePassword", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ChangePasswordRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ChangePasswordResponse {
    }
    
    /// <summary>
    /// The only constructor takes the binding and endpoint address explicitly, so the caller
    /// supplies both.
    /// </summary>
    public class CompanyServiceSoapClient : System.ServiceModel.ClientBase<TelreRix.CompanyAPI.CompanyServiceSoap> {
        
        public CompanyServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The channel call is synchronous; SOAP faults and transport errors surface as exceptions
        /// thrown from it, not as a return value.
        /// </summary>
        public TelreRix.CompanyAPI.Company GetCompany(TelreRix.CompanyAPI.AuthHeader AuthHeader) {
            TelreRix.CompanyAPI.GetCompanyRequest inValue = new TelreRix.CompanyAPI.GetCompanyRequest();
            inValue.AuthHeader = AuthHeader;
            TelreRix.CompanyAPI.GetCompanyResponse retVal = base.Channel.GetCompany(inValue);
            // Null when the response body lacks the result element.
            return retVal.GetCompanyResult;
        }
    }
}
