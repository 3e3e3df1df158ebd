/*
 * Holds one shared instance that wires the mobile side together. Its constructor routes incoming
 * SMS to the event container, creates the logger, takes the XML handler and sets up input methods.
 * gotSurvey turns received survey XML into database rows: the survey, its groups with their
 * delays, and each element with its timeout, input method, values and dependencies. Each parent
 * row's id is read from the table's GetNextId query just before its insert. resumeSurvey restarts
 * surveys stored as IN_PROGRESS and rebuilds the web service handler. submitResult and
 * sendSurveyFinished turn local survey ids into the stored esmdeskRef before calling that handler.
 */
using System;
using esmmobile.sms;
using esmmobile.xml;
using esmmobile.ws;
using esmmobile.logg;
using esmmobile.ui;
using esmmobile.configuration;
using System.Windows.Forms;
using esmmobile.SurveyDbDataSetTableAdapters;

namespace esmmobile
{
    /**
     * Central Singleton class of mobile side. Initializes all submodules, and contains references to all services needed by eventhandlers
     */
    public class EsmMobile
    {
        /// <summary>
        /// Created lazily by the Instance getter; every caller of Instance shares it.
        /// </summary>
        private static EsmMobile instance;
        private esmmobile.sms.SMSHandler smsHandler;
        private XMLHandler xmlHandler;
        private esmmobile.ui.eventHandler.EsmMobileEventContainer eventhandlerContainer;
        Logger logger;
        /// <summary>
        /// Not created by the constructor: resumeSurvey or the WSAgent setter supplies it, and
        /// submitResult, storeSurveyInDb and sendSurveyFinished all use it, so one of those two
        /// must run first.
        /// </summary>
        private esmmobile.ws.WSHandler webAgent;

        private EsmMobile()
        {
            // The container has to be fetched before the SmsReceived subscription below, because
            // that subscription takes its handleSMSReceived method.
            eventhandlerContainer = esmmobile.ui.eventHandler.EsmMobileEventContainer.Instance;
            smsHandler = new esmmobile.sms.SMSHandler();
            smsHandler.SmsReceived += new SMSHandler.SmsReceivedHandler(eventhandlerContainer.handleSMSReceived);


            logger = new Logger(this);
            
            xmlHandler = XMLHandler.Instance;

            //Setup input methods
            esmmobile.ui.inputMethod.InputMethodCollection.init();


           
        }


        /// <summary>
        /// Builds the instance on first access; later calls return the same object.
        /// </summary>
        public static EsmMobile Instance
        {
            get{ 
                if (instance == null)
                {
                    // no instance, creat one
                    instance = new EsmMobile();
                }
                return instance; 
            }
        }

     

        /// <summary>
        /// Restarts surveys left IN_PROGRESS, each on its own thread, and then recreates the web
        /// service handler.
        /// </summary>
        public void resumeSurvey()
        {
            SurveyTableAdapter surveyTableAdapter = new SurveyTableAdapter();
            SurveyDbDataSet.SurveyDataTable resultTable = surveyTableAdapter.GetSurveyByStatus(esmmobile.enumerate.SurveyStatus.IN_PROGRESS.ToString());
            string wsAddr = "";
            foreach (SurveyDbDataSet.SurveyRow row in resultTable)
            {
                bool immediateAnswers = false;
                // The database keeps the flag as an integer: 1 means true and any other value
                // means false, the reverse of the mapping in storeSurveyInDb.
                if (row.immediateAnswers == 1)
                {
                    immediateAnswers = true;
                }
                esmmobile.survey.Runner surveyRunner = new esmmobile.survey.Runner(row.id,immediateAnswers);
                // The finished handler is attached before the thread starts, so a survey that ends
                // at once still reaches the container.
                surveyRunner.SurveyFinished += new esmmobile.survey.Runner.SurveyFinishedEventHandler(eventhandlerContainer.handlerSurveyFinished);
                if (immediateAnswers)
                {
                    // Per-question reporting is wired only for surveys that send answers
                    // immediately.
                    surveyRunner.QuestionAnswered += new esmmobile.survey.Runner.QuestionAnsweredEventHandler(eventhandlerContainer.handleQuestionAnswered);
                }
                System.Threading.Thread tRunner = new System.Threading.Thread(new System.Threading.ThreadStart(surveyRunner.startSurvey));
                tRunner.Start();
                // Overwritten on every pass, so with several in-progress rows the address of the
                // last row in the result wins.
                wsAddr = row.wsAddr;
            }
            //restart webservice agent with last ws address
            webAgent = new esmmobile.ws.WSHandler(wsAddr);
        }

