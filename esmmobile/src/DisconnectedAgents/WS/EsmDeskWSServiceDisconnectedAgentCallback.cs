/*
 * Handles the outcome of each web-service call queued through the disconnected agent. Each call
 * has a Return handler that runs on success and an Exception handler that runs on failure. Survey
 * bytes from getSurveyXMLStream are passed to EsmMobile.Instance.gotSurvey, while the other three
 * successful calls are only logged. Every exception handler logs the error with its exception and
 * returns OnExceptionAction.Retry.
 */
namespace esmmobile.DisconnectedAgents.WS
{
    using System;
    using Microsoft.Practices.Mobile.DisconnectedAgent;

    using esmmobile.logg;
    using esmmobile.enumerate;

    /// <summary>Disconnected Agent callback that handles both Success and Exceptions for each call in the WS Agent.</summary>
    public class EsmDeskWSServiceDisconnectedAgentCallback : EsmDeskWSServiceDisconnectedAgentCallbackBase
    {
        private Logger logger;

        public EsmDeskWSServiceDisconnectedAgentCallback()
        {
            // Every handler below logs through this instance, so it must be created before any
            // callback runs.
            logger = new Logger(this);
        }

        public override void OngetSurveyXMLStreamReturn(Request request, object[] parameters, byte[] returnValue)
        {
            // The returned bytes are passed on unparsed, and request and parameters are not used.
            EsmMobile.Instance.gotSurvey(returnValue);
        }

        public override OnExceptionAction OngetSurveyXMLStreamException(Request request, Exception ex)
        {
            logger.log(Level.ERROR, "Failed to retrieve survey.", ex);
            // Retry asks the agent to send the request again instead of dropping it, and all four
            // exception handlers make this choice.
            return OnExceptionAction.Retry;
        }
        public override void OnupdateParticipantInfoReturn(Request request, object[] parameters, bool returnValue)
        {
            // Only completion is logged, and the boolean returnValue is not checked.
            logger.log(Level.INFO, "Successfully updated personal information with esmDesk");
        }

        public override OnExceptionAction OnupdateParticipantInfoException(Request request, Exception ex)
        {
            logger.log(Level.ERROR, "Failed to update participant info.", ex);
            return OnExceptionAction.Retry;
        }
        public override void OnsubmitResultsReturn(Request request, object[] parameters, bool returnValue)
        {
            logger.log(Level.INFO, "Result(s) submitted to esmDesk");
        }

        public override OnExceptionAction OnsubmitResultsException(Request request, Exception ex)
        {
            logger.log(Level.ERROR, "Failed to submit results.", ex);
            return OnExceptionAction.Retry;
        }
        public override void OnsurveyFinishedReturn(Request request, object[] parameters, bool returnValue)
        {
            logger.log(Level.INFO, "esmDesk notified that survey is finished on this device");
        }

        public override OnExceptionAction OnsurveyFinishedException(Request request, Exception ex)
        {
            logger.log(Level.ERROR, "Failed to inform esmdesk about finished survey.", ex);
            return OnExceptionAction.Retry;
        }
    }
}
