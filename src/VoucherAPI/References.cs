using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TelreRix.VoucherAPI {


    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Voucher : object, System.ComponentModel.INotifyPropertyChanged {

        private int idField;

        private string codeField;

        private int levelField;

        private string numberCOField;

        private string nameField;

        private int typeField;

        private int dateField;

        private double priceField;

        private string descriptionField;

        private int isEnabledField;

        private int isDeletedField;

        private int createdByField;

        private System.DateTime createdDateField;

        private int lastModifiedByField;

        private System.DateTime lastModifiedDateField;

        private System.Nullable<System.DateTime> periodField;

        private int cOIDField;

        private string strLevelField;

        private string commentCompanyField;

        private string commentVCCIField;

        private string strTypeField;

        private int totalRowCountField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string NumberCO {
            get {
                return this.numberCOField;
            }
            set {
                this.numberCOField = value;
                this.RaisePropertyChanged("NumberCO");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public int Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                this.RaisePropertyChanged("Date");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public int IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
                this.RaisePropertyChanged("IsEnabled");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public int IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
                this.RaisePropertyChanged("IsDeleted");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=12)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=13)]
        public int LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=14)]
        public System.DateTime LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
                this.RaisePropertyChanged("LastModifiedDate");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("Period");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=16)]
        public int COID {
            get {
                return this.cOIDField;
            }
            set {
                this.cOIDField = value;
                this.RaisePropertyChanged("COID");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=17)]
        public string StrLevel {
            get {
                return this.strLevelField;
            }
            set {
                this.strLevelField = value;
                this.RaisePropertyChanged("StrLevel");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=18)]
        public string CommentCompany {
            get {
                return this.commentCompanyField;
            }
            set {
                this.commentCompanyField = value;
                this.RaisePropertyChanged("CommentCompany");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=19)]
        public string CommentVCCI {
            get {
                return this.commentVCCIField;
            }
            set {
                this.commentVCCIField = value;
                this.RaisePropertyChanged("CommentVCCI");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=20)]
        public string StrType {
            get {
                return this.strTypeField;
            }
            set {
                this.strTypeField = value;
                this.RaisePropertyChanged("StrType");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=21)]
        public int TotalRowCount {
            get {
                return this.totalRowCountField;
            }
            set {
                this.totalRowCountField = value;
                this.RaisePropertyChanged("TotalRowCount");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class AuthHeader : object, System.ComponentModel.INotifyPropertyChanged {

        private string userNameField;

        private string passwordField;

        private string tokenField;

        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }

        /// <remarks/>
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="AddVoucherNO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddVoucherNORequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string listID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int coID;

        /// <remarks/>
        public AddVoucherNORequest() {
        }

        public AddVoucherNORequest(AuthHeader AuthHeader, string listID, int coID) {
            this.AuthHeader = AuthHeader;
            this.listID = listID;
            this.coID = coID;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="AddVoucher", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddVoucherRequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string listID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int coID;

        /// <remarks/>
        public AddVoucherRequest() {
        }

        public AddVoucherRequest(AuthHeader AuthHeader, string listID, int coID) {
            this.AuthHeader = AuthHeader;
            this.listID = listID;
            this.coID = coID;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="GetAllVoucherByCONOPeriod", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllVoucherByCONOPeriodRequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int coId;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime createDate;

        /// <remarks/>
        public GetAllVoucherByCONOPeriodRequest() {
        }

        public GetAllVoucherByCONOPeriodRequest(AuthHeader AuthHeader, int coId, System.DateTime createDate) {
            this.AuthHeader = AuthHeader;
            this.coId = coId;
            this.createDate = createDate;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="GetAllVoucherByCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllVoucherByCompanyRequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pageIndex;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int pageSize;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string textSearch;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int totalRowCount;

        /// <remarks/>
        public GetAllVoucherByCompanyRequest() {
        }

        public GetAllVoucherByCompanyRequest(AuthHeader AuthHeader, int pageIndex, int pageSize, string textSearch, int totalRowCount) {
            this.AuthHeader = AuthHeader;
            this.pageIndex = pageIndex;
            this.pageSize = pageSize;
            this.textSearch = textSearch;
            this.totalRowCount = totalRowCount;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="GetAllVoucherByCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllVoucherByCompanyResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Voucher[] GetAllVoucherByCompanyResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int totalRowCount;

        /// <remarks/>
        public GetAllVoucherByCompanyResponse() {
        }

        public GetAllVoucherByCompanyResponse(Voucher[] GetAllVoucherByCompanyResult, int totalRowCount) {
            this.GetAllVoucherByCompanyResult = GetAllVoucherByCompanyResult;
            this.totalRowCount = totalRowCount;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="RegistrationRepay", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RegistrationRepayRequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string comment;

        /// <remarks/>
        public RegistrationRepayRequest() {
        }

        public RegistrationRepayRequest(AuthHeader AuthHeader, int id, string comment) {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.comment = comment;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="UnRegistrationRepay", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UnRegistrationRepayRequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string comment;

        /// <remarks/>
        public UnRegistrationRepayRequest() {
        }

        public UnRegistrationRepayRequest(AuthHeader AuthHeader, int id, string comment) {
            this.AuthHeader = AuthHeader;
            this.id = id;
            this.comment = comment;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="DeleteVoucherCONO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteVoucherCONORequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int voucherID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int coId;

        /// <remarks/>
        public DeleteVoucherCONORequest() {
        }

        public DeleteVoucherCONORequest(AuthHeader AuthHeader, int voucherID, int coId) {
            this.AuthHeader = AuthHeader;
            this.voucherID = voucherID;
            this.coId = coId;
        }
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName="DeleteVoucherCO", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteVoucherCORequest {

        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int voucherID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int coId;

        /// <remarks/>
        public DeleteVoucherCORequest() {
        }

        public DeleteVoucherCORequest(AuthHeader AuthHeader, int voucherID, int coId) {
            this.AuthHeader = AuthHeader;
            this.voucherID = voucherID;
            this.coId = coId;
        }
    }
}
