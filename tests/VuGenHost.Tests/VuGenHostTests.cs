using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace VuGenHost.Tests
{
    public class VuGenHostTests
    {
        /// <summary>
        /// Each namespace is used twice: as the prefix of a SOAPAction and as the xmlns of the
        /// elements that action carries.
        /// </summary>
        private const string Core = "http://www.melrifen.com/services/core/contracts/2010/05";
        private const string Loyalty = "http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05";
        private const string Messages = "http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11";

        // Runs the stand-in as the README's start command does: mono VuGenHost.exe [SOAPACTION REQUEST.xml]
        private static int Run(out string output, string soapAction = null, string envelope = null, [CallerFilePath] string here = "")
        {
            // CallerFilePath fills here with this source file's path at compile time, so the exe
            // is found from the source tree and not from the working directory.
            string arguments = Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs", "VuGenHost", "bin", "VuGenHost.exe");
            if (envelope != null)
            {
                string request = Path.GetTempFileName();
                File.WriteAllText(request, envelope);
                // Arguments are joined with single spaces, matching the host's two-argument form:
                // the SOAPAction, then the request file.
                arguments += " " + soapAction + " " + request;
            }
            ProcessStartInfo start = new ProcessStartInfo("mono", arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process host = Process.Start(start))
            {
                // Stdout is read to the end before WaitForExit; waiting first could block if the
                // child fills the pipe.
                output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                return host.ExitCode;
            }
        }

        private static string Envelope(string header, string body)
        {
            // Header and body are inserted verbatim, so an empty header still gives an empty
            // soap:Header element.
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Header>" + header
                + "</soap:Header><soap:Body>" + body + "</soap:Body></soap:Envelope>";
        }

        private static string Details(string categoryType)
        {
            // MachineName goes in the Core namespace, while CategoryType and SKU go in the
            // Messages namespace, all inside request. The categoryType text is inserted without
            // checking, which lets a caller send a value the service rejects.
            return "<GetMerchandisedProductDetails xmlns=\"" + Loyalty + "\"><request><MachineName xmlns=\"" + Core + "\">LR-AGENT-07</MachineName>"
                + "<CategoryType xmlns=\"" + Messages + "\">" + categoryType + "</CategoryType><SKU xmlns=\"" + Messages + "\">SKU-4411</SKU></request></GetMerchandisedProductDetails>";
        }

        [Theory]
        [InlineData(Core + "/IServiceBase/GetVersion", Core, "GetVersion()")]
        [InlineData(Core + "/IServiceBase/IsServiceAlive", Core, "IsServiceAlive()")]
        [InlineData(Core + "/IServiceBase/IsServiceHealthy", Core, "IsServiceHealthy()")]
        [InlineData(Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedProducts", Loyalty, "GetMerchandisedProducts(GetMerchandisedProductsRequest request)")]
        [InlineData(Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedProductDetails", Loyalty, "GetMerchandisedProductDetails(GetMerchandisedProductDetailsRequest request)")]
        public void EachOperationIsRecordedUnderItsNameWithItsParameters(string soapAction, string ns, string call)
        {
            // For "GetVersion()", IndexOf('(') is 10, so name is "GetVersion", which becomes the
            // empty body element.
            string name = call.Substring(0, call.IndexOf('('));
            string output;
            Assert.Equal(0, Run(out output, soapAction, Envelope("", "<" + name + " xmlns=\"" + ns + "\"/>")));
            // Only the first line is compared. TrimEnd drops a trailing '\r' when the host writes
            // CRLF line ends.
            Assert.Equal(call, output.Split('\n')[0].TrimEnd());
        }

        [Fact]
        public void ArgumentValuesAndUnknownHeaderComeBackAsSent()
        {
            string output;
            // CorrelationId is not a declared header, so it is expected back through the host's
            // unknown-header line rather than as an argument.
            Assert.Equal(0, Run(out output, Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedProductDetails",
                Envelope("<CorrelationId xmlns=\"urn:recorded\">c-19</CorrelationId>", Details("GiftCard"))));
            // Argument values come back as XmlSerializer output. Matching the open tag without its
            // close lets attributes such as namespaces vary.
            Assert.Contains("request = <GetMerchandisedProductDetailsRequest ", output);
            Assert.Contains(">LR-AGENT-07</MachineName>", output);
            Assert.Contains(">GiftCard</CategoryType>", output);
            Assert.Contains(">SKU-4411</SKU>", output);
            Assert.Contains("header <CorrelationId xmlns=\"urn:recorded\">c-19</CorrelationId>", output);
        }

        [Fact]
        public void WsdlListsTheOperationsAndTheContractTypes()
        {
            string output;
            // No arguments makes the host send a GET for the WSDL; exit code 0 then depends on
            // status 200.
            Assert.Equal(0, Run(out output));
            foreach (string action in new[] { Core + "/IServiceBase/GetVersion", Core + "/IServiceBase/IsServiceAlive", Core + "/IServiceBase/IsServiceHealthy",
                Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedProducts", Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedProductDetails" })
                Assert.Contains("soapAction=\"" + action + "\"", output);
            Assert.Contains("<s:complexType name=\"MerchandisedProduct\">", output);
            Assert.Contains("<s:simpleType name=\"ProductCategoryType\">", output);
        }

        [Theory]
        [InlineData(Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedCoupons", "GiftCard")]
        [InlineData(Loyalty + "/ILoyaltyMerchandisingService/GetMerchandisedProductDetails", "Bogus")]
        public void RequestThatReachesNoWebMethodGivesFaultAndNoCall(string soapAction, string categoryType)
        {
            string output;
            // With no recorded call, the host prints the runtime's answer and returns 1 because
            // the status is not 200. Cases are an action with no matching operation, or a
            // CategoryType of "Bogus".
            Assert.Equal(1, Run(out output, soapAction, Envelope("", Details(categoryType))));
            Assert.StartsWith("<?xml", output);
            Assert.Contains("<soap:Fault>", output);
        }
    }
}
