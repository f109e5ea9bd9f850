/*
 * WCF message contracts for the voucher SOAP service. Lookups reply with an array of Voucher
 * records, and operations that change data reply with a StatusInfo. Each response wraps one body
 * member named after the operation plus Result, which is the element the reply must carry. Each
 * request contract here pairs an AuthHeader, sent as a SOAP header, with an int coId in the body.
 */
namespace TelreRix.VoucherAPI {
    
    /// <summary>
    /// Outcome of an operation that changes data: the record's ID, or the Error text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StatusInfo {
        /// <summary>
        /// A StatusInfo without an ID element reads as 0, and one without an Error element leaves
        /// Error null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Error { get; set; }
    }
    
    /// <summary>
    /// Both Add replies return a single StatusInfo; a reply without the result element leaves
    /// AddVoucherNOResult null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVoucherNOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddVoucherNOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo AddVoucherNOResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVoucherResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddVoucherResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo AddVoucherResult;
    }
    
    /// <summary>
    /// The wrapper name GetAllVoucherByCONO becomes the body element, with coId inside it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVoucherByCONO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllVoucherByCONORequest {
        /// <summary>
        /// Serialized as a SOAP header element in the tempuri namespace, outside the wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.VoucherAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// Only coId goes in the body, under this field's name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int coId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVoucherByCONOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllVoucherByCONOResponse {
        /// <summary>
        /// The array is null when the reply leaves the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCONOResult;
    }
    
    /// <summary>
    /// This reply differs from GetAllVoucherByCONO's only in the name of its result element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVoucherByCONOPeriodResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllVoucherByCONOPeriodResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCONOPeriodResult;
    }
    
    /// <summary>
    /// This request has the same shape as GetAllVoucherByCONORequest; only the wrapper name tells
    /// the two operations apart in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVoucherByCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllVoucherByCORequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.VoucherAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int coId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVoucherByCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllVoucherByCOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCOResult;
    }
    
    /// <summary>
    /// RegistrationRepay and UnRegistrationRepay both answer with a StatusInfo, read the same way
    /// as the Add replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegistrationRepayResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RegistrationRepayResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo RegistrationRepayResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegistrationRepayResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UnRegistrationRepayResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo UnRegistrationRepayResult;
    }
    
    /// <summary>
    /// Each delete reply names its StatusInfo after its own operation, so the types are not
    /// interchangeable even though their contents match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVoucherCONOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteVoucherCONOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo DeleteVoucherCONOResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVoucherCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteVoucherCOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo DeleteVoucherCOResult;
    }
    
    /// <summary>
    /// This delete uses the same header-plus-coId layout as the lookups.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVoucherByCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteVoucherByCORequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.VoucherAPI.AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int coId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteVoucherByCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteVoucherByCOResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.StatusInfo DeleteVoucherByCOResult;
    }
    
    /// <summary>
    /// GetAllVoucherByList answers with Voucher records, like the other lookups.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllVoucherByListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllVoucherByListResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByListResult;
    }
}
