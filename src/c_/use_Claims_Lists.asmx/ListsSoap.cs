/*
 * Describes the Lists web service as a WCF contract whose request and reply messages the
 * DataContractSerializer writes and reads. The assembly-level ContractNamespace attribute places
 * every data contract in this CLR namespace that sets no Namespace of its own into the service's
 * XML namespace. Each operation takes a request message contract and returns a response message
 * contract. Because the messages are unwrapped, the single Body member becomes the outer element
 * named after the operation, and the fields of the body class become its child elements.
 * XML-shaped parameters and results travel as XElement, so their inner structure is built and read
 * by the caller.
 */
[assembly: System.Runtime.Serialization.ContractNamespace(VELSAVAN.SharePointListWebServices.Console.SPListWS.ListsSoapContract.Namespace, ClrNamespace = "VELSAVAN.SharePointListWebServices.Console.SPListWS")]

namespace VELSAVAN.SharePointListWebServices.Console.SPListWS
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Linq;

    // The Lists.asmx service contract (SOAP 1.1, document/literal) and its message types, used by ListsSoapClient.
    [ServiceContract(Namespace = ListsSoapContract.Namespace, ConfigurationName = "SPListWS.ListsSoap")]
    public interface ListsSoap
    {
        [OperationContract(Action = ListsSoapContract.Namespace + "GetList")]
        GetListResponse GetList(GetListRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListAndView")]
        GetListAndViewResponse GetListAndView(GetListAndViewRequest request);

        /// <summary>
        /// DeleteList returns a response whose body class has no members, so a completed call is
        /// the only result the caller receives.
        /// </summary>
        [OperationContract(Action = ListsSoapContract.Namespace + "DeleteList")]
        DeleteListResponse DeleteList(DeleteListRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "AddList")]
        AddListResponse AddList(AddListRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "AddListFromFeature")]
        AddListFromFeatureResponse AddListFromFeature(AddListFromFeatureRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UpdateList")]
        UpdateListResponse UpdateList(UpdateListRequest request);

        /// <summary>
        /// GetListCollection pairs an empty request body with an XElement result, so it needs no
        /// input beyond the endpoint it is sent to.
        /// </summary>
        [OperationContract(Action = ListsSoapContract.Namespace + "GetListCollection")]
        GetListCollectionResponse GetListCollection(GetListCollectionRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListItems")]
        GetListItemsResponse GetListItems(GetListItemsRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListItemChanges")]
        GetListItemChangesResponse GetListItemChanges(GetListItemChangesRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListItemChangesWithKnowledge")]
        GetListItemChangesWithKnowledgeResponse GetListItemChangesWithKnowledge(GetListItemChangesWithKnowledgeRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListItemChangesSinceToken")]
        GetListItemChangesSinceTokenResponse GetListItemChangesSinceToken(GetListItemChangesSinceTokenRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UpdateListItems")]
        UpdateListItemsResponse UpdateListItems(UpdateListItemsRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UpdateListItemsWithKnowledge")]
        UpdateListItemsWithKnowledgeResponse UpdateListItemsWithKnowledge(UpdateListItemsWithKnowledgeRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "AddDiscussionBoardItem")]
        AddDiscussionBoardItemResponse AddDiscussionBoardItem(AddDiscussionBoardItemRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "AddWikiPage")]
        AddWikiPageResponse AddWikiPage(AddWikiPageRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetVersionCollection")]
        GetVersionCollectionResponse GetVersionCollection(GetVersionCollectionRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "AddAttachment")]
        AddAttachmentResponse AddAttachment(AddAttachmentRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetAttachmentCollection")]
        GetAttachmentCollectionResponse GetAttachmentCollection(GetAttachmentCollectionRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "DeleteAttachment")]
        DeleteAttachmentResponse DeleteAttachment(DeleteAttachmentRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "CheckOutFile")]
        CheckOutFileResponse CheckOutFile(CheckOutFileRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UndoCheckOut")]
        UndoCheckOutResponse UndoCheckOut(UndoCheckOutRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "CheckInFile")]
        CheckInFileResponse CheckInFile(CheckInFileRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListContentTypes")]
        GetListContentTypesResponse GetListContentTypes(GetListContentTypesRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListContentTypesAndProperties")]
        GetListContentTypesAndPropertiesResponse GetListContentTypesAndProperties(GetListContentTypesAndPropertiesRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "GetListContentType")]
        GetListContentTypeResponse GetListContentType(GetListContentTypeRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "CreateContentType")]
        CreateContentTypeResponse CreateContentType(CreateContentTypeRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UpdateContentType")]
        UpdateContentTypeResponse UpdateContentType(UpdateContentTypeRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "DeleteContentType")]
        DeleteContentTypeResponse DeleteContentType(DeleteContentTypeRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UpdateContentTypeXmlDocument")]
        UpdateContentTypeXmlDocumentResponse UpdateContentTypeXmlDocument(UpdateContentTypeXmlDocumentRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "UpdateContentTypesXmlDocument")]
        UpdateContentTypesXmlDocumentResponse UpdateContentTypesXmlDocument(UpdateContentTypesXmlDocumentRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "DeleteContentTypeXmlDocument")]
        DeleteContentTypeXmlDocumentResponse DeleteContentTypeXmlDocument(DeleteContentTypeXmlDocumentRequest request);

        [OperationContract(Action = ListsSoapContract.Namespace + "ApplyContentTypeToList")]
        ApplyContentTypeToListResponse ApplyContentTypeToList(ApplyContentTypeToListRequest request);
    }

    /// <summary>
    /// Holds the namespace as a const because attribute arguments, including the assembly-level one
    /// and every Action concatenation, must be compile-time constants.
    /// </summary>
    static class ListsSoapContract
    {
        /// <summary>
        /// Serves as the service contract namespace, the data contract namespace through the
        /// assembly attribute, and the prefix of every Action, so changing it moves all three
        /// together. Action is built by plain concatenation, so the trailing slash is what
        /// separates the namespace from the operation name; without it GetList would be sent as
        /// .../soapGetList.
        /// </summary>
        public const string Namespace = "http://schemas.microsoft.com/sharepoint/soap/";
    }

    /// <summary>
    /// IsWrapped = false stops WCF from adding its own wrapper element, so the element named by the
    /// Body member sits directly inside the SOAP body. With wrapping on, another outer element
    /// would enclose GetList.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class GetListRequest
    {
        /// <summary>
        /// The element name comes from Name, not from the field name Body. Responses use the
        /// operation name plus Response the same way.
        /// </summary>
        [MessageBodyMember(Name = "GetList")] public GetListRequestBody Body;
    }

    /// <summary>
    /// Sets no Namespace, so it takes the service namespace from the assembly attribute. A
    /// DataMember without a Name is written as an element named exactly after its field, so
    /// renaming a field changes the XML.
    /// </summary>
    [DataContract]
    public class GetListRequestBody
    {
        /// <summary>
        /// A body with a single member needs no Order, which is why none is given here or on the
        /// other one-field bodies.
        /// </summary>
        [DataMember] public string listName;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListResponse
    {
        [MessageBodyMember(Name = "GetListResponse")] public GetListResponseBody Body;
    }

    [DataContract]
    public class GetListResponseBody
    {
        /// <summary>
        /// The result comes back as raw XML for LINQ to XML queries. Because DataMember defaults to
        /// IsRequired = false, a reply without this element leaves the field null instead of
        /// throwing.
        /// </summary>
        [DataMember] public XElement GetListResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListAndViewRequest
    {
        [MessageBodyMember(Name = "GetListAndView")] public GetListAndViewRequestBody Body;
    }

    [DataContract]
    public class GetListAndViewRequestBody
    {
        /// <summary>
        /// Order sets the sequence of the child elements. Here listName before viewName also
        /// matches alphabetical order, but later bodies depend on Order because the serializer
        /// otherwise sorts members alphabetically.
        /// </summary>
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string viewName;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListAndViewResponse
    {
        [MessageBodyMember(Name = "GetListAndViewResponse")] public GetListAndViewResponseBody Body;
    }

    [DataContract]
    public class GetListAndViewResponseBody
    {
        [DataMember] public XElement GetListAndViewResult;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteListRequest
    {
        [MessageBodyMember(Name = "DeleteList")] public DeleteListRequestBody Body;
    }

    [DataContract]
    public class DeleteListRequestBody
    {
        [DataMember] public string listName;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteListResponse
    {
        [MessageBodyMember(Name = "DeleteListResponse")] public DeleteListResponseBody Body;
    }

    /// <summary>
    /// An empty data contract still binds to the DeleteListResponse element, so the reply
    /// deserializes even though it carries no values.
    /// </summary>
    [DataContract]
    public class DeleteListResponseBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class AddListRequest
    {
        [MessageBodyMember(Name = "AddList")] public AddListRequestBody Body;
    }

    [DataContract]
    public class AddListRequestBody
    {
        /// <summary>
        /// Without Order these members would serialize alphabetically as description, listName,
        /// templateID. Order keeps listName first.
        /// </summary>
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string description;
        /// <summary>
        /// As a value type, templateID is always emitted because EmitDefaultValue defaults to true,
        /// so an unset field sends 0 instead of omitting the element.
        /// </summary>
        [DataMember(Order = 2)] public int templateID;
    }

    [MessageContract(IsWrapped = false)]
    public class AddListResponse
    {
        [MessageBodyMember(Name = "AddListResponse")] public AddListResponseBody Body;
    }

    [DataContract]
    public class AddListResponseBody
    {
        [DataMember] public XElement AddListResult;
    }

    [MessageContract(IsWrapped = false)]
    public class AddListFromFeatureRequest
    {
        [MessageBodyMember(Name = "AddListFromFeature")] public AddListFromFeatureRequestBody Body;
    }

    [DataContract]
    public class AddListFromFeatureRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string description;
        /// <summary>
        /// The DataContractSerializer writes the Guid as its hyphenated string form inside the
        /// featureID element.
        /// </summary>
        [DataMember(Order = 2)] public Guid featureID;
        /// <summary>
        /// Alphabetical order would be description, featureID, listName, templateID. Explicit Order
        /// moves templateID after featureID and puts listName first.
        /// </summary>
        [DataMember(Order = 3)] public int templateID;
    }

    [MessageContract(IsWrapped = false)]
    public class AddListFromFeatureResponse
    {
        [MessageBodyMember(Name = "AddListFromFeatureResponse")] public AddListFromFeatureResponseBody Body;
    }

    [DataContract]
    public class AddListFromFeatureResponseBody
    {
        [DataMember] public XElement AddListFromFeatureResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateListRequest
    {
        [MessageBodyMember(Name = "UpdateList")] public UpdateListRequestBody Body;
    }

    [DataContract]
    public class UpdateListRequestBody
    {
        /// <summary>
        /// Alphabetical order here would be deleteFields, listName, listProperties, listVersion,
        /// newFields, updateFields. That is far from the intended sequence, so the Order values on
        /// these six fields are what keeps the request in shape.
        /// </summary>
        [DataMember(Order = 0)] public string listName;
        /// <summary>
        /// An XElement member is written as an element named after the field that contains the
        /// caller's XElement. If the caller passes an element named X, the message carries
        /// listProperties wrapping X.
        /// </summary>
        [DataMember(Order = 1)] public XElement listProperties;
        [DataMember(Order = 2)] public XElement newFields;
        [DataMember(Order = 3)] public XElement updateFields;
        [DataMember(Order = 4)] public XElement deleteFields;
        /// <summary>
        /// A null string is written as an element flagged xsi:nil instead of being omitted, and the
        /// same applies to the other string members in these bodies.
        /// </summary>
        [DataMember(Order = 5)] public string listVersion;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateListResponse
    {
        [MessageBodyMember(Name = "UpdateListResponse")] public UpdateListResponseBody Body;
    }

    [DataContract]
    public class UpdateListResponseBody
    {
        [DataMember] public XElement UpdateListResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListCollectionRequest
    {
        [MessageBodyMember(Name = "GetListCollection")] public GetListCollectionRequestBody Body;
    }

    /// <summary>
    /// The body has no members, yet it still produces the GetListCollection element that the
    /// unwrapped message needs.
    /// </summary>
    [DataContract]
    public class GetListCollectionRequestBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class GetListCollectionResponse
    {
        [MessageBodyMember(Name = "GetListCollectionResponse")] public GetListCollectionResponseBody Body;
    }

    [DataContract]
    public class GetListCollectionResponseBody
    {
        [DataMember] public XElement GetListCollectionResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemsRequest
    {
        [MessageBodyMember(Name = "GetListItems")] public GetListItemsRequestBody Body;
    }

    [DataContract]
    public class GetListItemsRequestBody
    {
        /// <summary>
        /// Alphabetical order would be listName, query, queryOptions, rowLimit, viewFields,
        /// viewName, webID, so Order is what keeps viewName second and webID last.
        /// </summary>
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string viewName;
        [DataMember(Order = 2)] public XElement query;
        [DataMember(Order = 3)] public XElement viewFields;
        /// <summary>
        /// rowLimit is a string, so the caller formats the number itself, for example "100", and
        /// nothing here checks that it parses.
        /// </summary>
        [DataMember(Order = 4)] public string rowLimit;
        [DataMember(Order = 5)] public XElement queryOptions;
        [DataMember(Order = 6)] public string webID;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemsResponse
    {
        [MessageBodyMember(Name = "GetListItemsResponse")] public GetListItemsResponseBody Body;
    }

    [DataContract]
    public class GetListItemsResponseBody
    {
        [DataMember] public XElement GetListItemsResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemChangesRequest
    {
        [MessageBodyMember(Name = "GetListItemChanges")] public GetListItemChangesRequestBody Body;
    }

    [DataContract]
    public class GetListItemChangesRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public XElement viewFields;
        /// <summary>
        /// since is plain text, and no date formatting is applied here, so the caller chooses the
        /// string's format.
        /// </summary>
        [DataMember(Order = 2)] public string since;
        [DataMember(Order = 3)] public XElement contains;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemChangesResponse
    {
        [MessageBodyMember(Name = "GetListItemChangesResponse")] public GetListItemChangesResponseBody Body;
    }

    [DataContract]
    public class GetListItemChangesResponseBody
    {
        [DataMember] public XElement GetListItemChangesResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemChangesWithKnowledgeRequest
    {
        [MessageBodyMember(Name = "GetListItemChangesWithKnowledge")] public GetListItemChangesWithKnowledgeRequestBody Body;
    }

    [DataContract]
    public class GetListItemChangesWithKnowledgeRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string viewName;
        [DataMember(Order = 2)] public XElement query;
        [DataMember(Order = 3)] public XElement viewFields;
        [DataMember(Order = 4)] public string rowLimit;
        [DataMember(Order = 5)] public XElement queryOptions;
        /// <summary>
        /// syncScope is text and knowledge is raw XML; both are passed through without any
        /// interpretation in this class.
        /// </summary>
        [DataMember(Order = 6)] public string syncScope;
        [DataMember(Order = 7)] public XElement knowledge;
        [DataMember(Order = 8)] public XElement contains;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemChangesWithKnowledgeResponse
    {
        [MessageBodyMember(Name = "GetListItemChangesWithKnowledgeResponse")] public GetListItemChangesWithKnowledgeResponseBody Body;
    }

    [DataContract]
    public class GetListItemChangesWithKnowledgeResponseBody
    {
        [DataMember] public XElement GetListItemChangesWithKnowledgeResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemChangesSinceTokenRequest
    {
        [MessageBodyMember(Name = "GetListItemChangesSinceToken")] public GetListItemChangesSinceTokenRequestBody Body;
    }

    [DataContract]
    public class GetListItemChangesSinceTokenRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string viewName;
        [DataMember(Order = 2)] public XElement query;
        [DataMember(Order = 3)] public XElement viewFields;
        [DataMember(Order = 4)] public string rowLimit;
        [DataMember(Order = 5)] public XElement queryOptions;
        /// <summary>
        /// changeToken is plain text. This contract keeps no state between calls, so the caller
        /// must carry a token forward into the next request itself.
        /// </summary>
        [DataMember(Order = 6)] public string changeToken;
        [DataMember(Order = 7)] public XElement contains;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListItemChangesSinceTokenResponse
    {
        [MessageBodyMember(Name = "GetListItemChangesSinceTokenResponse")] public GetListItemChangesSinceTokenResponseBody Body;
    }

    [DataContract]
    public class GetListItemChangesSinceTokenResponseBody
    {
        [DataMember] public XElement GetListItemChangesSinceTokenResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateListItemsRequest
    {
        [MessageBodyMember(Name = "UpdateListItems")] public UpdateListItemsRequestBody Body;
    }

    [DataContract]
    public class UpdateListItemsRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        /// <summary>
        /// updates carries the caller's batch XML as one element. Its child structure is not
        /// checked before sending.
        /// </summary>
        [DataMember(Order = 1)] public XElement updates;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateListItemsResponse
    {
        [MessageBodyMember(Name = "UpdateListItemsResponse")] public UpdateListItemsResponseBody Body;
    }

    [DataContract]
    public class UpdateListItemsResponseBody
    {
        [DataMember] public XElement UpdateListItemsResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateListItemsWithKnowledgeRequest
    {
        [MessageBodyMember(Name = "UpdateListItemsWithKnowledge")] public UpdateListItemsWithKnowledgeRequestBody Body;
    }

    [DataContract]
    public class UpdateListItemsWithKnowledgeRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        /// <summary>
        /// Shares the listName and updates sequence with UpdateListItems and adds syncScope and
        /// knowledge after them, so Orders 0 and 1 line up across both bodies.
        /// </summary>
        [DataMember(Order = 1)] public XElement updates;
        [DataMember(Order = 2)] public string syncScope;
        [DataMember(Order = 3)] public XElement knowledge;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateListItemsWithKnowledgeResponse
    {
        [MessageBodyMember(Name = "UpdateListItemsWithKnowledgeResponse")] public UpdateListItemsWithKnowledgeResponseBody Body;
    }

    [DataContract]
    public class UpdateListItemsWithKnowledgeResponseBody
    {
        [DataMember] public XElement UpdateListItemsWithKnowledgeResult;
    }

    [MessageContract(IsWrapped = false)]
    public class AddDiscussionBoardItemRequest
    {
        [MessageBodyMember(Name = "AddDiscussionBoardItem")] public AddDiscussionBoardItemRequestBody Body;
    }

    [DataContract]
    public class AddDiscussionBoardItemRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        /// <summary>
        /// A byte array is serialized as base64 text, which grows the payload by about a third. For
        /// example, 100 bytes becomes 136 characters, which is 34 groups of 3 bytes at 4 characters
        /// each.
        /// </summary>
        [DataMember(Order = 1)] public byte[] message;
    }

    [MessageContract(IsWrapped = false)]
    public class AddDiscussionBoardItemResponse
    {
        [MessageBodyMember(Name = "AddDiscussionBoardItemResponse")] public AddDiscussionBoardItemResponseBody Body;
    }

    [DataContract]
    public class AddDiscussionBoardItemResponseBody
    {
        [DataMember] public XElement AddDiscussionBoardItemResult;
    }

    [MessageContract(IsWrapped = false)]
    public class AddWikiPageRequest
    {
        [MessageBodyMember(Name = "AddWikiPage")] public AddWikiPageRequestBody Body;
    }

    [DataContract]
    public class AddWikiPageRequestBody
    {
        /// <summary>
        /// This field is named strListName, not listName as elsewhere. The element name follows the
        /// field verbatim, so renaming it to match the others would change the XML.
        /// </summary>
        [DataMember(Order = 0)] public string strListName;
        [DataMember(Order = 1)] public string listRelPageUrl;
        [DataMember(Order = 2)] public string wikiContent;
    }

    [MessageContract(IsWrapped = false)]
    public class AddWikiPageResponse
    {
        [MessageBodyMember(Name = "AddWikiPageResponse")] public AddWikiPageResponseBody Body;
    }

    [DataContract]
    public class AddWikiPageResponseBody
    {
        [DataMember] public XElement AddWikiPageResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetVersionCollectionRequest
    {
        [MessageBodyMember(Name = "GetVersionCollection")] public GetVersionCollectionRequestBody Body;
    }

    [DataContract]
    public class GetVersionCollectionRequestBody
    {
        /// <summary>
        /// These three names also carry the str prefix, and their element names match the fields
        /// exactly as written.
        /// </summary>
        [DataMember(Order = 0)] public string strlistID;
        [DataMember(Order = 1)] public string strlistItemID;
        [DataMember(Order = 2)] public string strFieldName;
    }

    [MessageContract(IsWrapped = false)]
    public class GetVersionCollectionResponse
    {
        [MessageBodyMember(Name = "GetVersionCollectionResponse")] public GetVersionCollectionResponseBody Body;
    }

    [DataContract]
    public class GetVersionCollectionResponseBody
    {
        [DataMember] public XElement GetVersionCollectionResult;
    }

    [MessageContract(IsWrapped = false)]
    public class AddAttachmentRequest
    {
        [MessageBodyMember(Name = "AddAttachment")] public AddAttachmentRequestBody Body;
    }

    [DataContract]
    public class AddAttachmentRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string listItemID;
        [DataMember(Order = 2)] public string fileName;
        /// <summary>
        /// The whole attachment is held in memory as one array and sent as base64 in the request,
        /// so large files enlarge the message accordingly.
        /// </summary>
        [DataMember(Order = 3)] public byte[] attachment;
    }

    [MessageContract(IsWrapped = false)]
    public class AddAttachmentResponse
    {
        [MessageBodyMember(Name = "AddAttachmentResponse")] public AddAttachmentResponseBody Body;
    }

    [DataContract]
    public class AddAttachmentResponseBody
    {
        /// <summary>
        /// Unlike most results, this one is a string instead of an XElement, so callers receive
        /// text and not an XML tree.
        /// </summary>
        [DataMember] public string AddAttachmentResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetAttachmentCollectionRequest
    {
        [MessageBodyMember(Name = "GetAttachmentCollection")] public GetAttachmentCollectionRequestBody Body;
    }

    [DataContract]
    public class GetAttachmentCollectionRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string listItemID;
    }

    [MessageContract(IsWrapped = false)]
    public class GetAttachmentCollectionResponse
    {
        [MessageBodyMember(Name = "GetAttachmentCollectionResponse")] public GetAttachmentCollectionResponseBody Body;
    }

    [DataContract]
    public class GetAttachmentCollectionResponseBody
    {
        [DataMember] public XElement GetAttachmentCollectionResult;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteAttachmentRequest
    {
        [MessageBodyMember(Name = "DeleteAttachment")] public DeleteAttachmentRequestBody Body;
    }

    [DataContract]
    public class DeleteAttachmentRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string listItemID;
        /// <summary>
        /// url is plain text; this class does not check or resolve it.
        /// </summary>
        [DataMember(Order = 2)] public string url;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteAttachmentResponse
    {
        [MessageBodyMember(Name = "DeleteAttachmentResponse")] public DeleteAttachmentResponseBody Body;
    }

    [DataContract]
    public class DeleteAttachmentResponseBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOutFileRequest
    {
        [MessageBodyMember(Name = "CheckOutFile")] public CheckOutFileRequestBody Body;
    }

    [DataContract]
    public class CheckOutFileRequestBody
    {
        [DataMember(Order = 0)] public string pageUrl;
        /// <summary>
        /// checkoutToLocal and lastmodified are strings, so any true or false value or timestamp is
        /// formatted by the caller before sending.
        /// </summary>
        [DataMember(Order = 1)] public string checkoutToLocal;
        [DataMember(Order = 2)] public string lastmodified;
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOutFileResponse
    {
        [MessageBodyMember(Name = "CheckOutFileResponse")] public CheckOutFileResponseBody Body;
    }

    [DataContract]
    public class CheckOutFileResponseBody
    {
        /// <summary>
        /// The result is a bool, so a reply missing this element deserializes as false and cannot
        /// be told apart from an explicit false.
        /// </summary>
        [DataMember] public bool CheckOutFileResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UndoCheckOutRequest
    {
        [MessageBodyMember(Name = "UndoCheckOut")] public UndoCheckOutRequestBody Body;
    }

    [DataContract]
    public class UndoCheckOutRequestBody
    {
        [DataMember] public string pageUrl;
    }

    [MessageContract(IsWrapped = false)]
    public class UndoCheckOutResponse
    {
        [MessageBodyMember(Name = "UndoCheckOutResponse")] public UndoCheckOutResponseBody Body;
    }

    [DataContract]
    public class UndoCheckOutResponseBody
    {
        /// <summary>
        /// As with CheckOutFileResult, a missing element leaves this field at false.
        /// </summary>
        [DataMember] public bool UndoCheckOutResult;
    }

    [MessageContract(IsWrapped = false)]
    public class CheckInFileRequest
    {
        [MessageBodyMember(Name = "CheckInFile")] public CheckInFileRequestBody Body;
    }

    [DataContract]
    public class CheckInFileRequestBody
    {
        [DataMember(Order = 0)] public string pageUrl;
        [DataMember(Order = 1)] public string comment;
        /// <summary>
        /// The element name keeps this field's capital C, so it differs in casing from the other
        /// fields and must stay as written.
        /// </summary>
        [DataMember(Order = 2)] public string CheckinType;
    }

    [MessageContract(IsWrapped = false)]
    public class CheckInFileResponse
    {
        [MessageBodyMember(Name = "CheckInFileResponse")] public CheckInFileResponseBody Body;
    }

    [DataContract]
    public class CheckInFileResponseBody
    {
        /// <summary>
        /// A missing element again yields false, the same as an explicit false.
        /// </summary>
        [DataMember] public bool CheckInFileResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListContentTypesRequest
    {
        [MessageBodyMember(Name = "GetListContentTypes")] public GetListContentTypesRequestBody Body;
    }

    [DataContract]
    public class GetListContentTypesRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListContentTypesResponse
    {
        [MessageBodyMember(Name = "GetListContentTypesResponse")] public GetListContentTypesResponseBody Body;
    }

    [DataContract]
    public class GetListContentTypesResponseBody
    {
        [DataMember] public XElement GetListContentTypesResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListContentTypesAndPropertiesRequest
    {
        [MessageBodyMember(Name = "GetListContentTypesAndProperties")] public GetListContentTypesAndPropertiesRequestBody Body;
    }

    [DataContract]
    public class GetListContentTypesAndPropertiesRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
        [DataMember(Order = 2)] public string propertyPrefix;
        /// <summary>
        /// includeWebProperties is a bool, so it is always emitted and sends false when left unset.
        /// </summary>
        [DataMember(Order = 3)] public bool includeWebProperties;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListContentTypesAndPropertiesResponse
    {
        [MessageBodyMember(Name = "GetListContentTypesAndPropertiesResponse")] public GetListContentTypesAndPropertiesResponseBody Body;
    }

    [DataContract]
    public class GetListContentTypesAndPropertiesResponseBody
    {
        [DataMember] public XElement GetListContentTypesAndPropertiesResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListContentTypeRequest
    {
        [MessageBodyMember(Name = "GetListContentType")] public GetListContentTypeRequestBody Body;
    }

    [DataContract]
    public class GetListContentTypeRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
    }

    [MessageContract(IsWrapped = false)]
    public class GetListContentTypeResponse
    {
        [MessageBodyMember(Name = "GetListContentTypeResponse")] public GetListContentTypeResponseBody Body;
    }

    [DataContract]
    public class GetListContentTypeResponseBody
    {
        [DataMember] public XElement GetListContentTypeResult;
    }

    [MessageContract(IsWrapped = false)]
    public class CreateContentTypeRequest
    {
        [MessageBodyMember(Name = "CreateContentType")] public CreateContentTypeRequestBody Body;
    }

    [DataContract]
    public class CreateContentTypeRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string displayName;
        [DataMember(Order = 2)] public string parentType;
        [DataMember(Order = 3)] public XElement fields;
        [DataMember(Order = 4)] public XElement contentTypeProperties;
        /// <summary>
        /// addToView is a string, not a bool, so the caller supplies the text value to send.
        /// </summary>
        [DataMember(Order = 5)] public string addToView;
    }

    [MessageContract(IsWrapped = false)]
    public class CreateContentTypeResponse
    {
        [MessageBodyMember(Name = "CreateContentTypeResponse")] public CreateContentTypeResponseBody Body;
    }

    [DataContract]
    public class CreateContentTypeResponseBody
    {
        /// <summary>
        /// The result arrives as a string instead of XML, so callers read it directly without
        /// parsing.
        /// </summary>
        [DataMember] public string CreateContentTypeResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateContentTypeRequest
    {
        [MessageBodyMember(Name = "UpdateContentType")] public UpdateContentTypeRequestBody Body;
    }

    [DataContract]
    public class UpdateContentTypeRequestBody
    {
        /// <summary>
        /// Alphabetical order would put addToView first and listName fourth. Order keeps listName
        /// and contentTypeId leading, ahead of the four XML members.
        /// </summary>
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
        [DataMember(Order = 2)] public XElement contentTypeProperties;
        [DataMember(Order = 3)] public XElement newFields;
        [DataMember(Order = 4)] public XElement updateFields;
        [DataMember(Order = 5)] public XElement deleteFields;
        [DataMember(Order = 6)] public string addToView;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateContentTypeResponse
    {
        [MessageBodyMember(Name = "UpdateContentTypeResponse")] public UpdateContentTypeResponseBody Body;
    }

    [DataContract]
    public class UpdateContentTypeResponseBody
    {
        [DataMember] public XElement UpdateContentTypeResult;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteContentTypeRequest
    {
        [MessageBodyMember(Name = "DeleteContentType")] public DeleteContentTypeRequestBody Body;
    }

    [DataContract]
    public class DeleteContentTypeRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteContentTypeResponse
    {
        [MessageBodyMember(Name = "DeleteContentTypeResponse")] public DeleteContentTypeResponseBody Body;
    }

    [DataContract]
    public class DeleteContentTypeResponseBody
    {
        [DataMember] public XElement DeleteContentTypeResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateContentTypeXmlDocumentRequest
    {
        [MessageBodyMember(Name = "UpdateContentTypeXmlDocument")] public UpdateContentTypeXmlDocumentRequestBody Body;
    }

    [DataContract]
    public class UpdateContentTypeXmlDocumentRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
        /// <summary>
        /// newDocument wraps the caller's XElement in an element named newDocument, as with the
        /// other XElement inputs.
        /// </summary>
        [DataMember(Order = 2)] public XElement newDocument;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateContentTypeXmlDocumentResponse
    {
        [MessageBodyMember(Name = "UpdateContentTypeXmlDocumentResponse")] public UpdateContentTypeXmlDocumentResponseBody Body;
    }

    [DataContract]
    public class UpdateContentTypeXmlDocumentResponseBody
    {
        [DataMember] public XElement UpdateContentTypeXmlDocumentResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateContentTypesXmlDocumentRequest
    {
        [MessageBodyMember(Name = "UpdateContentTypesXmlDocument")] public UpdateContentTypesXmlDocumentRequestBody Body;
    }

    [DataContract]
    public class UpdateContentTypesXmlDocumentRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        /// <summary>
        /// Unlike UpdateContentTypeXmlDocument, this body has no contentTypeId, so newDocument
        /// follows listName directly at Order 1.
        /// </summary>
        [DataMember(Order = 1)] public XElement newDocument;
    }

    [MessageContract(IsWrapped = false)]
    public class UpdateContentTypesXmlDocumentResponse
    {
        [MessageBodyMember(Name = "UpdateContentTypesXmlDocumentResponse")] public UpdateContentTypesXmlDocumentResponseBody Body;
    }

    [DataContract]
    public class UpdateContentTypesXmlDocumentResponseBody
    {
        [DataMember] public XElement UpdateContentTypesXmlDocumentResult;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteContentTypeXmlDocumentRequest
    {
        [MessageBodyMember(Name = "DeleteContentTypeXmlDocument")] public DeleteContentTypeXmlDocumentRequestBody Body;
    }

    [DataContract]
    public class DeleteContentTypeXmlDocumentRequestBody
    {
        [DataMember(Order = 0)] public string listName;
        [DataMember(Order = 1)] public string contentTypeId;
        /// <summary>
        /// documentUri is plain text and is sent exactly as the caller sets it.
        /// </summary>
        [DataMember(Order = 2)] public string documentUri;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteContentTypeXmlDocumentResponse
    {
        [MessageBodyMember(Name = "DeleteContentTypeXmlDocumentResponse")] public DeleteContentTypeXmlDocumentResponseBody Body;
    }

    [DataContract]
    public class DeleteContentTypeXmlDocumentResponseBody
    {
        [DataMember] public XElement DeleteContentTypeXmlDocumentResult;
    }

    [MessageContract(IsWrapped = false)]
    public class ApplyContentTypeToListRequest
    {
        [MessageBodyMember(Name = "ApplyContentTypeToList")] public ApplyContentTypeToListRequestBody Body;
    }

    [DataContract]
    public class ApplyContentTypeToListRequestBody
    {
        /// <summary>
        /// The intended sequence here is webUrl, contentTypeId, listName, but alphabetical order
        /// would give contentTypeId, listName, webUrl. These Order values are therefore what keeps
        /// the three parameters in the required positions.
        /// </summary>
        [DataMember(Order = 0)] public string webUrl;
        [DataMember(Order = 1)] public string contentTypeId;
        [DataMember(Order = 2)] public string listName;
    }

    [MessageContract(IsWrapped = false)]
    public class ApplyContentTypeToListResponse
    {
        [MessageBodyMember(Name = "ApplyContentTypeToListResponse")] public ApplyContentTypeToListResponseBody Body;
    }

    [DataContract]
    public class ApplyContentTypeToListResponseBody
    {
        /// <summary>
        /// As with the other XElement results, a reply without this element leaves the field null.
        /// </summary>
        [DataMember] public XElement ApplyContentTypeToListResult;
    }
}
