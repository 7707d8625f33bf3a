/*
 * Runs the server dialog's Cognos browsing end to end against a content store file written for
 * each test. Ui.Main receives the dialogs and message boxes in the order they are expected to
 * appear, and each handler acts on the next one that opens. The first test logs on with a wrong
 * password, then with the right one, and picks a package. It then picks a connection with no
 * second logon, which shows the logon is kept. The second test adds a data module by editing the
 * new-database row.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quatevex.ODBC.Cognos;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class CognosBrowseTests
    {
        /// <summary>
        /// This is the path query builds from the store tree: folder Samples, then module Sales
        /// Module.
        /// </summary>
        const string Module = "/content/folder[@name='Samples']/module[@name='Sales Module']";

        // A server whose dispatcher names a content store that the test writes
        static string Home()
        {
            // A unique name for each call keeps tests from sharing or overwriting one store.
            string store = Path.Combine(Path.GetTempPath(), "ralvoza-store-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(store, "<contentStore><directory><namespace name=\"LDAP\"><account userName=\"admin\" password=\"secret\" />"
                + "</namespace></directory><content><folder name=\"Samples\"><package name=\"GO Sales\" /><module name=\"Sales Module\" />"
                + "</folder></content><configuration><dataSource name=\"gosales\"><dataSourceConnection name=\"gosales\" /></dataSource>"
                + "</configuration></contentStore>");
            // Swapping the default dispatcher for a file URL makes logon load this store.
            return Ui.Home(Ui.Cognos("<database name=\"Sales\" package=\"/content/package[@name='Old']\" />")
                .Replace("http://localhost:9300/p2pd", "file://" + store));
        }

        static Func<bool> LogOn(string password)
        {
            return Ui.On("CognosLoginDialog", form =>
            {
                // Every logon attempt should begin without a connected service.
                Assert.Null(Ui.Get<object>(form, "cms"));
                Ui.Get<TextBox>(form, "userIdTextBox").Text = "admin";
                Ui.Get<TextBox>(form, "passwordTextBox").Text = password;
                Ui.Click(form, "myOKButton");
            });
        }

        static Func<bool> Pick(string name)
        {
            return Ui.On("CognosPicker", form =>
            {
                // First throws if no row has that name, which fails the test.
                Ui.Get<ListView>(form, "objectListView").Items.Cast<ListViewItem>().First(item => item.Text == name).Selected = true;
                Ui.Click(form, "myOKButton");
            });
        }

        static void ShowDatabases(Form form)
        {
            Ui.ShowDatabasePage(form);
            // Selecting the first database makes the package and connection controls apply to
            // Sales.
            Ui.Get<ListView>(form, "databaseNameListView").Items[0].Selected = true;
        }

        [Fact]
        public void The_search_icon_logs_on_once_and_fills_the_picked_search_path()
        {
            string home = Home();
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    ShowDatabases(form);
                    // Raise calls the protected OnClick, since a PictureBox has no click method to
                    // call.
                    Ui.Raise(Ui.Get<PictureBox>(form, "packageSearchPathIcon"), "OnClick", EventArgs.Empty);
                }),
                LogOn("wrong"),
                Ui.Box("OK"),
                LogOn("secret"),
                Pick("GO Sales"),
                Ui.On("CognosServerDialog", form =>
                {
                    Assert.Equal("/content/folder[@name='Samples']/package[@name='GO Sales']",
                        Ui.Get<TextBox>(form, "packageSearchPathTextBox").Text);
                    DataGridView connections = Ui.Get<DataGridView>(form, "dsConnGridView");
                    connections.Rows.Add();
                    // Clicking column 1 of the new connection row is expected to open the picker
                    // for connections.
                    Ui.Raise(connections, "OnCellContentClick", new DataGridViewCellEventArgs(1, 0));
                }),
                Pick("gosales"),
                Ui.On("CognosServerDialog", form =>
                {
                    // The expected path includes the dataSource parent, because query adds a step
                    // for each ancestor element.
                    Assert.Equal("/configuration/dataSource[@name='gosales']/dataSourceConnection[@name='gosales']",
                        Ui.Get<DataGridView>(form, "dsConnGridView").Rows[0].Cells[0].Value);
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            // The first message is the logon error thrown by the wrong password.
            Assert.Equal("The namespace, user ID or password is not valid.", Ui.Messages[0]);
            Assert.Contains("package=\"/content/folder[@name='Samples']/package[@name='GO Sales']\"", Ui.Read(home, "DataSourceConfig.xml"));
        }

        [Fact]
        public void The_new_row_adds_the_picked_data_module_as_a_database()
        {
            string home = Home();
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    ShowDatabases(form);
                    // Row 1 is the new row after Sales; naming it triggers logon and the picker.
                    Ui.Edit(Ui.Get<ListView>(form, "databaseNameListView"), 1, "Sales Module");
                }),
                LogOn("secret"),
                Pick("Sales Module"),
                Ui.On("CognosServerDialog", form =>
                {
                    Assert.Equal(new[] { "Sales", "Sales Module", "<new>" },
                        Ui.Get<ListView>(form, "databaseNameListView").Items.Cast<ListViewItem>().Select(item => item.Text));
                    // The Oracle flag is shown only for a data module.
                    Assert.True(Ui.Get<CheckBox>(form, "isDataModuleOracleBased_Checkbox").Visible);
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Contains("<database name=\"Sales Module\" package=\"" + Module + "\" dm-isOracleBased=\"false\" type=\"datamodule\" />",
                Ui.Read(home, "DataSourceConfig.xml"));
        }
    }
}
