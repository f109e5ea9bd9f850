using System;
using System.ComponentModel;
using System.Xml.Serialization;

using System.ServiceModel;
using System.Diagnostics;

namespace TelreRix.VoucherAPI
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllVoucherByList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAllVoucherByListRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string listId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public int type;

        public GetAllVoucherByListRequest()
        {
        }

        public GetAllVoucherByListRequest(AuthHeader AuthHeader, string listId, int type)
        {
            this.AuthHeader = AuthHeader;
            this.listId = listId;
            this.type = type;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VoucherCOServiceSoapClient : System.ServiceModel.ClientBase<TelreRix.VoucherAPI.VoucherCOServiceSoap>, TelreRix.VoucherAPI.VoucherCOServiceSoap
    {

        public VoucherCOServiceSoapClient()
        {
        }

        public VoucherCOServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public VoucherCOServiceSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public VoucherCOServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public VoucherCOServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public TelreRix.VoucherAPI.Voucher[] GetAllVoucher()
        {
            return base.Channel.GetAllVoucher();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.AddVoucherNOResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.AddVoucherNO(TelreRix.VoucherAPI.AddVoucherNORequest request)
        {
            return base.Channel.AddVoucherNO(request);
        }

        public TelreRix.VoucherAPI.StatusInfo AddVoucherNO(TelreRix.VoucherAPI.AuthHeader AuthHeader, string listID, int coID)
        {
            TelreRix.VoucherAPI.AddVoucherNORequest inValue = new TelreRix.VoucherAPI.AddVoucherNORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.listID = listID;
            inValue.coID = coID;
            TelreRix.VoucherAPI.AddVoucherNOResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).AddVoucherNO(inValue);
            return retVal.AddVoucherNOResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.AddVoucherResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.AddVoucher(TelreRix.VoucherAPI.AddVoucherRequest request)
        {
            return base.Channel.AddVoucher(request);
        }

        public TelreRix.VoucherAPI.StatusInfo AddVoucher(TelreRix.VoucherAPI.AuthHeader AuthHeader, string listID, int coID)
        {
            TelreRix.VoucherAPI.AddVoucherRequest inValue = new TelreRix.VoucherAPI.AddVoucherRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.listID = listID;
            inValue.coID = coID;
            TelreRix.VoucherAPI.AddVoucherResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).AddVoucher(inValue);
            return retVal.AddVoucherResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.GetAllVoucherByCONOResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.GetAllVoucherByCONO(TelreRix.VoucherAPI.GetAllVoucherByCONORequest request)
        {
            return base.Channel.GetAllVoucherByCONO(request);
        }

        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCONO(TelreRix.VoucherAPI.AuthHeader AuthHeader, int coId)
        {
            TelreRix.VoucherAPI.GetAllVoucherByCONORequest inValue = new TelreRix.VoucherAPI.GetAllVoucherByCONORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.coId = coId;
            TelreRix.VoucherAPI.GetAllVoucherByCONOResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).GetAllVoucherByCONO(inValue);
            return retVal.GetAllVoucherByCONOResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.GetAllVoucherByCONOPeriod(TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodRequest request)
        {
            return base.Channel.GetAllVoucherByCONOPeriod(request);
        }

        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCONOPeriod(TelreRix.VoucherAPI.AuthHeader AuthHeader, int coId, System.DateTime createDate)
        {
            TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodRequest inValue = new TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.coId = coId;
            inValue.createDate = createDate;
            TelreRix.VoucherAPI.GetAllVoucherByCONOPeriodResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).GetAllVoucherByCONOPeriod(inValue);
            return retVal.GetAllVoucherByCONOPeriodResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.GetAllVoucherByCOResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.GetAllVoucherByCO(TelreRix.VoucherAPI.GetAllVoucherByCORequest request)
        {
            return base.Channel.GetAllVoucherByCO(request);
        }

        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCO(TelreRix.VoucherAPI.AuthHeader AuthHeader, int coId)
        {
            TelreRix.VoucherAPI.GetAllVoucherByCORequest inValue = new TelreRix.VoucherAPI.GetAllVoucherByCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.coId = coId;
            TelreRix.VoucherAPI.GetAllVoucherByCOResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).GetAllVoucherByCO(inValue);
            return retVal.GetAllVoucherByCOResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.GetAllVoucherByCompanyResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.GetAllVoucherByCompany(TelreRix.VoucherAPI.GetAllVoucherByCompanyRequest request)
        {
            return base.Channel.GetAllVoucherByCompany(request);
        }

        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByCompany(TelreRix.VoucherAPI.AuthHeader AuthHeader, int pageIndex, int pageSize, string textSearch, ref int totalRowCount)
        {
            TelreRix.VoucherAPI.GetAllVoucherByCompanyRequest inValue = new TelreRix.VoucherAPI.GetAllVoucherByCompanyRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.pageIndex = pageIndex;
            inValue.pageSize = pageSize;
            inValue.textSearch = textSearch;
            inValue.totalRowCount = totalRowCount;
            TelreRix.VoucherAPI.GetAllVoucherByCompanyResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).GetAllVoucherByCompany(inValue);
            totalRowCount = retVal.totalRowCount;
            return retVal.GetAllVoucherByCompanyResult;
        }

        public TelreRix.VoucherAPI.Voucher GetVoucher(int id)
        {
            return base.Channel.GetVoucher(id);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.RegistrationRepayResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.RegistrationRepay(TelreRix.VoucherAPI.RegistrationRepayRequest request)
        {
            return base.Channel.RegistrationRepay(request);
        }

        public TelreRix.VoucherAPI.StatusInfo RegistrationRepay(TelreRix.VoucherAPI.AuthHeader AuthHeader, int id, string comment)
        {
            TelreRix.VoucherAPI.RegistrationRepayRequest inValue = new TelreRix.VoucherAPI.RegistrationRepayRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.comment = comment;
            TelreRix.VoucherAPI.RegistrationRepayResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).RegistrationRepay(inValue);
            return retVal.RegistrationRepayResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.UnRegistrationRepayResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.UnRegistrationRepay(TelreRix.VoucherAPI.UnRegistrationRepayRequest request)
        {
            return base.Channel.UnRegistrationRepay(request);
        }

        public TelreRix.VoucherAPI.StatusInfo UnRegistrationRepay(TelreRix.VoucherAPI.AuthHeader AuthHeader, int id, string comment)
        {
            TelreRix.VoucherAPI.UnRegistrationRepayRequest inValue = new TelreRix.VoucherAPI.UnRegistrationRepayRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.id = id;
            inValue.comment = comment;
            TelreRix.VoucherAPI.UnRegistrationRepayResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).UnRegistrationRepay(inValue);
            return retVal.UnRegistrationRepayResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.DeleteVoucherCONOResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.DeleteVoucherCONO(TelreRix.VoucherAPI.DeleteVoucherCONORequest request)
        {
            return base.Channel.DeleteVoucherCONO(request);
        }

        public TelreRix.VoucherAPI.StatusInfo DeleteVoucherCONO(TelreRix.VoucherAPI.AuthHeader AuthHeader, int voucherID, int coId)
        {
            TelreRix.VoucherAPI.DeleteVoucherCONORequest inValue = new TelreRix.VoucherAPI.DeleteVoucherCONORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.voucherID = voucherID;
            inValue.coId = coId;
            TelreRix.VoucherAPI.DeleteVoucherCONOResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).DeleteVoucherCONO(inValue);
            return retVal.DeleteVoucherCONOResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.DeleteVoucherCOResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.DeleteVoucherCO(TelreRix.VoucherAPI.DeleteVoucherCORequest request)
        {
            return base.Channel.DeleteVoucherCO(request);
        }

        public TelreRix.VoucherAPI.StatusInfo DeleteVoucherCO(TelreRix.VoucherAPI.AuthHeader AuthHeader, int voucherID, int coId)
        {
            TelreRix.VoucherAPI.DeleteVoucherCORequest inValue = new TelreRix.VoucherAPI.DeleteVoucherCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.voucherID = voucherID;
            inValue.coId = coId;
            TelreRix.VoucherAPI.DeleteVoucherCOResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).DeleteVoucherCO(inValue);
            return retVal.DeleteVoucherCOResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.DeleteVoucherByCOResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.DeleteVoucherByCO(TelreRix.VoucherAPI.DeleteVoucherByCORequest request)
        {
            return base.Channel.DeleteVoucherByCO(request);
        }

        public TelreRix.VoucherAPI.StatusInfo DeleteVoucherByCO(TelreRix.VoucherAPI.AuthHeader AuthHeader, int coId)
        {
            TelreRix.VoucherAPI.DeleteVoucherByCORequest inValue = new TelreRix.VoucherAPI.DeleteVoucherByCORequest();
            inValue.AuthHeader = AuthHeader;
            inValue.coId = coId;
            TelreRix.VoucherAPI.DeleteVoucherByCOResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).DeleteVoucherByCO(inValue);
            return retVal.DeleteVoucherByCOResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelreRix.VoucherAPI.GetAllVoucherByListResponse TelreRix.VoucherAPI.VoucherCOServiceSoap.GetAllVoucherByList(TelreRix.VoucherAPI.GetAllVoucherByListRequest request)
        {
            return base.Channel.GetAllVoucherByList(request);
        }

        public TelreRix.VoucherAPI.Voucher[] GetAllVoucherByList(TelreRix.VoucherAPI.AuthHeader AuthHeader, string listId, int type)
        {
            TelreRix.VoucherAPI.GetAllVoucherByListRequest inValue = new TelreRix.VoucherAPI.GetAllVoucherByListRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.listId = listId;
            inValue.type = type;
            TelreRix.VoucherAPI.GetAllVoucherByListResponse retVal = ((TelreRix.VoucherAPI.VoucherCOServiceSoap)(this)).GetAllVoucherByList(inValue);
            return retVal.GetAllVoucherByListResult;
        }
    }
}
