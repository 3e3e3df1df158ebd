// Stand-in for the survey server (esmDesk): a small SOAP server answering the four operations of the program's
// EsmDeskWSService proxy on http://localhost:PORT/axis/services/EsmDeskWS. It serves surveys/<id>.xml from its data
// folder and records what the phone sends there (participants.txt, results/<n>.xml, finished.txt).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace EsmDeskServer
{
    /// <summary>
    /// Start opens the listener and hands it to one background thread, which answers requests one
    /// at a time, so operations never overlap; Stop closes the listener, and the exception
    /// GetContext then throws ends that thread. Each request's operation is the first child of the
    /// SOAP Body, and its arguments are read by position, not by name. A result file is numbered
    /// one past the count of files already in results, and any exception becomes a SOAP fault with
    /// status 500.
    /// </summary>
    public class SurveyServer
    {
        private const string SoapEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFolder;

        public SurveyServer(int port, string dataFolder)
        {
            this.dataFolder = dataFolder;
            listener.Prefixes.Add("http://*:" + port + "/axis/services/EsmDeskWS/");
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono EsmDeskServer.exe PORT DATAFOLDER");
                Environment.Exit(2);
            }
            SurveyServer server = new SurveyServer(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("esmDesk stand-in listening on port " + args[0] + ", data in " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                answer(context);
            }
        }

        private void answer(HttpListenerContext context)
        {
            int status = 200;
            string body;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement operation = (XmlElement)request.GetElementsByTagName("Body", SoapEnvelope)[0].FirstChild;
                XmlNodeList arguments = operation.ChildNodes;
                string name = operation.LocalName;
                string returned = call(name, arguments);
                string type = name == "getSurveyXMLStream" ? "xsd:base64Binary" : "xsd:boolean";
                body = "<ns1:" + name + "Response soapenv:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:ns1=\"http://localhost:8080/axis/services/EsmDeskWS\">"
                    + "<" + name + "Return xsi:type=\"" + type + "\">" + returned + "</" + name + "Return></ns1:" + name + "Response>";
            }
            catch (Exception e)
            {
                status = 500;
                body = "<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></soapenv:Fault>";
            }
            byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soapenv:Envelope xmlns:soapenv=\"" + SoapEnvelope
                + "\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>"
                + body + "</soapenv:Body></soapenv:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        /// <summary>Does the operation's work and returns its return value as the reply's text.</summary>
        private string call(string name, XmlNodeList arguments)
        {
            string[] args = new string[arguments.Count];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = arguments[i].InnerText;
            }
            switch (name)
            {
                case "getSurveyXMLStream":
                    string survey = Path.Combine(Path.Combine(dataFolder, "surveys"), long.Parse(args[0]) + ".xml");
                    if (!File.Exists(survey))
                    {
                        throw new FileNotFoundException("No survey with id " + args[0]);
                    }
                    Console.WriteLine("getSurveyXMLStream " + args[0]);
                    return Convert.ToBase64String(File.ReadAllBytes(survey));
                case "updateParticipantInfo":
                    record("participants.txt", args[4] + "\t" + args[0] + "\t" + args[1] + "\t" + args[2] + "\t" + args[3]);
                    Console.WriteLine("updateParticipantInfo " + string.Join(" ", args));
                    return "true";
                case "submitResults":
                    string results = Path.Combine(dataFolder, "results");
                    Directory.CreateDirectory(results);
                    string file = Path.Combine(results, (Directory.GetFiles(results).Length + 1) + ".xml");
                    File.WriteAllBytes(file, Convert.FromBase64String(args[0]));
                    Console.WriteLine("submitResults from participant " + args[1] + ": " + file);
                    return "true";
                case "surveyFinished":
                    record("finished.txt", args[0] + "\t" + args[1]);
                    Console.WriteLine("surveyFinished participant " + args[0] + " survey " + args[1]);
                    return "true";
                default:
                    throw new InvalidOperationException("Unknown operation " + name);
            }
        }

        private void record(string file, string line)
        {
            File.AppendAllText(Path.Combine(dataFolder, file), line + Environment.NewLine);
        }
    }
}
