namespace BraneRen {

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://flow.AlvoDex.co.za/API//")]
public class FormListRequest {
    
    private Token TokenField;
    
    public Token Token {
        get {
            return this.TokenField;
        }
        set {
            this.TokenField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://flow.AlvoDex.co.za/API//")]
public class FormListResponse {
    
    private System.Collections.Generic.List<FormListFields> FormListFieldsField;

    private string ResultField;
    
    public FormListResponse()
    {
	FormListFieldsField=new System.Collections.Generic.List<FormListFields>();
    }

    public System.Collections.Generic.List<FormListFields> FormListFieldsAll {
        get {
            return this.FormListFieldsField;
        }
        set {
            this.FormListFieldsField = value;
        }
    }
    
    public string Result {
        get {
            return this.ResultField;
        }
        set {
            this.ResultField = value;
        }
    }
}
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequiresMySignaturesResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class RequiresMySignaturesResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private RequiresMySignatureFields[] RequiresMySignatureFieldsFieldField;
        
        private string ResultFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RequiresMySignatureFields[] RequiresMySignatureFieldsField {
            get {
                return this.RequiresMySignatureFieldsFieldField;
            }
            set {
                this.RequiresMySignatureFieldsFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequiresMySignatureFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class RequiresMySignatureFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActivityFieldField;
        
        private string DateRequestedFieldField;
        
        private int DocIDFieldField;
        
        private string DocumentNameFieldField;
        
        private string PriorityFieldField;
        
        private int PriorityRatingFieldField;
        
        private string RequestedByFieldField;
        
        private string RequestedUserEmailFieldField;
        
        private string StatusFieldField;
        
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
        public int PriorityRatingField {
            get {
                return this.PriorityRatingFieldField;
            }
            set {
                this.PriorityRatingFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OtherSignatureRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class OtherSignatureRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OtherSignatureResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class OtherSignatureResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OtherSignatureFields[] OtherSignatureFieldsFieldField;
        
        private string ResultFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OtherSignatureFields[] OtherSignatureFieldsField {
            get {
                return this.OtherSignatureFieldsFieldField;
            }
            set {
                this.OtherSignatureFieldsFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OtherSignatureFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class OtherSignatureFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActivityFieldField;
        
        private string AwaitingFromEmailFieldField;
        
        private string AwaitingFromFieldField;
        
        private string DateRequestedFieldField;
        
        private int DocIDFieldField;
        
        private string DocumentNameFieldField;
        
        private string PriorityFieldField;
        
        private int PriorityRatingFieldField;
        
        private string StatusFieldField;
        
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
        public string AwaitingFromEmailField {
            get {
                return this.AwaitingFromEmailFieldField;
            }
            set {
                this.AwaitingFromEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AwaitingFromField {
            get {
                return this.AwaitingFromFieldField;
            }
            set {
                this.AwaitingFromFieldField = value;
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
        public int PriorityRatingField {
            get {
                return this.PriorityRatingFieldField;
            }
            set {
                this.PriorityRatingFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelledInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CancelledInfoRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelledInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CancelledInfoResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CancelledInfoFields[] CancelledInfoFieldsFieldField;
        
        private string ResultFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CancelledInfoFields[] CancelledInfoFieldsField {
            get {
                return this.CancelledInfoFieldsFieldField;
            }
            set {
                this.CancelledInfoFieldsFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelledInfoFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CancelledInfoFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActivityFieldField;
        
        private string CancelledDateFieldField;
        
        private string CancelledUserEmailFieldField;
        
        private string CancelledUserFullNameFieldField;
        
        private int CancelledUserIDFieldField;
        
        private string CreatedUserEmailFieldField;
        
        private string CreatedUserFullNameFieldField;
        
        private int CreatedUserIDFieldField;
        
        private int DocIDFieldField;
        
        private string DocumentCreatedDateFieldField;
        
        private string DocumentNameFieldField;
        
        private string PriorityFieldField;
        
        private int PriorityRatingFieldField;
        
        private string StatusFieldField;
        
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
        public string CancelledDateField {
            get {
                return this.CancelledDateFieldField;
            }
            set {
                this.CancelledDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CancelledUserEmailField {
            get {
                return this.CancelledUserEmailFieldField;
            }
            set {
                this.CancelledUserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CancelledUserFullNameField {
            get {
                return this.CancelledUserFullNameFieldField;
            }
            set {
                this.CancelledUserFullNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CancelledUserIDField {
            get {
                return this.CancelledUserIDFieldField;
            }
            set {
                this.CancelledUserIDFieldField = value;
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
        public int CreatedUserIDField {
            get {
                return this.CreatedUserIDFieldField;
            }
            set {
                this.CreatedUserIDFieldField = value;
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
        public string StatusField {
            get {
                return this.StatusFieldField;
            }
            set {
                this.StatusFieldField = value;
            }
        }
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompletedInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CompletedInfoRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompletedInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CompletedInfoResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CompletedInfoFields[] CompletedInfoFieldsFieldField;
        
        private string ResultFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CompletedInfoFields[] CompletedInfoFieldsField {
            get {
                return this.CompletedInfoFieldsFieldField;
            }
            set {
                this.CompletedInfoFieldsFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompletedInfoFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CompletedInfoFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActivityFieldField;
        
        private string CreatedUserEmailFieldField;
        
        private string CreatedUserFullNameFieldField;
        
        private int CreatedUserIDFieldField;
        
        private int DocIDFieldField;
        
        private string DocumentCreatedDateFieldField;
        
        private string DocumentNameFieldField;
        
        private string PriorityFieldField;
        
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
        public int CreatedUserIDField {
            get {
                return this.CreatedUserIDFieldField;
            }
            set {
                this.CreatedUserIDFieldField = value;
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
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PendingReleaseInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class PendingReleaseInfoRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PendingReleaseInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class PendingReleaseInfoResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PendingReleaseInfoFields[] PendingReleaseInfoFieldsFieldField;
        
        private string ResultFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PendingReleaseInfoFields[] PendingReleaseInfoFieldsField {
            get {
                return this.PendingReleaseInfoFieldsFieldField;
            }
            set {
                this.PendingReleaseInfoFieldsFieldField = value;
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
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PendingReleaseInfoFields", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class PendingReleaseInfoFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActivityFieldField;
        
        private string CreatedUserEmailFieldField;
        
        private string CreatedUserFullNameFieldField;
        
        private int CreatedUserIDFieldField;
        
        private int DocIDFieldField;
        
        private string DocumentCreatedDateFieldField;
        
        private string DocumentNameFieldField;
        
        private string PriorityFieldField;
        
        private string StatusFieldField;
        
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
        public int CreatedUserIDField {
            get {
                return this.CreatedUserIDFieldField;
            }
            set {
                this.CreatedUserIDFieldField = value;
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
        public string StatusField {
            get {
                return this.StatusFieldField;
            }
            set {
                this.StatusFieldField = value;
            }
        }
    }
}

namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RejectedInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class RejectedInfoRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }
}
