/*
 * Holds the data source configuration, a tree of servers, their databases and report folders. It
 * is read from XML by walking the DOM and written back with XmlSerializer. LoadXml picks a
 * concrete server class from each "type" attribute and passes the file's version down to every
 * Load method, so older files get the defaults of their era. It then sorts the tree and stamps the
 * current version. Save writes the XML under the QUATEVEX_SERVER_HOME directory and, when a
 * PowerBI folder exists there, refreshes a Power Query source file, zips it into a .mez and
 * installs it for Power BI Desktop.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using Quatevex.ODBC.Cognos;
using Quatevex.ODBC.MicroStrategy;
using System.IO.Compression;
using System.Globalization;

namespace Quatevex.ODBC
{
    /// <summary>
    /// The KnownType and XmlInclude attributes let serializers handle the Cognos and MicroStrategy
    /// subclasses held in the abstract Server and Database lists.
    /// </summary>
    [XmlRoot("dataSources")]
    [KnownType(typeof(Quatevex.ODBC.Cognos.CognosServer))]
    [KnownType(typeof(Quatevex.ODBC.MicroStrategy.MicroStrategyServer))]
    [KnownType(typeof(Quatevex.ODBC.Cognos.CognosDatabase))]
    [KnownType(typeof(Quatevex.ODBC.MicroStrategy.MicroStrategyDatabase))]
    [XmlInclude(typeof(Quatevex.ODBC.Cognos.CognosServer))]
    [XmlInclude(typeof(Quatevex.ODBC.MicroStrategy.MicroStrategyServer))]
    [XmlInclude(typeof(Quatevex.ODBC.Cognos.CognosDatabase))]
    [XmlInclude(typeof(Quatevex.ODBC.MicroStrategy.MicroStrategyDatabase))]
    public class DataSources
    {
        /// <summary>
        /// LoadXml stamps this version on every tree it returns, so a later save always writes the
        /// current version.
        /// </summary>
        public const decimal CURRENT_VER = 5.41m;

        [XmlAttribute("version")]
        public decimal Ver = CURRENT_VER;

        [XmlElement("server")]
        public List<Server> Servers;

        public DataSources()
        {
            Servers = new List<Server>();
        }

        /// <summary>
        /// Orders servers by name, ignoring case, and has each server sort its own children. Save
        /// and ToXml both call it, so the output is always ordered.
        /// </summary>
        public void Sort()
        {
            Servers.Sort();
            foreach (Server s in Servers)
            {
                s.Sort();
            }
        }


        /// <summary>
        /// The version is read from "version" and then overridden by "ver" if present; it is 0 when
        /// neither exists. For example, ver="2.3" alone gives 2.3, and servers then default their
        /// link column to _LINK_COLUMN_.
        /// </summary>
        public static DataSources LoadXml(string xml)
        {
            DataSources ds = new DataSources();

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            ds.Ver = decimal.Parse(ReadAttribute(doc.DocumentElement, "version", "0", true), CultureInfo.InvariantCulture);
            ds.Ver = decimal.Parse(ReadAttribute(doc.DocumentElement, "ver", ds.Ver.ToString(CultureInfo.InvariantCulture), true), CultureInfo.InvariantCulture);
            // GetElementsByTagName searches all descendants, so "server" elements at any depth are
            // loaded.
            XmlNodeList lst = doc.GetElementsByTagName("server");

            for (int i = 0; i < lst.Count; i++)
            {
                XmlElement eServer = (XmlElement)lst.Item(i);

                Server server = null;
                // The type match ignores case; a missing or unknown type throws and aborts the
                // whole load.
                string sType = eServer.GetAttribute("type");
                if ("Cognos".Equals(sType, StringComparison.CurrentCultureIgnoreCase))
                    server = new CognosServer();
                else if ("MicroStrategy".Equals(sType, StringComparison.CurrentCultureIgnoreCase))
                    server = new MicroStrategyServer();
                else
                    throw new NotImplementedException("Unsupported type '" + sType +"'.");
                // Servers receive the file's version, not CURRENT_VER, because Ver is reset only
                // after every server has loaded.
                server.Load(eServer,ds.Ver);
                ds.Servers.Add(server);
            }
            ds.Sort();
            ds.Ver = CURRENT_VER;
            return ds;
        }


        /// <summary>
        /// Sorts, then overwrites DataSourceConfig.xml under QUATEVEX_SERVER_HOME, joined with a
        /// Windows separator. The Power BI steps run only if the PowerBI subfolder exists.
        /// </summary>
        public void Save()
        {
            Sort();
            string sQuatevexServerHome = Environment.GetEnvironmentVariable("QUATEVEX_SERVER_HOME");
            File.WriteAllText(sQuatevexServerHome + "\\DataSourceConfig.xml", ToXml());

            //Create Power BI compatible files
            if(Directory.Exists(sQuatevexServerHome + "\\PowerBI"))
            {
                // The source file is rebuilt line by line. A line containing one of the three
                // marker comments is replaced by an AllowedValues list that ends with the same
                // marker, so the next save finds it again. Every other line is copied unchanged.
                string sources_filename = sQuatevexServerHome + "\\PowerBI\\Source\\QuatevexODBC.m";
                string buff = null;
                StringBuilder stb = new StringBuilder();

                using (StreamReader streamReader = new StreamReader(sources_filename))
                {
                    while((buff = streamReader.ReadLine()) != null)
                    {
                        string allowedHostName = "/* Server will get updated by the config utility - DONOT remove this comment */";
                        string allowedPortNames = "/* Port will get updated by the config utility - DONOT remove this comment */";
                        string allowedDatabaseNames = "/* Database will get updated by the config utility - DONOT remove this comment */";
                        if (buff.IndexOf(allowedHostName) != -1)
                        {
                            stb.Append("        Documentation.AllowedValues = { ");
                            System.Net.NetworkInformation.IPGlobalProperties myIPData = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                            // Builds the host name with the domain appended when there is one;
                            // host "srv01" with domain "corp.local" gives "srv01.corp.local".
                            string hostname = string.Format("{0}{1}", myIPData.HostName, (myIPData.DomainName == null || myIPData.DomainName.Length == 0 ? "" : "." + myIPData.DomainName));
                            //Assuming there is only one server configured
                            stb.Append("\"").Append(hostname).Append("\"");
                            stb.AppendLine(" } " + allowedHostName);
                        }
                        else if (buff.IndexOf(allowedPortNames) != -1)
                        {
                            stb.Append("        Documentation.AllowedValues = { ");
                            // The port stays 5432 unless the registry value "Params" has at least
                            // two entries, in which case the trimmed second entry is used. Any
                            // error while reading, including a value that is not a string array,
                            // leaves the default.
                            string httpport = "5432";
                            try
                            {
                                using (Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Apache Software Foundation\\Procrun 2.0\\AnalyticsConnector\\Parameters\\Start"))
                                {
                                    if (hklm != null)
                                    {
                                        object o = hklm.GetValue("Params");
                                        if (o != null)
                                        {
                                            string[] sa = (string[])o;
                                            if (sa.Length >= 2)
                                            {
                                                httpport = sa[1].Trim();
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {

                            }
                            stb.Append("\"").Append(httpport).Append("\"");
                            stb.AppendLine(" } " + allowedPortNames);
                        }
                        else if (buff.IndexOf(allowedDatabaseNames) != -1)
                        {
                            stb.Append("        Documentation.AllowedValues = { ");

                            // Only the first server's databases are listed. Embedded double quotes
                            // are doubled for the M string literal, and the separator after the
                            // last name is removed. Names A and B give "A", "B"; with no servers
                            // or no databases the braces are empty.
                            if (this.Servers.Count > 0)
                            {
                                foreach (Database d in this.Servers[0].Databases)
                                {
                                    stb.Append("\"").Append(d.Name.Replace("\"", "\"\"")).Append("\", ");
                                }
                                if (this.Servers[0].Databases.Count > 0)
                                    stb.Remove(stb.Length - 2, 2);
                            }

                            stb.AppendLine(" } " + allowedDatabaseNames);
                        }
                        else
                        {
                            //Write as is
                            stb.AppendLine(buff);
                        }
                    }
                }
                // The rewritten text is saved before zipping, so the archive carries the updated
                // lines.
                File.WriteAllText(sources_filename, stb.ToString());

                //Create mez file
                string src_folder = sQuatevexServerHome + "\\PowerBI\\Source";
                // The .mez is a zip of every file directly in the Source folder, with no
                // subfolders, each entry named by file name only. FileMode.Create replaces any
                // earlier archive.
                string destMez_filename = sQuatevexServerHome + "\\PowerBI\\QuatevexDataConnector.mez";
                using (FileStream zipToOpen = new FileStream(destMez_filename, FileMode.Create))
                {
                    // leaveOpen is true, so the outer using closes the FileStream after the
                    // archive is finished.
                    using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create, true))
                    {
                        foreach (string filename in Directory.GetFiles(src_folder))
                        {
                            using (Stream st = archive.CreateEntry(Path.GetFileName(filename), CompressionLevel.Fastest).Open())
                            {
                                byte[] ba = File.ReadAllBytes(filename);
                                st.Write(ba, 0, ba.Length);
                            }
                        }
                    }
                }

                //Copy the file to the custom connectors directory
                DirectoryInfo dir = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Power BI Desktop\\Custom Connectors");
                // Overwrites any existing connector in the Documents\Power BI Desktop\Custom
                // Connectors folder, which CreateDirectory makes if it is missing.
                File.Copy(destMez_filename, dir.FullName + "\\QuatevexDataConnector.mez", true);
            }
        }

        /// <summary>
        /// Sorts, then serializes this tree as text indented by four spaces, without namespace
        /// declarations.
        /// </summary>
        public string ToXml()
        {
            Sort();
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            //This gets rid of xsi and xsd in output....
            ns.Add("", "");

            XmlSerializer serializer = new XmlSerializer(typeof(DataSources));
            using (MemoryStream stream = new MemoryStream())
            using (StreamWriter sw = new StreamWriter(stream))
            using (XmlTextWriter xw = new NoTypeAttributeXmlWriter(sw))
            using (StreamReader sr = new StreamReader(stream))
            {

                xw.Formatting = System.Xml.Formatting.Indented;
                xw.Indentation = 4;

                serializer.Serialize(xw, this, ns);
                // Flushing pushes the writer's buffered text into the MemoryStream, and rewinding
                // lets the reader read it back from the start.
                sw.Flush();
                stream.Position = 0;
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Deep-copies the tree through each server's Copy, keeping the version and the current
        /// server order.
        /// </summary>
        public DataSources Copy()
        {
            DataSources d = new DataSources();
            d.Ver = this.Ver;
            foreach (Server s in Servers)
            {
                d.Servers.Add(s.Copy());
            }
            return d;
        }

        /// <summary>
        /// GetAttribute returns an empty string for a missing attribute, so missing and
        /// whitespace-only values are handled alike, and a non-blank value comes back untrimmed. A
        /// blank optional attribute returns the default, or the raw value when the default is null.
        /// A blank required attribute throws and names the attribute and element.
        /// </summary>
        public static string ReadAttribute(XmlElement e, string att, string defaultValue, bool optional)
        {
            string val = e.GetAttribute(att);
            if (!(val == null || val.Trim().Length == 0))
                return val;
            else if (optional)
                return defaultValue == null ? val : defaultValue;
            throw new SystemException(string.Format("Missing attribute '{0}' for element '{1}'.", att, e.LocalName));
        }


        /// <summary>
        /// Splits on commas, dropping empty entries, and trims each piece. "a,,b" gives two items,
        /// but "a, ,b" gives three with an empty middle item. When newAtEnd is set, a "&lt;new&gt;"
        /// placeholder is added even when csv is null.
        /// </summary>
        internal static void CsvToListViewItems(string csv, ListView lv, bool newAtEnd)
        {
            if (csv != null)
            {
                string[] sa = csv.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (String s in sa)
                {
                    lv.Items.Add(new ListViewItem(s.Trim()));
                }
            }
            if (newAtEnd)
                lv.Items.Add(new ListViewItem("<new>"));
        }

        /// <summary>
        /// Joins item texts with ", ", skipping the "&lt;new&gt;" placeholder in any case, and
        /// strips the trailing separator. Items a, b, &lt;new&gt; give "a, b"; a list with only the
        /// placeholder gives "".
        /// </summary>
        internal static string ListViewItemsToCsv(ListView lv)
        {
            System.Windows.Forms.ListView.ListViewItemCollection toks = lv.Items;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < toks.Count; i++)
            {
                if (!"<new>".Equals(toks[i].Text, StringComparison.CurrentCultureIgnoreCase))
                    sb.Append(toks[i].Text).Append(", ");
            }
            return sb.Length < 2 ? "" : sb.ToString(0, sb.Length - 2);
        }

    }

    /// <summary>
    /// Base class for one configured server: its name, reconnect flag, link column name and
    /// databases.
    /// </summary>
    public abstract class Server : IComparable<Server>
    {
        /// <summary>
        /// Default link column for files of version 2.4 or later; _LINK_COLUMN_ is the default for
        /// older files.
        /// </summary>
        public const string AAA_LINK = "AAA_LINK";
        public const string _LINK_COLUMN_ = "_LINK_COLUMN_";
        public const string PACKAGE = "package";
        public const string MODEL = "model";

        /// <summary>
        /// Backs the serialized "type" attribute; the base constructor sets it to "Undefined".
        /// </summary>
        internal string type;

        [XmlAttribute("name")]
        public string Name;

        [XmlAttribute("autoReconnect")]
        public string AutoReconnect = "false";

        [XmlAttribute("linkColumnName")]
        public string LinkColumnName = AAA_LINK;

        [XmlElement("database")]
        public List<Database> Databases;

        public Server()
        {
            Databases = new List<Database>();
            this.type = "Undefined";
        }

        /// <summary>
        /// The setter discards values, so the type comes only from the concrete class. LoadXml
        /// reads the attribute itself to choose that class.
        /// </summary>
        [XmlAttribute("type")]
        public string Type
        {
            get { return this.type; }
            set { }
        }

        /// <summary>
        /// Null sorts before any server, and a null name sorts before any non-null name. Other
        /// names compare ignoring case.
        /// </summary>
        public int CompareTo(Server s2)
        {
            if (s2 == null) return 1;
            return Name == null ? (s2.Name == null ? 0 : -1) : string.Compare(Name, s2.Name, true);
        }

        public virtual void Sort()
        {
            Databases.Sort();
            foreach (Database d in Databases)
            {
                d.Sort();
            }
        }

        public abstract Server Copy();

        public virtual void Load(XmlElement eServer, decimal ver)
        {
            // A name is required; a missing or blank name throws.
            Name = DataSources.ReadAttribute(eServer, "name", null, false);
            AutoReconnect = DataSources.ReadAttribute(eServer, "autoReconnect", "false", true);
            // The default depends on the file version: without the attribute, version 2.3 gives
            // "_LINK_COLUMN_" and 5.41 gives "AAA_LINK".
            LinkColumnName = DataSources.ReadAttribute(eServer, "linkColumnName", ver >= 2.4m ? AAA_LINK : _LINK_COLUMN_, true);
        }

    }

    /// <summary>
    /// Base class for one database on a server, holding its name and report folders; names order it
    /// the same way as servers.
    /// </summary>
    public abstract class Database : IComparable<Database>
    {
        [XmlAttribute("name")]
        public string Name;

        [XmlElement("reportFolder")]
        public List<ReportFolder> ReportFolders;

        public Database()
        {
            ReportFolders = new List<ReportFolder>();
        }

        public int CompareTo(Database d2)
        {
            if (d2 == null) return 1;
            return Name == null ? (d2.Name == null ? 0 : -1) : string.Compare(Name, d2.Name, true);
        }

        /// <summary>
        /// The base version leaves report folders in load order; it is virtual for subclasses.
        /// </summary>
        public virtual void Sort()
        {
        }

        public abstract Database Copy();

        public virtual void Load(XmlElement eDatabase, decimal ver)
        {
            Name = DataSources.ReadAttribute(eDatabase, "name", null, false);
            // Descendant search, so reportFolder elements nested at any depth under the database
            // are collected.
            XmlNodeList lFolder = eDatabase.GetElementsByTagName("reportFolder");
            for (int i = 0; i < lFolder.Count; i++)
            {
                XmlElement eFolder = (XmlElement)lFolder.Item(i);
                ReportFolder f = new ReportFolder();
                f.Load(eFolder, ver);
                ReportFolders.Add(f);
            }
        }
    }

    /// <summary>
    /// One named report folder path, with a flag for including its subfolders.
    /// </summary>
    public class ReportFolder: IComparable<ReportFolder>
    {
        [XmlAttribute("name")]
        public string Name;
        [XmlAttribute("path")]
        public string Path;
        [XmlAttribute("includeSubFolders")]
        public string IncludeSubFolders;

        public int CompareTo(ReportFolder f2)
        {
            if (f2 == null) return 1;
            // Unlike Server and Database, names here use the case-sensitive, culture-aware
            // string.CompareTo.
            return Name == null ? (f2.Name == null ? 0 : -1) : Name.CompareTo(f2.Name);
        }

        internal void Load(XmlElement eFolder, decimal ver)
        {
            Name = DataSources.ReadAttribute(eFolder, "name", null, false);
            Path = DataSources.ReadAttribute(eFolder, "path", null, false);
            // Name and path are required; includeSubFolders defaults to "false".
            IncludeSubFolders = DataSources.ReadAttribute(eFolder, "includeSubFolders", "false", true);
        }

        /// <summary>
        /// Copies field by field; since the fields are strings, the copy shares no mutable state.
        /// </summary>
        internal ReportFolder Copy()
        {
            ReportFolder r = new ReportFolder();
            r.Name = Name;
            r.Path = Path;
            r.IncludeSubFolders = IncludeSubFolders;
            return r;
        }
    }

}
