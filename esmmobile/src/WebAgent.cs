using System;
using Microsoft.Practices.Mobile.Configuration;
using Microsoft.Practices.Mobile.DisconnectedAgent;
using Microsoft.Practices.Mobile.EndpointCatalog;
using Microsoft.Practices.Mobile.DataAccess;
using esmmobile.DisconnectedAgents.WS;
using Microsoft.Practices.Mobile.ConnectionMonitor;
using esmmobile.ui.eventHandler;

namespace esmmobile
{
    /// <summary>
    /// Web service calls are queued in a local SQL Server Compact store and sent later by the
    /// request manager.
    /// </summary>
    public class WebAgent
    {
        #region Attributes

        private static WebAgent instance;

        private IConnectionMonitor connectionMonitor;

        private IEndpointCatalog endpointCatalog;

        private RequestManager requestManager;

        private EsmDeskWSServiceDisconnectedAgent service;

        private string wsAddr;

        #endregion

        #region Properties

        public static WebAgent Instance
        {
            get
            {
                return instance;
            }
        }

        public string WsAddr
        {
            get
            {
                return this.wsAddr;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: the request manager needs the monitor and catalog, the service needs the
        /// manager's queue, and dispatch starts only once handlers are hooked.
        /// </summary>
        public WebAgent(string address)
        {
            //Initialize and configure disconnected agent.
            this.initializeConnectionMonitor();
            this.initializeEndpointCatalog(address);

            /*
            * Create a primary store for requests targeting a lighter or an iPAQ configured with a disk.
            * If trying to configure this sample on a smaller device,
            * use an in-memory database instead and/or calculate the database file path: http://msdn2.microsoft.com/en-us/library/ms231989.aspx
            */
            string path = System.IO.Path.Combine(DirectoryUtils.BaseDirectory, "EsmWSRequestQueueDataStore.sdf");
            // The path is quoted so a directory name with spaces stays one Data Source value.
            string connectionString = string.Format("Data Source=\"{0}\"", path);
            // Both queues share this one database file, in the tables "Requests" and "Dlq".
            SqlDatabase dataStore = new SqlDatabase(connectionString);

            this.initializeRequestManager(dataStore);

            //Setup web service client.
            this.service = new EsmDeskWSServiceDisconnectedAgent(this.requestManager.RequestQueue);

            this.requestManager.StartAutomaticDispatch();

            this.wsAddr = address;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the connection monitor that monitors the network connection.
        /// </summary>
        private void initializeConnectionMonitor()
        {
            //Use Pocket PC connection monitor.
            this.connectionMonitor = new ConnectionMonitorAdapter(ConnectionMonitorFactory.CreateFromConfiguration());
        }

        /// <summary>
        /// Initializes the endpoint catalog that is used to look up endpoints to which to send requests.
        /// </summary>
        private void initializeEndpointCatalog(String address)
        {
            // A new catalog built in code, so the address passed in is its only endpoint source.
            this.endpointCatalog = new EndpointCatalog();

            //programmatically
            //http://msdn2.microsoft.com/en-us/library/aa479297.aspx
            Endpoint endpoint = new Endpoint("esmDeskEndpoint");
            // The address is set as the default config and is used on every network.
            endpoint.Default = new EndpointConfig(address);

            this.endpointCatalog.SetEndpoint(endpoint);
        }

        /// <summary>
        /// Initializes the request manager that manages disconnected communication and executes asynchronous Web method calls.
        /// </summary>
        /// <param name="database">The database that stores request objects.</param>
        private void initializeRequestManager(Database database)
        {
            //Get request manager and initialize with dependency objects.
            this.requestManager = RequestManager.Instance;
            // RequestManager is a shared instance, so a second WebAgent re-initializes it and
            // hooks the handlers again, raising each event twice.
            this.requestManager.Initialize
            (
                new DatabaseRequestQueue(database, "Requests"),
                new DatabaseRequestQueue(database, "Dlq"),
                this.connectionMonitor,
                new WebServiceRequestDispatcher(this.endpointCatalog),
                this.endpointCatalog
            );

            // Hook requestManager events to handle request queue changes
            // http://msdn2.microsoft.com/en-us/library/ms374030.aspx
            EsmMobileEventContainer eventContainer = EsmMobileEventContainer.Instance;
            this.requestManager.RequestDispatched += new EventHandler<RequestDispatchedEventArgs>(eventContainer.handleRequestDispatched);
            this.requestManager.RequestQueue.RequestEnqueued += new EventHandler(eventContainer.handleRequestEnqueued);
            this.requestManager.DeadLetterQueue.RequestEnqueued += new EventHandler(eventContainer.handleRequestEnqueuedDLQ);
        }

        #endregion

        /// <summary>
        /// Sends the WS getSurveyXMLStream request.
        /// </summary>
        /// <param name="surveyId">the survey identification</param>
        public void getSurvey(long surveyId)
        {
            // This only queues the request; the result comes later through the RequestDispatched
            // handler.
            this.service.getSurveyXMLStream(surveyId);        
        }

        /// <summary>
        /// Sends the WS updateParticipantInfo request.
        /// </summary>
        public void sendParticipantInfo()
        {
            SurveyDbDataSetTableAdapters.OwnerTableAdapter tAOwner = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerTable = tAOwner.GetOwnerInfo();

            // Only the first owner row is used; with no row nothing is queued.
            if (ownerTable.Rows.Count > 0)
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerTable.Rows[0];
                String esmdeskRefString = ownerRow.esmdeskRef;
                // Throws if the stored reference is not a whole number within long range.
                long esmdeskRef = long.Parse(esmdeskRefString);

                this.service.updateParticipantInfo(ownerRow.firstName, ownerRow.lastName, ownerRow.gender, ownerRow.age, esmdeskRef);
            }
        }

        /// <summary>
        /// Sends the WS submitResults request.
        /// </summary>
        /// <param name="result">The result</param>
        public void submitResult(byte[] result)
        {
            SurveyDbDataSetTableAdapters.OwnerTableAdapter tAOwner = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerTable = tAOwner.GetOwnerInfo();

            // With no owner row the result is dropped and nothing is queued.
            if (ownerTable.Rows.Count > 0)
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerTable.Rows[0];
                String esmdeskRefString = ownerRow.esmdeskRef;
                long esmdeskRef = long.Parse(esmdeskRefString);

                this.service.submitResults(result, esmdeskRef);
            }
        }

        /// <summary>
        /// Sends the WS surveyFinished request.
        /// </summary>
        /// <param name="surveyId">the survey identification</param>
        public void surveyFinished(long surveyId)
        {            
            SurveyDbDataSetTableAdapters.OwnerTableAdapter tAOwner = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerTable = tAOwner.GetOwnerInfo();

            // Unlike the two methods above, this still sends with -1 when no owner row exists.
            long esmdeskRef = -1L;
            if (ownerTable.Rows.Count > 0)
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerTable.Rows[0];
                String esmdeskRefString = ownerRow.esmdeskRef;
                esmdeskRef = long.Parse(esmdeskRefString);
            }

            this.service.surveyFinished(esmdeskRef, surveyId);
        }
    }
}
