using esmmobile.logg;
using esmmobile.ui.menu;
using esmmobile.SurveyDbDataSetTableAdapters;
using esmmobile.survey;
using esmmobile.xml;
using esmmobile.xml.generated;
using esmmobile.ui.form;
using esmmobile.exception;
using System;
using Microsoft.Practices.Mobile.DisconnectedAgent;
using esmmobile.sms;
using esmmobile.DisconnectedAgents.WS;
using esmmobile.enumerate;
using esmMobile.ui.eventHandler;

namespace esmmobile.ui.eventHandler {
    /// <summary>
    /// Contains eventhandlers for different events, such as when a button
    /// in the mainform is clicked. This will do the job of calling the neccessary
    /// code to perform the wanted action
    /// </summary>
    public class EsmMobileEventContainer {

        //singleton instance
        private static EsmMobileEventContainer instance;
        private Logger logger;

        /// <summary>
        /// Singleton instance, hence only a single instance of this class will ever exist
        /// </summary>
        public static EsmMobileEventContainer Instance {
            // Lazy creation with no locking; MainForm's constructor reaches this, so both
            // singletons come into being together on first use.
            get {
                if (instance == null) {
                    instance = new EsmMobileEventContainer();
                }
                return instance;
            }
        }
        
        /// <summary>
        /// Private constructor
        /// </summary>
        private EsmMobileEventContainer() {
            this.logger = new Logger(this);
        }

        /// <summary>
        /// Event handler for when the 'submit' button in the MainForm is invoked. This will
        /// first extract all the info entered by the user, create a representation of an Owner
        /// and then plase that in the database.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">any event arguments</param>
        internal void handleSubmit(object sender, EventArgs e) {
            //hide the main form
            MainForm.Instance.Hide();

            //get the welcomecontrol
            WelcomeControl control = (WelcomeControl) MainForm.Instance.Controls[0];

            //insert the owner
            OwnerTableAdapter adapter = new OwnerTableAdapter();
            // Relies on the welcome control being the only control, at index 0;
            // MainForm.showWelcomeControl clears Controls before adding it, which keeps this cast
            // valid.
            adapter.InsertOwnerInfo(control.FirstName, control.LastName, control.Gender, control.Age);

            //clear the mainforms controls
            MainForm.Instance.Controls.Clear();            
        }

        /// <summary>
        /// Eventhandler for when the 'exit' or 'ok' button is clicked in the
        /// left hand corner in the MainForm.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">any event arguments</param>
        internal void handleExitOrOk(object sender, EventArgs e) {
            MainForm.Instance.Hide();
        }

        /// <summary>
        /// Invoked whenever a question has been answered. Looks up the stored result
        /// and submits it.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event arguments</param>
        internal void handleQuestionAnswered(object sender, QAEventArgs e) {

            //get the result and submit it
            ResultTableAdapter adapter = new ResultTableAdapter();
            // Only the first matching row is used; an unknown id is logged and nothing is sent.
            SurveyDbDataSet.ResultDataTable resultTable = adapter.GetResultInfo(e.ResultId);
            if (resultTable.Rows.Count > 0) {
                SurveyDbDataSet.ResultRow row = (SurveyDbDataSet.ResultRow) resultTable.Rows[0];
                Result result = new Result();
                // Immediate mode sends one Info for each answered question; the batch mode in
                // handlerSurveyFinished sends one Info for each stored result.
                result.info = new Info[1];                
                result.info[0] = createResultInfo(row);
                EsmMobile.Instance.submitResult(result, row.surveyId);
            } else {
                logger.log(Level.WARNING, "Could not find result with id: " + e.ResultId + ", hence result not submitted");
            }            
        }

        private Info createResultInfo(SurveyDbDataSet.ResultRow row) {
            Info info = new Info();
            info.groupName = row.groupName;
            info.elementName = row.elementName;
            info.time = row.time;
            // startDate and startTime are both filled from the same startDT value.
            info.startDate = row.startDT;
            info.startTime = row.startDT;
            info.status = row.status;
            // Answers are loaded only for the ANSWERED status, compared by enum name; for any
            // other status info.answers stays unset.
            if (info.status.Equals(esmmobile.enumerate.QuestionResult.ANSWERED.ToString())) {
                AnswerTableAdapter answerAdapter = new AnswerTableAdapter();
                SurveyDbDataSet.AnswerDataTable answerTable = answerAdapter.GetAnswer(row.id);
                if (answerTable.Rows.Count > 0) {
                    // One Answer for each stored row, kept in table order; for example, three rows
                    // give answers[0..2].
                    Answer[] answers = new Answer[answerTable.Rows.Count];
                    info.answers = answers;
                    for (int i = 0; i < answers.Length; i++) {
                        SurveyDbDataSet.AnswerRow answerRow = (SurveyDbDataSet.AnswerRow)answerTable.Rows[i];
                        Answer answer = new Answer();
                        answer.answer = answerRow.answer;
                        answers[i] = answer;
                    }
                } else {
                    logger.log(Level.INFO, "No answers found even though the result was "+esmmobile.enumerate.QuestionResult.ANSWERED);
                }                
            } 
            return info;
        }

