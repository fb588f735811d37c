namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWorkflowTemplatesListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetWorkflowTemplatesListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
        private WorkFlowTemplateFolders TemplateFolderFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                this.DocIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WorkFlowTemplateFolders TemplateFolderField {
            get {
                return this.TemplateFolderFieldField;
            }
            set {
                this.TemplateFolderFieldField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWorkflowTemplatesListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetWorkflowTemplatesListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultFieldField;
        
        private WorkFlowTemplatesInformation[] TemplateInformationValuesFieldField;
        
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
        public WorkFlowTemplatesInformation[] TemplateInformationValuesField {
            get {
                return this.TemplateInformationValuesFieldField;
            }
            set {
                this.TemplateInformationValuesFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkFlowTemplatesInformation", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class WorkFlowTemplatesInformation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameFieldField;
        
        private string TemplateDescriptionFieldField;
        
        private int WorkFlowTemplateIDFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NameField {
            get {
                return this.NameFieldField;
            }
            set {
                this.NameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TemplateDescriptionField {
            get {
                return this.TemplateDescriptionFieldField;
            }
            set {
                this.TemplateDescriptionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int WorkFlowTemplateIDField {
            get {
                return this.WorkFlowTemplateIDFieldField;
            }
            set {
                this.WorkFlowTemplateIDFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWorkflowTemplateRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetWorkflowTemplateRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Token TokenFieldField;
        
        private int WorkflowTemplateIDFieldField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int WorkflowTemplateIDField {
            get {
                return this.WorkflowTemplateIDFieldField;
            }
            set {
                this.WorkflowTemplateIDFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWorkflowTemplateResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetWorkflowTemplateResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultFieldField;
        
        private WorkflowTemplateEndStep[] WorkflowTemplateEndStepFieldField;
        
        private WorkflowTemplateSteps[] WorkflowTemplateStepsFieldField;
        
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
        public WorkflowTemplateEndStep[] WorkflowTemplateEndStepField {
            get {
                return this.WorkflowTemplateEndStepFieldField;
            }
            set {
                this.WorkflowTemplateEndStepFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WorkflowTemplateSteps[] WorkflowTemplateStepsField {
            get {
                return this.WorkflowTemplateStepsFieldField;
            }
            set {
                this.WorkflowTemplateStepsFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowTemplateEndStep", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class WorkflowTemplateEndStep : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActionRequiredFieldField;
        
        private string FlowUserCellFieldField;
        
        private string FlowUserEmailFieldField;
        
        private string FlowUserNameFieldField;
        
        private string HasDefaultValueFieldField;
        
        private int OrderFieldField;
        
        private int WorkFlowTemplateFlowIDFieldField;
        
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
        public string FlowUserCellField {
            get {
                return this.FlowUserCellFieldField;
            }
            set {
                this.FlowUserCellFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FlowUserEmailField {
            get {
                return this.FlowUserEmailFieldField;
            }
            set {
                this.FlowUserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FlowUserNameField {
            get {
                return this.FlowUserNameFieldField;
            }
            set {
                this.FlowUserNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HasDefaultValueField {
            get {
                return this.HasDefaultValueFieldField;
            }
            set {
                this.HasDefaultValueFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int OrderField {
            get {
                return this.OrderFieldField;
            }
            set {
                this.OrderFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int WorkFlowTemplateFlowIDField {
            get {
                return this.WorkFlowTemplateFlowIDFieldField;
            }
            set {
                this.WorkFlowTemplateFlowIDFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowTemplateSteps", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class WorkflowTemplateSteps : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActionRequiredFieldField;
        
        private string FlowUserCellFieldField;
        
        private string FlowUserEmailFieldField;
        
        private string FlowUserNameFieldField;
        
        private string HasDefaultValueFieldField;
        
        private int OrderFieldField;
        
        private string ProxyAllowedFieldField;
        
        private int WorkFlowTemplateFlowIDFieldField;
        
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
        public string FlowUserCellField {
            get {
                return this.FlowUserCellFieldField;
            }
            set {
                this.FlowUserCellFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FlowUserEmailField {
            get {
                return this.FlowUserEmailFieldField;
            }
            set {
                this.FlowUserEmailFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FlowUserNameField {
            get {
                return this.FlowUserNameFieldField;
            }
            set {
                this.FlowUserNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HasDefaultValueField {
            get {
                return this.HasDefaultValueFieldField;
            }
            set {
                this.HasDefaultValueFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int OrderField {
            get {
                return this.OrderFieldField;
            }
            set {
                this.OrderFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProxyAllowedField {
            get {
                return this.ProxyAllowedFieldField;
            }
            set {
                this.ProxyAllowedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int WorkFlowTemplateFlowIDField {
            get {
                return this.WorkFlowTemplateFlowIDFieldField;
            }
            set {
                this.WorkFlowTemplateFlowIDFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrepperTemplatesListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetPrepperTemplatesListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PrepperTemplateFolders TemplateFolderFieldField;
        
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
        public PrepperTemplateFolders TemplateFolderField {
            get {
                return this.TemplateFolderFieldField;
            }
            set {
                this.TemplateFolderFieldField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrepperTemplatesListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetPrepperTemplatesListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultFieldField;
        
        private PrepperTemplatesInformation[] TemplateInformationValuesFieldField;
        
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
        public PrepperTemplatesInformation[] TemplateInformationValuesField {
            get {
                return this.TemplateInformationValuesFieldField;
            }
            set {
                this.TemplateInformationValuesFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrepperTemplatesInformation", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class PrepperTemplatesInformation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameFieldField;
        
        private int PrepperTemplateIDFieldField;
        
        private string TemplateDescriptionFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NameField {
            get {
                return this.NameFieldField;
            }
            set {
                this.NameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PrepperTemplateIDField {
            get {
                return this.PrepperTemplateIDFieldField;
            }
            set {
                this.PrepperTemplateIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TemplateDescriptionField {
            get {
                return this.TemplateDescriptionFieldField;
            }
            set {
                this.TemplateDescriptionFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrepperTemplateRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetPrepperTemplateRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;
        
        private int PrepperTemplateIDFieldField;
        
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
        public int DocIDField {
            get {
                return this.DocIDFieldField;
            }
            set {
                this.DocIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PrepperTemplateIDField {
            get {
                return this.PrepperTemplateIDFieldField;
            }
            set {
                this.PrepperTemplateIDFieldField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrepperTemplateResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetPrepperTemplateResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PrepperTemplate[] PrepperTemplateValuesFieldField;
        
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
        public PrepperTemplate[] PrepperTemplateValuesField {
            get {
                return this.PrepperTemplateValuesFieldField;
            }
            set {
                this.PrepperTemplateValuesFieldField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrepperTemplate", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class PrepperTemplate : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ColorFieldField;
        
        private string DocFieldIDFieldField;
        
        private int DocIDFieldField;
        
        private string FieldTypeFieldField;
        
        private int HeightFieldField;
        
        private int PageNumberFieldField;
        
        private string UserFullNameFieldField;
        
        private int UserIDFieldField;
        
        private string ValueFieldField;
        
        private int WidthFieldField;
        
        private int XCoordinateFieldField;
        
        private int YCoordinateFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ColorField {
            get {
                return this.ColorFieldField;
            }
            set {
                this.ColorFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocFieldIDField {
            get {
                return this.DocFieldIDFieldField;
            }
            set {
                this.DocFieldIDFieldField = value;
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
        public string FieldTypeField {
            get {
                return this.FieldTypeFieldField;
            }
            set {
                this.FieldTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int HeightField {
            get {
                return this.HeightFieldField;
            }
            set {
                this.HeightFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageNumberField {
            get {
                return this.PageNumberFieldField;
            }
            set {
                this.PageNumberFieldField = value;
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
        public int UserIDField {
            get {
                return this.UserIDFieldField;
            }
            set {
                this.UserIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ValueField {
            get {
                return this.ValueFieldField;
            }
            set {
                this.ValueFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int WidthField {
            get {
                return this.WidthFieldField;
            }
            set {
                this.WidthFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int XCoordinateField {
            get {
                return this.XCoordinateFieldField;
            }
            set {
                this.XCoordinateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int YCoordinateField {
            get {
                return this.YCoordinateFieldField;
            }
            set {
                this.YCoordinateFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDashBoardValuesResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetDashBoardValuesResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int CancelledFieldField;
        
        private int CirculatingFieldField;
        
        private int CompletedFieldField;
        
        private int DocCountFieldField;
        
        private int DraftsFieldField;
        
        private int PADocsFieldField;
        
        private int PendingFieldField;
        
        private int RejectedFieldField;
        
        private string ResultFieldField;
        
        private int SharedWithMeFieldField;
        
        private int TeamDocsFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CancelledField {
            get {
                return this.CancelledFieldField;
            }
            set {
                this.CancelledFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CirculatingField {
            get {
                return this.CirculatingFieldField;
            }
            set {
                this.CirculatingFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CompletedField {
            get {
                return this.CompletedFieldField;
            }
            set {
                this.CompletedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocCountField {
            get {
                return this.DocCountFieldField;
            }
            set {
                this.DocCountFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DraftsField {
            get {
                return this.DraftsFieldField;
            }
            set {
                this.DraftsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PADocsField {
            get {
                return this.PADocsFieldField;
            }
            set {
                this.PADocsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PendingField {
            get {
                return this.PendingFieldField;
            }
            set {
                this.PendingFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RejectedField {
            get {
                return this.RejectedFieldField;
            }
            set {
                this.RejectedFieldField = value;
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
        public int SharedWithMeField {
            get {
                return this.SharedWithMeFieldField;
            }
            set {
                this.SharedWithMeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TeamDocsField {
            get {
                return this.TeamDocsFieldField;
            }
            set {
                this.TeamDocsFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequiresMySignaturesRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class RequiresMySignaturesRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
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
    using System.Xml.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://flow.AlvoDex.co.za/API//")]
    public partial class FormListFields {
        
        private int FormIDField;
        
        private string FormNameField;
        
        private string ScopeField;
        
        public int FormID {
            get {
                return this.FormIDField;
            }
            set {
                this.FormIDField = value;
            }
        }
        
        public string FormName {
            get {
                return this.FormNameField;
            }
            set {
                this.FormNameField = value;
            }
        }
        
        public string Scope {
            get {
                return this.ScopeField;
            }
            set {
                this.ScopeField = value;
            }
        }
    }
}
