namespace TelreRix.CertificateOriginAPI {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CertificateOrigin : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string importCompanyAddressField;
        
        private int idField;
        
        private int levelField;
        
        private int versionField;
        
        private int parentIDField;
        
        private string notesField;
        
        private string numberCOField;
        
        private string nameField;
        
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
        
        private int isEnabledField;
        
        private int isDeletedField;
        
        private int createdByField;
        
        private System.DateTime createdDateField;
        
        private int lastModifiedByField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private int approvedByField;
        
        private System.Nullable<System.DateTime> approvedDateField;
        
        private System.Nullable<System.DateTime> licensingDateField;
        
        private int licensingByField;
        
        private int statusField;
        
        private int approvedField;
        
        private int isProcessField;
        
        private int operatedField;
        
        private System.Nullable<System.DateTime> operatDateField;
        
        private int cashierField;
        
        private System.Nullable<System.DateTime> cashingDateField;
        
        private bool thirdCountryInvoicingField;
        
        private bool exhibitionField;
        
        private bool accumulationField;
        
        private bool back_to_BackCOField;
        
        private bool partialCumulationField;
        
        private bool deminimisField;
        
        private bool issuedRetroactivelyField;
        
        private string thirdCountryInvoicingNameField;
        
        private string confirmLeadersField;
        
        private string importCompanyNameField;
        
        private int totalRowCountField;
        
        private string descriptionField;
        
        private string formCONameField;
        
        private string strStatusField;
        
        private string signatureField;
        
        private string groupNameField;
        
        private string countryNameField;
        
        private string countryCodeField;
        
        private string groupCodeField;
        
        private string approvedCommentField;
        
        private string licensingCommentField;
        
        private string operatedCommentField;
        
        private string companyNameField;
        
        private string productsField;
        
        private string strLevelField;
        
        private string operatedNameField;
        
        private string licensingdNameField;
        
        private System.Nullable<System.DateTime> declarationDateField;
        
        private int aFeeField;
        
        private int numberCoppyField;
        
        private string statusVoucherField;
        
        private int isEPZField;
        
        private int duplicateField;
        
        private int certifiedTrueCopyField;
        
        private int issueRetrospectivelyField;
        
        private int issueRetroactivelyField;
        
        private int correctionField;
        
        private int folderIdField;
        
        private int historyBorrowIdField;
        
        private int rewardsField;
        
        private int punishField;
        
        private string folderCodeField;
        
        private string folderNameField;
        
        private string groupFolderNameField;
        
        private string statusHistoryBorrowField;
        
        private int returnNumField;
        
        private string strReturnField;
        
        private string locationField;
        
        private string locationCodeField;
        
        private string addressField;
        
        private long documentIdField;
        
        private int isEditField;
        
        private int isCancelField;
        
        private string companyAddressField;
        
        private string companyTaxCodeField;
        
        private int countryInvoicingField;
        
        private string companyInvoicingField;
        
        private string addressInvoicingField;
        
        private string manufacturerNameField;
        
        private string manufacturerAddressField;
        
        private string countryNameInvoicingField;
        
        private string countryCodeInvoicingField;
        
        private int isPaymentField;
        
        private string companyCodeField;
        
        private int soluongcapphepField;
        
