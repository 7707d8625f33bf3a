/*
 * Holds two on/off switches read from performance-log properties text and writes them back as a
 * fixed file. loadProperties turns a switch on only for a session or cognos line whose value is
 * true, and toContent or save rebuilds the whole text from the two flags.
 */
using System;
using System.Text;
using System.IO;

namespace Quatevex.ODBC
{
    public class PerformanceLog
    {
        private PerformanceLog() { }
        public Boolean isServerEnabled { get; set; }
        public Boolean isCognosEnabled { get; set; }

        public static PerformanceLog loadProperties(string content)
        {
            var instance = new PerformanceLog();
            foreach (string line in content.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                // ignore comment
                if (line.StartsWith("#")) { continue; }
                string[] nameValue = line.Split('=');
                // Keys and values are trimmed and compared ignoring case, so a line " Session =
                // TRUE " enables the server flag; any other value leaves the flag false.
                if (nameValue[0].Trim().Equals("session", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (nameValue[1].Trim().Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        instance.isServerEnabled = true;
                    }
                }
                else if (nameValue[0].Trim().Equals("cognos", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (nameValue[1].Trim().Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        instance.isCognosEnabled = true;
                    }
                }
            }
            return instance;
        }

        internal string toContent()
        {
            // Lines always end in CRLF, and the flags print as True or False, which loadProperties
            // reads back because it ignores case.
            var sbContent = new StringBuilder();
            sbContent.Append("# logging pseudo PostgreSQL server request/response\r\n");
            // Each flag feeds several keys: request follows session, and cognos_pool and
            // cognos_action follow cognos. Only session and cognos are read back, and no other
            // line of the old file is kept.
            sbContent.Append(String.Format("session={0}\r\n", this.isServerEnabled));
            sbContent.Append(String.Format("request={0}\r\n", this.isServerEnabled));
            sbContent.Append("# logging Cognos client activities\r\n");
            sbContent.Append(String.Format("cognos={0}\r\n", this.isCognosEnabled));
            sbContent.Append(String.Format("cognos_pool={0}\r\n", this.isCognosEnabled));
            sbContent.Append(String.Format("cognos_action={0}\r\n", this.isCognosEnabled));
            return sbContent.ToString();
        }

        public void save()
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("QUATEVEX_SERVER_HOME") + "\\Lib\\performance-log.properties", this.toContent());
        }
    }
}
