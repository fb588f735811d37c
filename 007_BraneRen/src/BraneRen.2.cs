#pragma warning disable 1591

namespace BraneRen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocPrintableResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetDocPrintableResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ExtensionFieldField;
        
        private string DocNameFieldField;
        
        private string DocFieldField;
        
        private string ResultFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ExtensionField {
            get {
                return this.ExtensionFieldField;
            }
            set {
                this.ExtensionFieldField = value;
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
        public string DocField {
            get {
                return this.DocFieldField;
            }
            set {
                this.DocFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocNameField {
            get {
                return this.DocNameFieldField;
            }
            set {
                this.DocNameFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupMembers", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GroupMembers : object {
        
        private string UserFullNameFieldField;
        
        private string UserEmailFieldField;
        
        private string UserMobileNumberFieldField;
        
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
        public string UserEmailField {
            get {
                return this.UserEmailFieldField;
            }
            set {
                this.UserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserMobileNumberField {
            get {
                return this.UserMobileNumberFieldField;
            }
            set {
                this.UserMobileNumberFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupSignWorkflowStepRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GroupSignWorkflowStepRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ActionRequired GroupActionRequiredFieldField;
        
        private string GroupNameFieldField;
        
        private int RequiredNumberOfSignaturesFieldField;
        
        private int DocIDFieldField;
        
        private Token TokenFieldField;
        
        private System.Collections.Generic.List<GroupMembers> GroupMembersFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GroupNameField {
            get {
                return this.GroupNameFieldField;
            }
            set {
                this.GroupNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RequiredNumberOfSignaturesField {
            get {
                return this.RequiredNumberOfSignaturesFieldField;
            }
            set {
                this.RequiredNumberOfSignaturesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ActionRequired GroupActionRequiredField {
            get {
                return this.GroupActionRequiredFieldField;
            }
            set {
                this.GroupActionRequiredFieldField = value;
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
        public System.Collections.Generic.List<GroupMembers> GroupMembersField {
            get {
                return this.GroupMembersFieldField;
            }
            set {
                this.GroupMembersFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupSignWorkflowStepResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GroupSignWorkflowStepResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int GroupIDFieldField;
        
        private string ResultFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int GroupIDField {
            get {
                return this.GroupIDFieldField;
            }
            set {
                this.GroupIDFieldField = value;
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
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePortfolioRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CreatePortfolioRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PortfolioNameFieldField;
        
        private int DocIDFieldField;
        
        private Token TokenIDFieldField;
        
        public CreatePortfolioRequest() {
            this.TokenIDFieldField = new Token();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioNameField {
            get {
                return this.PortfolioNameFieldField;
            }
            set {
                this.PortfolioNameFieldField = value;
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
        public Token TokenIDField {
            get {
                return this.TokenIDFieldField;
            }
            set {
                this.TokenIDFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePortfolioResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CreatePortfolioResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int PortfolioIDFieldField;
        
        private string ResultFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PortfolioIDField {
            get {
                return this.PortfolioIDFieldField;
            }
            set {
                this.PortfolioIDFieldField = value;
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
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PortfolioInfo", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class PortfolioInfo : object {
        
        private string PortfolioIDFieldField;
        
        private string PortfolioNameFieldField;
        
        private string AccessLevelFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioIDField {
            get {
                return this.PortfolioIDFieldField;
            }
            set {
                this.PortfolioIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioNameField {
            get {
                return this.PortfolioNameFieldField;
            }
            set {
                this.PortfolioNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AccessLevelField {
            get {
                return this.AccessLevelFieldField;
            }
            set {
                this.AccessLevelFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LinkFileToPortfolioRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class LinkFileToPortfolioRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DocumentNameFieldField;
        
        private string DocIDFieldField;
        
        private Token TokenFieldField;
        
        private string PortfolioIDFieldField;
        
        public LinkFileToPortfolioRequest() {
            this.TokenFieldField = new Token();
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
        public string DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                this.DocIDFieldField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioIDField {
            get {
                return this.PortfolioIDFieldField;
            }
            set {
                this.PortfolioIDFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPortfolioListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetPortfolioListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private GetPortfolioListRequest.PortfolioAccessLevel AccessLevelFieldField;
        
        private Token TokenFieldField;
        
        public GetPortfolioListRequest() {
            this.TokenFieldField = new Token();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GetPortfolioListRequest.PortfolioAccessLevel AccessLevelField {
            get {
                return this.AccessLevelFieldField;
            }
            set {
                this.AccessLevelFieldField = value;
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
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public enum PortfolioAccessLevel : int {
            
            All = 0,
            
            Viewer = 1,
            
            Contributor = 2,
            
            Owner = 3,
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPortfolioListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetPortfolioListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultFieldField;
        
        private System.Collections.Generic.List<PortfolioInfo> PortfolioListFieldField;
        
        public GetPortfolioListResponse() {
            this.PortfolioListFieldField = new System.Collections.Generic.List<PortfolioInfo>();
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
        public System.Collections.Generic.List<PortfolioInfo> PortfolioListField {
            get {
                return this.PortfolioListFieldField;
            }
            set {
                this.PortfolioListFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LinkFileToPortfolioResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class LinkFileToPortfolioResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PortfolioIDFieldField;
        
        private string ResultFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioIDField {
            get {
                return this.PortfolioIDFieldField;
            }
            set {
                this.PortfolioIDFieldField = value;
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
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddDocToExistingPortfolioRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class AddDocToExistingPortfolioRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DocNameFieldField;
        
        private int PortfolioIDFieldField;
        
        private Token TokenFieldField;
        
        private DocExtension ExtensionFieldField;
        
        private DocPriority PriorityFieldField;
        
        private string DocFieldField;
        
        private AddDocToExistingPortfolioRequest.WorkflowRequired RequiresWorkflowFieldField;
        
        public AddDocToExistingPortfolioRequest() {
            this.TokenFieldField = new Token();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AddDocToExistingPortfolioRequest.WorkflowRequired RequiresWorkflowField {
            get {
                return this.RequiresWorkflowFieldField;
            }
            set {
                this.RequiresWorkflowFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocNameField {
            get {
                return this.DocNameFieldField;
            }
            set {
                this.DocNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PortfolioIDField {
            get {
                return this.PortfolioIDFieldField;
            }
            set {
                this.PortfolioIDFieldField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocExtension ExtensionField {
            get {
                return this.ExtensionFieldField;
            }
            set {
                this.ExtensionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocPriority PriorityField {
            get {
                return this.PriorityFieldField;
            }
            set {
                this.PriorityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocField {
            get {
                return this.DocFieldField;
            }
            set {
                this.DocFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public enum WorkflowRequired : int {
            
            Yes = 0,
            
            No = 1,
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddDocToExistingPortfolioResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class AddDocToExistingPortfolioResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
        private string ResultFieldField;
        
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
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactInfo", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class ContactInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string UserFirstNameFieldField;
        
        private string UserLastNameFieldField;
        
        private string UserEmailFieldField;
        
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
        public string UserLastNameField {
            get {
                return this.UserLastNameFieldField;
            }
            set {
                this.UserLastNameFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContactListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetContactListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        private System.Collections.Generic.List<ContactInfo> ContactInfoFieldField;
        
        public GetContactListRequest() {
            this.TokenFieldField = new Token();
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Collections.Generic.List<ContactInfo> ContactInfoField {
            get {
                return this.ContactInfoFieldField;
            }
            set {
                this.ContactInfoFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContactListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetContactListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultFieldField;
        
        private string ContactIDFieldField;
        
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
        public string ContactIDField {
            get {
                return this.ContactIDFieldField;
            }
            set {
                this.ContactIDFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamInfo", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class TeamInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string TeamIDFieldField;
        
        private string DepartmentIDFieldField;
        
        private string TeamNameFieldField;
        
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
        public string DepartmentIDField {
            get {
                return this.DepartmentIDFieldField;
            }
            set {
                this.DepartmentIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TeamNameField {
            get {
                return this.TeamNameFieldField;
            }
            set {
                this.TeamNameFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTeamListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetTeamListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        private string BusinessIDFieldField;
        
        public GetTeamListRequest() {
            this.TokenFieldField = new Token();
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
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTeamListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetTeamListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultFieldField;
        
        private System.Collections.Generic.List<TeamInfo> TeamtInfoFieldField;
        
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
        public System.Collections.Generic.List<TeamInfo> TeamtInfoField {
            get {
                return this.TeamtInfoFieldField;
            }
            set {
                this.TeamtInfoFieldField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
