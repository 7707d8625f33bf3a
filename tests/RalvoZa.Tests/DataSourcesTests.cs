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
            Assert.Equal(Config, DataSources.LoadXml(Config).ToXml());
        }
    }
}
