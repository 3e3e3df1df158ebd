using System;
using System.IO;
using System.Linq;
using esmmobile.SurveyDbDataSetTableAdapters;
using Xunit;

namespace esmmobile.Tests
{
    /// <summary>Each job of the program, from its start, once.</summary>
    public class JobTests : IDisposable
    {
        private readonly int port = Wait.FreePort();
        private Phone phone;

        public JobTests()
        {
            Phone.Clear();
        }

        public void Dispose()
        {
            if (phone != null) phone.Dispose();
        }

        [Fact]
        public void J1_FirstStartShowsTheWelcomeScreen()
        {
            phone = new Phone(port);
            Assert.Equal("WelcomeControl", phone.Driver.Screen);
            Assert.Contains("- Welcome -", phone.Driver.Texts);
            Assert.Contains("First name:", phone.Driver.Texts);
            Assert.Equal(new[] { "Exit", "Submit" }, phone.Driver.Menu);
        }

        [Fact]
        public void J2_RegistrationIsStoredAndTheNextStartSkipsTheWelcomeScreen()
        {
            phone = new Phone(port);
            phone.Driver.Type("Ann", "firstNameTextBox");
            phone.Driver.Type("Lee", "lastNameTextBox");
            phone.Driver.Check("femaleCheckBox");
            phone.Driver.Type("31", "ageNumeric");
            phone.Driver.ClickMenu("Submit");
            Assert.False(phone.Driver.Visible);
            SurveyDbDataSet.OwnerRow owner = (SurveyDbDataSet.OwnerRow)new OwnerTableAdapter().GetOwnerInfo().Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "Ann", "Lee", "F", 31 }, new object[] { owner.firstName, owner.lastName, owner.gender, owner.age });

            phone.Dispose();
            phone = new Phone(port);
            Assert.Equal("", phone.Driver.Screen);
        }

        [Fact]
        public void J3_ExitHidesTheWindow()
        {
            phone = new Phone(port);
            phone.Driver.ClickMenu("Exit");
            Assert.False(phone.Driver.Visible);
        }
    }
}
