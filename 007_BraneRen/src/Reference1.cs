/*
 * Defines a request and response pair for deleting a document, shaped for XML serialization as
 * anonymous types. The request carries an integer document id and a Token, and the response
 * carries only a result string. Both expose plain properties over private fields, with no
 * validation or change checks.
 */
namespace BraneRen {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://flow.AlvoDex.co.za/API//")]
    public partial class DeleteDocRequest {
        
        private int DocIDField;
        
        private Token TokenField;

        public DeleteDocRequest() {
            // Creating the Token here means a new request already has a Token whose members can be
            // filled in directly; the setter can still replace it, including with null.
            this.TokenField = new Token();
        }
        
        public int DocID {
            get {
                return this.DocIDField;
            }
            set {
                this.DocIDField = value;
            }
        }
        
        public Token Token {
            get {
                return this.TokenField;
            }
            set {
                this.TokenField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://flow.AlvoDex.co.za/API//")]
    public partial class DeleteDocResponse {
        
        private string ResultField;

        public DeleteDocResponse() {
        }
        
        /// <summary>
        /// Null until set.
        /// </summary>
        public string Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
}
