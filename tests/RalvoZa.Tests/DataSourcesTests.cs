/*
 * Checks that the data-source configuration survives a load and write unchanged, and that saving
 * from the Cognos dialog fills a Power BI connector script. It also checks that the save packs
 * that script into a .mez zip and copies the zip into the user's Power BI Desktop folder. Each
 * test builds a temporary server home with Ui.Home and runs the real Main through Ui steps.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net.NetworkInformation;
using Xunit;

namespace Quatevex.ODBC.Tests
{
    public class DataSourcesTests
    {
        // As ToXml writes it: servers, databases and settings sorted, no xsi:type
        const string Config = @"<?xml version=""1.0"" encoding=""utf-8""?>
<dataSources version=""5.41"">
    <server name=""Cognos"" autoReconnect=""true"" linkColumnName=""AAA_LINK"" type=""Cognos"" gateway=""http://localhost/gateway"" dispatcher=""http://localhost:9300/p2pd, http://localhost:9301/p2pd"" namespaces=""LDAP"" authenticationClass=""com.quatevex.cognos.DispatcherAuthentication"" calculationsTableName=""CALCULATIONS"" mapSchemaFrom=""model"" prependFolderName=""true"">
        <database name=""Module"" package=""/content/module[@name='Module']"" dm-isOracleBased=""true"" type=""datamodule"" />
        <database name=""Sales"" package=""/content/package[@name='Sales']"" dm-isOracleBased=""false"" type=""package"">
            <reportFolder name=""SALES"" path=""/content/folder[@name='Sales']"" includeSubFolders=""true"" />
            <dataSourceConnection path=""/configuration/dataSource[@name='gosales']/dataSourceConnection[@name='gosales']"" />
        </database>
        <setting name=""RSVP.CSV.DELIMITER"" value=""COMMA"" />
        <setting name=""RSVP.OTHER"" value=""1"" />
    </server>
    <server name=""MicroStrategy"" autoReconnect=""false"" linkColumnName=""AAA_LINK"" type=""MicroStrategy"" host=""localhost:8080"" loginModes=""Standard, LDAP"">
        <database name=""Tutorial"" project=""MicroStrategy Tutorial"">
            <reportFolder name=""SALES"" path=""\Public Objects\Reports"" includeSubFolders=""false"" />
        </database>
    </server>
</dataSources>";

        [Fact]
        public void LoadXml_and_ToXml_give_back_the_same_config()
        {
            // The comparison is an exact string match, so Config's indentation, attribute order
            // and line breaks must match what ToXml emits character for character.
            Assert.Equal(Config, DataSources.LoadXml(Config).ToXml());
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The next load runs under the de-DE culture; the previous culture is restored in
            // finally so later tests in the process do not inherit it.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // A server in a version 2.3 file that has no linkColumnName is expected to load
                // with the default link column name _LINK_COLUMN_.
                Assert.Equal("_LINK_COLUMN_", DataSources.LoadXml("<dataSources version=\"2.3\"><server name=\"MicroStrategy\" "
                    + "type=\"MicroStrategy\" host=\"localhost:8080\" /></dataSources>").Servers[0].LinkColumnName);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Save_with_a_PowerBI_folder_fills_the_connector_zips_it_and_copies_it()
        {
            string home = Ui.Home(Ui.Cognos("<database name=\"Sales\" package=\"/content/package[@name='Sales']\" />"));
            Directory.CreateDirectory(home + "\\PowerBI");
            Directory.CreateDirectory(home + "\\PowerBI\\Source");
            // The {0} is replaced by Server, Port and Database in turn, so the script gets one
            // marked AllowedValues line per field for the save to fill.
            string marked = "        Documentation.AllowedValues = { } /* {0} will get updated by the config utility - DONOT remove this comment */\n";
            string connector = "section QuatevexODBC;\n" + marked.Replace("{0}", "Server") + marked.Replace("{0}", "Port")
                + marked.Replace("{0}", "Database");
            Ui.Write(home, "PowerBI\\Source\\QuatevexODBC.m", connector);
            File.WriteAllText(home + "\\PowerBI\\Source/QuatevexODBC.m", connector);
            // Main opens the Cognos dialog, OK saves, and the message box that follows is answered
            // No; Ui.Main fails if any step never runs.
            Ui.Main(Ui.On("CognosServerDialog", form => Ui.Click(form, "myOKButton")), Ui.Box("No"));
            string filled = Ui.Read(home, "PowerBI\\Source\\QuatevexODBC.m");
            // Server is expected to be filled with the local host name, Port with 5432 and
            // Database with the home's only database, Sales.
            Assert.Contains("{ \"" + IPGlobalProperties.GetIPGlobalProperties().HostName, filled);
            Assert.Contains("{ \"5432\" } /* Port", filled);
            Assert.Contains("{ \"Sales\" } /* Database", filled);
            string copy = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                + "\\Power BI Desktop\\Custom Connectors\\QuatevexDataConnector.mez";
            try
            {
                // The .mez is a zip archive, and its QuatevexODBC.m entry is compared with the
                // connector text written above.
                using (ZipArchive mez = ZipFile.OpenRead(home + "\\PowerBI\\QuatevexDataConnector.mez"))
                    Assert.Equal(connector, new StreamReader(mez.GetEntry("QuatevexODBC.m").Open()).ReadToEnd());
                Assert.Equal(File.ReadAllBytes(home + "\\PowerBI\\QuatevexDataConnector.mez"), File.ReadAllBytes(copy));
            }
            finally
            {
                // The copy lies in the user's Personal folder, outside the temporary home, so it
                // is deleted even when an assertion fails.
                File.Delete(copy);
            }
        }
    }
}
