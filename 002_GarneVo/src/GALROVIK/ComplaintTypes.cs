namespace GarneVo.GALROVIK {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarkComplaintIssuedAndServedResponseTypeComplaintData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string complaintCourtCodeFieldField;
        
        private string complaintPrefixFieldField;
        
        private string complaintSequenceNumberFieldField;
        
        private string complaintStatusFieldField;
        
        private string complaintYearFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string complaintCourtCodeField {
            get {
                return this.complaintCourtCodeFieldField;
            }
            set {
                this.complaintCourtCodeFieldField = value;
                this.RaisePropertyChanged("complaintCourtCodeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string complaintPrefixField {
            get {
                return this.complaintPrefixFieldField;
            }
            set {
                this.complaintPrefixFieldField = value;
                this.RaisePropertyChanged("complaintPrefixField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string complaintSequenceNumberField {
            get {
                return this.complaintSequenceNumberFieldField;
            }
            set {
                this.complaintSequenceNumberFieldField = value;
                this.RaisePropertyChanged("complaintSequenceNumberField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string complaintStatusField {
            get {
                return this.complaintStatusFieldField;
            }
            set {
                this.complaintStatusFieldField = value;
                this.RaisePropertyChanged("complaintStatusField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string complaintYearField {
            get {
                return this.complaintYearFieldField;
            }
            set {
                this.complaintYearFieldField = value;
                this.RaisePropertyChanged("complaintYearField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarkComplaintIssuedAndServedResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MarkComplaintIssuedAndServedResponseTypeComplaintData complaintDataFieldField;
        
        private MarkComplaintIssuedAndServedResponseTypeError[] errorsListFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public MarkComplaintIssuedAndServedResponseTypeComplaintData complaintDataField {
            get {
                return this.complaintDataFieldField;
            }
            set {
                this.complaintDataFieldField = value;
                this.RaisePropertyChanged("complaintDataField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public MarkComplaintIssuedAndServedResponseTypeError[] errorsListField {
            get {
                return this.errorsListFieldField;
            }
            set {
                this.errorsListFieldField = value;
                this.RaisePropertyChanged("errorsListField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarkComplaintIssuedAndServedRequestTypeComplaintData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string agencyIdFieldField;
        
        private string complaintCourtCodeFieldField;
        
        private string complaintPrefixFieldField;
        
        private string complaintSequenceNumberFieldField;
        
        private string complaintYearFieldField;
        
        private string issueDateFieldField;
        
        private string officerIdFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string agencyIdField {
            get {
                return this.agencyIdFieldField;
            }
            set {
                this.agencyIdFieldField = value;
                this.RaisePropertyChanged("agencyIdField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string complaintCourtCodeField {
            get {
                return this.complaintCourtCodeFieldField;
            }
            set {
                this.complaintCourtCodeFieldField = value;
                this.RaisePropertyChanged("complaintCourtCodeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string complaintPrefixField {
            get {
                return this.complaintPrefixFieldField;
            }
            set {
                this.complaintPrefixFieldField = value;
                this.RaisePropertyChanged("complaintPrefixField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string complaintSequenceNumberField {
            get {
                return this.complaintSequenceNumberFieldField;
            }
            set {
                this.complaintSequenceNumberFieldField = value;
                this.RaisePropertyChanged("complaintSequenceNumberField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string complaintYearField {
            get {
                return this.complaintYearFieldField;
            }
            set {
                this.complaintYearFieldField = value;
                this.RaisePropertyChanged("complaintYearField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string issueDateField {
            get {
                return this.issueDateFieldField;
            }
            set {
                this.issueDateFieldField = value;
                this.RaisePropertyChanged("issueDateField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string officerIdField {
            get {
                return this.officerIdFieldField;
            }
            set {
                this.officerIdFieldField = value;
                this.RaisePropertyChanged("officerIdField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarkComplaintIssuedAndServedRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string applicationIdFieldField;
        
        private MarkComplaintIssuedAndServedRequestTypeComplaintData complaintDataFieldField;
        
        private string vendorIdFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string applicationIdField {
            get {
                return this.applicationIdFieldField;
            }
            set {
                this.applicationIdFieldField = value;
                this.RaisePropertyChanged("applicationIdField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public MarkComplaintIssuedAndServedRequestTypeComplaintData complaintDataField {
            get {
                return this.complaintDataFieldField;
            }
            set {
                this.complaintDataFieldField = value;
                this.RaisePropertyChanged("complaintDataField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string vendorIdField {
            get {
                return this.vendorIdFieldField;
            }
            set {
                this.vendorIdFieldField = value;
                this.RaisePropertyChanged("vendorIdField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintResponseTypeError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeFieldField;
        
        private string descFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string codeField {
            get {
                return this.codeFieldField;
            }
            set {
                this.codeFieldField = value;
                this.RaisePropertyChanged("codeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string descField {
            get {
                return this.descFieldField;
            }
            set {
                this.descFieldField = value;
                this.RaisePropertyChanged("descField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintResponseTypeComplaintDataOfficer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string officerFirstNameFieldField;
        
        private string officerLastNameFieldField;
        
        private string officerMiddleInitialFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string officerFirstNameField {
            get {
                return this.officerFirstNameFieldField;
            }
            set {
                this.officerFirstNameFieldField = value;
                this.RaisePropertyChanged("officerFirstNameField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string officerLastNameField {
            get {
                return this.officerLastNameFieldField;
            }
            set {
                this.officerLastNameFieldField = value;
                this.RaisePropertyChanged("officerLastNameField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string officerMiddleInitialField {
            get {
                return this.officerMiddleInitialFieldField;
            }
            set {
                this.officerMiddleInitialFieldField = value;
                this.RaisePropertyChanged("officerMiddleInitialField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintResponseTypeComplaintDataFirstApperanceDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string appearanceRequiredFieldField;
        
        private string dateFieldField;
        
        private string fineAmtFieldField;
        
        private string roomFieldField;
        
        private string timeFieldField;
        
        private string virtualFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string appearanceRequiredField {
            get {
                return this.appearanceRequiredFieldField;
            }
            set {
                this.appearanceRequiredFieldField = value;
                this.RaisePropertyChanged("appearanceRequiredField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string dateField {
            get {
                return this.dateFieldField;
            }
            set {
                this.dateFieldField = value;
                this.RaisePropertyChanged("dateField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string fineAmtField {
            get {
                return this.fineAmtFieldField;
            }
            set {
                this.fineAmtFieldField = value;
                this.RaisePropertyChanged("fineAmtField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string roomField {
            get {
                return this.roomFieldField;
            }
            set {
                this.roomFieldField = value;
                this.RaisePropertyChanged("roomField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string timeField {
            get {
                return this.timeFieldField;
            }
            set {
                this.timeFieldField = value;
                this.RaisePropertyChanged("timeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string virtualField {
            get {
                return this.virtualFieldField;
            }
            set {
                this.virtualFieldField = value;
                this.RaisePropertyChanged("virtualField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintResponseTypeComplaintData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string additionalInfoFieldField;
        
        private string complaintCourtCodeFieldField;
        
        private string complaintPrefixFieldField;
        
        private string complaintSequenceNumberFieldField;
        
        private string complaintStatusFieldField;
        
        private string complaintYearFieldField;
        
        private CreateSpecialComplaintResponseTypeComplaintDataFirstApperanceDetails firstApperanceDetailsFieldField;
        
        private CreateSpecialComplaintResponseTypeComplaintDataOfficer officerFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string additionalInfoField {
            get {
                return this.additionalInfoFieldField;
            }
            set {
                this.additionalInfoFieldField = value;
                this.RaisePropertyChanged("additionalInfoField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string complaintCourtCodeField {
            get {
                return this.complaintCourtCodeFieldField;
            }
            set {
                this.complaintCourtCodeFieldField = value;
                this.RaisePropertyChanged("complaintCourtCodeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string complaintPrefixField {
            get {
                return this.complaintPrefixFieldField;
            }
            set {
                this.complaintPrefixFieldField = value;
                this.RaisePropertyChanged("complaintPrefixField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string complaintSequenceNumberField {
            get {
                return this.complaintSequenceNumberFieldField;
            }
            set {
                this.complaintSequenceNumberFieldField = value;
                this.RaisePropertyChanged("complaintSequenceNumberField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string complaintStatusField {
            get {
                return this.complaintStatusFieldField;
            }
            set {
                this.complaintStatusFieldField = value;
                this.RaisePropertyChanged("complaintStatusField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string complaintYearField {
            get {
                return this.complaintYearFieldField;
            }
            set {
                this.complaintYearFieldField = value;
                this.RaisePropertyChanged("complaintYearField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CreateSpecialComplaintResponseTypeComplaintDataFirstApperanceDetails firstApperanceDetailsField {
            get {
                return this.firstApperanceDetailsFieldField;
            }
            set {
                this.firstApperanceDetailsFieldField = value;
                this.RaisePropertyChanged("firstApperanceDetailsField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CreateSpecialComplaintResponseTypeComplaintDataOfficer officerField {
            get {
                return this.officerFieldField;
            }
            set {
                this.officerFieldField = value;
                this.RaisePropertyChanged("officerField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CreateSpecialComplaintResponseTypeComplaintData complaintDataFieldField;
        
        private CreateSpecialComplaintResponseTypeError[] errorListFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CreateSpecialComplaintResponseTypeComplaintData complaintDataField {
            get {
                return this.complaintDataFieldField;
            }
            set {
                this.complaintDataFieldField = value;
                this.RaisePropertyChanged("complaintDataField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public CreateSpecialComplaintResponseTypeError[] errorListField {
            get {
                return this.errorListFieldField;
            }
            set {
                this.errorListFieldField = value;
                this.RaisePropertyChanged("errorListField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintRequestTypeComplaintDataFirstApperanceDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string appearanceRequiredFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string appearanceRequiredField {
            get {
                return this.appearanceRequiredFieldField;
            }
            set {
                this.appearanceRequiredFieldField = value;
                this.RaisePropertyChanged("appearanceRequiredField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintRequestTypeComplaintDataDefendantPhone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string phoneExtensionFieldField;
        
        private string phoneNumberFieldField;
        
        private string phoneTypeFieldField;
        
        private string primaryPhoneFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string phoneExtensionField {
            get {
                return this.phoneExtensionFieldField;
            }
            set {
                this.phoneExtensionFieldField = value;
                this.RaisePropertyChanged("phoneExtensionField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string phoneNumberField {
            get {
                return this.phoneNumberFieldField;
            }
            set {
                this.phoneNumberFieldField = value;
                this.RaisePropertyChanged("phoneNumberField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string phoneTypeField {
            get {
                return this.phoneTypeFieldField;
            }
            set {
                this.phoneTypeFieldField = value;
                this.RaisePropertyChanged("phoneTypeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string primaryPhoneField {
            get {
                return this.primaryPhoneFieldField;
            }
            set {
                this.primaryPhoneFieldField = value;
                this.RaisePropertyChanged("primaryPhoneField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/NJAOCWCF")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateSpecialComplaintRequestTypeComplaintDataDefendant : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string address1FieldField;
        
        private string address2FieldField;
        
        private string cityFieldField;
        
        private string dOBFieldField;
        
        private string driversLicenseFieldField;
        
        private string driversLicenseStateFieldField;
        
        private string emailFieldField;
        
        private string ethnicityFieldField;
        
        private string eyeFieldField;
        
        private string feetFieldField;
        
        private string firstNameFieldField;
        
        private string genderFieldField;
        
        private string inchesFieldField;
        
        private string lastNameFieldField;
        
        private string middleInitialFieldField;
        
        private CreateSpecialComplaintRequestTypeComplaintDataDefendantPhone[] phoneListFieldField;
        
        private string raceFieldField;
        
        private string stateFieldField;
        
        private string zip1FieldField;
        
        private string zip2FieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string address1Field {
            get {
                return this.address1FieldField;
            }
            set {
                this.address1FieldField = value;
                this.RaisePropertyChanged("address1Field");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string address2Field {
            get {
                return this.address2FieldField;
            }
            set {
                this.address2FieldField = value;
                this.RaisePropertyChanged("address2Field");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string cityField {
            get {
                return this.cityFieldField;
            }
            set {
                this.cityFieldField = value;
                this.RaisePropertyChanged("cityField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string dOBField {
            get {
                return this.dOBFieldField;
            }
            set {
                this.dOBFieldField = value;
                this.RaisePropertyChanged("dOBField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string driversLicenseField {
            get {
                return this.driversLicenseFieldField;
            }
            set {
                this.driversLicenseFieldField = value;
                this.RaisePropertyChanged("driversLicenseField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string driversLicenseStateField {
            get {
                return this.driversLicenseStateFieldField;
            }
            set {
                this.driversLicenseStateFieldField = value;
                this.RaisePropertyChanged("driversLicenseStateField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string emailField {
            get {
                return this.emailFieldField;
            }
            set {
                this.emailFieldField = value;
                this.RaisePropertyChanged("emailField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ethnicityField {
            get {
                return this.ethnicityFieldField;
            }
            set {
                this.ethnicityFieldField = value;
                this.RaisePropertyChanged("ethnicityField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string eyeField {
            get {
                return this.eyeFieldField;
            }
            set {
                this.eyeFieldField = value;
                this.RaisePropertyChanged("eyeField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string feetField {
            get {
                return this.feetFieldField;
            }
            set {
                this.feetFieldField = value;
                this.RaisePropertyChanged("feetField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string firstNameField {
            get {
                return this.firstNameFieldField;
            }
            set {
                this.firstNameFieldField = value;
                this.RaisePropertyChanged("firstNameField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string genderField {
            get {
                return this.genderFieldField;
            }
            set {
                this.genderFieldField = value;
                this.RaisePropertyChanged("genderField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string inchesField {
            get {
                return this.inchesFieldField;
            }
            set {
                this.inchesFieldField = value;
                this.RaisePropertyChanged("inchesField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string lastNameField {
            get {
                return this.lastNameFieldField;
            }
            set {
                this.lastNameFieldField = value;
                this.RaisePropertyChanged("lastNameField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string middleInitialField {
            get {
                return this.middleInitialFieldField;
            }
            set {
                this.middleInitialFieldField = value;
                this.RaisePropertyChanged("middleInitialField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=15)]
        public CreateSpecialComplaintRequestTypeComplaintDataDefendantPhone[] phoneListField {
            get {
                return this.phoneListFieldField;
            }
            set {
                this.phoneListFieldField = value;
                this.RaisePropertyChanged("phoneListField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string raceField {
            get {
                return this.raceFieldField;
            }
            set {
                this.raceFieldField = value;
                this.RaisePropertyChanged("raceField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string stateField {
            get {
                return this.stateFieldField;
            }
            set {
                this.stateFieldField = value;
                this.RaisePropertyChanged("stateField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string zip1Field {
            get {
                return this.zip1FieldField;
            }
            set {
                this.zip1FieldField = value;
                this.RaisePropertyChanged("zip1Field");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string zip2Field {
            get {
                return this.zip2FieldField;
            }
            set {
                this.zip2FieldField = value;
                this.RaisePropertyChanged("zip2Field");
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
