namespace MSDN.Samples.ClaimsAuth
{
    using System;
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
    using System.Xml;
    using Microsoft.IdentityModel.Claims;
    using Microsoft.IdentityModel.Protocols.WSTrust;


    [ServiceContract]
    public interface IWSTrustFeb2005Contract
    {
        [OperationContract(AsyncPattern = true, Action = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue", ReplyAction = "http://schemas.xmlsoap.org/ws/2005/02/trust/RSTR/Issue", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
        IAsyncResult BeginIssue(Message request, AsyncCallback callback, object state);
        Message EndIssue(IAsyncResult asyncResult);
    }

    public class WSTrustFeb2005ContractClient : ClientBase<IWSTrustFeb2005Contract>, IWSTrustFeb2005Contract
    {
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
            serializer.WriteXml(rst, writer, new WSTrustSerializationContext());
        }
    }
}
