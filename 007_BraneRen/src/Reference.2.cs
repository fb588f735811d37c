namespace BraneRen {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DepartmentInfo", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class DepartmentInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private string DepartmentIDFieldField;

        
        private string DepartmentNameFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
    get {
        return this.extensionDataField;
    }
            set {
        this.extensionDataField = value;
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
        public string DepartmentNameField {
            get {
                return this.DepartmentNameFieldField;
            }
            set {
                this.DepartmentNameFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDepartmentListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetDepartmentListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private string BusinessIDFieldField;

        
        private Token TokenFieldField;

        public GetDepartmentListRequest() {
            this.TokenFieldField = new Token();
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
    get {
        return this.extensionDataField;
    }
            set {
        this.extensionDataField = value;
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
        public Token TokenField {
            get {
                return this.TokenFieldField;
            }
            set {
                this.TokenFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDepartmentListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetDepartmentListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private string ResultFieldField;

        
        private System.Collections.Generic.List<DepartmentInfo> DepartmentInfoFieldField;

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
        public System.Collections.Generic.List<DepartmentInfo> DepartmentInfoField {
            get {
                return this.DepartmentInfoFieldField;
            }
            set {
                this.DepartmentInfoFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharePortfolioRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class SharePortfolioRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private Token TokenFieldField;

        
        private Access AccessLevelFieldField;

        
        private ShareOption ShareOptionFieldField;

        
        private string UniqueIDFieldField;

        
        private string PortfolioIDFieldField;

        public SharePortfolioRequest() {
            this.TokenFieldField = new Token();
        }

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
        public Access AccessLevelField {
            get {
                return this.AccessLevelFieldField;
            }
            set {
                this.AccessLevelFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ShareOption ShareOptionField {
            get {
                return this.ShareOptionFieldField;
            }
            set {
                this.ShareOptionFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIDField {
            get {
                return this.UniqueIDFieldField;
            }
            set {
                this.UniqueIDFieldField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharePortfolioResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class SharePortfolioResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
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
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveSharedPortfolioRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class RemoveSharedPortfolioRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private Token TokenFieldField;

        
        private Access AccessLevelFieldField;

        
        private ShareOption ShareOptionFieldField;

        
        private string UniqueIDFieldField;

        
        private string PortfolioIDFieldField;

        public RemoveSharedPortfolioRequest() {
            this.TokenFieldField = new Token();
        }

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
        public Access AccessLevelField {
            get {
                return this.AccessLevelFieldField;
            }
            set {
                this.AccessLevelFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ShareOption ShareOptionField {
            get {
                return this.ShareOptionFieldField;
            }
            set {
                this.ShareOptionFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIDField {
            get {
                return this.UniqueIDFieldField;
            }
            set {
                this.UniqueIDFieldField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveSharedPortfolioResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class RemoveSharedPortfolioResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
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
        public string ResultField {
            get {
                return this.ResultFieldField;
            }
            set {
                this.ResultFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CountryInfo", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class CountryInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private string CountryIDFieldField;

        
        private string CountryNameFieldField;

        
        private string TimeZoneFieldField;

        
        private string DialingCodeFieldField;

        
        private string CleanCountryNameFieldField;

        
        private string CleanTimeZoneFieldField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
    get {
        return this.extensionDataField;
    }
            set {
        this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CountryIDField {
            get {
                return this.CountryIDFieldField;
            }
            set {
                this.CountryIDFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CountryNameField {
            get {
                return this.CountryNameFieldField;
            }
            set {
                this.CountryNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeZoneField {
            get {
                return this.TimeZoneFieldField;
            }
            set {
                this.TimeZoneFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DialingCodeField {
            get {
                return this.DialingCodeFieldField;
            }
            set {
                this.DialingCodeFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CleanCountryNameField {
            get {
                return this.CleanCountryNameFieldField;
            }
            set {
                this.CleanCountryNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CleanTimeZoneField {
            get {
                return this.CleanTimeZoneFieldField;
            }
            set {
                this.CleanTimeZoneFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCountryListRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetCountryListRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private Token TokenFieldField;

        public GetCountryListRequest() {
            this.TokenFieldField = new Token();
        }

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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCountryListResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class GetCountryListResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        
        private string ResultFieldField;

        
        private System.Collections.Generic.List<CountryInfo> CountryInfoFieldField;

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
        public System.Collections.Generic.List<CountryInfo> CountryInfoField {
            get {
                return this.CountryInfoFieldField;
            }
            set {
                this.CountryInfoFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class BraneRenServiceClient : System.ServiceModel.ClientBase<IBraneRenService>, IBraneRenService {
        public BraneRenServiceClient() {
        }
        
        public BraneRenServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BraneRenServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BraneRenServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BraneRenServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public LoginResponse Login(LoginRequest Logininfo) {
            return base.Channel.Login(Logininfo);
        }
        
        public LogoutResponse Logout(LogoutRequest Logoutinfo) {
            return base.Channel.Logout(Logoutinfo);
        }
        
        public TokenResponse TokenValidate(string Token) {
            return base.Channel.TokenValidate(Token);
        }
        
        public AddDocResponse CreateWorkflow(AddDocRequest DocRequest) {
            return base.Channel.CreateWorkflow(DocRequest);
        }

        public SubmitDocResponse SharepointSubmitDoc(SubmitDocRequest SubmitRequest) {
            return base.Channel.SharepointSubmitDoc(SubmitRequest);
        }
        
        public WorkflowStepResponse AddWorkFlowStep(WorkflowStepRequest FlowRequest) {
            return base.Channel.AddWorkFlowStep(FlowRequest);
        }
        
        public InitiateFlowResponse InitiateFlow(InitiateFlowRequest InitiateRequest) {
            return base.Channel.InitiateFlow(InitiateRequest);
        }
        
        public CancelFlowResponse CancelFlow(CancelFlowRequest CancelRequest) {
            return base.Channel.CancelFlow(CancelRequest);
        }
        
        public RemoveFlowStepResponse RemoveWorkFlowStep(RemoveFlowStepRequest RemoveFlowRequest) {
            return base.Channel.RemoveWorkFlowStep(RemoveFlowRequest);
        }
        
        public GetDocResponse GetDoc(GetDocRequest DocInfo) {
            return base.Channel.GetDoc(DocInfo);
        }
        
        public DeleteDocResponse DeleteDoc(DeleteDocRequest DocInfo) {
            return base.Channel.DeleteDoc(DocInfo);
        }
        
        public GetDocStatusResponse GetDocStatus(GetDocStatusRequest DocInfo) {
            return base.Channel.GetDocStatus(DocInfo);
        }
        
        public DocPrepperAddFieldResponse DocPrepperAddFields(DocPrepperAddFieldRequest DocInfo) {
            return base.Channel.DocPrepperAddFields(DocInfo);
        }
        
        public DocPrepperGetAllFieldsResponse DocPrepperGetAllFields(DocPrepperGetAllFieldsRequest DocInfo) {
            return base.Channel.DocPrepperGetAllFields(DocInfo);
        }
        
        public DocPrepperDeleteFieldResponse DocPrepperDeleteField(DocPrepperDeleteFieldRequest DocInfo) {
            return base.Channel.DocPrepperDeleteField(DocInfo);
        }

        public DocPrepperDeleteAllDocumentFieldsResponse DocPrepperDeleteAllFields(DocPrepperDeleteAllDocumentFieldsRequest DocInfo) {
            return base.Channel.DocPrepperDeleteAllFields(DocInfo);
        }

        public AddEndStepResponse AddEndStep(AddEndStepRequest StepInfo) {
            return base.Channel.AddEndStep(StepInfo);
        }
        
        public SplitDocumentResponse SplitDocument(SplitDocumentRequest DocInfo) {
            return base.Channel.SplitDocument(DocInfo);
        }
        
        public GetFormDataResponse GetFormData(GetFormDataRequest FormInfo) {
            return base.Channel.GetFormData(FormInfo);
        }
        
        public GetFormDocumentsResponse GetFormDocuments(GetFormDocumentsRequest FormInfo) {
            return base.Channel.GetFormDocuments(FormInfo);
        }
        
        public GetFlowResponse GetFlowData(GetFlowRequest FlowInfo) {
            return base.Channel.GetFlowData(FlowInfo);
        }
        
        public GetLastCommentResponse GetLastComment(GetLastCommentRequest CommentInfo) {
            return base.Channel.GetLastComment(CommentInfo);
        }
        
        public GetWorkflowTemplatesListResponse GetWorfklowTemplateList(GetWorkflowTemplatesListRequest WorkFlowTemplatesInfo) {
            return base.Channel.GetWorfklowTemplateList(WorkFlowTemplatesInfo);
        }
        
        public GetWorkflowTemplateResponse GetWorkFlowTemplate(GetWorkflowTemplateRequest WorkflowTemplateInfo) {
            return base.Channel.GetWorkFlowTemplate(WorkflowTemplateInfo);
        }
        
        public GetPrepperTemplatesListResponse GetPrepperTemplateList(GetPrepperTemplatesListRequest PrepperTemplatesInfo) {
            return base.Channel.GetPrepperTemplateList(PrepperTemplatesInfo);
        }
        
        public GetPrepperTemplateResponse GetPrepperTemplate(GetPrepperTemplateRequest PrepperTemplateInfo) {
            return base.Channel.GetPrepperTemplate(PrepperTemplateInfo);
        }
        
        public GetDashBoardValuesResponse GetDashBoardValues(Token GetDashBoardValuesInfo) {
            return base.Channel.GetDashBoardValues(GetDashBoardValuesInfo);
        }

        public RequiresMySignaturesResponse GetRequiresMySignatureValues(RequiresMySignaturesRequest MySignatures) {
            return base.Channel.GetRequiresMySignatureValues(MySignatures);
        }

        public FormListResponse GetFormsList(FormListRequest FormsList) {
            return base.Channel.GetFormsList(FormsList);
        }

        public OtherSignatureResponse GetOtherSignatureValues(OtherSignatureRequest OtherSignatures) {
            return base.Channel.GetOtherSignatureValues(OtherSignatures);
        }

        public CancelledInfoResponse GetCancelledInfoValues(CancelledInfoRequest CancelledInfo) {
            return base.Channel.GetCancelledInfoValues(CancelledInfo);
        }

        public CompletedInfoResponse GetCompletedInfoValues(CompletedInfoRequest CompletedInfo) {
            return base.Channel.GetCompletedInfoValues(CompletedInfo);
        }

        public PendingReleaseInfoResponse GetPendingReleaseInfoValues(PendingReleaseInfoRequest PendingReleaseInfo) {
            return base.Channel.GetPendingReleaseInfoValues(PendingReleaseInfo);
        }

        public RejectedInfoResponse GetRejectedInfoValues(RejectedInfoRequest RejectedInfo) {
            return base.Channel.GetRejectedInfoValues(RejectedInfo);
        }

        public SharedWithMeResponse GetSharedWithMeValues(SharedWithMeRequest SharedWithMeInfo) {
            return base.Channel.GetSharedWithMeValues(SharedWithMeInfo);
        }

        public LicenseValidateResponse GetLicenseValidateValues(LicenseValidateRequest LicenseValues) {
            return base.Channel.GetLicenseValidateValues(LicenseValues);
        }

        public UserGetResponse GetUserInformation(UserGetRequest UserValues) {
            return base.Channel.GetUserInformation(UserValues);
        }

        public AddUserResponse Add_User(AddUserRequest AddUserInfo) {
            return base.Channel.Add_User(AddUserInfo);
        }

        public UserStatusInformationResponse UserStatusInformation(UserStatusInformationRequest UserStatusInfo) {
            return base.Channel.UserStatusInformation(UserStatusInfo);
        }

        public GetBusinessDocsResponse GetBusinessDocs(GetBusinessDocsRequest BusinessDocs) {
            return base.Channel.GetBusinessDocs(BusinessDocs);
        }

        public AddLicensePartnerResponse Add_License_Partner(AddLicensePartnerRequest AddLicensePartnerInfo) {
            return base.Channel.Add_License_Partner(AddLicensePartnerInfo);
        }

        public RemoveLicensePartnerResponse Remove_License_Partner(RemoveLicensePartnerRequest RemoveLicensePartnerInfo) {
            return base.Channel.Remove_License_Partner(RemoveLicensePartnerInfo);
        }

        public GetDocumentImagesResponse GetDocumentImagesActions(GetDocumentImagesRequest GetDocumentInformation) {
            return base.Channel.GetDocumentImagesActions(GetDocumentInformation);
        }

        public AddUserResponse Add_User_EmailNo(AddUserRequest AddUserInfo) {
            return base.Channel.Add_User_EmailNo(AddUserInfo);
        }

        public ResetPasswordResponse ResetPassword(ResetPasswordRequest ResetPasswordInfo) {
            return base.Channel.ResetPassword(ResetPasswordInfo);
        }

        public GetDocPrintableResponse GetDocPrintable(GetDocPrintableRequest GetDocPrintableInfo) {
            return base.Channel.GetDocPrintable(GetDocPrintableInfo);
        }

        public GroupSignWorkflowStepResponse AddGroupWorkflowStep(GroupSignWorkflowStepRequest GroupWorkflowStepInfo) {
            return base.Channel.AddGroupWorkflowStep(GroupWorkflowStepInfo);
        }

        public CreatePortfolioResponse CreatePortfolio(CreatePortfolioRequest CreatePortfolioInfo) {
            return base.Channel.CreatePortfolio(CreatePortfolioInfo);
        }

        public GetPortfolioListResponse GetPortfolioList(GetPortfolioListRequest GetPortfolioListInfo) {
            return base.Channel.GetPortfolioList(GetPortfolioListInfo);
        }

        public LinkFileToPortfolioResponse LinkToPortfolio(LinkFileToPortfolioRequest PortfolioDetails) {
            return base.Channel.LinkToPortfolio(PortfolioDetails);
        }

        public DocPrepperAddFieldFlowIDResponse DocPrepperAddFieldsFlowID(DocPrepperAddFieldFlowIDRequest DocPrepperInfo) {
            return base.Channel.DocPrepperAddFieldsFlowID(DocPrepperInfo);
        }

        public AddDocToExistingPortfolioResponse AddDocToExistingPortfolio(AddDocToExistingPortfolioRequest PortfolioInfo) {
            return base.Channel.AddDocToExistingPortfolio(PortfolioInfo);
        }

        public GetContactListResponse GetContactList(GetContactListRequest GetContactListInfo) {
            return base.Channel.GetContactList(GetContactListInfo);
        }

        public GetDepartmentListResponse GetDepartmentList(GetDepartmentListRequest DepartmentListInfo) {
            return base.Channel.GetDepartmentList(DepartmentListInfo);
        }

        public SharePortfolioResponse SharePortfolio(SharePortfolioRequest SharePortfolioInfo) {
            return base.Channel.SharePortfolio(SharePortfolioInfo);
        }

        public GetTeamListResponse GetTeamList(GetTeamListRequest GetTeamListInfo) {
            return base.Channel.GetTeamList(GetTeamListInfo);
        }

        public RemoveSharedPortfolioResponse RemoveSharedPortfolio(RemoveSharedPortfolioRequest RemoveSharedPortfolioInfo) {
            return base.Channel.RemoveSharedPortfolio(RemoveSharedPortfolioInfo);
        }

        public GetCountryListResponse GetCountryList(GetCountryListRequest CountryListInfo) {
            return base.Channel.GetCountryList(CountryListInfo);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Access", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum Access {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        View,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contributor,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Owner = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionRequired", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum ActionRequired {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignDocument,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovedDocument,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Actions", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum Actions {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignDocument,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewDocument,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApproveDocument,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocAutoRemind", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum DocAutoRemind {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocExtension", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum DocExtension {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xls,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xlsx,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        docx,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        doc,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        png,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocPriority", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum DocPriority {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgent,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VeryUrgent,
    }
}