        private int soluongChoCapPhepField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ImportCompanyAddress {
            get {
                return this.importCompanyAddressField;
            }
            set {
                this.importCompanyAddressField = value;
                this.RaisePropertyChanged("ImportCompanyAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string NumberCO {
            get {
                return this.numberCOField;
            }
            set {
                this.numberCOField = value;
                this.RaisePropertyChanged("NumberCO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
                this.RaisePropertyChanged("CompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int CountryID {
            get {
                return this.countryIDField;
            }
            set {
                this.countryIDField = value;
                this.RaisePropertyChanged("CountryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int ImportCompanyID {
            get {
                return this.importCompanyIDField;
            }
            set {
                this.importCompanyIDField = value;
                this.RaisePropertyChanged("ImportCompanyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int GroupCoID {
            get {
                return this.groupCoIDField;
            }
            set {
                this.groupCoIDField = value;
                this.RaisePropertyChanged("GroupCoID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int FormCOID {
            get {
                return this.formCOIDField;
            }
            set {
                this.formCOIDField = value;
                this.RaisePropertyChanged("FormCOID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string LoadingPort {
            get {
                return this.loadingPortField;
            }
            set {
                this.loadingPortField = value;
                this.RaisePropertyChanged("LoadingPort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string DischargePort {
            get {
                return this.dischargePortField;
            }
            set {
                this.dischargePortField = value;
                this.RaisePropertyChanged("DischargePort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string DeclarationNo {
            get {
                return this.declarationNoField;
            }
            set {
                this.declarationNoField = value;
                this.RaisePropertyChanged("DeclarationNo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
                this.RaisePropertyChanged("DeliveryDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string OrderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
                this.RaisePropertyChanged("OrderNo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public System.Nullable<System.DateTime> OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
                this.RaisePropertyChanged("OrderDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string GoodsType {
            get {
                return this.goodsTypeField;
            }
            set {
                this.goodsTypeField = value;
                this.RaisePropertyChanged("GoodsType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
                this.RaisePropertyChanged("TransportMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string NumberTrips {
            get {
                return this.numberTripsField;
            }
            set {
                this.numberTripsField = value;
                this.RaisePropertyChanged("NumberTrips");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string ShippingMark {
            get {
                return this.shippingMarkField;
            }
            set {
                this.shippingMarkField = value;
                this.RaisePropertyChanged("ShippingMark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
                this.RaisePropertyChanged("IsEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
                this.RaisePropertyChanged("IsDeleted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
                this.RaisePropertyChanged("LastModifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28, IsNullable=true)]
        public System.Nullable<System.DateTime> LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
                this.RaisePropertyChanged("LastModifiedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public int ApprovedBy {
            get {
                return this.approvedByField;
            }
            set {
                this.approvedByField = value;
                this.RaisePropertyChanged("ApprovedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30, IsNullable=true)]
        public System.Nullable<System.DateTime> ApprovedDate {
            get {
                return this.approvedDateField;
            }
            set {
                this.approvedDateField = value;
                this.RaisePropertyChanged("ApprovedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31, IsNullable=true)]
        public System.Nullable<System.DateTime> LicensingDate {
            get {
                return this.licensingDateField;
            }
            set {
                this.licensingDateField = value;
                this.RaisePropertyChanged("LicensingDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int LicensingBy {
            get {
                return this.licensingByField;
            }
            set {
                this.licensingByField = value;
                this.RaisePropertyChanged("LicensingBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public int Approved {
            get {
                return this.approvedField;
            }
            set {
                this.approvedField = value;
                this.RaisePropertyChanged("Approved");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int IsProcess {
            get {
                return this.isProcessField;
            }
            set {
                this.isProcessField = value;
                this.RaisePropertyChanged("IsProcess");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public int Operated {
            get {
                return this.operatedField;
            }
            set {
                this.operatedField = value;
                this.RaisePropertyChanged("Operated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37, IsNullable=true)]
        public System.Nullable<System.DateTime> OperatDate {
            get {
                return this.operatDateField;
            }
            set {
                this.operatDateField = value;
                this.RaisePropertyChanged("OperatDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public int Cashier {
            get {
                return this.cashierField;
            }
            set {
                this.cashierField = value;
                this.RaisePropertyChanged("Cashier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39, IsNullable=true)]
        public System.Nullable<System.DateTime> CashingDate {
            get {
                return this.cashingDateField;
            }
            set {
                this.cashingDateField = value;
                this.RaisePropertyChanged("CashingDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public bool ThirdCountryInvoicing {
            get {
                return this.thirdCountryInvoicingField;
            }
            set {
                this.thirdCountryInvoicingField = value;
                this.RaisePropertyChanged("ThirdCountryInvoicing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public bool Exhibition {
            get {
                return this.exhibitionField;
            }
            set {
                this.exhibitionField = value;
                this.RaisePropertyChanged("Exhibition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public bool Accumulation {
            get {
                return this.accumulationField;
            }
            set {
                this.accumulationField = value;
                this.RaisePropertyChanged("Accumulation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public bool Back_to_BackCO {
            get {
                return this.back_to_BackCOField;
            }
            set {
                this.back_to_BackCOField = value;
                this.RaisePropertyChanged("Back_to_BackCO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool PartialCumulation {
            get {
                return this.partialCumulationField;
            }
            set {
                this.partialCumulationField = value;
                this.RaisePropertyChanged("PartialCumulation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public bool Deminimis {
            get {
                return this.deminimisField;
            }
            set {
                this.deminimisField = value;
                this.RaisePropertyChanged("Deminimis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public bool IssuedRetroactively {
            get {
                return this.issuedRetroactivelyField;
            }
            set {
                this.issuedRetroactivelyField = value;
                this.RaisePropertyChanged("IssuedRetroactively");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string ThirdCountryInvoicingName {
            get {
                return this.thirdCountryInvoicingNameField;
            }
            set {
                this.thirdCountryInvoicingNameField = value;
                this.RaisePropertyChanged("ThirdCountryInvoicingName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string ConfirmLeaders {
            get {
                return this.confirmLeadersField;
            }
            set {
                this.confirmLeadersField = value;
                this.RaisePropertyChanged("ConfirmLeaders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string ImportCompanyName {
            get {
                return this.importCompanyNameField;
            }
            set {
                this.importCompanyNameField = value;
                this.RaisePropertyChanged("ImportCompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public int TotalRowCount {
            get {
                return this.totalRowCountField;
            }
            set {
                this.totalRowCountField = value;
                this.RaisePropertyChanged("TotalRowCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string FormCOName {
            get {
                return this.formCONameField;
            }
            set {
                this.formCONameField = value;
                this.RaisePropertyChanged("FormCOName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string StrStatus {
            get {
                return this.strStatusField;
            }
            set {
                this.strStatusField = value;
                this.RaisePropertyChanged("StrStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("Signature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
                this.RaisePropertyChanged("GroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
                this.RaisePropertyChanged("CountryName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
                this.RaisePropertyChanged("GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string ApprovedComment {
            get {
                return this.approvedCommentField;
            }
            set {
                this.approvedCommentField = value;
                this.RaisePropertyChanged("ApprovedComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string LicensingComment {
            get {
                return this.licensingCommentField;
            }
            set {
                this.licensingCommentField = value;
                this.RaisePropertyChanged("LicensingComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string OperatedComment {
            get {
                return this.operatedCommentField;
            }
            set {
                this.operatedCommentField = value;
                this.RaisePropertyChanged("OperatedComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
                this.RaisePropertyChanged("Products");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string StrLevel {
            get {
                return this.strLevelField;
            }
            set {
                this.strLevelField = value;
                this.RaisePropertyChanged("StrLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string OperatedName {
            get {
                return this.operatedNameField;
            }
            set {
                this.operatedNameField = value;
                this.RaisePropertyChanged("OperatedName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string LicensingdName {
            get {
                return this.licensingdNameField;
            }
            set {
                this.licensingdNameField = value;
                this.RaisePropertyChanged("LicensingdName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67, IsNullable=true)]
        public System.Nullable<System.DateTime> DeclarationDate {
            get {
                return this.declarationDateField;
            }
            set {
                this.declarationDateField = value;
                this.RaisePropertyChanged("DeclarationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public int AFee {
            get {
                return this.aFeeField;
            }
            set {
                this.aFeeField = value;
                this.RaisePropertyChanged("AFee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public int NumberCoppy {
            get {
                return this.numberCoppyField;
            }
            set {
                this.numberCoppyField = value;
                this.RaisePropertyChanged("NumberCoppy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string StatusVoucher {
            get {
                return this.statusVoucherField;
            }
            set {
                this.statusVoucherField = value;
                this.RaisePropertyChanged("StatusVoucher");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public int IsEPZ {
            get {
                return this.isEPZField;
            }
            set {
                this.isEPZField = value;
                this.RaisePropertyChanged("IsEPZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public int Duplicate {
            get {
                return this.duplicateField;
            }
            set {
                this.duplicateField = value;
                this.RaisePropertyChanged("Duplicate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public int CertifiedTrueCopy {
            get {
                return this.certifiedTrueCopyField;
            }
            set {
                this.certifiedTrueCopyField = value;
                this.RaisePropertyChanged("CertifiedTrueCopy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public int IssueRetrospectively {
            get {
                return this.issueRetrospectivelyField;
            }
            set {
                this.issueRetrospectivelyField = value;
                this.RaisePropertyChanged("IssueRetrospectively");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public int IssueRetroactively {
            get {
                return this.issueRetroactivelyField;
            }
            set {
                this.issueRetroactivelyField = value;
                this.RaisePropertyChanged("IssueRetroactively");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public int Correction {
            get {
                return this.correctionField;
            }
            set {
                this.correctionField = value;
                this.RaisePropertyChanged("Correction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public int FolderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
                this.RaisePropertyChanged("FolderId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public int HistoryBorrowId {
            get {
                return this.historyBorrowIdField;
            }
            set {
                this.historyBorrowIdField = value;
                this.RaisePropertyChanged("HistoryBorrowId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public int Rewards {
            get {
                return this.rewardsField;
            }
            set {
                this.rewardsField = value;
                this.RaisePropertyChanged("Rewards");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public int Punish {
            get {
                return this.punishField;
            }
            set {
                this.punishField = value;
                this.RaisePropertyChanged("Punish");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public string FolderCode {
            get {
                return this.folderCodeField;
            }
            set {
                this.folderCodeField = value;
                this.RaisePropertyChanged("FolderCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public string FolderName {
            get {
                return this.folderNameField;
            }
            set {
                this.folderNameField = value;
                this.RaisePropertyChanged("FolderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string GroupFolderName {
            get {
                return this.groupFolderNameField;
            }
            set {
                this.groupFolderNameField = value;
                this.RaisePropertyChanged("GroupFolderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string StatusHistoryBorrow {
            get {
                return this.statusHistoryBorrowField;
            }
            set {
                this.statusHistoryBorrowField = value;
                this.RaisePropertyChanged("StatusHistoryBorrow");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public int ReturnNum {
            get {
                return this.returnNumField;
            }
            set {
                this.returnNumField = value;
                this.RaisePropertyChanged("ReturnNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public string StrReturn {
            get {
                return this.strReturnField;
            }
            set {
                this.strReturnField = value;
                this.RaisePropertyChanged("StrReturn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
                this.RaisePropertyChanged("LocationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public long DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
                this.RaisePropertyChanged("DocumentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public int IsEdit {
            get {
                return this.isEditField;
            }
            set {
                this.isEditField = value;
                this.RaisePropertyChanged("IsEdit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public int IsCancel {
            get {
                return this.isCancelField;
            }
            set {
                this.isCancelField = value;
                this.RaisePropertyChanged("IsCancel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
                this.RaisePropertyChanged("CompanyAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public string CompanyTaxCode {
            get {
                return this.companyTaxCodeField;
            }
            set {
                this.companyTaxCodeField = value;
                this.RaisePropertyChanged("CompanyTaxCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public int CountryInvoicing {
            get {
                return this.countryInvoicingField;
            }
            set {
                this.countryInvoicingField = value;
                this.RaisePropertyChanged("CountryInvoicing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public string CompanyInvoicing {
            get {
                return this.companyInvoicingField;
            }
            set {
                this.companyInvoicingField = value;
                this.RaisePropertyChanged("CompanyInvoicing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public string AddressInvoicing {
            get {
                return this.addressInvoicingField;
            }
            set {
                this.addressInvoicingField = value;
                this.RaisePropertyChanged("AddressInvoicing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
        public string ManufacturerAddress {
            get {
                return this.manufacturerAddressField;
            }
            set {
                this.manufacturerAddressField = value;
                this.RaisePropertyChanged("ManufacturerAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public string CountryNameInvoicing {
            get {
                return this.countryNameInvoicingField;
            }
            set {
                this.countryNameInvoicingField = value;
                this.RaisePropertyChanged("CountryNameInvoicing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public string CountryCodeInvoicing {
            get {
                return this.countryCodeInvoicingField;
            }
            set {
                this.countryCodeInvoicingField = value;
                this.RaisePropertyChanged("CountryCodeInvoicing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int IsPayment {
            get {
                return this.isPaymentField;
            }
            set {
                this.isPaymentField = value;
                this.RaisePropertyChanged("IsPayment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
                this.RaisePropertyChanged("CompanyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public int Soluongcapphep {
            get {
                return this.soluongcapphepField;
            }
            set {
                this.soluongcapphepField = value;
                this.RaisePropertyChanged("Soluongcapphep");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public int SoluongChoCapPhep {
            get {
                return this.soluongChoCapPhepField;
            }
            set {
                this.soluongChoCapPhepField = value;
                this.RaisePropertyChanged("SoluongChoCapPhep");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StatusInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string errorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
