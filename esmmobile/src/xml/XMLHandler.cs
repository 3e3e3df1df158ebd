namespace esmmobile.xml
{
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using esmmobile.xml.generated;
    using esmmobile.configuration;
    using esmmobile.ws;
    using esmmobile.enumerate;
    
    /// <summary>
    /// This class is used to serialize and deserialize 
    /// the .NET objects to XML.
    /// </summary>
    public class XMLHandler
    {
        /// <summary>
        /// Global instance used by the singleton pattern.
        /// </summary>
        private static XMLHandler instance;

        /// <summary>
        /// The XmlSerializer is the .NET compact framework class that 
        /// is used to deserialize a survey in deserializeSurvey.
        /// </summary>
        private XmlSerializer surveySerializer;

        /// <summary>
        /// The XmlSerializer is the .NET compact framework class that 
        /// is used to serialize results in serializeResult.
        /// </summary>
        private XmlSerializer resultSerializer;

        /// <summary>
        /// This is the singleton pattern implemented through a static 
        /// method (see section 10.4.1 in Learning C#2008)
        /// </summary>
        public static XMLHandler Instance
        {
            get
            {
                if (instance == null) 
                {
                    // Both serializers are built once here and reused for every call.
                    instance = new XMLHandler();
                }
                return instance;
            }
            set
            {
                // Lets callers replace the shared instance; the next get returns that value.
                instance = value;
            }
        }

        /// <summary>
        /// It is necessary to make the constructor of a singleton as private
        /// to prevent it from being called from elsewhere (this will cause 
        /// multiple objects of the class in the system).
        /// </summary>
        private XMLHandler()
        {
            surveySerializer = new XmlSerializer(typeof(Survey));
            resultSerializer = new XmlSerializer(typeof(Result));
        }

        /// <summary>
        /// This method reads the XML that esmDesk has generated 
        /// and deserializes it into a Survey object.
        /// </summary>
        /// <param name="xml">An array of bytes containing the XML.</param>
        /// <returns>A Survey object containing all the data.</returns>
        public Survey deserializeSurvey(byte[] xml)
        {
            MemoryStream memStream = new MemoryStream(xml);
            XmlTextReader xmlTextReader = new XmlTextReader(memStream);
            // No external DTDs or entities are fetched while reading.
            xmlTextReader.XmlResolver = null;

            // Deserialize the survey.            
            Survey survey = (Survey)surveySerializer.Deserialize(xmlTextReader);
            xmlTextReader.Close();
            return survey;
        }

        public void parsePlainMessage(string message)
        {
            // Characters outside ASCII become '?' before parsing.
            ASCIIEncoding encoding = new ASCIIEncoding();
            MemoryStream memStream = new MemoryStream(encoding.GetBytes(message));
            XmlTextReader xmlTextReader = new XmlTextReader(memStream);
            xmlTextReader.XmlResolver = null;

            // The survey element is expected as the second node, so exactly one node, such as an
            // XML declaration, must come before it. Whitespace counts as a node.
            xmlTextReader.Read();
            xmlTextReader.Read();
            
            // Messages with any other shape, or without attributes, are ignored silently.
            if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "survey" && xmlTextReader.AttributeCount > 0)
            {
                string type = xmlTextReader.GetAttribute("type");

                WSHandler ws = null;

                ESMConfiguration configHandler = ESMConfiguration.Instance;

                // The service URL is prefix + ip + postfix taken from the message.
                string prefix = configHandler.getEsmMobileSettingValue("EsmDeskWSPrefix");
                string postfix = configHandler.getEsmMobileSettingValue("EsmDeskWSPostfix");

                switch (type)
                {
                    case "new":
                        // Throws if the id attribute is missing or not a number.
                        long id = long.Parse(xmlTextReader.GetAttribute("id"));
                        string ip = xmlTextReader.GetAttribute("ip");
                        string url = prefix + ip + postfix;
                        ws = new WSHandler(url);
                        // The new handler becomes the agent used for later calls before the
                        // request goes out.
                        EsmMobile.Instance.WSAgent = ws;
                        ws.getSurvey(id);
                        break;
                    case "pid":
                        string newPid = xmlTextReader.GetAttribute("id");
                        ip = xmlTextReader.GetAttribute("ip");
                        url = prefix + ip + postfix;
                        SurveyDbDataSetTableAdapters.OwnerTableAdapter oa = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
                        // The new reference is stored before the participant info is sent.
                        oa.SetEsmDeskRef(newPid);
                        ws = new WSHandler(url);
                        EsmMobile.Instance.WSAgent = ws;
                        ws.sendParticipantInfo();
                        break;
                    // Unknown type values are ignored.
                    default:
                        break;
                }
            }
        }

        public byte[] serializeResult(Result result)
        {
            MemoryStream memStream = new MemoryStream();

            XmlWriter xmlWriter = XmlWriter.Create(memStream);

            resultSerializer.Serialize(memStream, result);

            memStream.Close();

            // ToArray still returns the written bytes after Close.
            return memStream.ToArray();
        }
    }
}
