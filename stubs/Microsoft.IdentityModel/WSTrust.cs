// Stand-in for Windows Identity Foundation 3.5 (Microsoft.IdentityModel.dll), which no package registry serves:
// only the WS-Trust February 2005 request members that MSDN.Samples.ClaimsAuth calls.
namespace Microsoft.IdentityModel.Protocols.WSTrust
{
    using System.ServiceModel;
    using System.Xml;

    public class RequestSecurityToken
    {
        public EndpointAddress AppliesTo { get; set; }
        public string KeyType { get; set; }
        public string RequestType { get; set; }
        public string TokenType { get; set; }
    }

    public class WSTrustSerializationContext
    {
    }

    public abstract class WSTrustRequestSerializer
    {
        public abstract void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context);
    }

    public class WSTrustFeb2005RequestSerializer : WSTrustRequestSerializer
    {
        const string Trust = "http://schemas.xmlsoap.org/ws/2005/02/trust";

        /// <summary>
        /// Writes only the AppliesTo address and the KeyType, RequestType and TokenType elements,
        /// skipping any that are null, and ignores the context, whereas the serializer in Windows
        /// Identity Foundation also writes the other members a request can carry.
        /// </summary>
        public override void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context)
        {
            writer.WriteStartElement("t", "RequestSecurityToken", Trust);
            if (request.AppliesTo != null)
            {
                writer.WriteStartElement("wsp", "AppliesTo", "http://schemas.xmlsoap.org/ws/2004/09/policy");
                writer.WriteStartElement("wsa", "EndpointReference", "http://www.w3.org/2005/08/addressing");
                writer.WriteElementString("wsa", "Address", "http://www.w3.org/2005/08/addressing", request.AppliesTo.Uri.AbsoluteUri);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            WriteElement(writer, "KeyType", request.KeyType);
            WriteElement(writer, "RequestType", request.RequestType);
            WriteElement(writer, "TokenType", request.TokenType);
            writer.WriteEndElement();
        }

        static void WriteElement(XmlWriter writer, string name, string value)
        {
            if (value != null)
            {
                writer.WriteElementString("t", name, Trust, value);
            }
        }
    }
}
