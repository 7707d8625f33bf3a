using System.Windows.Forms;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class CognosDatabaseTests
    {
        [Fact]
        public void A_data_module_shows_and_keeps_its_Oracle_based_flag()
        {
            string home = Ui.Home(Ui.Cognos("<database name=\"Module\" package=\"/content/module[@name='Module']\" "
                + "dm-isOracleBased=\"true\" type=\"datamodule\" />"));
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    Ui.Get<TabControl>(form, "tabControl").SelectedTab = Ui.Get<TabPage>(form, "databasePage");
                    Ui.Get<ListView>(form, "databaseNameListView").Items[0].Selected = true;
                    Assert.True(Ui.Get<CheckBox>(form, "isDataModuleOracleBased_Checkbox").Checked);
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Contains("dm-isOracleBased=\"true\"", Ui.Read(home, "DataSourceConfig.xml"));
        }
    }
}
