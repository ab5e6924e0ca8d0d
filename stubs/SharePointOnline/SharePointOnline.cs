// Stand-in for SharePoint Online and the Microsoft Online security token service, which can't be reached from here:
// an HttpListener at a site URL on this machine, with one account and a set of lists, serving only what the program
// calls: {site}extSTS.srf, the sign-in page {site}_forms/default.aspx and GetListCollection of {site}_vti_bin/Lists.asmx.
// Usage: mono SharePointOnline.exe <siteUrl> <username> <password> <list title>...
namespace SharePointOnline
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;

    public class Site : IDisposable
    {
        static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        static readonly XNamespace Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        static readonly XNamespace Trust = "http://schemas.xmlsoap.org/ws/2005/02/trust";
        static readonly XNamespace Policy = "http://schemas.xmlsoap.org/ws/2004/09/policy";
        static readonly XNamespace Lists = "http://schemas.microsoft.com/sharepoint/soap/";

        readonly HttpListener listener = new HttpListener();
        readonly string siteUrl, username, password;
        readonly string[] titles;
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        readonly HashSet<string> fedAuthCookies = new HashSet<string>();

        public Site(string siteUrl, string username, string password, params string[] titles)
        {
            this.siteUrl = siteUrl;
            this.username = username;
            this.password = password;
            this.titles = titles;
            listener.Prefixes.Add(siteUrl);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        static void Main(string[] args)
        {
            using (new Site(args[0], args[1], args[2], args.Skip(3).ToArray()))
            {
                Console.WriteLine("Listening at " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                using (HttpListenerResponse response = context.Response)
                {
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    string path = context.Request.Url.AbsolutePath;
                    if (path.EndsWith("/extSTS.srf"))
                    {
                        IssueToken(XDocument.Parse(body), response);
                    }
                    else if (path.EndsWith("/_forms/default.aspx"))
                    {
                        SignIn(body, response);
                    }
                    else if (path.EndsWith("/_vti_bin/Lists.asmx") && context.Request.Headers["SOAPAction"] == "\"" + Lists + "GetListCollection\"")
                    {
                        Cookie fedAuth = context.Request.Cookies["FedAuth"];
                        if (fedAuth != null && fedAuthCookies.Contains(fedAuth.Value))
                        {
                            // Each list gets only a Title and a new random ID on every call,
                            // whereas SharePoint returns many more attributes and keeps each
                            // list's ID the same between calls.
                            XElement lists = new XElement(Lists + "Lists", titles.Select(title => new XElement(Lists + "List", new XAttribute("Title", title), new XAttribute("ID", Guid.NewGuid().ToString("B")))));
                            Write(response, "text/xml", new XElement(Soap11 + "Envelope", new XElement(Soap11 + "Body", new XElement(Lists + "GetListCollectionResponse", new XElement(Lists + "GetListCollectionResult", lists)))));
                        }
                        else
                        {
                            response.StatusCode = 401;
                        }
                    }
                    else
                    {
                        // Any other path or SOAP action gets 404, whereas SharePoint Online serves
                        // many more pages and Lists.asmx operations.
                        response.StatusCode = 404;
                    }
                }
            }
        }

        void IssueToken(XDocument request, HttpListenerResponse response)
        {
            XElement usernameToken = request.Descendants(Wsse + "UsernameToken").FirstOrDefault();
            if (usernameToken == null || (string)usernameToken.Element(Wsse + "Username") != username || (string)usernameToken.Element(Wsse + "Password") != password)
            {
                response.StatusCode = 500;
                XElement fault = new XElement(Soap12 + "Fault",
                    new XElement(Soap12 + "Code", new XElement(Soap12 + "Value", "s:Sender")),
                    new XElement(Soap12 + "Reason", new XElement(Soap12 + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), "The user name or password is wrong.")));
                Write(response, "application/soap+xml", new XElement(Soap12 + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap12), new XElement(Soap12 + "Body", fault)));
                return;
            }
            // The token is a plain random string, not the signed and encrypted token that the
            // Microsoft Online service issues, and here it never expires.
            string token = "t=" + Guid.NewGuid().ToString("N");
            tokens[token] = (string)request.Descendants(Policy + "AppliesTo").Descendants().LastOrDefault();
            XElement rstr = new XElement(Trust + "RequestSecurityTokenResponse", new XElement(Trust + "RequestedSecurityToken", new XElement(Wsse + "BinarySecurityToken", token)));
            Write(response, "application/soap+xml", new XElement(Soap12 + "Envelope", new XElement(Soap12 + "Body", rstr)));
        }

        void SignIn(string token, HttpListenerResponse response)
        {
            string address;
            if (!tokens.TryGetValue(token, out address) || address != siteUrl)
            {
                response.StatusCode = 403;
                return;
            }
            // This FedAuth value stays valid for as long as the process runs, whereas SharePoint
            // Online sessions expire.
            string fedAuth = Guid.NewGuid().ToString("N");
            fedAuthCookies.Add(fedAuth);
            response.AppendHeader("Set-Cookie", "FedAuth=" + fedAuth + "; path=/");
            response.AppendHeader("Set-Cookie", "rtFa=" + Guid.NewGuid().ToString("N") + "; path=/");
        }

        static void Write(HttpListenerResponse response, string contentType, XElement envelope)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            response.ContentType = contentType + "; charset=utf-8";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
