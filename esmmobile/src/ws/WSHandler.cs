using System;

using Microsoft.Practices.Mobile.DisconnectedAgent;
using System.IO;
using Microsoft.Practices.Mobile.Configuration;
using Microsoft.Practices.Mobile.DataAccess;
using Microsoft.Practices.Mobile.ConnectionMonitor;
using Microsoft.Practices.Mobile.EndpointCatalog;
using esmmobile.ui.eventHandler;

///
/// <summary>
/// Handles all the Webservice calls and disconnected web service handling.
/// </summary>
/// 
namespace esmmobile.ws {

    /// <summary>
    /// Wraps the disconnected service agent, so each public call is put in a local SQL Server
    /// Compact queue and sent when a connection is available, not at once.
    /// </summary>
    public class WSHandler {

        private IConnectionMonitor connectionMonitor;
        private IEndpointCatalog endpointCatalog;
        private RequestManager requestManager;
        private esmmobile.DisconnectedAgents.WS.EsmDeskWSServiceDisconnectedAgent service;
        
        private string wsAddr;

        public string WsAddr {
            get { return wsAddr; }
        }


        /// <summary>
        /// Called when an instance of the WSHandler class is initialized
        /// </summary>
        public WSHandler(string address)
        {

            // Order matters: the connection monitor and endpoint catalog must exist before
            // initializeRequestManager, which passes both to RequestManager.Initialize.
            initializeConnectionMonitor();
            initializeEndpointCatalog(address);

            // Specify the mobile database storage for the request queues
            string datasource = Path.Combine(DirectoryUtils.BaseDirectory, "EsmWSRequestQueueDataStore.sdf");
            // The path is quoted so that a base directory containing spaces still forms a valid
            // connection string.
            string connectionString = String.Format("Data Source=\"{0}\"", datasource);
            SqlDatabase database = new SqlDatabase(connectionString);

            // Call a method to initialize the RequestManager
            initializeRequestManager(database);

            // The agent writes into requestManager.RequestQueue, so it can only be built after the
            // request manager has been initialized.
            service = new esmmobile.DisconnectedAgents.WS.EsmDeskWSServiceDisconnectedAgent(requestManager.RequestQueue);
            // Started last, after the event handlers are attached, so no dispatch or enqueue event
            // is missed.
            requestManager.StartAutomaticDispatch();

            this.wsAddr = address;

        }
        


        private void initializeConnectionMonitor()
        {

            this.connectionMonitor = new ConnectionMonitorAdapter(ConnectionMonitorFactory.CreateFromConfiguration());

        }

        private void initializeEndpointCatalog(string address)
        {
            // Create the EndpointCatalog instance
            this.endpointCatalog = new EndpointCatalog();
            // Create an Endpoint instance with the name "esmDeskEndpoint"
            Endpoint endpoint = new Endpoint("esmDeskEndpoint");
            // Set the default HTTP endpoint configuration for the endpoint instance with the end point address
            endpoint.Default = new EndpointConfig(address);
            // Set the endpoint
            this.endpointCatalog.SetEndpoint(endpoint);
        }

        private void initializeRequestManager(Database database)
        {
            // Get the RequestManager instance
            this.requestManager = RequestManager.Instance;

            // Add a custom request queue implementation for the queue and 
            // create the RequestManager request queue and dead letter queues.
            this.requestManager.Initialize(
                new DatabaseRequestQueue(database, "Requests"),  //This queue keeps track of WS service outcome requests
                new DatabaseRequestQueue(database, "Dlq"),
                connectionMonitor,
                new WebServiceRequestDispatcher(endpointCatalog),
                endpointCatalog
            );

            // Add an event handler for whether the request is dispatched
            EsmMobileEventContainer eventContainer = EsmMobileEventContainer.Instance;
            // The handlers are attached to the shared RequestManager.Instance, not to this object,
            // so the dispatch handler that an earlier WSHandler attached is taken off first; the
            // queues are new, with no handlers yet.
            this.requestManager.RequestDispatched -= new EventHandler<RequestDispatchedEventArgs>(eventContainer.handleRequestDispatched);
            this.requestManager.RequestDispatched += new EventHandler<RequestDispatchedEventArgs>(eventContainer.handleRequestDispatched);
            this.requestManager.RequestQueue.RequestEnqueued += eventContainer.handleRequestEnqueued;
            this.requestManager.DeadLetterQueue.RequestEnqueued += eventContainer.handleRequestEnqueuedDLQ;
        }

        public void getSurvey(long surveyId) {
            service.getSurveyXMLStream(surveyId);
        }

        public void sendParticipantInfo() {

            // Instantiate the TableAdapter
            SurveyDbDataSetTableAdapters.OwnerTableAdapter ta = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerDataTable = ta.GetOwnerInfo();

            // With no owner row, nothing is queued and the call does nothing. Only the first row
            // is used.
            if (ownerDataTable.Rows.Count > 0) 
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerDataTable.Rows[0];
                string esmDeskId = ownerRow.esmdeskRef;
                // Int64.Parse throws if esmdeskRef is null or not a number, for example "12a".
                long participantId = Int64.Parse(esmDeskId);
                service.updateParticipantInfo(
                    ownerRow.firstName,
                    ownerRow.lastName,
                    ownerRow.gender,
                    ownerRow.age,
                    participantId
                    );
            }

        }

        public void submitResult(byte[] result) {

            // Instantiate the TableAdapter
            SurveyDbDataSetTableAdapters.OwnerTableAdapter ta = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerDataTable = ta.GetOwnerInfo();

            if (ownerDataTable.Rows.Count > 0) 
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerDataTable.Rows[0];
                
                string esmDeskId = ownerRow.esmdeskRef;
                long participantId = Int64.Parse(esmDeskId);
                service.submitResults(result,participantId);
            }
        }

        public void surveyFinished(long surveyId)
        {

            // Instantiate the TableAdapter
            SurveyDbDataSetTableAdapters.OwnerTableAdapter ta = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerDataTable = ta.GetOwnerInfo();

            // Unlike the other calls, this one is still queued without an owner row, with -1 as
            // the participant id.
            long participantId = -1;
            if (ownerDataTable.Rows.Count > 0)
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerDataTable.Rows[0];

                string esmDeskId = ownerRow.esmdeskRef;
                participantId = Int64.Parse(esmDeskId);
            }

            service.surveyFinished(participantId, surveyId);

        }
    }
}
