/*
 * Checks, without any screen, that a Clock set to a moment long past raises TimeReached, and that
 * XMLHandler serializes a Result with the values and date and time formats expected in the "r"
 * namespace.
 */
using System;
using System.IO;
using System.Xml;
using System.Threading;
using esmmobile.survey;
using esmmobile.xml;
using esmmobile.xml.generated;
using Xunit;

namespace esmmobile.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ClockFiresAtOnceForAGroupStartMonthsPast()
        {
            Clock clock = new Clock();
            // The ManualResetEvent lets the test wait for TimeReached from whichever thread raises
            // it; WaitOne returns false, failing the test, after two seconds.
            ManualResetEvent reached = new ManualResetEvent(false);
            clock.TimeReached += delegate { reached.Set(); };
            clock.setDateTime(DateTime.Now.AddDays(-346));
            Assert.True(reached.WaitOne(2000));
        }

        [Fact]
        public void ResultIsSerializedAsTheServerReadsIt()
        {
            DateTime start = new DateTime(2026, 3, 2, 14, 30, 5);
            Result result = new Result { sender = 42, surveyId = 7, info = new[] { new Info { groupName = "Day", elementName = "How?", time = 12,
                startDate = start, startTime = start, status = "ANSWERED", answers = new[] { new Answer { answer = "Good" } } } } };
            XmlDocument xml = new XmlDocument();
            xml.Load(new MemoryStream(XMLHandler.Instance.serializeResult(result)));
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("r", "http://research.example/esmdesk");
            // A path that matches nothing gives null, so InnerText throws and a misnamed element
            // or wrong namespace fails the test.
            Func<string, string> read = path => xml.SelectSingleNode(path, ns).InnerText;
            Assert.Equal(new[] { "42", "7", "How?", "12", "2026-03-02", "ANSWERED", "Good" }, new[] { read("/r:Result/r:sender"),
                read("/r:Result/r:surveyId"), read("//r:info/r:elementName"), read("//r:info/r:time"), read("//r:info/r:startDate"),
                read("//r:info/r:status"), read("//r:info/r:answers/r:answer") });
            // Only the start of startTime is pinned, so anything written after the seconds is
            // accepted, while startDate must be the bare date.
            Assert.StartsWith("14:30:05", read("//r:info/r:startTime"));
        }
    }
}
