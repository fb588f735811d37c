namespace BraneRen
{
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="LoginResponse", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public class LoginResponse : object, System.Runtime.Serialization.IExtensibleDataObject
  {
      
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      private string ResultFieldField;
      
      private Token TokenFieldField;
    
      [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
      
      [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
