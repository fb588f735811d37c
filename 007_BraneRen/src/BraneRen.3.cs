namespace BraneRen {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Role", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum ShareOption : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Department = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Team = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contract = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDType", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum IDType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SouthAfricanIDNumber = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passport = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkFlowTemplateFolders", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum WorkFlowTemplateFolders : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Personal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Team = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Department = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LastStep", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum LastStep : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StoreInAlvodex = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailDocument = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrepperTemplateFolders", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum PrepperTemplateFolders : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Personal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Team = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Department = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HasForm", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public enum HasForm : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://alvodex.co.za/services/", ConfigurationName="IBraneRenService")]
    public interface IBraneRenService {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/Login", ReplyAction="https://alvodex.co.za/services/IBraneRenService/LoginResponse")]
        LoginResponse Login(LoginRequest Logininfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/Logout", ReplyAction="https://alvodex.co.za/services/IBraneRenService/LogoutResponse")]
        LogoutResponse Logout(LogoutRequest Logoutinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/TokenValidate", ReplyAction="https://alvodex.co.za/services/IBraneRenService/TokenValidateResponse")]
        TokenResponse TokenValidate(string Token);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/CreateWorkflow", ReplyAction="https://alvodex.co.za/services/IBraneRenService/CreateWorkflowResponse")]
        AddDocResponse CreateWorkflow(AddDocRequest DocRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/SharepointSubmitDoc", ReplyAction="https://alvodex.co.za/services/IBraneRenService/SharepointSubmitDocResponse")]
        SubmitDocResponse SharepointSubmitDoc(SubmitDocRequest SubmitRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/AddWorkFlowStep", ReplyAction="https://alvodex.co.za/services/IBraneRenService/AddWorkFlowStepResponse")]
        WorkflowStepResponse AddWorkFlowStep(WorkflowStepRequest FlowRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/InitiateFlow", ReplyAction="https://alvodex.co.za/services/IBraneRenService/InitiateFlowResponse")]
        InitiateFlowResponse InitiateFlow(InitiateFlowRequest InitiateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/CancelFlow", ReplyAction="https://alvodex.co.za/services/IBraneRenService/CancelFlowResponse")]
        CancelFlowResponse CancelFlow(CancelFlowRequest CancelRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/RemoveWorkFlowStep", ReplyAction="https://alvodex.co.za/services/IBraneRenService/RemoveWorkFlowStepResponse")]
        RemoveFlowStepResponse RemoveWorkFlowStep(RemoveFlowStepRequest RemoveFlowRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetDoc", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetDocResponse")]
        GetDocResponse GetDoc(GetDocRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/DeleteDoc", ReplyAction="https://alvodex.co.za/services/IBraneRenService/DeleteDocResponse")]
        DeleteDocResponse DeleteDoc(DeleteDocRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetDocStatus", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetDocStatusResponse")]
        GetDocStatusResponse GetDocStatus(GetDocStatusRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/DocPrepperAddFields", ReplyAction="https://alvodex.co.za/services/IBraneRenService/DocPrepperAddFieldsResponse")]
        DocPrepperAddFieldResponse DocPrepperAddFields(DocPrepperAddFieldRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/DocPrepperGetAllFields", ReplyAction="https://alvodex.co.za/services/IBraneRenService/DocPrepperGetAllFieldsResponse")]
        DocPrepperGetAllFieldsResponse DocPrepperGetAllFields(DocPrepperGetAllFieldsRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/DocPrepperDeleteField", ReplyAction="https://alvodex.co.za/services/IBraneRenService/DocPrepperDeleteFieldResponse")]
        DocPrepperDeleteFieldResponse DocPrepperDeleteField(DocPrepperDeleteFieldRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/DocPrepperDeleteAllFields", ReplyAction="https://alvodex.co.za/services/IBraneRenService/DocPrepperDeleteAllFieldsResponse")]
        DocPrepperDeleteAllDocumentFieldsResponse DocPrepperDeleteAllFields(DocPrepperDeleteAllDocumentFieldsRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/AddEndStep", ReplyAction="https://alvodex.co.za/services/IBraneRenService/AddEndStepResponse")]
        AddEndStepResponse AddEndStep(AddEndStepRequest StepInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/SplitDocument", ReplyAction="https://alvodex.co.za/services/IBraneRenService/SplitDocumentResponse")]
        SplitDocumentResponse SplitDocument(SplitDocumentRequest DocInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetFormData", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetFormDataResponse")]
        GetFormDataResponse GetFormData(GetFormDataRequest FormInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetFormDocuments", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetFormDocumentsResponse")]
        GetFormDocumentsResponse GetFormDocuments(GetFormDocumentsRequest FormInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetFlowData", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetFlowDataResponse")]
        GetFlowResponse GetFlowData(GetFlowRequest FlowInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetLastComment", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetLastCommentResponse")]
        GetLastCommentResponse GetLastComment(GetLastCommentRequest CommentInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetWorfklowTemplateList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetWorfklowTemplateListResponse")]
        GetWorkflowTemplatesListResponse GetWorfklowTemplateList(GetWorkflowTemplatesListRequest WorkFlowTemplatesInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetWorkFlowTemplate", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetWorkFlowTemplateResponse")]
        GetWorkflowTemplateResponse GetWorkFlowTemplate(GetWorkflowTemplateRequest WorkflowTemplateInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetPrepperTemplateList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetPrepperTemplateListResponse")]
        GetPrepperTemplatesListResponse GetPrepperTemplateList(GetPrepperTemplatesListRequest PrepperTemplatesInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetPrepperTemplate", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetPrepperTemplateResponse")]
        GetPrepperTemplateResponse GetPrepperTemplate(GetPrepperTemplateRequest PrepperTemplateInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetDashBoardValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetDashBoardValuesResponse")]
        GetDashBoardValuesResponse GetDashBoardValues(Token GetDashBoardValuesInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetRequiresMySignatureValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetRequiresMySignatureValuesResponse")]
        RequiresMySignaturesResponse GetRequiresMySignatureValues(RequiresMySignaturesRequest MySignatures);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetFormsList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetFormsListResponse")]
        FormListResponse GetFormsList(FormListRequest FormsList);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetOtherSignatureValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetOtherSignatureValuesResponse")]
        OtherSignatureResponse GetOtherSignatureValues(OtherSignatureRequest OtherSignatures);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetCancelledInfoValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetCancelledInfoValuesResponse")]
        CancelledInfoResponse GetCancelledInfoValues(CancelledInfoRequest CancelledInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetCompletedInfoValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetCompletedInfoValuesResponse")]
        CompletedInfoResponse GetCompletedInfoValues(CompletedInfoRequest CompletedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetPendingReleaseInfoValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetPendingReleaseInfoValuesResponse")]
        PendingReleaseInfoResponse GetPendingReleaseInfoValues(PendingReleaseInfoRequest PendingReleaseInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetRejectedInfoValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetRejectedInfoValuesResponse")]
        RejectedInfoResponse GetRejectedInfoValues(RejectedInfoRequest RejectedInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetSharedWithMeValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetSharedWithMeValuesResponse")]
        SharedWithMeResponse GetSharedWithMeValues(SharedWithMeRequest SharedWithMeInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetLicenseValidateValues", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetLicenseValidateValuesResponse")]
        LicenseValidateResponse GetLicenseValidateValues(LicenseValidateRequest LicenseValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetUserInformation", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetUserInformationResponse")]
        UserGetResponse GetUserInformation(UserGetRequest UserValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/Add_User", ReplyAction="https://alvodex.co.za/services/IBraneRenService/Add_UserResponse")]
        AddUserResponse Add_User(AddUserRequest AddUserInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/UserStatusInformation", ReplyAction="https://alvodex.co.za/services/IBraneRenService/UserStatusInformationResponse")]
        UserStatusInformationResponse UserStatusInformation(UserStatusInformationRequest UserStatusInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetBusinessDocs", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetBusinessDocsResponse")]
        GetBusinessDocsResponse GetBusinessDocs(GetBusinessDocsRequest BusinessDocs);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/Add_License_Partner", ReplyAction="https://alvodex.co.za/services/IBraneRenService/Add_License_PartnerResponse")]
        AddLicensePartnerResponse Add_License_Partner(AddLicensePartnerRequest AddLicensePartnerInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/Remove_License_Partner", ReplyAction="https://alvodex.co.za/services/IBraneRenService/Remove_License_PartnerResponse")]
        RemoveLicensePartnerResponse Remove_License_Partner(RemoveLicensePartnerRequest RemoveLicensePartnerInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetDocumentImagesActions", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetDocumentImagesActionsResponse")]
        GetDocumentImagesResponse GetDocumentImagesActions(GetDocumentImagesRequest GetDocumentInformation);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/Add_User_EmailNo", ReplyAction="https://alvodex.co.za/services/IBraneRenService/Add_User_EmailNoResponse")]
        AddUserResponse Add_User_EmailNo(AddUserRequest AddUserInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/ResetPassword", ReplyAction="https://alvodex.co.za/services/IBraneRenService/ResetPasswordResponse")]
        ResetPasswordResponse ResetPassword(ResetPasswordRequest ResetPasswordInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetDocPrintable", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetDocPrintableResponse")]
        GetDocPrintableResponse GetDocPrintable(GetDocPrintableRequest GetDocPrintableInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/AddGroupWorkflowStep", ReplyAction="https://alvodex.co.za/services/IBraneRenService/AddGroupWorkflowStepResponse")]
        GroupSignWorkflowStepResponse AddGroupWorkflowStep(GroupSignWorkflowStepRequest GroupWorkflowStepInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/CreatePortfolio", ReplyAction="https://alvodex.co.za/services/IBraneRenService/CreatePortfolioResponse")]
        CreatePortfolioResponse CreatePortfolio(CreatePortfolioRequest CreatePortfolioInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetPortfolioList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetPortfolioListResponse")]
        GetPortfolioListResponse GetPortfolioList(GetPortfolioListRequest GetPortfolioListInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/LinkToPortfolio", ReplyAction="https://alvodex.co.za/services/IBraneRenService/LinkToPortfolioResponse")]
        LinkFileToPortfolioResponse LinkToPortfolio(LinkFileToPortfolioRequest PortfolioDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/DocPrepperAddFieldsFlowID", ReplyAction="https://alvodex.co.za/services/IBraneRenService/DocPrepperAddFieldsFlowIDResponse")]
        DocPrepperAddFieldFlowIDResponse DocPrepperAddFieldsFlowID(DocPrepperAddFieldFlowIDRequest DocPrepperInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/AddDocToExistingPortfolio", ReplyAction="https://alvodex.co.za/services/IBraneRenService/AddDocToExistingPortfolioResponse")]
        AddDocToExistingPortfolioResponse AddDocToExistingPortfolio(AddDocToExistingPortfolioRequest PortfolioInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetContactList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetContactListResponse")]
        GetContactListResponse GetContactList(GetContactListRequest GetContactListInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetDepartmentList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetDepartmentListResponse")]
        GetDepartmentListResponse GetDepartmentList(GetDepartmentListRequest DepartmentListInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/SharePortfolio", ReplyAction="https://alvodex.co.za/services/IBraneRenService/SharePortfolioResponse")]
        SharePortfolioResponse SharePortfolio(SharePortfolioRequest SharePortfolioInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetTeamList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetTeamListResponse")]
        GetTeamListResponse GetTeamList(GetTeamListRequest GetTeamListInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/RemoveSharedPortfolio", ReplyAction="https://alvodex.co.za/services/IBraneRenService/RemoveSharedPortfolioResponse")]
        RemoveSharedPortfolioResponse RemoveSharedPortfolio(RemoveSharedPortfolioRequest RemoveSharedPortfolioInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://alvodex.co.za/services/IBraneRenService/GetCountryList", ReplyAction="https://alvodex.co.za/services/IBraneRenService/GetCountryListResponse")]
        GetCountryListResponse GetCountryList(GetCountryListRequest CountryListInfo);
    }
}
