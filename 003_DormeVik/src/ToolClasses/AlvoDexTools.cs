using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex;
using DranoVex.Views;
using TalraLor.Classes;
using TalraLor.Extensions;
using BraneRen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Static helpers for the AlvoDex service. Each call builds its own service client, and every
    /// method except Register and ResetPassword expects a token that the caller got from Login.
    /// </summary>
    public class AlvoDexTools
    {
        //-----------This is used to register a new AlvoDex user---------
        public static Boolean Register( String firstName, 
                                        String lastName,
                                        String email,
                                        String mobile,
                                        String idNumber,
                                        String licenseCode)
        {
            //----------Basic Details-----------
            String applicationUsername = "app.user@partner.example";
            // Register logs in with these application credentials itself, so no token is passed
            // in, and a failed login ends in the exception at the bottom of the method.
            String applicationPassword = "YOUR_ALVODEX_PASSWORD";

            //-----------Login to AlvoDex with application credentials - get Token---------
            BraneRen.LoginResponse loginResponse = Login(applicationUsername, applicationPassword);

            //-----------Check login was valid - Create User in AlvoDex---------
            if (loginResponse.ResultField == "Success")
            {
                //----------Create a AlvoDex API Factory---------
                BraneRenFactory braneRenFactory = new BraneRenFactory();

                //----------Create a AlvoDex API Service---------
                IBraneRenService braneRenService = null;
                // The endpoint address is repeated in every method, so a change to it has to be
                // made in each place.
                braneRenService = braneRenFactory.CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

                // Every failure inside this block is logged once here and then rethrown. The
                // rethrow uses "throw exception", which resets the stack trace to this line.
                try
                {
                    //------------Create AlvoDex User---------
                    AddUserRequest addUserRequest = new AddUserRequest()
                    {
                        TokenField = loginResponse.TokenField,
                        UserEmailField = email,
                        UserFirstNameField = firstName,
                        UserLastNameField = lastName,
                        UserFullNameField = String.Format("{0} {1}", firstName, lastName),
                        UserMobileField = mobile,
                        UserIdentificationNumberField = idNumber,
                    };

                    // The service result is compared as exact text, so any change in wording from
                    // the service sends the code down the wrong branch.
                    AddUserResponse addUserResponse = null;
                    addUserResponse = braneRenService.Add_User(addUserRequest);

                    //----------Create AlvoDex Partner---------
                    if (addUserResponse.ResultField == "User already exists")
                    { 
                        // The reset email goes out before the exception, so the user gets reset
                        // instructions even though Register itself fails.
                        ResetPassword(email);  //---Generate a new password;  Sends an email    
                        throw new Exception("A AlvoDex user with that Email Address or ID Number already exists." + Environment.NewLine + "Please monitor your email for instructions on how to reset your password." + Environment.NewLine);
                    }
                    else
                    {
                        // Only licence type "1" gets a partner link. Any other value, trial or
                        // unknown, returns true without linking the licence code.
                        if (addUserResponse.LicenseTypeField == "1") //License Type 1 is real.  0 is trial.
                        {

                            //-------Create the License Partner if the user is a real user and has a partner code---- 
                            AddLicensePartnerRequest addLicensePartnerRequest = new AddLicensePartnerRequest()
                            {
                                TokenField = loginResponse.TokenField,
                                UserCodeField = licenseCode,
                                UserIDField = addUserResponse.UserIDField,
                                PartnerIDField = "1", //Hard-coded partner code
                                PartnerSecretField = "YOUR_PARTNER_SECRET" //Must be changed when Partner info changes
                            };

                            // Success is judged only by the exact text "License Added", and any
                            // other result counts as failure.
                            Boolean result = braneRenService.Add_License_Partner(addLicensePartnerRequest).ResultField == "License Added";

                            if (result == false)
                            {
                                // By this point the user already exists in AlvoDex. A retry of
                                // Register will therefore hit the "User already exists" branch and
                                // not reach the partner link again.
                                throw new Exception("The partner license could not be set.");
                            }
                        }
                    }  
                }
                catch (Exception exception)
                {
                    exception.Log();
                    throw exception;
                }
                // The method only gets here when the user was created and, for type "1", the
                // partner was linked. Every failure before this throws instead of returning false.
                return true;
            }
            else
            {
                // This exception comes from outside the try block, so unlike the others it is not
                // logged here.
                throw new Exception("Could not validate applicaton user.");
            }
        }
        //--------Used to reset the password and end user via email---------
        //-------Example of how to use the supporting function login together with this method ---------
        //------Can be adapted to all other methods so no need to call login every time (i.e. tokens)-------
        public static Boolean ResetPassword(String email)
        {
                //----------Basic Details-----------
                String applicationUsername = "app.user@partner.example";
                // These are the same credentials as in Register, so both places must change
                // together.
                String applicationPassword = "YOUR_ALVODEX_PASSWORD";

                //-----------Login to AlvoDex with application credentials - get Token---------
                BraneRen.LoginResponse loginResponse = Login(applicationUsername, applicationPassword);

                //-----------Check login was valid - Call corresponding Method.............---------
                if (loginResponse.ResultField == "Success")
                {
                    //----------generic braneRenservice created every time the method is called---------
                    BraneRen.IBraneRenService braneRenService = new BraneRenFactory().CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

                    //----------Basic Details for the old user to be reset - variables to be used otherwise the methods won't work!!---------
                    BraneRen.ResetPasswordRequest resetPasswordRequest = new ResetPasswordRequest()
                    {
                        TokenField = loginResponse.TokenField,
                        UserEmailAddressField = email
                    };

                    // The response is ignored, so true only means the login worked, not that the
                    // reset was accepted.
                    braneRenService.ResetPassword(resetPasswordRequest);

                    return true;
                }
                else
                {
                    // A failed login returns false instead of throwing, unlike Register.
                    return false;
                }
        }
            //---------This is used to login a in a future method either a DX and SF create flow doc or a cancel method.---------
        //---------This can be adapted accordingly to suit the CRUD methods -  Using the loginResponse.TokenField  as a parameter.-------
        public static BraneRen.LoginResponse Login(String alvoDexUser, String alvoDexPassword)
        {
            //----------generic braneRenservice created every time the method is called---------
            BraneRen.IBraneRenService braneRenService = new BraneRenFactory().CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

            //----------Basic Details for the application logging into alvodex---------
            BraneRen.LoginRequest loginRequest = new LoginRequest()
            {
                UserNameField = alvoDexUser,
                PasswordField = alvoDexPassword
            };

            //-----------get back results of logged in user---------
            return braneRenService.Login(loginRequest);
        }
        //----------Create a workflow based on the alvodex user----------
        public static void CreateDocumentWorkflow(ConnectionInformation connectionInformation, Dictionary<String, List<SignatureClass>> signaturesDictionary, BraneRen.Token token, String createdBy, String documentName, String requestMessage, Byte[] fileContent)
        {
            // This builds the text for the client audit log. It is written only when every step
            // succeeds, because each failure throws before the log call at the end.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("CreateDocumentWorkflow");

            //----------Create a AlvoDex API Factory---------
            BraneRenFactory braneRenFactory = new BraneRenFactory();

            //----------Create a AlvoDex API Service---------
            IBraneRenService braneRenService = null;
            // The document is sent as Base64 text, which grows the payload by about a third, so a
            // 3 MB PDF goes out as about 4 MB.
            braneRenService = braneRenFactory.CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

            //----------Convert document bytes to string---------
            String base64String = Convert.ToBase64String(fileContent);

            //----------Add the Document to be signed by all parties---------
            AddDocRequest addDocRequest = new AddDocRequest()
            {
                TokenField = token,
                AutoRemindField = DocAutoRemind.Yes,
                DocNameField = documentName,
                DueDateField = DateTime.Today.AddDays(30),
                ExtensionField = DocExtension.pdf,
                MessageField = requestMessage,
                PriorityField = DocPriority.Normal,
                SLAField = 0,
                DocField = base64String
            };

            AddDocResponse addDocResponse = null;
            // DocIDField is read before the result is checked. It is only trusted inside the
            // success branch.
            addDocResponse = braneRenService.CreateWorkflow(addDocRequest);
            Int32 documentId = addDocResponse.DocIDField;

            //----------Check document was created successfully - complete workflow setup---------
            if (addDocResponse.ResultField == "Success")
            {
                stringBuilder.AppendLine("addDocResponse:" + documentId.ToString() + " - " + addDocResponse.ResultField);

                //----------Add parties to sign the document---------
                foreach (KeyValuePair<String, List<SignatureClass>> keyValuePair in signaturesDictionary)
                {
                    // One signing step is added per dictionary key, in the dictionary's
                    // enumeration order. The key is the signer's email and is also shown in the
                    // step name.
                    WorkflowStepRequest workflowStepRequest = new WorkflowStepRequest()
                    {
                        ActionField = Actions.SignDocument,
                        TokenField = token,
                        DocIDField = documentId.ToString(),
                        EmailField = keyValuePair.Key,
                        NameField = "Signature required from " + keyValuePair.Key 
                    };

                    //------This is an option; if user populates their mobile, an sms is sent-------------
                    if (!String.IsNullOrEmpty(keyValuePair.Value[0].Mobile))
                    {
                        // Only the first signature entry's mobile is used for the whole step. An
                        // empty list for a key throws here because there is no entry at index 0.
                        workflowStepRequest.CellField = keyValuePair.Value[0].Mobile; 
                    }
                    else
                    {
                        // An empty string is sent instead of null when no mobile is given.
                        workflowStepRequest.CellField = String.Empty; 
                    }

                    WorkflowStepResponse workflowStepResponse = null;
                    // If a step fails, the workflow already created on the service is left there,
                    // not initiated, and nothing is saved locally.
                    workflowStepResponse = braneRenService.AddWorkFlowStep(workflowStepRequest);

                    if (workflowStepResponse.ResultField == "Success")
                    {
                        stringBuilder.AppendLine("addStepResponse:" + keyValuePair.Key + " - " + workflowStepResponse.ResultField);

                        // Each box is assigned by signatureClass.Email, which is not checked
                        // against the step's key, so a box could be given to someone who has no
                        // step.
                        foreach (SignatureClass signatureClass in keyValuePair.Value)
                        {

                            //----------Add the signature boxes to the document and assign to each person---------
                            DocPrepperAddFieldRequest docPrepperAddFieldRequest = new DocPrepperAddFieldRequest()
                            {
                                DocIDField = addDocResponse.DocIDField,
                                DocFieldTypeField = FieldType.Signature,
                                TokenField = token,
                                XCoordinateField = signatureClass.X.ToString(), //This means exactly where on the page to place the signature box
                                YCoordinateField = signatureClass.Y.ToString(), //This means exactly where on the page to place the signature box
                                PageNumberField = signatureClass.Page, //This means what page to place the signature box on
                                WidthField = "196", //The width of the signature box
                                HeightField = "56", //The height of the signature box
                                UserEmailField = signatureClass.Email //Assign the signature box to a person
                            };

                            // The response is not checked, so a box that fails to be placed does
                            // not stop the workflow.
                            braneRenService.DocPrepperAddFields(docPrepperAddFieldRequest);
                        }
                    }
                    else
                    {
                        Exception exception = new Exception("Workflow could not be initialised: " + workflowStepResponse.ResultField);
                        exception.Log();
                        throw exception;
                    }
                }

                //----------Start the alvodex document workflow---------
                InitiateFlowRequest initiateFlowRequest = new InitiateFlowRequest()
                {
                    DocIDField = documentId.ToString(),
                    TokenField = token
                };

                InitiateFlowResponse initiateFlowResponse = null;
                // The flow is started only after every step and box has been added, because the
                // signers are notified at this point.
                initiateFlowResponse = braneRenService.InitiateFlow(initiateFlowRequest);

                //----------Check workflow was started successfully - complete workflow details---------
                if (initiateFlowResponse.ResultField == "Success")
                {
                    stringBuilder.AppendLine("initiateFlowResponse:" + documentId.ToString() + " - " + initiateFlowResponse.ResultField);

                    // The local record is kept only after the flow has started successfully. It
                    // stores the original bytes so they can be compared with the signed copy
                    // later.
                    AlvoDexDocumentItem alvoDexDocumentItem       = DXD.COLLECTIONS.AlvoDexDocumentCollection.Items.AddNew();

                        alvoDexDocumentItem.DocumentId             = documentId;
                        alvoDexDocumentItem.DocumentName           = documentName;
                        alvoDexDocumentItem.InitialDocument        = fileContent;

                        alvoDexDocumentItem.CreatedBy              = createdBy;
                        alvoDexDocumentItem.Status                 = "Created";
                        alvoDexDocumentItem.DateRequested          = DateTime.Now;

                    // The new item is saved to the client's file here. If this throws, the flow is
                    // already live on the service with no local record.
                    alvoDexDocumentItem.CreateItem(connectionInformation);
                }
                else
                {
                    Exception exception = new Exception("Workflow could not be initialised: " + initiateFlowResponse.ResultField);
                    exception.Log();
                    throw exception;
                }
            }
            else
            {
                Exception exception = new Exception("Workflow could not be initialised: " + addDocResponse.ResultField);
                exception.Log();
                throw exception;
            }

            // The log is only reached on full success, because every failure path throws earlier.
            AuditTools.WriteToClientLog(AuditTools.LogPath(connectionInformation), CommonTools.GetClientDescription(connectionInformation) + Environment.NewLine + stringBuilder.ToString());
        }
        //----------Get the Document Status from AlvoDex---------
        public static String GetDocumentStatus(BraneRen.Token token, Int32 docId)
        {
            BraneRen.IBraneRenService braneRenService = new BraneRenFactory().CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

            GetDocStatusRequest getDocStatusRequest = new GetDocStatusRequest()
            {
                DocIDField = docId,
                TokenField = token
            };

            // The raw status text from the service is returned without any check.
            return braneRenService.GetDocStatus(getDocStatusRequest).DocStatusField;
        }
        //---------Download the Signed Documents from AlvoDex---------
        public static Byte[] DownloadDocument(BraneRen.Token token, Int32 docId)
        {
            BraneRen.IBraneRenService braneRenService = new BraneRenFactory().CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

            GetDocRequest getDocRequest = new GetDocRequest()
            {
                DocIDField = docId,
                TokenField = token
            };

            GetDocResponse getDocResponse = null;
            getDocResponse = braneRenService.GetDoc(getDocRequest);
            // A null or invalid DocField throws here, for example when the document is not
            // available.
            return Convert.FromBase64String(getDocResponse.DocField);
        }
        //---------Save the document to a Destination---------
        public static void ExportDocument(Byte[] documentBytes, String destinationPath)
        {
            // Any existing file at this path is overwritten.
            File.WriteAllBytes(destinationPath, documentBytes);
        }
        //---------This is a broad cancel, in that it is meant to cancel all users signing process e.g. as soon as one user signs a document with ALL signatures...
        //... then call the cancel, otherwise the signing process halts and remains in perpetual 'waiting for signatures'
        public static String CancelWorkflow(BraneRen.Token token, Int32 docId)
        {
            BraneRen.IBraneRenService braneRenService = new BraneRenFactory().CreateClient(Properties.Settings.Default.DormeVik_AlvoDex_BraneRenService) as IBraneRenService;

            CancelFlowRequest cancelFlowRequest = new CancelFlowRequest()
            {
                DocIDField = docId.ToString(),
                TokenField = token
            };

            // The service's result text is returned without any check, so callers must inspect it
            // themselves.
            return braneRenService.CancelFlow(cancelFlowRequest).ResultField;
        }
    }
}
