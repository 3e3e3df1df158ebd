/*
 * Listens for incoming SMS whose body ends with a configured tag and passes each body on to
 * subscribers of SmsReceived as an SMSEventArgs. The constructor builds the body filter and the
 * interceptor and wires its callback. The callback unwraps the intercepted message and hands it to
 * the virtual raise method.
 */
using System;
using esmmobile.configuration;
using Microsoft.WindowsMobile.PocketOutlook.MessageInterception;
using Microsoft.WindowsMobile.PocketOutlook;


namespace esmmobile.sms
{
    public class SMSHandler
    {
        public delegate void SmsReceivedHandler(Object sender, SMSEventArgs e);
        public event SmsReceivedHandler SmsReceived;

        private MessageInterceptor interceptor;
       
        public SMSHandler()
        {
            ESMConfiguration settings = ESMConfiguration.Instance;
            MessageCondition condition = new MessageCondition();
            condition.Property = MessageProperty.Body;
            condition.ComparisonType = MessagePropertyComparisonType.EndsWith;
            // The tag is read from the configuration once, at construction, so a later change to
            // it does not affect this instance.
            condition.ComparisonValue = settings.getEsmMobileSettingValue("SmsTag");
                        
                        
            // NotifyAndDelete means matching messages are consumed here: the handler is notified
            // and the message is deleted.
            interceptor = new MessageInterceptor(InterceptionAction.NotifyAndDelete, false);
            interceptor.MessageCondition = condition;
            interceptor.MessageReceived += new MessageInterceptorEventHandler(onSMSReceived);
           
        }

        private void onSMSReceived(Object sender, MessageInterceptorEventArgs e)
        {
            // The cast assumes every intercepted message is an SmsMessage. Only its body is passed
            // on.
            SmsMessage msg = (SmsMessage)e.Message;
            SMSEventArgs ea = new SMSEventArgs(msg.Body);

            this.onSmsReceived(ea);
        }

        protected virtual void onSmsReceived(SMSEventArgs e)
        {
            this.SmsReceived(this, e);
        }

    }
}
