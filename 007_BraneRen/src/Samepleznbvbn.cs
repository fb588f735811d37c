namespace BraneRen
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SplitDocumentRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class SplitDocumentRequest : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DocAutoRemind AutoRemindFieldField;
        
        private int DocIDFieldField;

        private string DocNameFieldField;

        private System.DateTime DueDateFieldField;

        private string MessageFieldField;
        
        private string NewDocNameField;

        private int PageCountFieldField;

        private string PortfolioNameFieldField;

        private DocPriority PriorityFieldField;
        
        private int SLAFieldField;

        private Token TokenFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocAutoRemind AutoRemindField
        {
            get
            {
                return this.AutoRemindFieldField;
            }
            set
            {
                this.AutoRemindFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocNameField
        {
            get
            {
                return this.DocNameFieldField;
            }
            set
            {
                this.DocNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DueDateField
        {
            get
            {
                return this.DueDateFieldField;
            }
            set
            {
                this.DueDateFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageField
        {
            get
            {
                return this.MessageFieldField;
            }
            set
            {
                this.MessageFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NewDocName
        {
            get
            {
                return this.NewDocNameField;
            }
            set
            {
                this.NewDocNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageCountField
        {
            get
            {
                return this.PageCountFieldField;
            }
            set
            {
                this.PageCountFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioNameField
        {
            get
            {
                return this.PortfolioNameFieldField;
            }
            set
            {
                this.PortfolioNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocPriority PriorityField
        {
            get
            {
                return this.PriorityFieldField;
            }
            set
            {
                this.PriorityFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SLAField
        {
            get
            {
                return this.SLAFieldField;
            }
            set
            {
                this.SLAFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField
        {
            get
            {
                return this.TokenFieldField;
            }
            set
            {
                this.TokenFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SplitDocumentResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class SplitDocumentResponse : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PortfolioInformation[] PortfolioValueFieldField;
        
        private string ResultFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PortfolioInformation[] PortfolioValueField
        {
            get
            {
                return this.PortfolioValueFieldField;
            }
            set
            {
                this.PortfolioValueFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField
        {
            get
            {
                return this.ResultFieldField;
            }
            set
            {
                this.ResultFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PortfolioInformation", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class PortfolioInformation : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CurrentStepsFieldField;

        private int DocIDFieldField;
        
        private string DocumentLocationFieldField;

        private string DocumentNameFieldField;

        private string FolderFieldField;

        private int PortfolioIDFieldField;
        
        private string PortfolioLocationFieldField;

        private string PortfolioNameFieldField;

        private string PortfolioStatusDescriptionFieldField;
        
        private string PortfolioStepsFieldField;

        private string PortfolioStepsTotalFieldField;

        private string RealNameFieldField;
        
        private string StatusDescriptionFieldField;

        private string TotalStepsFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrentStepsField
        {
            get
            {
                return this.CurrentStepsFieldField;
            }
            set
            {
                this.CurrentStepsFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentLocationField
        {
            get
            {
                return this.DocumentLocationFieldField;
            }
            set
            {
                this.DocumentLocationFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentNameField
        {
            get
            {
                return this.DocumentNameFieldField;
            }
            set
            {
                this.DocumentNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FolderField
        {
            get
            {
                return this.FolderFieldField;
            }
            set
            {
                this.FolderFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PortfolioIDField
        {
            get
            {
                return this.PortfolioIDFieldField;
            }
            set
            {
                this.PortfolioIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioLocationField
        {
            get
            {
                return this.PortfolioLocationFieldField;
            }
            set
            {
                this.PortfolioLocationFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioNameField
        {
            get
            {
                return this.PortfolioNameFieldField;
            }
            set
            {
                this.PortfolioNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioStatusDescriptionField
        {
            get
            {
                return this.PortfolioStatusDescriptionFieldField;
            }
            set
            {
                this.PortfolioStatusDescriptionFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioStepsField
        {
            get
            {
                return this.PortfolioStepsFieldField;
            }
            set
            {
                this.PortfolioStepsFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PortfolioStepsTotalField
        {
            get
            {
                return this.PortfolioStepsTotalFieldField;
            }
            set
            {
                this.PortfolioStepsTotalFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RealNameField
        {
            get
            {
                return this.RealNameFieldField;
            }
            set
            {
                this.RealNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StatusDescriptionField
        {
            get
            {
                return this.StatusDescriptionFieldField;
            }
            set
            {
                this.StatusDescriptionFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TotalStepsField
        {
            get
            {
                return this.TotalStepsFieldField;
            }
            set
            {
                this.TotalStepsFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormDataRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetFormDataRequest : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;

        private Token TokenFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField
        {
            get
            {
                return this.TokenFieldField;
            }
            set
            {
                this.TokenFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormDataResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetFormDataResponse : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private FormData[] FormDataValuesFieldField;
        
        private string ResultFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FormData[] FormDataValuesField
        {
            get
            {
                return this.FormDataValuesFieldField;
            }
            set
            {
                this.FormDataValuesFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField
        {
            get
            {
                return this.ResultFieldField;
            }
            set
            {
                this.ResultFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormData", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class FormData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime AddedDateFieldField;
        
        private int DocIDFieldField;
        
        private string FieldNameFieldField;
        
        private string FieldValueFieldField;
        
        private int FormFieldIDFieldField;
        
        private int FormIDFieldField;
        
        private int UserIDFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime AddedDateField
        {
            get
            {
                return this.AddedDateFieldField;
            }
            set
            {
                this.AddedDateFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FieldNameField
        {
            get
            {
                return this.FieldNameFieldField;
            }
            set
            {
                this.FieldNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FieldValueField
        {
            get
            {
                return this.FieldValueFieldField;
            }
            set
            {
                this.FieldValueFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FormFieldIDField
        {
            get
            {
                return this.FormFieldIDFieldField;
            }
            set
            {
                this.FormFieldIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FormIDField
        {
            get
            {
                return this.FormIDFieldField;
            }
            set
            {
                this.FormIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int UserIDField
        {
            get
            {
                return this.UserIDFieldField;
            }
            set
            {
                this.UserIDFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormDocumentsRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetFormDocumentsRequest : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;

        private Token TokenFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField
        {
            get
            {
                return this.TokenFieldField;
            }
            set
            {
                this.TokenFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormDocumentsResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetFormDocumentsResponse : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private FormDocuments[] FormDocumentsFieldField;
        
        private string ResultFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FormDocuments[] FormDocumentsField
        {
            get
            {
                return this.FormDocumentsFieldField;
            }
            set
            {
                this.FormDocumentsFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField
        {
            get
            {
                return this.ResultFieldField;
            }
            set
            {
                this.ResultFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormDocuments", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class FormDocuments : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActualFileFieldField;
        
        private int CreatedUserIDFieldField;
        
        private int DocIDFieldField;
        
        private string ExtensionTypeFieldField;
        
        private string FileNameFieldField;
        
        private string FolderFieldField;
        
        private int FormFieldIDFieldField;
        
        private string LocationFieldField;
        
        private string RealNameFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ActualFileField
        {
            get
            {
                return this.ActualFileFieldField;
            }
            set
            {
                this.ActualFileFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CreatedUserIDField
        {
            get
            {
                return this.CreatedUserIDFieldField;
            }
            set
            {
                this.CreatedUserIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ExtensionTypeField
        {
            get
            {
                return this.ExtensionTypeFieldField;
            }
            set
            {
                this.ExtensionTypeFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FileNameField
        {
            get
            {
                return this.FileNameFieldField;
            }
            set
            {
                this.FileNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FolderField
        {
            get
            {
                return this.FolderFieldField;
            }
            set
            {
                this.FolderFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FormFieldIDField
        {
            get
            {
                return this.FormFieldIDFieldField;
            }
            set
            {
                this.FormFieldIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocationField
        {
            get
            {
                return this.LocationFieldField;
            }
            set
            {
                this.LocationFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RealNameField
        {
            get
            {
                return this.RealNameFieldField;
            }
            set
            {
                this.RealNameFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFlowRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetFlowRequest : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;

        private Token TokenFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField
        {
            get
            {
                return this.TokenFieldField;
            }
            set
            {
                this.TokenFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFlowResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetFlowResponse : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private FlowValues[] FlowValuesFieldsField;
        
        private string ResultFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FlowValues[] FlowValuesFields
        {
            get
            {
                return this.FlowValuesFieldsField;
            }
            set
            {
                this.FlowValuesFieldsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField
        {
            get
            {
                return this.ResultFieldField;
            }
            set
            {
                this.ResultFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowValues", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class FlowValues : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActionRequiredFieldField;
        
        private int DocIDFieldField;
        
        private int FlowIDFieldField;
        
        private string FlowUserEmailFieldField;
        
        private string FlowUserFieldField;
        
        private string OrderFieldField;
        
        private string ProxyAllowedFieldField;
        
        private string SignerNumberFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ActionRequiredField
        {
            get
            {
                return this.ActionRequiredFieldField;
            }
            set
            {
                this.ActionRequiredFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FlowIDField
        {
            get
            {
                return this.FlowIDFieldField;
            }
            set
            {
                this.FlowIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FlowUserEmailField
        {
            get
            {
                return this.FlowUserEmailFieldField;
            }
            set
            {
                this.FlowUserEmailFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FlowUserField
        {
            get
            {
                return this.FlowUserFieldField;
            }
            set
            {
                this.FlowUserFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OrderField
        {
            get
            {
                return this.OrderFieldField;
            }
            set
            {
                this.OrderFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProxyAllowedField
        {
            get
            {
                return this.ProxyAllowedFieldField;
            }
            set
            {
                this.ProxyAllowedFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SignerNumberField
        {
            get
            {
                return this.SignerNumberFieldField;
            }
            set
            {
                this.SignerNumberFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLastCommentRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetLastCommentRequest : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DocIDFieldField;

        private Token TokenFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Token TokenField
        {
            get
            {
                return this.TokenFieldField;
            }
            set
            {
                this.TokenFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLastCommentResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetLastCommentResponse : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CommentFieldField;
        
        private int CommentIDFieldField;
        
        private int DocIDFieldField;
        
        private string ResultFieldField;
        
        private string UserFieldField;
        
        private int UserIDFieldField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CommentField
        {
            get
            {
                return this.CommentFieldField;
            }
            set
            {
                this.CommentFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CommentIDField
        {
            get
            {
                return this.CommentIDFieldField;
            }
            set
            {
                this.CommentIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocIDField
        {
            get
            {
                return this.DocIDFieldField;
            }
            set
            {
                this.DocIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultField
        {
            get
            {
                return this.ResultFieldField;
            }
            set
            {
                this.ResultFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserField
        {
            get
            {
                return this.UserFieldField;
            }
            set
            {
                this.UserFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int UserIDField
        {
            get
            {
                return this.UserIDFieldField;
            }
            set
            {
                this.UserIDFieldField = value;
            }
        }
    }
}
