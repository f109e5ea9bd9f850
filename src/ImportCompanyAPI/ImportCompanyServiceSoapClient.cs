namespace TelreRix.ImportCompanyAPI {
    
    /// <summary>
    /// SOAP header that carries the caller's token to every operation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AuthHeader {
        /// <summary>
        /// Null string properties are omitted from the header, and the Order values fix the
        /// sequence UserName, Password, Token.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Token { get; set; }
    }
    
    /// <summary>
    /// An importer named on a C/O.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ImportCompany {
        /// <summary>
        /// Only Address, Tel and Fax are bound, in that order; other elements the service returns
        /// are skipped when deserializing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Tel { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Fax { get; set; }
    }
    
    /// <summary>
    /// No header and no body members: a message built from this contract sends neither credentials
    /// nor data.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddImportCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddImportCompanyRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddImportCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddImportCompanyResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImportCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetImportCompanyRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.ImportCompanyAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// The only body element; an unset id is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImportCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetImportCompanyResponse {
        /// <summary>
        /// Null when the response has no result element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.ImportCompanyAPI.ImportCompany GetImportCompanyResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllImportCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllImportCompanyRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllImportCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllImportCompanyResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchImportCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSearchImportCompanyRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchImportCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSearchImportCompanyResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteImportCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteImportCompanyRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteImportCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteImportCompanyResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateImportCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateImportCompanyRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateImportCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateImportCompanyResponse {
    }
    
    public class ImportCompanyServiceSoapClient : System.ServiceModel.ClientBase<TelreRix.ImportCompanyAPI.ImportCompanyServiceSoap> {
        
        /// <summary>
        /// The only constructor takes the binding and endpoint address explicitly.
        /// </summary>
        public ImportCompanyServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// A fresh request object is built on each call, so header and id are not shared between
        /// calls.
        /// </summary>
        public TelreRix.ImportCompanyAPI.ImportCompany GetImportCompany(TelreRix.ImportCompanyAPI.AuthHeader AuthHeader, int id) {
            TelreRix.ImportCompanyAPI.GetImportCompanyRequest inValue = new TelreRix.ImportCompanyAPI.GetImportCompanyRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            // Synchronous channel call; SOAP faults and transport failures are thrown from it as
            // exceptions.
            TelreRix.ImportCompanyAPI.GetImportCompanyResponse retVal = base.Channel.GetImportCompany(inValue);
            return retVal.GetImportCompanyResult;
        }
    }
}
