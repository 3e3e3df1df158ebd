// Stand-in for Windows Mobile's SMS interception (Microsoft.WindowsMobile.PocketOutlook and its MessageInterception).
// The phone's inbox is the folder "sms" beside the program; a message is a file whose whole text is its body. Write a
// message elsewhere and move it in, so that it is complete when it is taken.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class SmsMessage
    {
        private readonly string body;

        public SmsMessage(string body)
        {
            this.body = body;
        }

        public string Body
        {
            get { return body; }
        }
    }
}

namespace Microsoft.WindowsMobile.PocketOutlook.MessageInterception
{
    public enum InterceptionAction
    {
        Notify, NotifyAndDelete
    }

    public enum MessageProperty
    {
        Body
    }

    public enum MessagePropertyComparisonType
    {
        EndsWith
    }

    public class MessageCondition
    {
        public MessageProperty Property { get; set; }
        public MessagePropertyComparisonType ComparisonType { get; set; }
        public string ComparisonValue { get; set; }
    }

    public class MessageInterceptorEventArgs : EventArgs
    {
        private readonly SmsMessage message;

        public MessageInterceptorEventArgs(SmsMessage message)
        {
            this.message = message;
        }

        public SmsMessage Message
        {
            get { return message; }
        }
    }

    public delegate void MessageInterceptorEventHandler(object sender, MessageInterceptorEventArgs e);

    /// <summary>
    /// Watches the inbox for messages that arrive after it was made: each one whose body meets the condition raises
    /// MessageReceived once and, under NotifyAndDelete, leaves the inbox; any other message stays where it is.
    /// </summary>
    public class MessageInterceptor
    {
        private const int PollInterval = 200;
        private readonly InterceptionAction action;
        private readonly string inbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms");
        private readonly HashSet<string> seen = new HashSet<string>();

        public event MessageInterceptorEventHandler MessageReceived;

        public MessageInterceptor(InterceptionAction action, bool useFormThread)
        {
            this.action = action;
            Directory.CreateDirectory(inbox);
            seen.UnionWith(Directory.GetFiles(inbox));
            Thread watcher = new Thread(watch);
            watcher.IsBackground = true;
            watcher.Start();
        }

        public MessageCondition MessageCondition { get; set; }

        private void watch()
        {
            while (true)
            {
                Thread.Sleep(PollInterval);
                foreach (string file in Directory.GetFiles(inbox))
                {
                    if (seen.Add(file))
                    {
                        try
                        {
                            take(file);
                        }
                        catch (Exception e)
                        {
                            // An error in a handler must not stop the inbox.
                            Console.Error.WriteLine(e);
                        }
                    }
                }
            }
        }

        private void take(string file)
        {
            string body = File.ReadAllText(file);
            if (!body.EndsWith(MessageCondition.ComparisonValue, StringComparison.Ordinal))
            {
                return;
            }
            if (action == InterceptionAction.NotifyAndDelete)
            {
                File.Delete(file);
                seen.Remove(file);
            }
            MessageInterceptorEventHandler handler = MessageReceived;
            if (handler != null)
            {
                handler(this, new MessageInterceptorEventArgs(new SmsMessage(body)));
            }
        }
    }
}
