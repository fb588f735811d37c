namespace BraneRen {
    using System.Runtime.Serialization;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocStatusRequest", Namespace="http://schemas.datacontract.org/2004/07/BraneRen")]
    public partial class GetDocStatusRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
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
}
