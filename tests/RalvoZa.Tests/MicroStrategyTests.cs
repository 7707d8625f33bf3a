/*
 * Drives the MicroStrategy server dialog through Ui steps and checks what ends up in
 * DataSourceConfig.xml. The tests cover host validation on OK and the editing of hosts, login
 * modes, link column, reconnect flag, databases and report folders. They also cover the switch to
 * the Cognos dialog when the server type changes. Each Ui.Main call runs its steps in order, and
 * every message box needs its own Box step, or the run times out.
 */
using System.IO;
using System.Windows.Forms;
using Quatevex.ODBC.Cognos;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class MicroStrategyTests
    {
        [Fact]
        public void Server_and_databases_are_saved_and_OK_asks_for_a_host_first()
        {
            string home = Ui.Home(Ui.MicroStrategy());
            Ui.Main(
                Ui.On("MicroStrategyServerDialog", form =>
                {
                    // Clearing the first host makes OK show the message checked below; Box("OK")
                    // answers it and the dialog is expected again.
                    Ui.Edit(Ui.Get<ListView>(form, "hostListView"), 0, "");
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("OK"),
                Ui.On("MicroStrategyServerDialog", form =>
                {
                    // The rejected OK must not have written the file, which still equals the
                    // config that Ui.Home laid down.
                    Assert.Equal(Ui.MicroStrategy(), Ui.Read(home, "DataSourceConfig.xml"));
                    Ui.Edit(Ui.Get<ListView>(form, "hostListView"), 0, "localhost:8081");
                    // Item 1 of the login modes list becomes LDAP, which the save writes after
                    // Standard as "Standard, LDAP".
                    Ui.Edit(Ui.Get<ListView>(form, "loginModesListView"), 1, "LDAP");
                    Ui.Get<TextBox>(form, "linkColumnTextBox").Text = "MY_LINK";
                    Ui.Get<CheckBox>(form, "autoReconnectCheckBox").Checked = true;
                    Ui.ShowDatabasePage(form);
                    DataGridView databases = Ui.Get<DataGridView>(form, "databaseGridView");
                    databases.Rows.Add();
                    databases.CurrentCell = databases.Rows[0].Cells[0];
                    databases.Rows[0].Cells[0].Value = "Tutorial";
                    databases.Rows[0].Cells[1].Value = "MicroStrategy Tutorial";
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Equal("Please enter at least one Host and Port.", Ui.Messages[0]);
            // The expected text fixes the writer's attribute order and layout: a newline and eight
            // spaces before the database element.
            Assert.Contains("<server name=\"MicroStrategy\" autoReconnect=\"true\" linkColumnName=\"MY_LINK\" type=\"MicroStrategy\" "
                + "host=\"localhost:8081\" loginModes=\"Standard, LDAP\">\n        <database name=\"Tutorial\" project=\"MicroStrategy Tutorial\" />",
                Ui.Read(home, "DataSourceConfig.xml"));
        }

        [Fact]
        public void Report_folders_follow_the_selected_database_and_are_saved_under_it()
        {
            string home = Ui.Home(Ui.MicroStrategy("<database name=\"Tutorial\" project=\"Tutorial\">"
                + "<reportFolder name=\"SALES\" path=\"\\Reports\\Sales\" /></database><database name=\"Analytics\" project=\"Analytics\" />"));
            Ui.Main(
                Ui.On("MicroStrategyServerDialog", form =>
                {
                    Ui.ShowDatabasePage(form);
                    DataGridView databases = Ui.Get<DataGridView>(form, "databaseGridView");
                    DataGridView folders = Ui.Get<DataGridView>(form, "reportFolderGridView");
                    // Moving the current cell between database rows switches the report folder
                    // grid, and the asserts fix what the grid shows after each move. The FINANCE
                    // row entered last is expected under Analytics in the saved file, with
                    // includeSubFolders written as false.
                    databases.CurrentCell = databases.Rows[1].Cells[0];
                    Assert.Equal("SALES", folders.Rows[0].Cells[0].Value);
                    databases.CurrentCell = databases.Rows[0].Cells[0];
                    Assert.Equal(1, folders.Rows.Count);
                    folders.Rows.Add();
                    folders.CurrentCell = folders.Rows[0].Cells[0];
                    folders.Rows[0].Cells[0].Value = "FINANCE";
                    folders.Rows[0].Cells[1].Value = "\\Reports\\Finance";
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Contains("<database name=\"Analytics\" project=\"Analytics\">\n            <reportFolder name=\"FINANCE\" path=\"\\Reports\\Finance\" includeSubFolders=\"false\" />",
                Ui.Read(home, "DataSourceConfig.xml"));
        }

        [Fact]
        public void Choosing_Cognos_opens_the_Cognos_dialog_and_OK_saves_a_Cognos_server()
        {
            string home = Ui.Home(Ui.MicroStrategy());
            Ui.Main(
                Ui.On("MicroStrategyServerDialog", form =>
                {
                    // With performance-log.properties gone, switching the type to Cognos only
                    // shows a message ending in that name and "is missing.", and the config stays
                    // as written.
                    File.Delete(home + "\\Lib\\performance-log.properties");
                    Ui.Get<ComboBox>(form, "serverTypeCB").Text = "Cognos";
                }),
                Ui.Box("OK"));
            Assert.EndsWith("performance-log.properties\"is missing.", Ui.Messages[0]);
            Assert.Equal(Ui.MicroStrategy(), Ui.Read(home, "DataSourceConfig.xml"));
            // The file is restored with its installed content so that the second run can open the
            // Cognos dialog.
            Ui.Write(home, "Lib\\performance-log.properties", Ui.PerformanceLog);
            Ui.Main(
                Ui.On("MicroStrategyServerDialog", form => Ui.Get<ComboBox>(form, "serverTypeCB").Text = "Cognos"),
                Ui.On("CognosServerDialog", form =>
                {
                    // The dialog's private field server must hold a CognosServer after the switch.
                    Assert.IsType<CognosServer>(Ui.Get<CognosServer>(form, "server"));
                    Ui.Get<TextBox>(form, "gatewayTextBox").Text = "http://localhost/gateway";
                    Ui.Edit(Ui.Get<ListView>(form, "dispatcherListView"), 0, "http://localhost:9300/p2pd");
                    Ui.Get<TextBox>(form, "namespaceTextBox").Text = "LDAP";
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Contains("type=\"Cognos\" gateway=\"http://localhost/gateway\" dispatcher=\"http://localhost:9300/p2pd\"",
                Ui.Read(home, "DataSourceConfig.xml"));
        }
    }
}
