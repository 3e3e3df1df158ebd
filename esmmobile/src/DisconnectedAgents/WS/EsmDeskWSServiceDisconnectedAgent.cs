/*
 * Queues calls to four EsmDeskWSService web methods so they can be sent later instead of run at
 * once. Each web method has two overloads: the short one builds a default OfflineBehavior and
 * passes it to the long one, which sets the return and exception callbacks. EnqueueRequest then
 * has CreateRequest wrap the method name, behavior and arguments in a Request, and puts it on the
 * queue given to the constructor. The caller gets the request's Guid straight away, and the
 * outcome arrives later through the named methods on EsmDeskWSServiceDisconnectedAgentCallback.
 */
using Microsoft.Practices.Mobile.DisconnectedAgent;
using esmmobile.WS;

namespace esmmobile.DisconnectedAgents.WS
{
    public class EsmDeskWSServiceDisconnectedAgent
    {
        /// <summary>
        /// Queue shared by every call made through this agent; each request built here is put on it
        /// and nowhere else.
        /// </summary>
        private IRequestQueue requestQueue;

        public EsmDeskWSServiceDisconnectedAgent(IRequestQueue requestQueue)
        {
            this.requestQueue = requestQueue;
        }

        public System.Guid getSurveyXMLStream(long in0)
        {
            return getSurveyXMLStream(in0, GetgetSurveyXMLStreamDefaultBehavior());
        }

        /// <summary>
        /// Any callbacks the caller put on behavior are replaced here, while its retries, stamps,
        /// tag and expiration are kept. The callback methods are named by string, so renaming them
        /// on the callback type means keeping these strings in step.
        /// </summary>
        public System.Guid getSurveyXMLStream(long in0, OfflineBehavior behavior)
        {
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OngetSurveyXMLStreamReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OngetSurveyXMLStreamException");
            // The order of the argument array has to match the parameter order of the proxy method
            // named in the first argument, because the request carries the arguments only as a
            // plain object array.
            return EnqueueRequest("getSurveyXMLStream", behavior, new object[] {in0});
        }

        private OfflineBehavior GetgetSurveyXMLStreamDefaultBehavior()
        {
            OfflineBehavior behavior = GetAgentDefaultBehavior();
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OngetSurveyXMLStreamReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OngetSurveyXMLStreamException");
            return behavior;
        }

        public System.Guid updateParticipantInfo(string in0, string in1, string in2, int in3, long in4)
        {
            return updateParticipantInfo(in0, in1, in2, in3, in4, GetupdateParticipantInfoDefaultBehavior());
        }

        public System.Guid updateParticipantInfo(string in0, string in1, string in2, int in3, long in4, OfflineBehavior behavior)
        {
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnupdateParticipantInfoReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnupdateParticipantInfoException");
            return EnqueueRequest("updateParticipantInfo", behavior, new object[] {in0, in1, in2, in3, in4});
        }

        private OfflineBehavior GetupdateParticipantInfoDefaultBehavior()
        {
            OfflineBehavior behavior = GetAgentDefaultBehavior();
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnupdateParticipantInfoReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnupdateParticipantInfoException");
            return behavior;
        }

        public System.Guid submitResults(byte[] in0, long in1)
        {
            return submitResults(in0, in1, GetsubmitResultsDefaultBehavior());
        }

        public System.Guid submitResults(byte[] in0, long in1, OfflineBehavior behavior)
        {
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsubmitResultsReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsubmitResultsException");
            return EnqueueRequest("submitResults", behavior, new object[] {in0, in1});
        }

        private OfflineBehavior GetsubmitResultsDefaultBehavior()
        {
            OfflineBehavior behavior = GetAgentDefaultBehavior();
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsubmitResultsReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsubmitResultsException");
            return behavior;
        }

        public System.Guid surveyFinished(long in0, long in1)
        {
            return surveyFinished(in0, in1, GetsurveyFinishedDefaultBehavior());
        }

        public System.Guid surveyFinished(long in0, long in1, OfflineBehavior behavior)
        {
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsurveyFinishedReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsurveyFinishedException");
            return EnqueueRequest("surveyFinished", behavior, new object[] {in0, in1});
        }

        private OfflineBehavior GetsurveyFinishedDefaultBehavior()
        {
            OfflineBehavior behavior = GetAgentDefaultBehavior();
            behavior.ReturnCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsurveyFinishedReturn");
            behavior.ExceptionCallback = new CommandCallback(typeof(EsmDeskWSServiceDisconnectedAgentCallback), "OnsurveyFinishedException");
            return behavior;
        }

        /// <summary>
        /// Every call builds a fresh behavior, so changing one request's settings never touches
        /// another's. Each request gets up to 4 retries, one stamp and the tag shared by all
        /// requests from this agent.
        /// </summary>
        private OfflineBehavior GetAgentDefaultBehavior()
        {
            OfflineBehavior behavior = new OfflineBehavior();
            behavior.MaxRetries = 4;
            behavior.Stamps = 1;
            behavior.Tag = "esmMobile";
            // Expiration is counted in local time from the moment the request is queued; a request
            // queued at 09:00 on one day expires at 09:00 two days later.
            behavior.Expiration = System.DateTime.Now + System.TimeSpan.FromDays(2);
            return behavior;
        }

        /// <summary>
        /// Returns the Request's own id, which is the only handle the caller gets back for the
        /// queued call.
        /// </summary>
        private System.Guid EnqueueRequest(string methodName, OfflineBehavior behavior, params object[] arguments)
        {
            Request request = CreateRequest(methodName, behavior, arguments);
            requestQueue.Enqueue(request);
            return request.RequestId;
        }

        private Request CreateRequest(string methodName, OfflineBehavior behavior, params object[] arguments)
        {
            Request request = new Request();
            request.MethodName = methodName;
            request.Behavior = behavior;
            request.CallParameters = arguments;
            // The dispatcher calls MethodName on this proxy type with CallParameters, and the
            // Endpoint string names the endpoint the request is bound to.
            request.OnlineProxyType = typeof(esmmobile.WS.EsmDeskWSService);
            request.Endpoint = "esmDeskEndpoint";
            return request;
        }
    }
}