        public esmmobile.ws.WSHandler WSAgent
        {
            get { return webAgent; }
            set { webAgent = value; }
        }

      

        /// <summary>
        /// Stamps a result with the owner's and the survey's esmdeskRef values, serializes it and
        /// sends the XML through the web service handler.
        /// </summary>
        public void submitResult(esmmobile.xml.generated.Result result,int surveyId)
        {
            OwnerTableAdapter ownerAdapter = new OwnerTableAdapter();
            SurveyDbDataSet.OwnerDataTable ownerResult = ownerAdapter.GetOwnerInfo();
            // Without an owner row nothing is sent; the failure is logged as SEVERE instead.
            if (ownerResult.Rows.Count > 0)
            {
                SurveyDbDataSet.OwnerRow ownerRow = (SurveyDbDataSet.OwnerRow)ownerResult.Rows[0];
                // esmdeskRef is stored as text, so it is parsed to a 64-bit number here; text that
                // is not a number makes Int64.Parse throw.
                result.sender = Int64.Parse(ownerRow.esmdeskRef);
                SurveyTableAdapter surveyTableAdapter = new SurveyTableAdapter();
                SurveyDbDataSet.SurveyDataTable resultTable = surveyTableAdapter.GetSurvey(surveyId);
                // Expects the survey to exist; the row is taken without checking the row count.
                SurveyDbDataSet.SurveyRow surveyRow = (SurveyDbDataSet.SurveyRow)resultTable.Rows[0];
                // Replaces the local id with the reference that storeSurveyInDb saved from
                // survey.id.
                result.surveyId = Int64.Parse(surveyRow.esmdeskRef);
                byte[] xml = xmlHandler.serializeResult(result);
                webAgent.submitResult(xml);
            }
            else
            {
                logger.log(esmmobile.enumerate.Level.SEVERE, "Unable to submit results for survey with id: " + surveyId + ", due to missing owner id in mobile database.");
            }
        }

        /// <summary>
        /// Deserializes a received survey, logs its title, stores it and creates a runner for the
        /// new database id with the finished and, if needed, question handlers attached.
        /// </summary>
        public void gotSurvey(byte[] xml)
        {
            esmmobile.xml.generated.Survey survey = xmlHandler.deserializeSurvey(xml);
            logger.log(esmmobile.enumerate.Level.INFO, "Survey: " + survey.Info.title + " received.");
            //Store in db
            int dbSurveyId = storeSurveyInDb(survey);
            esmmobile.survey.Runner surveyRunner = new esmmobile.survey.Runner(dbSurveyId,survey.Info.immediateAnswers);
            surveyRunner.SurveyFinished += new esmmobile.survey.Runner.SurveyFinishedEventHandler(eventhandlerContainer.handlerSurveyFinished);
            if (survey.Info.immediateAnswers)
            {
                surveyRunner.QuestionAnswered += new esmmobile.survey.Runner.QuestionAnsweredEventHandler(eventhandlerContainer.handleQuestionAnswered);
            }

        }

