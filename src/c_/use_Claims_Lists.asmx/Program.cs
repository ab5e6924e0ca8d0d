/*
 * Console entry point that signs in to the SharePoint site named by the siteUrl app setting and
 * copies the resulting cookies into a Cookie header. It calls GetListCollection on the site's
 * Lists.asmx with that header attached. It then prints every title attribute, in any letter case,
 * found anywhere in the returned XML, and waits for a key press.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Xml.Linq;
using MSDN.Samples.ClaimsAuth;
using VELSAVAN.SharePointListWebServices;
using VELSAVAN.SharePointListWebServices.Console.SPListWS;


namespace VELSAVAN.SharePointListWebServices.Console
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            string siteUrl = ConfigurationManager.AppSettings["siteUrl"];  // for use of Claims Authentication with Federation
            const string username = "user@tenant.example";
            const string password = "<password>";

            MsOnlineClaimsHelper claimHelper = new MsOnlineClaimsHelper(username, password, siteUrl);
            HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
            
            // Reading CookieContainer performs both the token request and the sign-in post, so it
            // is read once here.
            var cookieJar = claimHelper.CookieContainer;
            // Joins the cookies that apply to siteUrl into one header value.
            string authCookieString = cookieJar.GetCookieHeader(new Uri(siteUrl));
            httpRequestProperty.Headers.Add("Cookie", authCookieString);

            // using SOAP Interface of SharePoint List Web Services
            //     - refer to "SharePoint List Web Services"; http://msdn.microsoft.com/en-us/library/ee587092.aspx
            //     - refer to SiteData Web Service;           http://msdn.microsoft.com/en-us/library/websvcsitedata.aspx
            //     - refer to SharePoint 2010 SOAP Samples;   http://msdn.microsoft.com/en-us/library/ee722049.aspx
            using (ListsSoapClient client = new ListsSoapClient())
            {
                // Replaces the address from the default endpoint configuration, and siteUrl needs
                // its trailing slash here as well.
                client.Endpoint.Address = new EndpointAddress(siteUrl + "_vti_bin/Lists.asmx");

                XElement xresult;
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    // The header reaches only calls made while this scope is current, so
                    // GetListCollection must stay inside the using block.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                    xresult = client.GetListCollection();

                    foreach (XElement element in xresult.Descendants())
                    {
                        foreach (XAttribute att in element.Attributes())
                        {
                            // The local name is lowercased before comparing, so both Title and
                            // title match.
                            if (att.Name.LocalName.ToLower() == "title")
                            {
                                System.Console.WriteLine("> " + att.Name + " = " + att.Value);
                            }
                        }
                    }
                }

                // Keeps the console window open until a key is pressed, before the client is
                // disposed.
                System.Console.ReadKey();
            }
        }
    }
}
