/*
 * Client proxy for a remote SOAP service with four operations: fetching a survey as bytes,
 * updating participant details, submitting result bytes, and marking a survey finished. Each
 * operation has a blocking method plus a Begin/End pair. The inherited SoapHttpClientProtocol
 * serializes the argument array, sends it over HTTP and parses the reply into an object array
 * whose first element is the return value. An End call must receive the IAsyncResult returned by
 * its matching Begin call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;


namespace esmmobile.WS {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods, so step into the base class
    /// to trace a call.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EsmDeskWSSoapBinding", Namespace="http://localhost:8080/axis/services/EsmDeskWS")]
    public class EsmDeskWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EsmDeskWSService() {
            // The endpoint is fixed here, but callers can assign Url before the first call to
            // target another server.
            this.Url = "http://localhost:8080/axis/services/EsmDeskWS";
        }
        
        /// <summary>
        /// The RPC attributes must match the server's binding: request and response use different
        /// namespaces, and the reply element is named getSurveyXMLStreamReturn with base64-encoded
        /// content.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://logic.esmdesk", ResponseNamespace="http://localhost:8080/axis/services/EsmDeskWS")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSurveyXMLStreamReturn", DataType="base64Binary")]
        public byte[] getSurveyXMLStream(System.Int64 in0) {
            // Arguments are serialized in array order, so reordering this array changes which
            // server parameter receives each value.
            object[] results = this.Invoke("getSurveyXMLStream", new object[] {
                        in0});
            // The cast throws InvalidCastException if the reply holds a different type.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSurveyXMLStream(System.Int64 in0, System.AsyncCallback callback, object asyncState) {
            // Returns at once; callback runs when the reply arrives, and asyncState is passed
            // through unchanged for the caller's use.
            return this.BeginInvoke("getSurveyXMLStream", new object[] {
                        in0}, callback, asyncState);
        }
        
        public byte[] EndgetSurveyXMLStream(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and rethrows any SOAP fault or transport error raised
            // during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://logic.esmdesk", ResponseNamespace="http://localhost:8080/axis/services/EsmDeskWS")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateParticipantInfoReturn")]
        public bool updateParticipantInfo(string in0, string in1, string in2, int in3, System.Int64 in4) {
            // The five values go in parameter order: three strings, then the int, then the long.
            object[] results = this.Invoke("updateParticipantInfo", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
            // Unboxing throws NullReferenceException if the reply carries no value.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateParticipantInfo(string in0, string in1, string in2, int in3, System.Int64 in4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateParticipantInfo", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }
        
        public bool EndupdateParticipantInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://logic.esmdesk", ResponseNamespace="http://localhost:8080/axis/services/EsmDeskWS")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitResultsReturn")]
        public bool submitResults([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] in0, System.Int64 in1) {
            object[] results = this.Invoke("submitResults", new object[] {
                        in0,
                        in1});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginsubmitResults(byte[] in0, System.Int64 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("submitResults", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public bool EndsubmitResults(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://logic.esmdesk", ResponseNamespace="http://localhost:8080/axis/services/EsmDeskWS")]
        [return: System.Xml.Serialization.SoapElementAttribute("surveyFinishedReturn")]
        public bool surveyFinished(System.Int64 in0, System.Int64 in1) {
            // Both longs are positional; swapping them sends each value to the other server
            // parameter.
            object[] results = this.Invoke("surveyFinished", new object[] {
                        in0,
                        in1});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginsurveyFinished(System.Int64 in0, System.Int64 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("surveyFinished", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public bool EndsurveyFinished(System.IAsyncResult asyncResult) {
            // As with the other End methods, an unmatched or already-ended IAsyncResult makes
            // EndInvoke throw.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}
