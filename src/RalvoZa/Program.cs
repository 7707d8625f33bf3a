/*
 * Windows Forms entry point that checks the QUATEVEX_SERVER_HOME folder, loads its data source
 * XML, log4j settings and performance-log settings, and opens a server dialog with all three. It
 * cuts the data sources to one server and picks the dialog by that server's type. It stops with a
 * message if the variable, the folder or any of the three files is missing, and unexpected
 * exceptions are appended, with their inner exceptions, to a log under the same folder.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Quatevex.ODBC
{
    static class RalvoZa
    {
        [STAThread]
        static void Main()
        {
            var quatevexServerHome = Environment.GetEnvironmentVariable("QUATEVEX_SERVER_HOME");
            // Each failed check calls exit, which ends the process at that point because no
            // message loop runs yet.
            if (quatevexServerHome == null)
            {
                MessageBox.Show("System environment viriable QUATEVEX_SERVER_HOME is missing.");
                exit();
            }
            if (!Directory.Exists(quatevexServerHome))
            {
                MessageBox.Show("System environment viriable QUATEVEX_SERVER_HOME is pointing to an invalid folder '" + quatevexServerHome + "'.");
                exit();
            }
            try
            {
                // DataSource
                string pathDataSourceConfigXml = quatevexServerHome + "\\DataSourceConfig.xml";
                if (!File.Exists(pathDataSourceConfigXml))
                {
                    MessageBox.Show("\"" + pathDataSourceConfigXml + "\"is missing.");
                    exit();
                }
                var dataSources = DataSources.LoadXml(File.ReadAllText(pathDataSourceConfigXml, Encoding.UTF8));
                // With several servers, Yes keeps only index 0 and No exits; for example, 3
                // servers gives RemoveRange(1, 2).
                if (dataSources.Servers.Count > 1)
                {
                    if (MessageBox.Show(
                            String.Format("There are {0} servers defined in \"{1}\", only the first server \"{2}\" will be kept and others will be removed.\n\nClick on Yes to proceed or No to close.\n\nYou can edit \"{2}\" in notepad by moving the server that you want to keep to the top and return to this configuration tool.",
                                dataSources.Servers.Count, pathDataSourceConfigXml, dataSources.Servers[0].Name),
                            "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                    { exit(); }
                    else
                    {
                        dataSources.Servers.RemoveRange(1, dataSources.Servers.Count - 1);
                    }
                }
                // An empty list gets a new Cognos server, so index 0 below always exists.
                if (dataSources.Servers.Count == 0)
                {
                    dataSources.Servers.Add(new Cognos.CognosServer());
                }
                var server = dataSources.Servers[0];

                // Log4j
                string pathLog4jProperties = quatevexServerHome + "\\Lib\\log4j.properties";
                if (!File.Exists(pathLog4jProperties))
                {
                    MessageBox.Show("\"" + pathLog4jProperties + "\"is missing.");
                    exit();
                }
                var log4j = Log4j.loadProperties(File.ReadAllText(pathLog4jProperties, Encoding.UTF8));

                // PerformanceLog
                var pathPerformanceLogProperties = quatevexServerHome + "\\Lib\\performance-log.properties";
                if (!File.Exists(pathPerformanceLogProperties))
                {
                    MessageBox.Show("\"" + pathPerformanceLogProperties + "\"is missing.");
                    exit();
                }
                var performanceLog = PerformanceLog.loadProperties(File.ReadAllText(pathPerformanceLogProperties, Encoding.UTF8));

                Form dialog;
                // The dialog follows the runtime type of the single server; anything other than a
                // Cognos server opens the MicroStrategy dialog.
                if (server is Cognos.CognosServer)
                {
                    dialog = new Cognos.CognosServerDialog(dataSources, log4j, performanceLog);
                }
                else
                {
                    dialog = new MicroStrategy.MicroStrategyServerDialog(dataSources, log4j, performanceLog);
                }
                // An AccessViolationException from the dialog is ignored, so it neither reaches
                // the log below nor shows a message.
                try
                {
                    dialog.ShowDialog();
                }
                catch (AccessViolationException) { }
            }
            catch (Exception e)
            {
                // System errors
                using (StreamWriter sw = new StreamWriter(quatevexServerHome + "\\Log\\RalvoZa.log", true))
                {
                    // The log file is appended to, not replaced. The loop walks the InnerException
                    // chain, writing type, message and stack trace for each level under one
                    // separator and timestamp, and only the outermost message is shown afterwards.
                    Exception ie = e;
                    sw.WriteLine("-----------------------------------------------------------------------------");
                    sw.WriteLine("Date : " + DateTime.Now.ToString());
                    sw.WriteLine();
                    while (ie != null)
                    {
                        sw.WriteLine(ie.GetType().FullName);
                        sw.WriteLine("Message : " + ie.Message);
                        sw.WriteLine("StackTrace : " + ie.StackTrace);
                        ie = ie.InnerException;
                    }
                }
                MessageBox.Show(e.Message);
            }
        }

        private static void exit()
        {
            // Application.Exit returns to the caller, so code after exit() still runs when a
            // message loop exists; without one, the process stops at once with exit code 1.
            if (Application.MessageLoop)
            {
                Application.Exit();
            }
            else
            {
                Environment.Exit(1);
            }
        }
    }
}