        /**
         * Storing the received survey in the mobile database
         */ 
        private int storeSurveyInDb(esmmobile.xml.generated.Survey survey)
        {
            esmmobile.xml.generated.SurveyInfo info = survey.Info;
            SurveyTableAdapter surveyTableAdpater = new SurveyTableAdapter();
            SurveyDbDataSet.SurveyDataTable result = surveyTableAdpater.GetNextId();
            System.Data.DataRow dataRow = result.Rows[0];
            // The next id sits in the last column of the first row returned by GetNextId; this
            // read-then-insert pattern repeats for groups, delays, timeouts, input methods and
            // elements.
            object obj = dataRow.ItemArray[dataRow.ItemArray.Length - 1];
            //Get the next survey ID
            int surveyId = Int32.Parse(obj.ToString());
            int immAns = 0;
            if (info.immediateAnswers)
            {
                immAns = 1;
            }
            // Saved as text and parsed back with Int64.Parse in submitResult and
            // sendSurveyFinished.
            string esmdeskRef = System.Convert.ToString(survey.id);
            surveyTableAdpater.Insert(info.title, info.author, DateTime.Now, info.intromessage, info.endmessage, esmmobile.enumerate.SurveyStatus.NOT_STARTED.ToString(),immAns,esmdeskRef,webAgent.WsAddr);
            //Store groups and subelements
            esmmobile.xml.generated.SurveyGroup[] groups = survey.Group;
            // A survey without groups is stored with only its survey row.
            if (groups != null)
            {
                foreach (esmmobile.xml.generated.SurveyGroup group in groups)
                {
                    addGroupRow(group, surveyId);
                }
            }
            return surveyId;
        }

        /// <summary>
        /// Inserts the group's repetition and element delays first, so their ids can be written
        /// into the group row, then stores each element under the group id.
        /// </summary>
        private void addGroupRow(esmmobile.xml.generated.SurveyGroup group, int surveyId)
        {
            RepetitionDelayTableAdapter repDelayAdater = new RepetitionDelayTableAdapter();
            SurveyDbDataSet.RepetitionDelayDataTable result = repDelayAdater.GetNextId();
            System.Data.DataRow dataRow = result.Rows[0];
            object obj = dataRow.ItemArray[dataRow.ItemArray.Length - 1];
            int repDelayId = Int32.Parse(obj.ToString());
            repDelayAdater.Insert(group.RepetitionDelay.value, group.RepetitionDelay.unit.ToString());
            //Element delay
            ElementDelayTableAdapter eleDelayAdater = new ElementDelayTableAdapter();
            SurveyDbDataSet.ElementDelayDataTable eleResult = eleDelayAdater.GetNextId();
            dataRow = eleResult.Rows[0];
            obj = dataRow.ItemArray[dataRow.ItemArray.Length - 1];
            int eleDelayId = Int32.Parse(obj.ToString());
            eleDelayAdater.Insert(group.ElementDelay.value, group.ElementDelay.unit.ToString());



            GroupTableAdapter groupAdapter = new GroupTableAdapter();
            SurveyDbDataSet.GroupDataTable groupResult = groupAdapter.GetNextId();
            dataRow = groupResult.Rows[0];
            obj = dataRow.ItemArray[dataRow.ItemArray.Length - 1];
            int newGroupId = Int32.Parse(obj.ToString());
            // Joins the calendar date of startDate with the hour, minute and second of startTime;
            // any fraction of a second is dropped.
            DateTime startTime = new DateTime(group.startDate.Year, group.startDate.Month, group.startDate.Day, group.startTime.Hour, group.startTime.Minute, group.startTime.Second);
            groupAdapter.Insert(surveyId, group.groupName, startTime, group.repetitions, repDelayId, eleDelayId, group.elementOrder);
            foreach (esmmobile.xml.generated.SurveyGroupElement element in group.Element)
            {
                addElementRow(element, newGroupId);
            }
        }

