using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace TelreRix.CertificateOriginAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class CertificateOriginInfo : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int idField;

        private int companyIDField;

        private int countryIDField;

        private int importCompanyIDField;

        private int groupCoIDField;

        private int formCOIDField;

        private string loadingPortField;

        private string dischargePortField;

        private string declarationNoField;

        private System.Nullable<System.DateTime> deliveryDateField;

        private string orderNoField;

        private System.Nullable<System.DateTime> orderDateField;

        private string goodsTypeField;

        private string transportModeField;

        private string numberTripsField;

        private string shippingMarkField;

        private string productsField;

        private System.Nullable<System.DateTime> declarationDateField;

        private int numberCoppyField;

        private int duplicateField;

        private int certifiedTrueCopyField;

        private int issueRetrospectivelyField;

        private int issueRetroactivelyField;

        private int correctionField;

        private string statusHistoryBorrowField;

        private string notesField;

        private string locationField;

        private string addressField;

        private bool thirdCountryInvoicingField;

        private int countryInvoicingField;

        private string companyInvoicingField;

        private string addressInvoicingField;

        private string manufacturerNameField;

        private string manufacturerAddressField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int CompanyID
        {
            get
            {
                return this.companyIDField;
            }
            set
            {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int CountryID
        {
            get
            {
                return this.countryIDField;
            }
            set
            {
                this.countryIDField = value;
                this.RaisePropertyChanged("CountryID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int ImportCompanyID
        {
            get
            {
                return this.importCompanyIDField;
            }
            set
            {
                this.importCompanyIDField = value;
                this.RaisePropertyChanged("ImportCompanyID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int GroupCoID
        {
            get
            {
                return this.groupCoIDField;
            }
            set
            {
                this.groupCoIDField = value;
                this.RaisePropertyChanged("GroupCoID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int FormCOID
        {
            get
            {
                return this.formCOIDField;
            }
            set
            {
                this.formCOIDField = value;
                this.RaisePropertyChanged("FormCOID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string LoadingPort
        {
            get
            {
                return this.loadingPortField;
            }
            set
            {
                this.loadingPortField = value;
                this.RaisePropertyChanged("LoadingPort");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string DischargePort
        {
            get
            {
                return this.dischargePortField;
            }
            set
            {
                this.dischargePortField = value;
                this.RaisePropertyChanged("DischargePort");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string DeclarationNo
        {
            get
            {
                return this.declarationNoField;
            }
            set
            {
                this.declarationNoField = value;
                this.RaisePropertyChanged("DeclarationNo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this.deliveryDateField;
            }
            set
            {
                this.deliveryDateField = value;
                this.RaisePropertyChanged("DeliveryDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string OrderNo
        {
            get
            {
                return this.orderNoField;
            }
            set
            {
                this.orderNoField = value;
                this.RaisePropertyChanged("OrderNo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public System.Nullable<System.DateTime> OrderDate
        {
            get
            {
                return this.orderDateField;
            }
            set
            {
                this.orderDateField = value;
                this.RaisePropertyChanged("OrderDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string GoodsType
        {
            get
            {
                return this.goodsTypeField;
            }
            set
            {
                this.goodsTypeField = value;
                this.RaisePropertyChanged("GoodsType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string TransportMode
        {
            get
            {
                return this.transportModeField;
            }
            set
            {
                this.transportModeField = value;
                this.RaisePropertyChanged("TransportMode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string NumberTrips
        {
            get
            {
                return this.numberTripsField;
            }
            set
            {
                this.numberTripsField = value;
                this.RaisePropertyChanged("NumberTrips");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string ShippingMark
        {
            get
            {
                return this.shippingMarkField;
            }
            set
            {
                this.shippingMarkField = value;
                this.RaisePropertyChanged("ShippingMark");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string Products
        {
            get
            {
                return this.productsField;
            }
            set
            {
                this.productsField = value;
                this.RaisePropertyChanged("Products");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public System.Nullable<System.DateTime> DeclarationDate
        {
            get
            {
                return this.declarationDateField;
            }
            set
            {
                this.declarationDateField = value;
                this.RaisePropertyChanged("DeclarationDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public int NumberCoppy
        {
            get
            {
                return this.numberCoppyField;
            }
            set
            {
                this.numberCoppyField = value;
                this.RaisePropertyChanged("NumberCoppy");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public int Duplicate
        {
            get
            {
                return this.duplicateField;
            }
            set
            {
                this.duplicateField = value;
                this.RaisePropertyChanged("Duplicate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public int CertifiedTrueCopy
        {
            get
            {
                return this.certifiedTrueCopyField;
            }
            set
            {
                this.certifiedTrueCopyField = value;
                this.RaisePropertyChanged("CertifiedTrueCopy");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public int IssueRetrospectively
        {
            get
            {
                return this.issueRetrospectivelyField;
            }
            set
            {
                this.issueRetrospectivelyField = value;
                this.RaisePropertyChanged("IssueRetrospectively");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public int IssueRetroactively
        {
            get
            {
                return this.issueRetroactivelyField;
            }
            set
            {
                this.issueRetroactivelyField = value;
                this.RaisePropertyChanged("IssueRetroactively");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public int Correction
        {
            get
            {
                return this.correctionField;
            }
            set
            {
                this.correctionField = value;
                this.RaisePropertyChanged("Correction");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public string StatusHistoryBorrow
        {
            get
            {
                return this.statusHistoryBorrowField;
            }
            set
            {
                this.statusHistoryBorrowField = value;
                this.RaisePropertyChanged("StatusHistoryBorrow");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string Notes
        {
            get
            {
                return this.notesField;
            }
            set
            {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public bool ThirdCountryInvoicing
        {
            get
            {
                return this.thirdCountryInvoicingField;
            }
            set
            {
                this.thirdCountryInvoicingField = value;
                this.RaisePropertyChanged("ThirdCountryInvoicing");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public int CountryInvoicing
        {
            get
            {
                return this.countryInvoicingField;
            }
            set
            {
                this.countryInvoicingField = value;
                this.RaisePropertyChanged("CountryInvoicing");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public string CompanyInvoicing
        {
            get
            {
                return this.companyInvoicingField;
            }
            set
            {
                this.companyInvoicingField = value;
                this.RaisePropertyChanged("CompanyInvoicing");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public string AddressInvoicing
        {
            get
            {
                return this.addressInvoicingField;
            }
            set
            {
                this.addressInvoicingField = value;
                this.RaisePropertyChanged("AddressInvoicing");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public string ManufacturerName
        {
            get
            {
                return this.manufacturerNameField;
            }
            set
            {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public string ManufacturerAddress
        {
            get
            {
                return this.manufacturerAddressField;
            }
            set
            {
                this.manufacturerAddressField = value;
                this.RaisePropertyChanged("ManufacturerAddress");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "AddCertificateOriginSign", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class AddCertificateOriginSignRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TelreRix.CertificateOriginAPI.CertificateOriginInfo info;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string signature;

        public AddCertificateOriginSignRequest()
        {
        }

        public AddCertificateOriginSignRequest(AuthHeader AuthHeader, TelreRix.CertificateOriginAPI.CertificateOriginInfo info, string signature)
        {
            this.AuthHeader = AuthHeader;
            this.info = info;
            this.signature = signature;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "AddCertificateOriginCapLai", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class AddCertificateOriginCapLaiRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public int id;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string notes;

        public AddCertificateOriginCapLaiRequest()
        {
        }

        public AddCertificateOriginCapLaiRequest(AuthHeader AuthHeader, int id, string notes)
        {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.notes = notes;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "AddCertificateOriginCapLaiSign", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class AddCertificateOriginCapLaiSignRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public int id;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string notes;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string signature;

        public AddCertificateOriginCapLaiSignRequest()
        {
        }

        public AddCertificateOriginCapLaiSignRequest(AuthHeader AuthHeader, int id, string notes, string signature)
        {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.notes = notes;
            this.signature = signature;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOrigin", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string textSearch;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string col;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public int pageIndex;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public int pageSize;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public int status;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string strStartDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string strEndDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public int totalRowCount;

        public GetAllCertificateOriginRequest()
        {
        }

        public GetAllCertificateOriginRequest(AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, string strStartDate, string strEndDate, int totalRowCount)
        {
            this.AuthHeader = AuthHeader;
            this.textSearch = textSearch;
            this.col = col;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
            this.status = status;
            this.strStartDate = strStartDate;
            this.strEndDate = strEndDate;
            this.totalRowCount = totalRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOriginResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginResponse
    {

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginResult;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public int totalRowCount;

        public GetAllCertificateOriginResponse()
        {
        }

        public GetAllCertificateOriginResponse(TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginResult, int totalRowCount)
        {
            this.GetAllCertificateOriginResult = GetAllCertificateOriginResult;
            this.totalRowCount = totalRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOriginNew", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginNewRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string textSearch;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string col;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public int pageIndex;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public int pageSize;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public int status;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public System.Nullable<System.DateTime> startDate;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public System.Nullable<System.DateTime> endDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public int totalRowCount;

        public GetAllCertificateOriginNewRequest()
        {
        }

        public GetAllCertificateOriginNewRequest(AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, int totalRowCount)
        {
            this.AuthHeader = AuthHeader;
            this.textSearch = textSearch;
            this.col = col;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
            this.status = status;
            this.startDate = startDate;
            this.endDate = endDate;
            this.totalRowCount = totalRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOriginNewResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginNewResponse
    {

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginNewResult;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public int totalRowCount;

        public GetAllCertificateOriginNewResponse()
        {
        }

        public GetAllCertificateOriginNewResponse(TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginNewResult, int totalRowCount)
        {
            this.GetAllCertificateOriginNewResult = GetAllCertificateOriginNewResult;
            this.totalRowCount = totalRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOriginByCompany", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginByCompanyRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string textSearch;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string col;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public int pageIndex;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public int pageSize;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public int status;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public int importCompanyId;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public System.Nullable<System.DateTime> startDate;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public System.Nullable<System.DateTime> endDate;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)]
        public System.Nullable<System.DateTime> startLicensingDate;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 9)]
        public System.Nullable<System.DateTime> endLicensingDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 10)]
        public int formId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 11)]
        public int isPayment;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 12)]
        public int totalRowCount;

        public GetAllCertificateOriginByCompanyRequest()
        {
        }

        public GetAllCertificateOriginByCompanyRequest(AuthHeader AuthHeader, string textSearch, string col, int pageIndex, int pageSize, int status, int importCompanyId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<System.DateTime> startLicensingDate, System.Nullable<System.DateTime> endLicensingDate, int formId, int isPayment, int totalRowCount)
        {
            this.AuthHeader = AuthHeader;
            this.textSearch = textSearch;
            this.col = col;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
            this.status = status;
            this.importCompanyId = importCompanyId;
            this.startDate = startDate;
            this.endDate = endDate;
            this.startLicensingDate = startLicensingDate;
            this.endLicensingDate = endLicensingDate;
            this.formId = formId;
            this.isPayment = isPayment;
            this.totalRowCount = totalRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOriginByCompanyResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginByCompanyResponse
    {

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByCompanyResult;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public int totalRowCount;

        public GetAllCertificateOriginByCompanyResponse()
        {
        }

        public GetAllCertificateOriginByCompanyResponse(TelreRix.CertificateOriginAPI.CertificateOrigin[] GetAllCertificateOriginByCompanyResult, int totalRowCount)
        {
            this.GetAllCertificateOriginByCompanyResult = GetAllCertificateOriginByCompanyResult;
            this.totalRowCount = totalRowCount;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "GetAllCertificateOriginByParent", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAllCertificateOriginByParentRequest
    {

        [MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string numberCO;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public int id;

        public GetAllCertificateOriginByParentRequest()
        {
        }

        public GetAllCertificateOriginByParentRequest(AuthHeader AuthHeader, string numberCO, int id)
        {
            this.AuthHeader = AuthHeader;
            this.numberCO = numberCO;
            this.id = id;
        }
    }
}
