/*
 * Checks how Main starts: which dialog opens for the configured server type, what it does with two
 * servers in one file, and how an unsupported type is reported and logged.
 */
using System.Windows.Forms;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("Cognos", "CognosServerDialog")]
        [InlineData("none", "CognosServerDialog")]
        [InlineData("MicroStrategy", "MicroStrategyServerDialog")]
        public void Main_opens_the_dialog_of_the_servers_type(string server, string dialog)
        {
            // A file with no server at all is expected to open the Cognos dialog.
            Ui.Home(server == "Cognos" ? Ui.Cognos() : server == "none" ? "<dataSources version=\"5.41\" />" : Ui.MicroStrategy());
            Ui.Main(Ui.On(dialog, form => Ui.Click(form, "myCancelButton")));
        }

        [Fact]
        public void Main_keeps_only_the_first_of_two_servers_when_answered_Yes()
        {
            // The Cognos server is appended after the MicroStrategy one, and answering Yes leaves
            // only the Cognos server in the saved file.
            string home = Ui.Home(Ui.MicroStrategy().Replace("</dataSources>", Ui.Cognos().Substring(Ui.Cognos().IndexOf("<server"))));
            Ui.Main(
                Ui.Box("Yes"),
                Ui.On("CognosServerDialog", form => Ui.Click(form, "myOKButton")),
                Ui.Box("No"));
            Assert.Contains("There are 2 servers defined", Ui.Messages[0]);
            string saved = Ui.Read(home, "DataSourceConfig.xml");
            Assert.Contains("type=\"Cognos\"", saved);
            Assert.DoesNotContain("MicroStrategy", saved);
        }

        [Fact]
        public void Main_writes_a_system_error_to_the_log()
        {
            string home = Ui.Home("<dataSources><server name=\"x\" type=\"Oracle\" /></dataSources>");
            Ui.Main(Ui.Box("OK"));
            Assert.Equal("Unsupported type 'Oracle'.", Ui.Messages[0]);
            // The box shows only the exception's message, while the exception type name goes to
            // Log\RalvoZa.log under the home.
            Assert.Contains("System.NotImplementedException", Ui.Read(home, "Log\\RalvoZa.log"));
        }
    }
}