        /// <summary>
        /// Stores one element, along with its optional timeout, its input method and that method's
        /// values, then the element row and its dependency rows.
        /// </summary>
        private void addElementRow(esmmobile.xml.generated.SurveyGroupElement element, int groupId)
        {
            esmmobile.xml.generated.MethodType methodType = Utilities.determineType(element.InputMethod.methodType.ToString());
            // Remains null for AUTOMATIC elements, and that null goes into the element row.
            int? timeoutId = null;
            //No need to store timeout when type is automatic
            if (!methodType.Equals(esmmobile.xml.generated.MethodType.AUTOMATIC))
            {
                TimeoutTableAdapter timeoutAdapter = new TimeoutTableAdapter();
                SurveyDbDataSet.TimeoutDataTable timeoutResult = timeoutAdapter.GetNextId();
                System.Data.DataRow tDataRow = timeoutResult.Rows[0];
                object tObj = tDataRow.ItemArray[tDataRow.ItemArray.Length - 1];
                timeoutId = Int32.Parse(tObj.ToString());
                timeoutAdapter.Insert(element.Timeout.value, element.Timeout.unit.ToString());
            }

            InputMethodTableAdapter inputAdapter = new InputMethodTableAdapter();
            SurveyDbDataSet.InputMethodDataTable inputResult = inputAdapter.GetNextId();
            System.Data.DataRow iDataRow = inputResult.Rows[0];
            object iObj = iDataRow.ItemArray[iDataRow.ItemArray.Length - 1];
            int inputMethodId = Int32.Parse(iObj.ToString());




            //add all values of the input method
            string[] values = element.InputMethod.value;
            // Each value row refers to inputMethodId, the id predicted before the input method row
            // itself is inserted below.
            if (values != null)
            {
                esmmobile.SurveyDbDataSetTableAdapters.ValueTableAdapter valueAdapter = new ValueTableAdapter();
                for (int i = 0; i < values.Length; i++)
                {
                   
                    valueAdapter.Insert(inputMethodId, values[i]);
                    
                }
            }

            //add true/false
            if(element.InputMethod.option == true)
            {
                inputAdapter.Insert(element.InputMethod.methodType.ToString(),1);
            }
            else
            {
                inputAdapter.Insert(element.InputMethod.methodType.ToString(),0);
            }
            

            ElementTableAdapter elementAdapter = new ElementTableAdapter();
            SurveyDbDataSet.ElementDataTable elementResult = elementAdapter.GetNextId();
            System.Data.DataRow dataRow = elementResult.Rows[0];
            object obj = dataRow.ItemArray[dataRow.ItemArray.Length - 1];
            int elementId = Int32.Parse(obj.ToString());
            // Links the element to the predicted input method id, the optional timeout id and its
            // group.
            elementAdapter.Insert(element.id,element.elementName, element.elementType, element.dependants, inputMethodId, timeoutId, element.signalType.ToString(), groupId, element.instruction);
            if(element.Dependency != null){
                DependencyTableAdapter dependencyAdapter = new DependencyTableAdapter();
                esmmobile.xml.generated.SurveyGroupElementDependency[] dependencies = element.Dependency;
                foreach (esmmobile.xml.generated.SurveyGroupElementDependency dependency in dependencies)
                {
                    // Each dependency row refers to the new element's predicted id, the answer and
                    // the element it points to.
                    dependencyAdapter.Insert(elementId,dependency.answer,dependency.elementId, 0);

                }
                    
            }

           

        }

        /// <summary>
        /// Tells the web service handler that a survey ended, using the esmdeskRef stored for it;
        /// an unknown local id sends nothing.
        /// </summary>
        internal void sendSurveyFinished(int surveyId)
        {
            SurveyTableAdapter surveyTableAdapter = new SurveyTableAdapter();
            SurveyDbDataSet.SurveyDataTable resultTable = surveyTableAdapter.GetSurvey(surveyId);
            if (resultTable.Rows.Count > 0)
            {
                SurveyDbDataSet.SurveyRow row = (SurveyDbDataSet.SurveyRow)resultTable.Rows[0];
                long esmDeskSurveyId = Int64.Parse(row.esmdeskRef);
                webAgent.surveyFinished(esmDeskSurveyId);
            }
        }

       
    }
}
