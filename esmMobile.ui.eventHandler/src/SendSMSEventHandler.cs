/*
 * Holds an SMS-sending handler with the plain (object sender, EventArgs e) event signature.
 */
using System;

namespace esmMobile.ui.eventHandler
{
    public class SendSMSEventHandler
    {
        public void handleSendSMS(object sender, EventArgs e) {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
