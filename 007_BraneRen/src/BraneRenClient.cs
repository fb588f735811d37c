namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RejectedInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class RejectedInfoResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraneRen.RejectedInfoFields[] RejectedInfoFieldsFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.RejectedInfoFields[] RejectedInfoFieldsField {
            get {
                return this.RejectedInfoFieldsFieldField;
            }
            set {
                this.RejectedInfoFieldsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RejectedInfoFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class RejectedInfoFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivityFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedUserEmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedUserFullNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CreatedUserIdFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DocIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentCreatedDateFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriorityFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PriorityRatingFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RejectedDateFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RejectedUserEmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RejectedUserFullNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RejectedUserIdFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ActivityField {
            get {
                return this.ActivityFieldField;
            }
            set {
                this.ActivityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CreatedUserEmailField {
            get {
                return this.CreatedUserEmailFieldField;
            }
            set {
                this.CreatedUserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CreatedUserFullNameField {
            get {
                return this.CreatedUserFullNameFieldField;
            }
            set {
                this.CreatedUserFullNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CreatedUserIdField {
            get {
                return this.CreatedUserIdFieldField;
            }
            set {
                this.CreatedUserIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                this.DocIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentCreatedDateField {
            get {
                return this.DocumentCreatedDateFieldField;
            }
            set {
                this.DocumentCreatedDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentNameField {
            get {
                return this.DocumentNameFieldField;
            }
            set {
                this.DocumentNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PriorityField {
            get {
                return this.PriorityFieldField;
            }
            set {
                this.PriorityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PriorityRatingField {
            get {
                return this.PriorityRatingFieldField;
            }
            set {
                this.PriorityRatingFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RejectedDateField {
            get {
                return this.RejectedDateFieldField;
            }
            set {
                this.RejectedDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RejectedUserEmailField {
            get {
                return this.RejectedUserEmailFieldField;
            }
            set {
                this.RejectedUserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RejectedUserFullNameField {
            get {
                return this.RejectedUserFullNameFieldField;
            }
            set {
                this.RejectedUserFullNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RejectedUserIdField {
            get {
                return this.RejectedUserIdFieldField;
            }
            set {
                this.RejectedUserIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StatusField {
            get {
                return this.StatusFieldField;
            }
            set {
                this.StatusFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharedWithMeRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class SharedWithMeRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraneRen.Token TokenFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharedWithMeResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class SharedWithMeResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraneRen.SharedWithMeFields[] SharedWithMeFieldsFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.SharedWithMeFields[] SharedWithMeFieldsField {
            get {
                return this.SharedWithMeFieldsFieldField;
            }
            set {
                this.SharedWithMeFieldsFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharedWithMeFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class SharedWithMeFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActionRequiredFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivityFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateRequestedFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DocIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriorityFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestedByFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestedUserEmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ActionRequiredField {
            get {
                return this.ActionRequiredFieldField;
            }
            set {
                this.ActionRequiredFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ActivityField {
            get {
                return this.ActivityFieldField;
            }
            set {
                this.ActivityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DateRequestedField {
            get {
                return this.DateRequestedFieldField;
            }
            set {
                this.DateRequestedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                this.DocIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentNameField {
            get {
                return this.DocumentNameFieldField;
            }
            set {
                this.DocumentNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PriorityField {
            get {
                return this.PriorityFieldField;
            }
            set {
                this.PriorityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProgressField {
            get {
                return this.ProgressFieldField;
            }
            set {
                this.ProgressFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestedByField {
            get {
                return this.RequestedByFieldField;
            }
            set {
                this.RequestedByFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestedUserEmailField {
            get {
                return this.RequestedUserEmailFieldField;
            }
            set {
                this.RequestedUserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StatusField {
            get {
                return this.StatusFieldField;
            }
            set {
                this.StatusFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseValidateRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class LicenseValidateRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SFURLFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraneRen.Token TokenFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isHybridFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SFURLField {
            get {
                return this.SFURLFieldField;
            }
            set {
                this.SFURLFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserEmailField {
            get {
                return this.UserEmailFieldField;
            }
            set {
                this.UserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isHybridField {
            get {
                return this.isHybridFieldField;
            }
            set {
                this.isHybridFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseValidateResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class LicenseValidateResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocLimitExceededFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocLimitFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpiryDateFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InBoundWorkFlowFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseCountFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseLimitExceededFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseLimitFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicensedToFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutboundWorkflowFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ScopeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlvoDexURLFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubScriptionPlanFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubScriptionTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIDFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AccountTypeField {
            get {
                return this.AccountTypeFieldField;
            }
            set {
                this.AccountTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CertificateTypeField {
            get {
                return this.CertificateTypeFieldField;
            }
            set {
                this.CertificateTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocLimitExceededField {
            get {
                return this.DocLimitExceededFieldField;
            }
            set {
                this.DocLimitExceededFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocLimitField {
            get {
                return this.DocLimitFieldField;
            }
            set {
                this.DocLimitFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EmailField {
            get {
                return this.EmailFieldField;
            }
            set {
                this.EmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ExpiryDateField {
            get {
                return this.ExpiryDateFieldField;
            }
            set {
                this.ExpiryDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InBoundWorkFlowField {
            get {
                return this.InBoundWorkFlowFieldField;
            }
            set {
                this.InBoundWorkFlowFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseCountField {
            get {
                return this.LicenseCountFieldField;
            }
            set {
                this.LicenseCountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseField {
            get {
                return this.LicenseFieldField;
            }
            set {
                this.LicenseFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseLimitExceededField {
            get {
                return this.LicenseLimitExceededFieldField;
            }
            set {
                this.LicenseLimitExceededFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseLimitField {
            get {
                return this.LicenseLimitFieldField;
            }
            set {
                this.LicenseLimitFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseTypeField {
            get {
                return this.LicenseTypeFieldField;
            }
            set {
                this.LicenseTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicensedToField {
            get {
                return this.LicensedToFieldField;
            }
            set {
                this.LicensedToFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OutboundWorkflowField {
            get {
                return this.OutboundWorkflowFieldField;
            }
            set {
                this.OutboundWorkflowFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ScopeField {
            get {
                return this.ScopeFieldField;
            }
            set {
                this.ScopeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AlvoDexURLField {
            get {
                return this.AlvoDexURLFieldField;
            }
            set {
                this.AlvoDexURLFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SubScriptionPlanField {
            get {
                return this.SubScriptionPlanFieldField;
            }
            set {
                this.SubScriptionPlanFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SubScriptionTypeField {
            get {
                return this.SubScriptionTypeFieldField;
            }
            set {
                this.SubScriptionTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserIDField {
            get {
                return this.UserIDFieldField;
            }
            set {
                this.UserIDFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGetRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class UserGetRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraneRen.Token TokenFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserEmailField {
            get {
                return this.UserEmailFieldField;
            }
            set {
                this.UserEmailFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGetResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    [System.SerializableAttribute()]
    public partial class UserGetResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CameFromFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CoSignURLFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateChangedFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateStartedFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartmentIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormsAdminCheckFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDNumberFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastLoginFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileNumberFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PACheckFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PAEmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlvoDexURLFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SignatureAcceptanceDateFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SignatureAcceptanceFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SignatureTypeFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubscriptionTypeIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeamCheckFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeamDocsFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeamIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserFirstNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserFullNameFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIDFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserLastNameFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AccountTypeField {
            get {
                return this.AccountTypeFieldField;
            }
            set {
                this.AccountTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BusinessIDField {
            get {
                return this.BusinessIDFieldField;
            }
            set {
                this.BusinessIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CameFromField {
            get {
                return this.CameFromFieldField;
            }
            set {
                this.CameFromFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CertificateTypeField {
            get {
                return this.CertificateTypeFieldField;
            }
            set {
                this.CertificateTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CoSignURLField {
            get {
                return this.CoSignURLFieldField;
            }
            set {
                this.CoSignURLFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DateChangedField {
            get {
                return this.DateChangedFieldField;
            }
            set {
                this.DateChangedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DateStartedField {
            get {
                return this.DateStartedFieldField;
            }
            set {
                this.DateStartedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartmentIDField {
            get {
                return this.DepartmentIDFieldField;
            }
            set {
                this.DepartmentIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FormsAdminCheckField {
            get {
                return this.FormsAdminCheckFieldField;
            }
            set {
                this.FormsAdminCheckFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IDNumberField {
            get {
                return this.IDNumberFieldField;
            }
            set {
                this.IDNumberFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IDTypeField {
            get {
                return this.IDTypeFieldField;
            }
            set {
                this.IDTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LastLoginField {
            get {
                return this.LastLoginFieldField;
            }
            set {
                this.LastLoginFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseIDField {
            get {
                return this.LicenseIDFieldField;
            }
            set {
                this.LicenseIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MobileNumberField {
            get {
                return this.MobileNumberFieldField;
            }
            set {
                this.MobileNumberFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PACheckField {
            get {
                return this.PACheckFieldField;
            }
            set {
                this.PACheckFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PAEmailField {
            get {
                return this.PAEmailFieldField;
            }
            set {
                this.PAEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RoleIDField {
            get {
                return this.RoleIDFieldField;
            }
            set {
                this.RoleIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RoleNameField {
            get {
                return this.RoleNameFieldField;
            }
            set {
                this.RoleNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AlvoDexURLField {
            get {
                return this.AlvoDexURLFieldField;
            }
            set {
                this.AlvoDexURLFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SignatureAcceptanceDateField {
            get {
                return this.SignatureAcceptanceDateFieldField;
            }
            set {
                this.SignatureAcceptanceDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SignatureAcceptanceField {
            get {
                return this.SignatureAcceptanceFieldField;
            }
            set {
                this.SignatureAcceptanceFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SignatureTypeField {
            get {
                return this.SignatureTypeFieldField;
            }
            set {
                this.SignatureTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StatusField {
            get {
                return this.StatusFieldField;
            }
            set {
                this.StatusFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SubscriptionTypeIDField {
            get {
                return this.SubscriptionTypeIDFieldField;
            }
            set {
                this.SubscriptionTypeIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TeamCheckField {
            get {
                return this.TeamCheckFieldField;
            }
            set {
                this.TeamCheckFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TeamDocsField {
            get {
                return this.TeamDocsFieldField;
            }
            set {
                this.TeamDocsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TeamIDField {
            get {
                return this.TeamIDFieldField;
            }
            set {
                this.TeamIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserEmailField {
            get {
                return this.UserEmailFieldField;
            }
            set {
                this.UserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserFirstNameField {
            get {
                return this.UserFirstNameFieldField;
            }
            set {
                this.UserFirstNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserFullNameField {
            get {
                return this.UserFullNameFieldField;
            }
            set {
                this.UserFullNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserIDField {
            get {
                return this.UserIDFieldField;
            }
            set {
                this.UserIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserLastNameField {
            get {
                return this.UserLastNameFieldField;
            }
            set {
                this.UserLastNameFieldField = value;
            }
        }
    }
}
