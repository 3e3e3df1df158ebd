using System;
using Microsoft.Practices.Mobile.DisconnectedAgent;

namespace esmmobile.DisconnectedAgents.WS {

    /// <summary>
    /// Receives results of requests that were queued while offline and later sent by the
    /// disconnected service agent; a subclass must handle every operation, because each success and
    /// failure path is abstract.
    /// </summary>
    public abstract class EsmDeskWSServiceDisconnectedAgentCallbackBase {
        
        
        /// <summary>
        /// This method will be invoked when a Request has a returnValue.
        /// </summary>
        /// <param name='request'>The actual Request object that raised a return value for operation getSurveyXMLStream.</param>
        /// <param name='parameters'>An array containing the values of the parameters to the getSurveyXMLStream operation.  The Web-service method being invoked is <c>byte[] getSurveyXMLStream(long in0)</c></param>
        /// <param name='returnValue'>The return value of calling <c>byte[] getSurveyXMLStream(long in0)</c>.</param>
        public abstract void OngetSurveyXMLStreamReturn(Request request, object[] parameters, byte[] returnValue);

        /// <summary>
        /// This method will be invoked when an exception happens while a Request processes operation getSurveyXMLStream.
        /// </summary>
        /// <param name='ex'>The exception encountered.</param>
        /// <returns>Return OnExceptionAction.Retry if agent should retry the operation, Suspend if agent should suspend the operation. If it returns Abandon, agent will abandon the operation and raise a Completed event.</returns>
        public abstract OnExceptionAction OngetSurveyXMLStreamException(Request request, Exception ex);
        
        /// <summary>
        /// This method will be invoked when a Request has a returnValue.
        /// </summary>
        /// <param name='request'>The actual Request object that raised a return value for operation updateParticipantInfo.</param>
        /// <param name='parameters'>An array containing the values of the parameters to the updateParticipantInfo operation.  The Web-service method being invoked is <c>bool updateParticipantInfo(string in0, string in1, string in2, int in3, long in4)</c></param>
        /// <param name='returnValue'>The return value of calling <c>bool updateParticipantInfo(string in0, string in1, string in2, int in3, long in4)</c>.</param>
        public abstract void OnupdateParticipantInfoReturn(Request request, object[] parameters, bool returnValue);

        /// <summary>
        /// This method will be invoked when an exception happens while a Request processes operation updateParticipantInfo.
        /// </summary>
        /// <param name='ex'>The exception encountered.</param>
        /// <returns>Return OnExceptionAction.Retry if agent should retry the operation, Suspend if agent should suspend the operation. If it returns Abandon, agent will abandon the operation and raise a Completed event.</returns>
        public abstract OnExceptionAction OnupdateParticipantInfoException(Request request, Exception ex);
        
        /// <summary>
        /// This method will be invoked when a Request has a returnValue.
        /// </summary>
        /// <param name='request'>The actual Request object that raised a return value for operation submitResults.</param>
        /// <param name='parameters'>An array containing the values of the parameters to the submitResults operation.  The Web-service method being invoked is <c>bool submitResults(byte[] in0, long in1)</c></param>
        /// <param name='returnValue'>The return value of calling <c>bool submitResults(byte[] in0, long in1)</c>.</param>
        public abstract void OnsubmitResultsReturn(Request request, object[] parameters, bool returnValue);

        /// <summary>
        /// This method will be invoked when an exception happens while a Request processes operation submitResults.
        /// </summary>
        /// <param name='ex'>The exception encountered.</param>
        /// <returns>Return OnExceptionAction.Retry if agent should retry the operation, Suspend if agent should suspend the operation. If it returns Abandon, agent will abandon the operation and raise a Completed event.</returns>
        public abstract OnExceptionAction OnsubmitResultsException(Request request, Exception ex);
        
        /// <summary>
        /// This method will be invoked when a Request has a returnValue.
        /// </summary>
        /// <param name='request'>The actual Request object that raised a return value for operation surveyFinished.</param>
        /// <param name='parameters'>An array containing the values of the parameters to the surveyFinished operation.  The Web-service method being invoked is <c>bool surveyFinished(long in0, long in1)</c></param>
        /// <param name='returnValue'>The return value of calling <c>bool surveyFinished(long in0, long in1)</c>.</param>
        public abstract void OnsurveyFinishedReturn(Request request, object[] parameters, bool returnValue);

        /// <summary>
        /// This method will be invoked when an exception happens while a Request processes operation surveyFinished.
        /// </summary>
        /// <param name='ex'>The exception encountered.</param>
        /// <returns>Return OnExceptionAction.Retry if agent should retry the operation, Suspend if agent should suspend the operation. If it returns Abandon, agent will abandon the operation and raise a Completed event.</returns>
        public abstract OnExceptionAction OnsurveyFinishedException(Request request, Exception ex);
    }
}
