namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddDocRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class AddDocRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private BraneRen.DocAutoRemind AutoRemindFieldField;
        
        private string DocFieldField;
        
        private string DocNameFieldField;
        
        private System.DateTime DueDateFieldField;
        
        private BraneRen.DocExtension ExtensionFieldField;
        
        private string MessageFieldField;
        
        private BraneRen.DocPriority PriorityFieldField;
        
        private int SLAFieldField;
        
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
        public BraneRen.DocAutoRemind AutoRemindField {
            get {
                return this.AutoRemindFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoRemindFieldField, value) != true)) {
                    this.AutoRemindFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocField {
            get {
                return this.DocFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocFieldField, value) != true)) {
                    this.DocFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocNameField {
            get {
                return this.DocNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocNameFieldField, value) != true)) {
                    this.DocNameFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DueDateField {
            get {
                return this.DueDateFieldField;
            }
            set {
                if ((this.DueDateFieldField.Equals(value) != true)) {
                    this.DueDateFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.DocExtension ExtensionField {
            get {
                return this.ExtensionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionFieldField, value) != true)) {
                    this.ExtensionFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageField {
            get {
                return this.MessageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageFieldField, value) != true)) {
                    this.MessageFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.DocPriority PriorityField {
            get {
                return this.PriorityFieldField;
            }
            set {
                if ((this.PriorityFieldField.Equals(value) != true)) {
                    this.PriorityFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SLAField {
            get {
                return this.SLAFieldField;
            }
            set {
                if ((this.SLAFieldField.Equals(value) != true)) {
                    this.SLAFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddDocResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class AddDocResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubmitDocRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class SubmitDocRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private BraneRen.DocAutoRemind AutoRemindFieldField;
        
        private System.DateTime DueDateFieldField;
        
        private BraneRen.HasForm HasFormFieldField;
        
        private string ListIdFieldField;
        
        private string ListItemIdFieldField;
        
        private string MessageFieldField;
        
        private BraneRen.DocPriority PriorityFieldField;
        
        private int SLAFieldField;
        
        private string SiteURLFieldField;
        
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
        public BraneRen.DocAutoRemind AutoRemindField {
            get {
                return this.AutoRemindFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoRemindFieldField, value) != true)) {
                    this.AutoRemindFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DueDateField {
            get {
                return this.DueDateFieldField;
            }
            set {
                if ((this.DueDateFieldField.Equals(value) != true)) {
                    this.DueDateFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.HasForm HasFormField {
            get {
                return this.HasFormFieldField;
            }
            set {
                if ((this.HasFormFieldField.Equals(value) != true)) {
                    this.HasFormFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ListIdField {
            get {
                return this.ListIdFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ListIdFieldField, value) != true)) {
                    this.ListIdFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ListItemIdField {
            get {
                return this.ListItemIdFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ListItemIdFieldField, value) != true)) {
                    this.ListItemIdFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageField {
            get {
                return this.MessageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageFieldField, value) != true)) {
                    this.MessageFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.DocPriority PriorityField {
            get {
                return this.PriorityFieldField;
            }
            set {
                if ((this.PriorityFieldField.Equals(value) != true)) {
                    this.PriorityFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SLAField {
            get {
                return this.SLAFieldField;
            }
            set {
                if ((this.SLAFieldField.Equals(value) != true)) {
                    this.SLAFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SiteURLField {
            get {
                return this.SiteURLFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteURLFieldField, value) != true)) {
                    this.SiteURLFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubmitDocResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class SubmitDocResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
        private string ErrorMessageFieldField;
        
        private string ListIdFieldField;
        
        private string ListItemIdFieldField;
        
        private string ResponseMessageFieldField;
        
        private string ResultFieldField;
        
        private string SiteURLFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ErrorMessageField {
            get {
                return this.ErrorMessageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageFieldField, value) != true)) {
                    this.ErrorMessageFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ListIdField {
            get {
                return this.ListIdFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ListIdFieldField, value) != true)) {
                    this.ListIdFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ListItemIdField {
            get {
                return this.ListItemIdFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ListItemIdFieldField, value) != true)) {
                    this.ListItemIdFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponseMessageField {
            get {
                return this.ResponseMessageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseMessageFieldField, value) != true)) {
                    this.ResponseMessageFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SiteURLField {
            get {
                return this.SiteURLFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteURLFieldField, value) != true)) {
                    this.SiteURLFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowStepRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class WorkflowStepRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private BraneRen.Actions ActionFieldField;
        
        private string CellFieldField;
        
        private string DocIDFieldField;
        
        private string EmailFieldField;
        
        private string NameFieldField;
        
        private BraneRen.WorkflowStepRequest.eProxyAllowed ProxyAllowedFieldField;
        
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
        public BraneRen.Actions ActionField {
            get {
                return this.ActionFieldField;
            }
            set {
                if ((this.ActionFieldField.Equals(value) != true)) {
                    this.ActionFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CellField {
            get {
                return this.CellFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.CellFieldField, value) != true)) {
                    this.CellFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocIDFieldField, value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EmailField {
            get {
                return this.EmailFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailFieldField, value) != true)) {
                    this.EmailFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NameField {
            get {
                return this.NameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.NameFieldField, value) != true)) {
                    this.NameFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.WorkflowStepRequest.eProxyAllowed ProxyAllowedField {
            get {
                return this.ProxyAllowedFieldField;
            }
            set {
                if ((this.ProxyAllowedFieldField.Equals(value) != true)) {
                    this.ProxyAllowedFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowStepRequest.eProxyAllowed", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
        public enum eProxyAllowed {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            No = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Yes = 1,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowStepResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class WorkflowStepResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
        private BraneRen.FlowSteps[] FlowStepsFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.FlowSteps[] FlowStepsField {
            get {
                return this.FlowStepsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.FlowStepsFieldField, value) != true)) {
                    this.FlowStepsFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowSteps", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class FlowSteps : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActionFieldField;
        
        private string EmailFieldField;
        
        private int FlowIDFieldField;
        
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
        public string ActionField {
            get {
                return this.ActionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ActionFieldField, value) != true)) {
                    this.ActionFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EmailField {
            get {
                return this.EmailFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailFieldField, value) != true)) {
                    this.EmailFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FlowIDField {
            get {
                return this.FlowIDFieldField;
            }
            set {
                if ((this.FlowIDFieldField.Equals(value) != true)) {
                    this.FlowIDFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InitiateFlowRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class InitiateFlowRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DocIDFieldField;
        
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
        public string DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocIDFieldField, value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InitiateFlowResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class InitiateFlowResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelFlowRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class CancelFlowRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DocIDFieldField;
        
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
        public string DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocIDFieldField, value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelFlowResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class CancelFlowResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveFlowStepRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class RemoveFlowStepRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DocIDFieldField;
        
        private int FlowIDFieldField;
        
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
        public string DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocIDFieldField, value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FlowIDField {
            get {
                return this.FlowIDFieldField;
            }
            set {
                if ((this.FlowIDFieldField.Equals(value) != true)) {
                    this.FlowIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveFlowStepResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class RemoveFlowStepResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
        private BraneRen.FlowSteps[] FlowStepsFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.FlowSteps[] FlowStepsField {
            get {
                return this.FlowStepsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.FlowStepsFieldField, value) != true)) {
                    this.FlowStepsFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetDocRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                if ((this.DocIDFieldField.Equals(value) != true)) {
                    this.DocIDFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BraneRen.Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenFieldField, value) != true)) {
                    this.TokenFieldField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetDocResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DocFieldField;
        
        private string DocNameFieldField;
        
        private string ExtensionFieldField;
        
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
        public string DocField {
            get {
                return this.DocFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocFieldField, value) != true)) {
                    this.DocFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocNameField {
            get {
                return this.DocNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DocNameFieldField, value) != true)) {
                    this.DocNameFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ExtensionField {
            get {
                return this.ExtensionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionFieldField, value) != true)) {
                    this.ExtensionFieldField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultFieldField, value) != true)) {
                    this.ResultFieldField = value;
                }
            }
        }
    }
}
