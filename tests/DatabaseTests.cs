/*
 * Checks the table adapters' queries that the survey runner depends on, each test starting with a
 * call to Phone.Clear, which runs every time because xUnit builds a new instance per test. The
 * tests trace id numbering, the order and run marks of groups, and how elements are counted by
 * group and held back by open dependencies.
 */
using System;
using System.Data;
using System.Linq;
using esmmobile.SurveyDbDataSetTableAdapters;
using Xunit;

namespace esmmobile.Tests
{
    /// <summary>The survey database's rules that the runner rests on.</summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            Phone.Clear();
        }

        /// <summary>As the callers read it: the last column of the first row.</summary>
        private static int nextId(DataTable table)
        {
            // GetNextId gives a one-row table whose last column is the next id; on an empty
            // Timeout table that is 1.
            return int.Parse(table.Rows[0].ItemArray.Last().ToString());
        }

        [Fact]
        public void NextIdIsTheIdThatInsertGivesAndNeverADeletedOne()
        {
            TimeoutTableAdapter timeouts = new TimeoutTableAdapter();
            // Traced: empty gives 1, two inserts take 1 and 2 so the next is 3, and deleting 2
            // leaves it at 3, so a freed id is not handed out again; the next insert gets 3, while
            // GetTimeout(2) finds nothing.
            Assert.Equal(1, nextId(timeouts.GetNextId()));
            timeouts.Insert(5, "SECONDS");
            timeouts.Insert(6, "SECONDS");
            Assert.Equal(3, nextId(timeouts.GetNextId()));
            timeouts.DeleteTimeout(2);
            Assert.Equal(3, nextId(timeouts.GetNextId()));
            timeouts.Insert(7, "MINUTES");
            Assert.Empty(timeouts.GetTimeout(2).Rows);
            SurveyDbDataSet.TimeoutRow timeout = (SurveyDbDataSet.TimeoutRow)timeouts.GetTimeout(3).Rows[0];
            Assert.Equal(new object[] { 7, "MINUTES" }, new object[] { timeout.value, timeout.unit });
        }

        [Fact]
        public void GroupsRunEarliestFirstAndOnceEachUntilReset()
        {
            GroupTableAdapter groups = new GroupTableAdapter();
            DateTime now = DateTime.Now;
            // Late is inserted before Early yet comes second, so groups come out by start time;
            // survey 2's group never appears for survey 1.
            groups.Insert(1, "Late", now.AddHours(1), 2, 1, 1, "SEQUENTIAL");
            groups.Insert(1, "Early", now, 1, 1, 1, "SEQUENTIAL");
            groups.Insert(2, "Other survey", now.AddHours(-1), 1, 1, 1, "RANDOM");
            Func<string[]> next = () => groups.GetNextGroup(1).Rows.Cast<SurveyDbDataSet.GroupRow>().Select(g => g.groupName).ToArray();
            Assert.Equal(new[] { "Early", "Late" }, next());
            groups.SetHasRun(1, 2);
            // Late's repetitions are 2 at insert and read 1 after this call and ResetHasRun.
            groups.DecrementRepetitions(1);
            groups.SetHasRun(1, 1);
            Assert.Empty(next());
            groups.ResetHasRun(1);
            SurveyDbDataSet.GroupRow late = (SurveyDbDataSet.GroupRow)groups.GetNextGroup(1).Rows[1];
            // Compared through the "s" format, which keeps whole seconds only.
            Assert.Equal(new object[] { "Late", 1, now.AddHours(1).ToString("s") }, new object[] { late.groupName, late.repetitions, late.startDateTime.ToString("s") });
        }

        [Fact]
        public void ElementsWaitForTheirDependenciesAndAreCountedByGroup()
        {
            ElementTableAdapter elements = new ElementTableAdapter();
            elements.Insert(1, "How are you?", "QUESTION", 1, 1, 1, "BEEP", 1, "");
            elements.Insert(2, "Why?", "QUESTION", 0, 2, 2, "NONE", 1, "");
            elements.Insert(3, "Elsewhere", "QUESTION", 0, 3, null, "NONE", 2, "");
            // The third element is outside group 1's count of 2 and is never returned for group 1.
            Assert.Equal(2, elements.GetNumElementsForGroup(1));
            elements.SetHasRun(1, 1);
            Assert.Equal("Why?", ((SurveyDbDataSet.ElementRow)elements.GetNextElement(1).Rows.Cast<DataRow>().Single()).elementName);
            elements.ResetHasRun(1);
            Assert.Equal(2, elements.GetNextElement(1).Rows.Count);

            DependencyTableAdapter dependencies = new DependencyTableAdapter();
            dependencies.Insert(2, "Bad", 1, 0);
            dependencies.Insert(2, "Tired", 3, 0);
            // Element 2 has two dependency rows, Bad and Tired; Good matches neither and changes
            // nothing, Bad drops the count to 1, and element 1, with no rows, counts 0.
            Assert.Equal(2, dependencies.GetDependenciesLeft(2));
            dependencies.SetFullfilled("Good", 1);
            Assert.Equal(2, dependencies.GetDependenciesLeft(2));
            dependencies.SetFullfilled("Bad", 1);
            Assert.Equal(1, dependencies.GetDependenciesLeft(2));
            Assert.Equal(0, dependencies.GetDependenciesLeft(1));
        }
    }
}
