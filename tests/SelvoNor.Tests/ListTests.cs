using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class ListTests : TestDb
    {
        [Fact]
        public void MissingEmailListsActiveMembersWithBlankEmail()
        {
            Member(1, "Able", "Ann", "email", "");
            Member(2, "Baker", "Bob", "email", "bob@example.org");
            Member(3, "Carr", "Cy", "email", "", "inactive", true);
            Member(4, "Dunn", "Di", "email", " ");
            MissingData md = new MissingData("EMAIL");
            Assert.Equal(new[] { "1", "4" }, Enumerable.Range(0, 5).Select(i => md.prtmbrarray[1, i]).Where(v => v != null));
        }

        [Fact]
        public void ErrorBoxIsAnswered()
        {
            Ui.Run(() => MissingFieldErr.MissingField("Last Name"), Ui.Click("OK"));
            Assert.Contains("Last Name is a required field", Ui.Seen.Single());
        }
    }
}
