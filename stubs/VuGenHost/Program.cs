// A stand-in for VuGen, the host that loads the generated proxy: it is not VuGen.
// It hands one recorded SOAP request to the proxy through the ASP.NET web service runtime,
// hosted in-process, and prints the call that the web method recorded; with no request it
// prints the service description (WSDL).
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System;
using Mercury.LR.NETService;

namespace VuGenHost
{
    public class Program : MarshalByRefObject
    {
        public static int Main(string[] args)
        {
            if (args.Length != 0 && args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono VuGenHost.exe [SOAPACTION REQUEST.xml]");
                return 2;
            }
            string folder = Path.GetDirectoryName(Path.GetDirectoryName(typeof(Program).Assembly.Location));
            Program host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", folder);
            return args.Length == 0 ? host.Run(null, null) : host.Run(args[0], File.ReadAllBytes(args[1]));
        }

        public int Run(string soapAction, byte[] body)
        {
            StringWriter answer = new StringWriter();
            Request request = new Request(soapAction, body, answer);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            if (request.Call != null)
            {
                Console.Write(request.Call);
                return 0;
            }
            Console.WriteLine(answer);
            return request.Status == 200 ? 0 : 1;
        }
    }

    // POSTs the request to the .asmx with its SOAPAction, or GETs the WSDL when there is none.
    public class Request : SimpleWorkerRequest
    {
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public string Call;
        public int Status;
        private readonly string m_soapAction;
        private readonly byte[] m_body;

        public Request(string soapAction, byte[] body, TextWriter answer)
            : base("LoyaltyMerchandisingService.asmx", body == null ? "wsdl" : "", answer)
        {
            m_soapAction = soapAction;
            m_body = body;
        }

        public override string GetHttpVerbName()
        {
            return m_body == null ? "GET" : "POST";
        }

        public override string GetKnownRequestHeader(int index)
        {
            if (m_body != null && index == HeaderContentType)
                return "text/xml; charset=utf-8";
            if (m_body != null && index == HeaderContentLength)
                return m_body.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return m_soapAction != null && name.Equals("SOAPAction", StringComparison.OrdinalIgnoreCase) ? m_soapAction : null;
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            return m_soapAction == null ? null : new[] { new[] { "SOAPAction", m_soapAction } };
        }

        public override byte[] GetPreloadedEntityBody()
        {
            return m_body;
        }

        public override bool IsEntireEntityBodyIsPreloaded()
        {
            return m_body != null;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Status = statusCode;
            base.SendStatus(statusCode, statusDescription);
        }

        public override void EndOfRequest()
        {
            base.EndOfRequest();
            Done.Set();
        }
    }

    // Reads what the web method recorded, before the runtime writes its answer.
    public class CallReader : SoapExtension
    {
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type serviceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override void ProcessMessage(SoapMessage message)
        {
            if (message.Stage != SoapMessageStage.BeforeSerialize)
                return;
            LoyaltyMerchandisingService service = ((SoapServerMessage)message).Server as LoyaltyMerchandisingService;
            if (service == null || service.m_sMethodName == null)
                return;
            StringBuilder call = new StringBuilder();
            call.AppendLine(service.m_sMethodName + "(" + string.Join(", ", service.m_paramsMetadata.Select(p => p.ParameterType.Name + " " + p.Name)) + ")");
            for (int i = 0; service.m_argNameArray != null && i < service.m_argNameArray.Length; i++)
                call.AppendLine(service.m_argNameArray[i] + " = " + Serialize(service.m_paramsMetadata[i].ParameterType, service.m_argValArray[i]));
            foreach (SoapUnknownHeader header in service.m_unknownHeaders ?? new SoapUnknownHeader[0])
                call.AppendLine("header " + header.Element.OuterXml);
            HttpWorkerRequest request = (HttpWorkerRequest)((IServiceProvider)HttpContext.Current).GetService(typeof(HttpWorkerRequest));
            ((Request)request).Call = call.ToString();
        }

        private static string Serialize(Type type, object value)
        {
            StringWriter xml = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(type).Serialize(writer, value);
            return xml.ToString();
        }
    }
}
