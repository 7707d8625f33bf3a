/*
 * Checks the database list on the server dialog and how it is saved. The first test adds a
 * database, renames one and deletes one. It also checks that OK refuses to save while a database
 * has no package. The second test checks that a data module's Oracle-based flag is loaded and
 * written back.
 */
using System.Windows.Forms;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class CognosDatabaseTests
    {
        [Fact]
        public void Databases_are_added_renamed_and_deleted_and_OK_asks_each_for_its_package()
        {
            // Two databases, so index 0 is Keep, index 1 is Old and index 2 the new row.
            string config = Ui.Cognos("<database name=\"Keep\" package=\"/content/package[@name='Keep']\" />"
                + "<database name=\"Old\" package=\"/content/package[@name='Old']\" />");
            string home = Ui.Home(config);
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    Ui.ShowDatabasePage(form);
                    // Logon is cancelled next, and the test expects Added to stay in the list
                    // without a package.
                    Ui.Edit(Ui.Get<ListView>(form, "databaseNameListView"), 2, "Added");
                }),
                Ui.On("CognosLoginDialog", form => Ui.Click(form, "myCancelButton")),
                Ui.On("CognosServerDialog", form => Ui.Click(form, "myOKButton")),
                Ui.Box("OK"),
                Ui.On("CognosServerDialog", form =>
                {
                    // The failed OK must leave the file exactly as written.
                    Assert.Equal(config, Ui.Read(home, "DataSourceConfig.xml"));
                    TextBox package = Ui.Get<TextBox>(form, "packageSearchPathTextBox");
                    package.Text = "/content/package[@name='Added']";
                    // OnLeave is raised so the dialog takes in the typed package; the saved file
                    // shows it under Added.
                    Ui.Raise(package, "OnLeave", System.EventArgs.Empty);
                    DataGridView connections = Ui.Get<DataGridView>(form, "dsConnGridView");
                    connections.Rows.Add("/configuration/dataSource[@name='gosales']");
                    Ui.Raise(connections, "OnLeave", System.EventArgs.Empty);
                    DataGridView folders = Ui.Get<DataGridView>(form, "reportFolderGridView");
                    // Cell values are name, path, an empty column and includeSubFolders true.
                    folders.Rows.Add("SALES", "/content/folder[@name='Sales']", null, true);
                    Ui.Raise(folders, "OnLeave", System.EventArgs.Empty);
                    ListView databases = Ui.Get<ListView>(form, "databaseNameListView");
                    // Old is renamed and keeps its package, as checked after saving.
                    Ui.Edit(databases, 1, "Renamed");
                    // An empty name deletes Keep, so the saved file must not mention it.
                    Ui.Edit(databases, 0, "");
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            // OK is refused because Added had no package yet.
            Assert.Equal("Please enter Cognos package search path for database 'Added'.", Ui.Messages[0]);
            string saved = Ui.Read(home, "DataSourceConfig.xml");
            // The expected text fixes the element order and indentation, and type is empty because
            // Added is not a data module.
            Assert.Contains("<database name=\"Added\" package=\"/content/package[@name='Added']\" dm-isOracleBased=\"false\" type=\"\">\n"
                + "            <reportFolder name=\"SALES\" path=\"/content/folder[@name='Sales']\" includeSubFolders=\"true\" />\n"
                + "            <dataSourceConnection path=\"/configuration/dataSource[@name='gosales']\" />", saved);
            Assert.Contains("<database name=\"Renamed\" package=\"/content/package[@name='Old']\"", saved);
            Assert.DoesNotContain("Keep", saved);
        }

        [Fact]
        public void A_data_module_shows_and_keeps_its_Oracle_based_flag()
        {
            string home = Ui.Home(Ui.Cognos("<database name=\"Module\" package=\"/content/module[@name='Module']\" "
                + "dm-isOracleBased=\"true\" type=\"datamodule\" />"));
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    Ui.ShowDatabasePage(form);
                    Ui.Get<ListView>(form, "databaseNameListView").Items[0].Selected = true;
                    // The flag read from dm-isOracleBased="true" must show as checked.
                    Assert.True(Ui.Get<CheckBox>(form, "isDataModuleOracleBased_Checkbox").Checked);
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Contains("dm-isOracleBased=\"true\"", Ui.Read(home, "DataSourceConfig.xml"));
        }
    }
}
