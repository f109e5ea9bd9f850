namespace TelreRix.CoDCompAPI {
    
    /// <summary>
    /// SOAP header that carries the caller's token to every operation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AuthHeader {
        /// <summary>
        /// XmlSerializer leaves out a null string property instead of sending an empty element, so
        /// unset UserName or Password never appear in the header.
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
        /// <summary>
        /// ID is a non-nullable int, so a response without an ID element reads as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Error { get; set; }
    }
    
    /// <summary>
    /// A commercial document; COId is the C/O it is attached to, 0 when none.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CoDComp {
        /// <summary>
        /// The Order values 0 to 12 set the element sequence; a new member needs a number that
        /// places it where the service reads it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NumberDocument { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CoDcompNumber { get; set; }
        
        /// <summary>
        /// A missing Level element deserializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Level { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Notes { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string GroupName { get; set; }
        
        /// <summary>
        /// Because COId is a non-nullable int, an absent element also reads as 0, the same value as
        /// no attached C/O.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int COId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NumberCO { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Description { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ImportCompanyName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ImportCompanyAddress { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ImportCompanyTel { get; set; }
        
        /// <summary>
        /// With IsNullable, a null ReleaseDate is sent as an element marked xsi:nil="true" instead
        /// of being left out, and a nil element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> ReleaseDate { get; set; }
    }
    
    /// <summary>
    /// A kind of commercial document.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CommercialDocument {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
    }
    
    /// <summary>
    /// The whole CoDComp goes in one info element inside the AddCoDComp wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDComp", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp info;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompResult;
    }
    
    /// <summary>
    /// Same body as AddCoDComp, with signature added as the second element after info.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompSend", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompSendRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp info;
        
        /// <summary>
        /// The contract passes the signature through as plain text without checking its form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string signature;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompSendResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompSendResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompSendResult;
    }
    
    /// <summary>
    /// The five arguments become sibling elements inside the wrapper, in the order name,
    /// commercialDocumentID, description, numberCoppy, coId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompCORequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int commercialDocumentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string description;
        
        /// <summary>
        /// numberCoppy is the wire element name as spelled, so renaming the field changes the
        /// message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int numberCoppy;
        
        /// <summary>
        /// Unset int arguments such as coId are sent as 0, not omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int coId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompCOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompCOResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompCOSend", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompCOSendRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string signature;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCoDCompCOSendResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddCoDCompCOSendResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo AddCoDCompCOSendResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCoDCompByCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCoDCompByCORequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// Only coId is sent in the body; the header carries the caller's credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int coId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCoDCompByCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCoDCompByCOResponse {
        /// <summary>
        /// An empty list gives an empty array, and a missing result element leaves the field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp[] GetAllCoDCompByCOResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCoDComp", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCoDCompRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int iD;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCoDCompResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCoDCompResponse {
        /// <summary>
        /// Null when the response has no result element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp GetCoDCompResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCoDComp", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCoDCompRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// Lowercase id here and iD in GetCoDComp are separate wire names, each kept as written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCoDCompResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCoDCompResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo DeleteCoDCompResult;
    }
    
    /// <summary>
    /// Only the header is sent; the body is an empty wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCommercialDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCommercialDocumentRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCommercialDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllCommercialDocumentResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CommercialDocument[] GetAllCommercialDocumentResult;
    }
    
    /// <summary>
    /// Sends the whole CoDComp in info, the same shape as the AddCoDComp body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDComp", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.CoDCompAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.CoDComp info;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompResult;
    }
    
    /// <summary>
    /// The remaining responses each wrap a single StatusInfo named for their operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompSendResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompSendResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompSendResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompCOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompCOResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCoDCompCOSendResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCoDCompCOSendResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.CoDCompAPI.StatusInfo UpdateCoDCompCOSendResult;
    }
}
