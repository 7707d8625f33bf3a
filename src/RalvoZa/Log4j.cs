/*
 * Edits log4j properties text line by line. loadProperties splits it on CRLF or LF, getLevel and
 * setLevel read and rewrite the line for one of four logger names, and toContent or save joins the
 * lines again with the platform newline, leaving every other line as it was.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Quatevex.ODBC
{
    public class Log4j
    {
        /// <summary>
        /// Maps names, after upper-casing, to property keys; any other name makes getLevel and
        /// setLevel throw KeyNotFoundException at the lookup.
        /// </summary>
        private static Dictionary<string, string> PACKAGE_DIC = new Dictionary<string, string>
        {
            {"GENERAL", "log4j.logger.com.quatevex"},
            {"SERVER", "log4j.logger.com.quatevex.server"},
            {"COGNOS", "log4j.logger.com.quatevex.jdbc.cognos"},
            {"MICROSTRATEGY", "log4j.logger.com.quatevex.jdbc.microstrategy"}
        };

        private List<String> lines;

        private Log4j() { }

        public static Log4j loadProperties(string content)
        {
            var instance = new Log4j();
            instance.lines = new List<string>(content.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None));
            return instance;
        }

        public string getLevel(String name)
        {
            name = name.ToUpper();
            string packageName = PACKAGE_DIC[name];
            foreach (String line in lines)
            {
                // A line commented out with # never matches, so that logger falls back to the
                // GENERAL level; if GENERAL itself has no active line, the result is null.
                if (line.StartsWith(packageName + "="))
                {
                    return line.Substring(line.IndexOf('=') + 1).ToUpper();
                }
            }
            if (name.Equals("GENERAL")) { return null; }
            else { return this.getLevel("GENERAL"); }
        }

        public void setLevel(String name, String level)
        {
            name = name.ToUpper();
            level = level.ToUpper();
            string packageName = PACKAGE_DIC[name];
            for (int i = 0; i < lines.Count; i++)
            {
                // IndexOf also finds commented-out lines and rewrites them uncommented; a logger
                // with no line at all gets no line added.
                if (lines[i].IndexOf(packageName + "=") != -1)
                {
                    lines[i] = packageName + "=" + level;
                    if (!name.Equals("GENERAL"))
                    {
                        // A level equal to the current GENERAL one is commented out. For example,
                        // with GENERAL=INFO, setting SERVER to info gives
                        // #log4j.logger.com.quatevex.server=INFO, which getLevel still reads as
                        // INFO through the fallback.
                        if (level.Equals(this.getLevel("GENERAL")))
                        {
                            lines[i] = "#" + lines[i];
                        }
                    }
                }
            }
        }

        internal string toContent()
        {
            return String.Join(Environment.NewLine, lines);
        }

        public void save()
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("QUATEVEX_SERVER_HOME") + "\\Lib\\log4j.properties", this.toContent());
        }
    }
}
