/*
 * Gets SharePoint sign-in cookies in two steps. GetToken builds a WS-Trust February 2005 Issue
 * request: RequestBodyWriter serializes its body, and a WS-Security header carries the username
 * and password. It sends the request through WSTrustFeb2005ContractClient on the endpoint
 * configured as extSTS and takes the BinarySecurityToken text from the reply. The CookieContainer
 * getter then posts that token to the site's sign-in form and returns the cookies the response
 * set. Nothing is cached, so each read of CookieContainer repeats both network round trips.
 */
namespace MSDN.Samples.ClaimsAuth
{
    using System;
    using System.IO;
    using System.Net;
    using System.Security;
    using System.Security.Principal;
    using System.Security.Authentication;
    using System.Security.Permissions;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Security;
    using System.ServiceModel.Security.Tokens;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.PeerResolvers;
    using System.IdentityModel.Selectors;
    using System.IdentityModel.Tokens;
    using System.IdentityModel.Claims;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using Microsoft.IdentityModel.Protocols.WSTrust;


    /// <summary>
    /// Message-level contract: callers build and read raw SOAP messages themselves, and the async
    /// pattern pairs BeginIssue with EndIssue.
    /// </summary>
    [ServiceContract]
    public interface IWSTrustFeb2005Contract
    {
        /// <summary>
        /// The action here is the same one GetToken stamps on the message it sends, and
        /// EncryptAndSign requires the binding to protect the message.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue", ReplyAction = "http://schemas.xmlsoap.org/ws/2005/02/trust/RSTR/Issue", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
        IAsyncResult BeginIssue(Message request, AsyncCallback callback, object state);
        Message EndIssue(IAsyncResult asyncResult);
    }

    /// <summary>
    /// Each call forwards to the channel that ClientBase opens from either the named endpoint
    /// configuration or the given binding and address.
    /// </summary>
    public class WSTrustFeb2005ContractClient : ClientBase<IWSTrustFeb2005Contract>, IWSTrustFeb2005Contract
    {
        public WSTrustFeb2005ContractClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public WSTrustFeb2005ContractClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IWSTrustFeb2005Contract Members

        public IAsyncResult BeginIssue(Message request, AsyncCallback callback, object state)
        {
            return this.Channel.BeginIssue(request, callback, state);
        }

        public Message EndIssue(IAsyncResult asyncResult)
        {
            return this.Channel.EndIssue(asyncResult);
        }

        #endregion
    }

    /// <summary>
    /// Writes a RequestSecurityToken as a message body only at the point the message is written;
    /// base(false) marks the body as unbuffered.
    /// </summary>
    class RequestBodyWriter : BodyWriter
    {
        WSTrustRequestSerializer serializer;
        RequestSecurityToken rst;

        public RequestBodyWriter(WSTrustRequestSerializer serializer, RequestSecurityToken rst)
            : base(false)
        {
            if (serializer == null) throw new ArgumentNullException("serializer");

            this.serializer = serializer;
            this.rst = rst;
        }

        protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
        {
            // Runs when WCF writes the message, with a new serialization context each time.
            serializer.WriteXml(rst, writer, new WSTrustSerializationContext());
        }
    }

    // Signs in to SharePoint Online with claims: a token from the Microsoft Online security token service,
    // handed to the site's sign-in page, which answers with the FedAuth and rtFa cookies.
    public class MsOnlineClaimsHelper
    {
        /// <summary>
        /// Name of the client endpoint in the application configuration that points at the token
        /// service.
        /// </summary>
        const string StsEndpointName = "extSTS";
        const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        string username;
        string password;
        string siteUrl;

        public MsOnlineClaimsHelper(string username, string password, string siteUrl)
        {
            this.username = username;
            this.password = password;
            this.siteUrl = siteUrl;
        }

        public CookieContainer CookieContainer
        {
            get
            {
                CookieContainer cookies = new CookieContainer();
                // The form path is appended directly, so siteUrl must end with a slash, giving for
                // example ".../_forms/default.aspx?wa=wsignin1.0".
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(siteUrl + "_forms/default.aspx?wa=wsignin1.0");
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // Redirects are not followed, because only this sign-in response is needed and its
                // Set-Cookie headers are collected into cookies.
                request.AllowAutoRedirect = false;
                request.CookieContainer = cookies;
                // The raw token text, UTF-8 encoded, is the whole POST body.
                byte[] token = Encoding.UTF8.GetBytes(GetToken());
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(token, 0, token.Length);
                }
                // Getting the response fills the container, and it is closed at once because only
                // its cookies matter.
                request.GetResponse().Close();
                return cookies;
            }
        }

        /// <summary>
        /// Requests a SAML 1.0 token with no proof key, scoped to siteUrl, and returns the token as
        /// a string.
        /// </summary>
        string GetToken()
        {
            RequestSecurityToken rst = new RequestSecurityToken
            {
                RequestType = "http://schemas.xmlsoap.org/ws/2005/02/trust/Issue",
                KeyType = "http://schemas.xmlsoap.org/ws/2005/05/identity/NoProofKey",
                TokenType = "urn:oasis:names:tc:SAML:1.0:assertion",
                AppliesTo = new EndpointAddress(siteUrl)
            };
            Message request = Message.CreateMessage(MessageVersion.Default, "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue", new RequestBodyWriter(new WSTrustFeb2005RequestSerializer(), rst));
            XNamespace wsse = Wsse;
            // The credentials travel in a WS-Security UsernameToken header in the namespace held
            // by Wsse.
            request.Headers.Add(MessageHeader.CreateHeader("Security", Wsse, new XElement(wsse + "UsernameToken", new XElement(wsse + "Username", username), new XElement(wsse + "Password", password))));

            using (WSTrustFeb2005ContractClient client = new WSTrustFeb2005ContractClient(StsEndpointName))
            {
                // Calling Begin and then End at once blocks until the reply arrives, so this call
                // is synchronous even though the contract is async.
                Message response = client.EndIssue(client.BeginIssue(request, null, null));
                if (response.IsFault)
                {
                    // A SOAP fault reply is rethrown as a FaultException carrying the fault and
                    // the reply's action, and int.MaxValue lifts the size limit on reading the
                    // fault.
                    throw new FaultException(MessageFault.CreateFault(response, int.MaxValue), response.Headers.Action);
                }
                XmlDictionaryReader reader = response.GetReaderAtBodyContents();
                // Moves to the first BinarySecurityToken element in the Wsse namespace anywhere in
                // the body, whose text content is the token.
                reader.ReadToFollowing("BinarySecurityToken", Wsse);
                return reader.ReadElementContentAsString();
            }
        }
    }
}
