/*
 * Drives the server dialog's tabs through Ui.Main and checks what is saved to the home folder. The
 * handlers act in order on each dialog and message box as it opens. The final No answers the
 * prompt that follows a successful OK, and the last test names it the restart prompt. The tests
 * cover the server tab and its gateway check, the advanced settings and how they are shown on the
 * next start, and the logging tab's two property files. They also cover the restart prompt's
 * Cancel and Yes answers.
 */
using System.Windows.Forms;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class CognosServerTests
    {
        [Fact]
        public void Server_tab_is_saved_and_OK_asks_for_a_gateway_first()
        {
            string home = Ui.Home(Ui.Cognos());
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    // A gateway of only spaces counts as empty, so OK is refused and nothing is
                    // written.
                    Ui.Get<TextBox>(form, "gatewayTextBox").Text = " ";
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("OK"),
                Ui.On("CognosServerDialog", form =>
                {
                    // The file must still match the config written at setup.
                    Assert.Equal(Ui.Cognos(), Ui.Read(home, "DataSourceConfig.xml"));
                    Ui.Get<TextBox>(form, "gatewayTextBox").Text = "http://localhost/new";
                    ListView dispatchers = Ui.Get<ListView>(form, "dispatcherListView");
                    // Row 1 is the new row, so a second dispatcher is added; deleting row 0 then
                    // leaves only the new URL to save.
                    Ui.Edit(dispatchers, 1, "http://localhost:9301/p2pd");
                    dispatchers.Items[0].Selected = true;
                    Ui.Raise(dispatchers, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                    Ui.Get<TextBox>(form, "namespaceTextBox").Text = "AD";
                    Ui.Get<TextBox>(form, "authenClassBox").Text = "my.Authentication";
                    Ui.Get<TextBox>(form, "calculationsTableTxt").Text = "MY_CALCULATIONS";
                    Ui.Get<TextBox>(form, "linkColumnTextBox").Text = "MY_LINK";
                    // The model radio button is saved as mapSchemaFrom="model".
                    Ui.Get<RadioButton>(form, "msfModelRadioButton").Checked = true;
                    Ui.Get<CheckBox>(form, "autoReconnectCheckBox").Checked = true;
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Equal("Please enter gateway URL.", Ui.Messages[0]);
            // The expected text fixes the attribute order of the server element.
            Assert.Contains("<server name=\"Cognos\" autoReconnect=\"true\" linkColumnName=\"MY_LINK\" type=\"Cognos\" "
                + "gateway=\"http://localhost/new\" dispatcher=\"http://localhost:9301/p2pd\" namespaces=\"AD\" "
                + "authenticationClass=\"my.Authentication\" calculationsTableName=\"MY_CALCULATIONS\" mapSchemaFrom=\"model\" "
                + "prependFolderName=\"false\">", Ui.Read(home, "DataSourceConfig.xml"));
        }

        [Fact]
        public void Advanced_tab_is_saved_as_settings_and_shown_on_the_next_start()
        {
            string home = Ui.Home(Ui.Cognos());
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    Ui.Get<TextBox>(form, "CSV_DELIMITER_TextBox").Text = "COMMA";
                    Ui.Get<TextBox>(form, "CSV_ENCODING_TextBox").Text = "UTF-8";
                    Ui.Get<CheckBox>(form, "pcCategoryCodeCheck").Checked = true;
                    Ui.Get<CheckBox>(form, "dcKeyCheck").Checked = true;
                    Ui.Get<CheckBox>(form, "tm1NameListCheck").Checked = true;
                    Ui.Get<TextBox>(form, "tm1NameListText").Text = "Region, Country";
                    Ui.Get<CheckBox>(form, "tm1RegexListCheck").Checked = true;
                    Ui.Get<TextBox>(form, "tm1RegexListText").Text = "^R.*";
                    Ui.Get<CheckBox>(form, "hideCognosPackagesCheckbox").Checked = true;
                    Ui.Get<CheckBox>(form, "tm1SupportUnnamedLevelsCheckBox").Checked = true;
                    // The level-count combo is expected to be enabled once unnamed levels is
                    // checked.
                    Assert.True(Ui.Get<ComboBox>(form, "tm1NumberOfLevels_ComboBox").Enabled);
                    Ui.Get<ComboBox>(form, "tm1NumberOfLevels_ComboBox").SelectedItem = "3";
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("OK"),
                Ui.Box("No"));
            // The OK box acknowledged a notice whose text must begin this way.
            Assert.StartsWith("Analytics Connector needs to query level names", Ui.Messages[0]);
            string saved = Ui.Read(home, "DataSourceConfig.xml");
            // Each advanced control becomes one setting element; the unchecked root-level box is
            // still saved as false.
            foreach (string setting in new[] { "RSVP.CSV.DELIMITER\" value=\"COMMA", "RSVP.CSV.ENCODING\" value=\"UTF-8",
                "DSC.PC.CATEGORY_CODE\" value=\"true", "DSC.PC.ROOT_LEVEL\" value=\"false", "DSC.DC.KEY\" value=\"true",
                "DSC.TM.NAME_LIST\" value=\"Region, Country", "DSC.TM.REGEX_LIST\" value=\"^R.*",
                "DSC.TM.SUPPORT_UNNAMED_LEVELS\" value=\"true", "DSC.TM.NUMBER_OF_LEVELS\" value=\"3",
                "DSC.OO.HIDE_PROMPTS_AND_FILTERS\" value=\"true" })
                Assert.Contains("<setting name=\"" + setting + "\" />", saved);
            // A second run on the same home must show the saved values, and Cancel leaves without
            // saving.
            Ui.Main(Ui.On("CognosServerDialog", form =>
            {
                Assert.Equal("COMMA", Ui.Get<TextBox>(form, "CSV_DELIMITER_TextBox").Text);
                Assert.True(Ui.Get<CheckBox>(form, "pcCategoryCodeCheck").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "pcRootLevelCheck").Checked);
                Assert.True(Ui.Get<CheckBox>(form, "dcKeyCheck").Checked);
                Assert.True(Ui.Get<CheckBox>(form, "tm1NameListCheck").Checked);
                Assert.Equal("^R.*", Ui.Get<TextBox>(form, "tm1RegexListText").Text);
                Assert.True(Ui.Get<ComboBox>(form, "tm1NumberOfLevels_ComboBox").Enabled);
                Assert.Equal("3", Ui.Get<ComboBox>(form, "tm1NumberOfLevels_ComboBox").Text);
                Assert.True(Ui.Get<CheckBox>(form, "hideCognosPackagesCheckbox").Checked);
                Ui.Click(form, "myCancelButton");
            }));
        }

        [Fact]
        public void Logging_tab_saves_only_the_file_that_changed()
        {
            string home = Ui.Home(Ui.Cognos());
            // Written with CRLF line ends; after the save the test expects LF line ends with the
            // server line left commented out.
            Ui.Write(home, "Lib\\log4j.properties", Ui.Log4j.Replace("\n", "\r\n"));
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    Ui.Get<ComboBox>(form, "generalLogCB").Text = "DEBUG";
                    Ui.Get<ComboBox>(form, "serverLogCB").Text = "DEBUG";
                    Ui.Get<ComboBox>(form, "cognosLogCB").Text = "TRACE";
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            Assert.Equal("log4j.rootLogger=INFO, file\nlog4j.logger.com.quatevex=DEBUG\n#log4j.logger.com.quatevex.server=DEBUG\n"
                + "log4j.logger.com.quatevex.jdbc.cognos=TRACE\n#log4j.logger.com.quatevex.jdbc.microstrategy=INFO",
                Ui.Read(home, "Lib\\log4j.properties"));
            // No performance option changed, so that file must be left byte for byte.
            Assert.Equal(Ui.PerformanceLog, Ui.Read(home, "Lib\\performance-log.properties"));
            Ui.Main(
                Ui.On("CognosServerDialog", form =>
                {
                    Ui.Get<CheckBox>(form, "perfServerLogCB").Checked = true;
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("No"));
            // Checking the server request option rewrites the performance file, and here CRLF line
            // ends are expected.
            Assert.StartsWith("# logging pseudo PostgreSQL server request/response\r\nsession=True\r\nrequest=True\r\n"
                + "# logging Cognos client activities\r\ncognos=False\r\n", Ui.Read(home, "Lib\\performance-log.properties"));
        }

        [Fact]
        public void Restart_prompt_Cancel_keeps_the_dialog_open_and_Yes_tries_the_service()
        {
            string home = Ui.Home(Ui.Cognos());
            Ui.Main(
                Ui.On("CognosServerDialog", form => Ui.Click(form, "myOKButton")),
                Ui.Box("Cancel"),
                Ui.On("CognosServerDialog", form =>
                {
                    // The config is already saved even though Cancel on the prompt keeps the
                    // dialog open.
                    Assert.Contains("<setting ", Ui.Read(home, "DataSourceConfig.xml"));
                    Ui.Click(form, "myOKButton");
                }),
                Ui.Box("Yes"),
                Ui.Box("OK"));
            // Three boxes were answered, so the third message is the one after Yes.
            Assert.StartsWith("Restarting service failed.", Ui.Messages[2]);
        }
    }
}