        /// <summary>
        /// Invoked whenever a surveyfinished event fired by the SurveyEngineWrapper
        /// as been fired.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">info coming along with event</param>
        internal void handlerSurveyFinished(object sender, SFEventArgs e) {
            // In immediate mode every result was already sent on answering, so nothing is sent
            // here, not even the finished notice.
            if (!e.ImmediateAnswers) {
                //get all results within this session and send them
                int surveyId = e.SurveyId;
                ResultTableAdapter adapter = new ResultTableAdapter();
                SurveyDbDataSet.ResultDataTable resultTable = adapter.GetResults(surveyId);
                if (resultTable.Rows.Count > 0) {
                    Result result = new Result();
                    Info[] infos = new Info[resultTable.Rows.Count];
                    for (int i = 0; i < infos.Length; i++) {
                        infos[i] = createResultInfo((SurveyDbDataSet.ResultRow)resultTable.Rows[i]);
                    }
                    result.info = infos;
                    EsmMobile.Instance.submitResult(result, e.SurveyId);
                } else {
                    logger.log(Level.INFO, "No registered results for survey with id: " + surveyId);
                }
                
                // The finished notice is sent even when no results were found, after any result
                // submission has been queued.
                EsmMobile.Instance.sendSurveyFinished(surveyId);                         
            }
        }

        /// <summary>
        /// Invoked whenever a smsreceived event is fired from the requestQueueAgent
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">info carried by the event</param>
        /// <exception cref="XMLParserException">if something is wrong with the xml documents</exception>
        internal void handleSMSReceived(object sender, SMSEventArgs e) {
            XMLHandler handler = XMLHandler.Instance;
            // Parse errors propagate out of the event handler to whoever raised the event.
            handler.parsePlainMessage(e.Message);
        }

        /// <summary>
        /// Request was successfully dispatched
        /// </summary>
        /// <param name="sender">the instance invoking the event</param>
        /// <param name="e">event arguments concerning the dispatching</param>
        internal void handleRequestDispatched(object sender, RequestDispatchedEventArgs e) {
            logger.log(Level.INFO, "Request: " + e.Request.MethodName + " dispatched");
        }

        /// <summary>
        /// Request was not dispatched, but just enqueued
        /// </summary>
        /// <param name="sender">the instance invoking the event</param>
        /// <param name="e">event arguments concerning the dispatching</param>
        internal void handleRequestEnqueued(object sender, EventArgs e) {
            logger.log(Level.INFO, "Request: enqueued.");
        }

        /// <summary>
        /// Resquest was enqueued but put on the deadletter queue
        /// </summary>
        /// <param name="sender">the instance invoking the event</param>
        /// <param name="e">event arguments concerning the dispatching</param>
        internal void handleRequestEnqueuedDLQ(object sender, EventArgs e) {
            logger.log(Level.INFO, "Request not dispatched, put on the deadletterqueue");
        }

        /// <summary>
        /// The menu screen's four buttons hand on to the handlers of the ui event handler library.
        /// </summary>
        internal void handleViewSurvey(object sender, EventArgs e) {
            EventHandlerContainer.Instance.ViewSurveyHandler.handleViewSurvey(sender, e);
        }

        internal void handleCancelParticipation(object sender, EventArgs e) {
            EventHandlerContainer.Instance.CancelParticipationHandler.handleCancelParticipation(sender, e);
        }

        internal void handleRequestParticipation(object sender, EventArgs e) {
            EventHandlerContainer.Instance.RequestParticipationHandler.handleRequestParticipation(sender, e);
        }

        internal void handleSendMSG(object sender, EventArgs e) {
            EventHandlerContainer.Instance.SendSMSHandler.handleSendSMS(sender, e);
        }    
    }
}
