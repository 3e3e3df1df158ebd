/*
 * Event data carrying one message string, fixed at construction with no setter.
 */
namespace esmmobile.sms
{
	using System;

	public class SMSEventArgs:EventArgs
	{
		private string message;
		public string Message	{
			get
			{
				return message;
			}
		}
		public SMSEventArgs(string m)
		{
			message=m;
		}
	}
}
