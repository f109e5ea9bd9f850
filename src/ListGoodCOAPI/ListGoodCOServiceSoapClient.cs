/*
 * Client-side WCF proxy types for the C/O goods-list SOAP service. ListGoodsCO is the goods line
 * that XmlSerializer builds from a reply, and the message contracts name the wrapper element of
 * each operation's request and reply. GetAllListGoodsCOByCOID copies its auth header and coId into
 * a GetAllListGoodsCOByCOIDRequest, sends it through the ClientBase channel, and returns the goods
 * array from the GetAllListGoodsCOByCOIDResponse.
 */
namespace TelreRix.ListGoodCOAPI {
    
    /// <summary>
    /// A goods line of a C/O; COID is the C/O it belongs to.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ListGoodsCO {
        /// <summary>
        /// Order fixes each element's place in the XML sequence. Once any member of a type sets
        /// Order, XmlSerializer requires it on every serialized member, so a new property needs one
        /// too; the next free number is 12.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
        
        /// <summary>
        /// A reply without this element leaves Quantity at 0, so 0 cannot be told from an absent
        /// quantity.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double Quantity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UoM { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TotalAmount { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ForeignCurrency { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string OrderNo { get; set; }
        
        /// <summary>
        /// With IsNullable on a nullable DateTime, an xsi:nil element and a missing element both
        /// read as null, and a null date is written as xsi:nil rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> OrderDate { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DeclarationNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> DeliveryDate { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CAT { get; set; }
        
        /// <summary>
        /// A line without a COID element reads as 0 rather than failing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int COID { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListGoodsCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddListGoodsCORequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListGoodsCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddListGoodsCOResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListGood", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddListGoodRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListGoodResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddListGoodResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListGoodsCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetListGoodsCORequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListGoodsCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetListGoodsCOResponse {
    }
    
    /// <summary>
    /// IsWrapped puts coId inside a GetAllListGoodsCOByCOID body element, while AuthHeader travels
    /// in the SOAP header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllListGoodsCOByCOID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllListGoodsCOByCOIDRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TelreRix.ListGoodCOAPI.AuthHeader AuthHeader;
        
        /// <summary>
        /// The body element takes this field's name, so renaming the field changes what the service
        /// receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int coId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllListGoodsCOByCOIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAllListGoodsCOByCOIDResponse {
        /// <summary>
        /// The reply's element must be named GetAllListGoodsCOByCOIDResult to land here; without it
        /// the field stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TelreRix.ListGoodCOAPI.ListGoodsCO[] GetAllListGoodsCOByCOIDResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteListGoodsCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteListGoodsCORequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteListGoodsCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteListGoodsCOResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateListGoodsCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateListGoodsCORequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateListGoodsCOResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateListGoodsCOResponse {
    }
    
    public class ListGoodCOServiceSoapClient : System.ServiceModel.ClientBase<TelreRix.ListGoodCOAPI.ListGoodCOServiceSoap> {
        
        /// <summary>
        /// Binding and address come from the caller, so no endpoint is read from a configuration
        /// file.
        /// </summary>
        public ListGoodCOServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The call blocks until the reply arrives. A SOAP fault or transport failure surfaces as
        /// an exception from the Channel call, not as a null result.
        /// </summary>
        public TelreRix.ListGoodCOAPI.ListGoodsCO[] GetAllListGoodsCOByCOID(TelreRix.ListGoodCOAPI.AuthHeader AuthHeader, int coId) {
            TelreRix.ListGoodCOAPI.GetAllListGoodsCOByCOIDRequest inValue = new TelreRix.ListGoodCOAPI.GetAllListGoodsCOByCOIDRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.coId = coId;
            TelreRix.ListGoodCOAPI.GetAllListGoodsCOByCOIDResponse retVal = base.Channel.GetAllListGoodsCOByCOID(inValue);
            // Returned as received, so a reply without the result element hands callers null.
            return retVal.GetAllListGoodsCOByCOIDResult;
        }
    }
}
