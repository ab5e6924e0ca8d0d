/*
 * Checks claims sign-in and the program's console output against the site URL from configuration.
 * xUnit makes a new Jobs for each test, so each test gets its own Site holding lists Alpha and
 * Beta and disposes it afterwards.
 */
namespace VELSAVAN.SharePointListWebServices.Console.Tests
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.ServiceModel;
    using MSDN.Samples.ClaimsAuth;
    using SharePointOnline;
    using Xunit;

    // Both jobs against the stand-in for SharePoint Online, at the site URL of stubs/App.config.
    public class Jobs : IDisposable
    {
        const string Username = "user@tenant.example";
        const string Password = "<password>";
        /// <summary>
        /// Read once from the appSettings key siteUrl; a missing key leaves null, and new Uri then
        /// throws in the cookie test.
        /// </summary>
        static readonly string SiteUrl = ConfigurationManager.AppSettings["siteUrl"];
        readonly Site site = new Site(SiteUrl, Username, Password, "Alpha", "Beta");

        public void Dispose()
        {
            site.Dispose();
        }

        [Fact]
        public void SignInGivesTheSitesFedAuthCookie()
        {
            var cookies = new MsOnlineClaimsHelper(Username, Password, SiteUrl).CookieContainer;

            Assert.NotNull(cookies.GetCookies(new Uri(SiteUrl))["FedAuth"]);
        }

        [Fact]
        public void SignInWithAWrongPasswordThrowsTheFaultsReason()
        {
            var helper = new MsOnlineClaimsHelper(Username, "wrong", SiteUrl);

            // Sign-in happens when the property is read, so the read sits inside the lambda;
            // Assert.Throws also rejects subclasses of FaultException.
            var fault = Assert.Throws<FaultException>(() => helper.CookieContainer);
            Assert.Equal("The user name or password is wrong.", fault.Message);
        }

        [Fact]
        public void MainPrintsTheTitleOfEachList()
        {
            var output = new StringWriter();
            System.Console.SetOut(output);

            // Runs the static entry point with an empty argument array, found through the assembly
            // that holds MsOnlineClaimsHelper.
            typeof(MsOnlineClaimsHelper).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            // Exact match: one line per list, Alpha before Beta, and no other output.
            Assert.Equal("> Title = Alpha" + Environment.NewLine + "> Title = Beta" + Environment.NewLine, output.ToString());
        }
    }
}
