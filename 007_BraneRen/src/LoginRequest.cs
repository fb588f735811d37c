namespace BraneRen
{
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="LoginRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class LoginRequest : object, System.Runtime.Serialization.IExtensibleDataObject
  {
      
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      private string PasswordFieldField;
      
      private string UserNameFieldField;
      
      [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
      public string PasswordField
      {
        get
        {
          return this.PasswordFieldField;
        }
        set
        {
          this.PasswordFieldField = value;
        }
      }
      
      [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
      public string UserNameField
      {
        get
        {
          return this.UserNameFieldField;
        }
        set
        {
          this.UserNameFieldField = value;
        }
      }
      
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
  }

}
