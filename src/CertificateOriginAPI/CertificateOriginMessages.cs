namespace TelreRix.CertificateOriginAPI {
    
    /// <summary>
    /// SOAP header that carries the caller's token to every operation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AuthHeader {
        /// <summary>
        /// XmlSerializer requires Order on every element member of a type once any member has it,
        /// so a new member here needs its own number, such as 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Token { get; set; }
    }
    
    /// <summary>
    /// A C/O listed by GetAllByUserId.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CO_ListGoodsCO {
        /// <summary>
        /// Only ID and Name are bound; XmlSerializer skips any other elements the service sends for
        /// a listed C/O.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
    }
    
    /// <summary>
    /// The body becomes one AddCertificateOrigin element containing info, while AuthHeader travels
    /// as a separate SOAP header element rather than inside the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCertificateOrigin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCertificateOriginRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// The field name is the element name on the wire, so renaming info changes the message the
        /// service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CertificateOriginInfo info;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCertificateOriginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCertificateOriginResponse {
        /// <summary>
        /// Callers read the operation's outcome from this single member; it stays null if the
        /// response body lacks the element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCertificateOriginSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCertificateOriginSignResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginSignResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCertificateOriginCapLaiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCertificateOriginCapLaiResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginCapLaiResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCertificateOriginCapLaiSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCertificateOriginCapLaiSignResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo AddCertificateOriginCapLaiSignResult;
    }
    
    /// <summary>
    /// A present but empty list deserializes as an empty array, while a missing element leaves the
    /// field null, so both can reach the caller.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCertificateOriginByParentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCertificateOriginByParentResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByParentResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCertificateOriginByDeclarationNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCertificateOriginByDeclarationNoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// The declaration number is sent as a string, so leading zeros or letters pass through
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string declarationNo;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCertificateOriginByDeclarationNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCertificateOriginByDeclarationNoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByDeclarationNoResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateOrigin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCertificateOriginRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// The spelling iD is the element name on the wire and must stay as written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int iD;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateOriginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCertificateOriginResponse {
        /// <summary>
        /// A single CertificateOrigin, null when the response carries no result element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CertificateOrigin GetCertificateOriginResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateOrigin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateOriginRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CertificateOriginAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.CertificateOriginInfo info;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateOriginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateOriginResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo UpdateCertificateOriginResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateOriginSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateOriginSignResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo UpdateCertificateOriginSignResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCertificateOriginStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCertificateOriginStatusResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo UpdateCertificateOriginStatusResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CertificateOriginAPI.StatusInfo DeleteCOResult;
    }
}
