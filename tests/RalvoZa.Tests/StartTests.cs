using System.Windows.Forms;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class StartTests
    {
        public const string Cognos = @"<dataSources version=""5.41"">
  <server name=""Cognos"" type=""Cognos"" gateway=""http://localhost/gateway"" dispatcher=""http://localhost:9300/p2pd"" namespaces=""LDAP"" />
</dataSources>";
        public const string MicroStrategy = @"<dataSources version=""5.41"">
  <server name=""MicroStrategy"" type=""MicroStrategy"" host=""localhost:8080"" loginModes=""Standard"" />
</dataSources>";

        [Theory]
        [InlineData(Cognos, "CognosServerDialog")]
        [InlineData("<dataSources version=\"5.41\" />", "CognosServerDialog")]
        [InlineData(MicroStrategy, "MicroStrategyServerDialog")]
        public void Main_opens_the_dialog_of_the_servers_type(string dataSourceConfig, string dialog)
        {
            Ui.Home(dataSourceConfig);
            Ui.Main(Ui.On(dialog, form => Ui.Click(form, "myCancelButton")));
        }

        [Fact]
        public void Main_keeps_only_the_first_of_two_servers_when_answered_Yes()
        {
            string home = Ui.Home(MicroStrategy.Replace("</dataSources>", Cognos.Substring(Cognos.IndexOf("<server"))));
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
            Assert.Contains("System.NotImplementedException", Ui.Read(home, "Log\\RalvoZa.log"));
        }
    }
}
