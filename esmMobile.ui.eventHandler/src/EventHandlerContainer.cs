/*
 * Defines a survey-view handler and a lazily created container that builds one object of each of
 * the five handler classes. The container exposes these objects through read-only properties.
 * Callers reach the handlers through Instance, so they all share the same handler objects.
 */
using System;

namespace esmMobile.ui.eventHandler
{
    public class ViewSurveyEventHandler
    {
        
        public void handleViewSurvey(object sender, EventArgs e)
        {
            

        }
    }
    public class EventHandlerContainer
    {
      /// <summary>
      /// Stays null until Instance is first read, and then holds the one container.
      /// </summary>
      private static  EventHandlerContainer instance;
      private     CancelParticipationEventHandler cancelParticipationHandler;
        private     ExitEventHandler exitHandler;
        private     RequestParticipationEventHandler requestParticipationHandler;
        private     SendSMSEventHandler sendSMSHandler;
        private     ViewSurveyEventHandler viewSurveyHandler;

        /// <summary>
        /// Builds the container on the first read; every later read returns that same object.
        /// </summary>
        public static EventHandlerContainer Instance {

            get {
                if (instance == null)
                    instance = new EventHandlerContainer();
                return instance;
            }
        }

        public CancelParticipationEventHandler CancelParticipationHandler {
            get {
                return cancelParticipationHandler;
            }

        
        }

        public ExitEventHandler ExitHandler {
            get {
                return exitHandler;
            }

        
        }

        public RequestParticipationEventHandler RequestParticipationHandler {
            get {
                return requestParticipationHandler;
            }

        
        }

        public SendSMSEventHandler SendSMSHandler {
            get {
                return sendSMSHandler;
            }

        
        }

        public ViewSurveyEventHandler ViewSurveyHandler {
            get {
                return viewSurveyHandler;
            }

        
        }

        /// <summary>
        /// Private, so Instance is the only way to get a container; each handler field is set here
        /// and never reassigned.
        /// </summary>
        private EventHandlerContainer() {
            cancelParticipationHandler = new CancelParticipationEventHandler();
            exitHandler = new ExitEventHandler();
            requestParticipationHandler = new RequestParticipationEventHandler();
            sendSMSHandler = new SendSMSEventHandler();
            viewSurveyHandler = new ViewSurveyEventHandler();
            
        }

    }
}
