/*
 * Defines the data contracts for the document-prepper operations: reading every placed field of a
 * document, adding a field with or without a flow ID, deleting one field or all of them, recording
 * an end step, and reporting document status. Every request class carries a Token and a document
 * ID, and every response class returns a ResultField string alongside its data. Each class
 * implements IExtensibleDataObject, and each DataMember is marked IsRequired, so the
 * DataContractSerializer rejects a message that lacks any declared member. The classes only shape
 * messages and hold no logic.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BraneRen
{
    /*
     * Data Contracts
     */

    #region "DocPrepperGetAllFields..."
    [DataContract]
    public class DocPrepperGetAllFieldsRequest : IExtensibleDataObject
    {
        /// <summary>
        /// ExtensionData has no DataMember attribute. The serializer stores elements this contract
        /// does not declare here and writes them back out, so a round trip keeps them. The same
        /// holds for every ExtensionData below.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// IsRequired only checks on deserialization that the element is present. It does not
        /// validate the Token's contents.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Token TokenField { get; set; }

        /// <summary>
        /// Because the member is required, a request without this element fails to deserialize. It
        /// does not silently bind to 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }
    }

    /// <summary>
    /// The returned fields travel as PrepperFields entries, and ResultField carries the outcome
    /// text.
    /// </summary>
    [DataContract]
    public class DocPrepperGetAllFieldsResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public PrepperFields[] PrepperFieldValuesField { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }
    }

    /// <summary>
    /// Describes one placed field. Its IDs, page number and user ID are ints, while type, value,
    /// size and position are strings, so no numeric format or unit is enforced at this layer.
    /// </summary>
    [DataContract]
    public class PrepperFields : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string FieldTypeField { get; set; }

        [DataMember(IsRequired = true)]
        public string FieldValueField { get; set; }

        [DataMember(IsRequired = true)]
        public string HeightField { get; set; }

        [DataMember(IsRequired = true)]
        public int PageNumberField { get; set; }

        [DataMember(IsRequired = true)]
        public int PrepperFieldIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string UserFullNameField { get; set; }

        [DataMember(IsRequired = true)]
        public int UserIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string WidthField { get; set; }

        [DataMember(IsRequired = true)]
        public string XCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string YCoordinateField { get; set; }
    }

    #endregion

    #region "DocPrepperAddFieldRequest..."
    /// <summary>
    /// Requests placement of a new field. The field type is typed as FieldType here, but the
    /// response echoes it back as a plain string.
    /// </summary>
    [DataContract]
    public class DocPrepperAddFieldRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public Token TokenField { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        [DataMember(IsRequired = true)]
        public FieldType DocFieldTypeField { get; set; }

        [DataMember(IsRequired = true)]
        public string XCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string YCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string HeightField { get; set; }

        [DataMember(IsRequired = true)]
        public string WidthField { get; set; }

        [DataMember(IsRequired = true)]
        public int PageNumberField { get; set; }

        [DataMember(IsRequired = true)]
        public string UserEmailField { get; set; }
    }

    /// <summary>
    /// Echoes the placed field's geometry and adds the PrepperFieldIDField the field received. The
    /// user appears as an int UserIDField, while the request identified the user by email.
    /// </summary>
    [DataContract]
    public class DocPrepperAddFieldResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string FieldTypeField { get; set; }

        [DataMember(IsRequired = true)]
        public string HeightField { get; set; }

        [DataMember(IsRequired = true)]
        public int PageNumberField { get; set; }

        [DataMember(IsRequired = true)]
        public int PrepperFieldIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }

        [DataMember(IsRequired = true)]
        public int UserIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string WidthField { get; set; }

        [DataMember(IsRequired = true)]
        public string XCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string YCoordinateField { get; set; }
    }
    #endregion

    #region "DocPrepperAddFieldFlowIDRequest..."
    /// <summary>
    /// Has the same members as DocPrepperAddFieldRequest plus FlowIDField. No DataMember sets
    /// Order, so the serializer writes the members alphabetically rather than in declaration order.
    /// Listing FlowIDField first therefore does not place it first on the wire.
    /// </summary>
    [DataContract]
    public class DocPrepperAddFieldFlowIDRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public int FlowIDField { get; set; }

        [DataMember(IsRequired = true)]
        public Token TokenField { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        [DataMember(IsRequired = true)]
        public FieldType DocFieldTypeField { get; set; }

        [DataMember(IsRequired = true)]
        public string XCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string YCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string HeightField { get; set; }

        [DataMember(IsRequired = true)]
        public string WidthField { get; set; }

        [DataMember(IsRequired = true)]
        public int PageNumberField { get; set; }

        [DataMember(IsRequired = true)]
        public string UserEmailField { get; set; }
    }

    /// <summary>
    /// Carries the same shape as DocPrepperAddFieldResponse, so clients can handle both add
    /// variants alike.
    /// </summary>
    [DataContract]
    public class DocPrepperAddFieldFlowIDResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string FieldTypeField { get; set; }

        [DataMember(IsRequired = true)]
        public string HeightField { get; set; }

        [DataMember(IsRequired = true)]
        public int PageNumberField { get; set; }

        [DataMember(IsRequired = true)]
        public int PrepperFieldIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }

        [DataMember(IsRequired = true)]
        public int UserIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string WidthField { get; set; }

        [DataMember(IsRequired = true)]
        public string XCoordinateField { get; set; }

        [DataMember(IsRequired = true)]
        public string YCoordinateField { get; set; }
    }
    #endregion

    #region "DocPrepperDeleteFieldRequest..."

    /// <summary>
    /// Identifies the single field to remove by document ID plus prepper field ID.
    /// </summary>
    [DataContract]
    public class DocPrepperDeleteFieldRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public Token TokenField { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        /// <summary>
        /// No Name is given, so the element name is the property name exactly as spelled, including
        /// its capitalisation. Renaming this property changes the wire contract for existing
        /// callers.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int PrepperFieldIDFIeld { get; set; }
    }

    [DataContract]
    public class DocPrepperDeleteFieldResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }
    }
    #endregion

    #region "DocPrepperDeleteAllDocumentFields..."
    /// <summary>
    /// Targets every field of one document. Only the token and document ID are needed.
    /// </summary>
    [DataContract]
    public class DocPrepperDeleteAllDocumentFieldsRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public Token TokenField { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }
    }

    [DataContract]
    public class DocPrepperDeleteAllDocumentFieldsResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }
    }
    #endregion

    #region OnLastStep
    /// <summary>
    /// Records an end step for a document. It pairs a string EndPointField with a LastStep value.
    /// </summary>
    [DataContract]
    public class AddEndStepRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public Token TokenField { get; set; }

        [DataMember(IsRequired = true)]
        public int DocIDField { get; set; }

        [DataMember(IsRequired = true)]
        public string EndPointField { get; set; }

        [DataMember(IsRequired = true)]
        public LastStep LastStepField { get; set; }
    }

    [DataContract]
    public class AddEndStepResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }
    }
    #endregion

    /// <summary>
    /// Returns the status as free text in DocStatusField next to the usual ResultField.
    /// </summary>
    [DataContract]
    public class GetDocStatusResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public string DocStatusField { get; set; }

        [DataMember(IsRequired = true)]
        public string ResultField { get; set; }
    }
}
