using System.Xml;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Quatevex.ODBC.Cognos 
{
	/// <summary>
	/// Represents Cognos Server settings
	/// </summary>
	public class CognosServer : Server
	{
		/// <summary>
		/// The three calculation table names are the version-dependent defaults that Load picks
		/// from when calculationsTableName is absent.
		/// </summary>
		public const string CALCULATIONS = "CALCULATIONS";
		public const string AAA_CALCULATIONS = "AAA_CALCULATIONS";
		public const string _CALCULATIONS_ = "_CALCULATIONS_";

		/// <summary>
		/// Used both as the field initializer and as the Load default, so an absent
		/// authenticationClass attribute gives the same value either way.
		/// </summary>
		public const string AUTHEN_CLASS_DEFAULT = "com.quatevex.cognos.DispatcherAuthentication";

		/// <summary>
		/// Host (and port number, when needed) to gateway used to connect to server.
		/// </summary>
		[XmlAttribute ("gateway")]
		public string Gateway;
		/// <summary>
		/// Host (and port number, when needed) to Dispatcher(s) to which server will connect.
		/// </summary>
		[XmlAttribute ("dispatcher")]
		public string Dispatchers;

		/// <summary>
		/// Comma-separated list of Namespaces (Authentication) used for this server.
		/// </summary>
		[XmlAttribute ("namespaces")]
		public string Namespaces;

		/// <summary>
		/// (since DSC version 5.2; up to 7.0)
		/// Fully-qualified name of the authentication class that will be invoked by library after initialization and right before creating reports.
		/// </summary>
		[XmlAttribute ("authenticationClass")]
		public string AuthenClass = AUTHEN_CLASS_DEFAULT;

		/// <summary>
		/// (since DSC version 7.2; up to 7.4)
		/// Name of table that will contain names of calculations found on selected data source. Only valid and useful when when report have dynamic calculations on them (<see cref="CognosServer.LinkType"/> set to <see cref="CognosServer.LNK_CALC"/>. Leave empty to disable pull of calculation names. Alternatively, some company may want more descriptive names than the default CALCULATIONS; we suggest using name of company, followed by underscore and a descriptive name of preference. 
		/// </summary>
		[XmlAttribute ("calculationsTableName")]
		public string CalculationsTableName = CALCULATIONS;

		/// <summary>
		/// (since DSC version 10.1)
		/// Value that will be used when generating the Schema attribute associated with the database. Possible values are "package" (uses package value that exists for each database object) or "model" (uses Oracle schema name of the object in the model package being reported on)
		/// </summary>
		[XmlAttribute ("mapSchemaFrom")]
		public string MapSchemaFrom = PACKAGE;

		/// <summary>
		/// Serialized as repeated setting elements rather than as an attribute.
		/// </summary>
		[XmlElement ("setting")]
		public List<Setting> Settings;

		/// <summary>
		/// (since DSC version 10.5)
		/// Indicates whether or not the driver should prepend the folder names to report and query names. 
		/// </summary>
		[XmlAttribute ("prependFolderName")]
		public string PrependFolderName = "false";
		
		/// <summary>
		/// Settings is created here so that Sort, Load and Copy can add to it or sort it without a
		/// null check.
		/// </summary>
		public CognosServer ()
		{
			type = "Cognos";
			Settings = new List<Setting>();
		}

		/// <summary>
		/// Settings are ordered by Name through Setting.CompareTo.
		/// </summary>
		public override void Sort ()
		{
			base.Sort ();
			Settings.Sort();
		}

		/// <summary>
		/// Loads Server from XmlElement and given version
		/// </summary>
		/// <param name="eServer">XmlElement in format determined by ver</param>
		/// <param name="ver">DSC Version of the Server</param>
		public override void Load (XmlElement eServer, decimal ver)
		{
			base.Load (eServer, ver);
			// The last argument is true only when ver is below 5.1; from 5.1 on, gateway is read
			// with the same flag as dispatcher.
			Gateway = DataSources.ReadAttribute (eServer, "gateway", null, ver < 5.1m);
			Dispatchers = DataSources.ReadAttribute (eServer, "dispatcher", null, false);
			Namespaces = DataSources.ReadAttribute (eServer, "namespaces", "", true);
			AuthenClass = DataSources.ReadAttribute (eServer, "authenticationClass", AUTHEN_CLASS_DEFAULT, true);
			// The default depends on ver. For example, 3.1 gives _CALCULATIONS_, 3.5 or 4 gives
			// AAA_CALCULATIONS, and 4.1 gives CALCULATIONS.
			CalculationsTableName = DataSources.ReadAttribute (eServer, "calculationsTableName", ver <= 3.1m ? _CALCULATIONS_ : (ver <=4 ? AAA_CALCULATIONS : CALCULATIONS), true);
			// Only a version of exactly 3.0 defaults to MODEL; 3.1 and every later version default
			// to PACKAGE.
			MapSchemaFrom = DataSources.ReadAttribute (eServer, "mapSchemaFrom", ver == 3.0m ? MODEL : PACKAGE, true);
			PrependFolderName = DataSources.ReadAttribute (eServer, "prependFolderName", "false", true);

			//Databases
			XmlNodeList nlDb = eServer.GetElementsByTagName ("database");
			// GetElementsByTagName matches every descendant named database, not only direct
			// children.
			for (var i = 0; i < nlDb.Count; i++)
			{
				XmlElement eDb = (XmlElement)nlDb.Item (i);
				// Creating the Cognos subtype makes Load, Sort and Copy dispatch to the Cognos
				// overrides.
				Database db = new CognosDatabase ();
				db.Load (eDb, ver);
				Databases.Add (db);
			}

			//Settings
			XmlNodeList nlSetting = eServer.GetElementsByTagName ("setting");
			// This also matches setting elements at any depth below eServer, including any nested
			// inside database elements.
			for (var i = 0; i < nlSetting.Count; i++)
			{
				XmlElement eSetting = (XmlElement)nlSetting.Item (i);
				Setting setting = new Setting ();
				setting.Load (eSetting, ver);
				Settings.Add (setting);
			}
		}

		/// <summary>
		/// Creates a new CognosServer instance with the same data
		/// </summary>
		public override Server Copy ()
		{
			// Databases and Settings are copied item by item, so the new server shares no list or
			// element with this one.
			CognosServer server = new CognosServer ();
			server.Name = Name;
			server.Gateway = Gateway;
			server.Dispatchers = Dispatchers;
			server.Namespaces = Namespaces;
			server.AuthenClass = AuthenClass;
			server.MapSchemaFrom = MapSchemaFrom;
			server.PrependFolderName = PrependFolderName;
			server.AutoReconnect = AutoReconnect;
			server.CalculationsTableName = CalculationsTableName;
			server.LinkColumnName = LinkColumnName;
			foreach (Database db in Databases)
				server.Databases.Add (db.Copy());
			foreach (Setting setting in Settings)
				server.Settings.Add (setting.Copy());
			return server;
		}
	}

	/// <summary>
	/// Represents Database settings for Cognos Servers
	/// </summary>
	public class CognosDatabase : Database
	{
		[XmlAttribute ("package")]
		public string Package;

		/// <summary>
		/// (since DSC version 9.1)
		/// Indicates that the data source being targeted by this database entry is Oracle based (set to true).
		/// </summary>
		[XmlAttribute ("dm-isOracleBased")]
		public bool IsDataModuleOracleBased = false;

		[XmlElement("dataSourceConnection")]
		public List<DataSourceConnection> DataSourceConnections;

		[XmlAttribute("type")]
		public string type = "";
		

		/// <summary>
		/// The list is created here so that Sort, Load and Copy never see it as null.
		/// </summary>
		public CognosDatabase ()
		{
			DataSourceConnections = new List<DataSourceConnection>();
		}

		public override void Sort ()
		{
			base.Sort ();
			DataSourceConnections.Sort ();
		}

		/// <summary>
		/// Loads Database from XmlElement and given version
		/// </summary>
		/// <param name="eDatabase">XmlElement in format determined by ver</param>
		/// <param name="ver">DSC Version of the Server</param>
		public override void Load (XmlElement eDatabase, decimal ver)
		{
			base.Load (eDatabase, ver);
			Package = DataSources.ReadAttribute (eDatabase, "package", null, false);
			type = DataSources.ReadAttribute (eDatabase, "type", "", true);
			// Only the exact lowercase string "true" gives true; a missing or empty attribute, or
			// "True", gives false.
			IsDataModuleOracleBased = DataSources.ReadAttribute (eDatabase, "dm-isOracleBased", "", true) == "true"; 

			// Matches dataSourceConnection elements at any depth below the database element.
			XmlNodeList nlSchema = eDatabase.GetElementsByTagName ("dataSourceConnection");
			for (var i = 0; i < nlSchema.Count; i++)
			{
				XmlElement eDSConn = (XmlElement)nlSchema.Item (i);
				DataSourceConnection dsconn = new DataSourceConnection ();
				dsconn.Load (eDSConn, ver);
				DataSourceConnections.Add (dsconn);
			}
		}

		/// <summary>
		/// Creates a new CognosDatabase instance with the same data
		/// </summary>
		public override Database Copy ()
		{
			// Connections and report folders are copied item by item, so the copy shares no list
			// with the source.
			CognosDatabase database = new CognosDatabase();
			database.Name = Name;
			database.Package = Package;
			database.type = type;
			database.IsDataModuleOracleBased = IsDataModuleOracleBased;
			foreach (DataSourceConnection dsc in DataSourceConnections)
				database.DataSourceConnections.Add(dsc.Copy());
			foreach (ReportFolder rf in ReportFolders)
				database.ReportFolders.Add(rf.Copy());
			return database;
		}
	}

	/// <summary>
	/// Represents Data Source Connections for Cognos Databases.
	/// </summary>
	public class DataSourceConnection : IComparable<DataSourceConnection>
	{
		/// <summary>
		/// Identifies the specific data source that the connection represents.
		/// </summary>
		[XmlAttribute ("path")]
		public string Path;

		/// <summary>
		/// A null argument sorts before this instance, and a null Path sorts before any non-null
		/// Path. Non-null paths use the culture-sensitive String.CompareTo.
		/// </summary>
		public int CompareTo (DataSourceConnection dsc2)
		{
			if (dsc2 == null)
				return 1;

			if (Path == null)
				return dsc2.Path == null ? 0 : -1;
			else return this.Path.CompareTo (dsc2.Path);
		}

		internal void Load (XmlElement eDSConn, decimal ver)
		{
			Path = DataSources.ReadAttribute (eDSConn, "path", null, false);
		}

		/// <summary>
		/// Creates new DataSourceConnection object with duplicate settings.
		/// </summary>
		/// <returns>DataSourceConnection</returns>
		internal DataSourceConnection Copy ()
		{
			DataSourceConnection dsconn = new DataSourceConnection ();
			dsconn.Path = Path;
			return dsconn;
		}
	}

	/// <summary>
	/// Represents Cognos Server settings
	/// </summary>
	public class Setting : IComparable<Setting>
	{
		/// <summary>
		/// Setting to control the terminating character sequence for each row of the CSV data being generated. Accepted values are: "LF" for Linefeed only, "CRLF" for Carriage Return and Linefeed
		/// </summary>
		public const string CSV_TERMINATOR = "RSVP.CSV.TERMINATOR";
		/// <summary>
		/// Default value for <see cref="CSV_TERMINATOR"/>.
		/// </summary>
		private const string CSV_TERMINATOR_DEFAULT = "LF";
		/// <summary>
		/// Setting to control the delimiter character used to separate individual data values in each row of the CSV data being generated. Accepted values are: "COMMA", "TAB", or "VTAB" for vertical tab
		/// </summary>
		public const string CSV_DELIMITER = "RSVP.CSV.DELIMITER";
		/// <summary>
		/// Default value for <see cref="CSV_DELIMITER"/>.
		/// </summary>
		private const string CSV_DELIMITER_DEFAULT = "TAB";
		/// <summary>
		/// Setting to control the qualifier character sequence used to wrap each data value in a row of CSV data being generated. Accepted values are: "SINGLE" for single-quote, "DOUBLE" for double-quotes, and "NONE" for no qualification.
		/// </summary>
		public const string CSV_QUALIFIER = "RSVP.CSV.QUALIFIER";
		/// <summary>
		/// Default value for <see cref="CSV_QUALIFIER"/>.
		/// </summary>
		private const string CSV_QUALIFIER_DEFAULT = "\"";
		/// <summary>
		/// Setting to control the encoding scheme for the CSV data resultset. Accepted values are: "UTF-16LE", or "UTF-8".
		/// </summary>
		public const string CSV_ENCODING = "RSVP.CSV.ENCODING";
		/// <summary>
		/// Default value for <see cref="CSV_ENCODING"/>.
		/// </summary>
		private const string CSV_ENCODING_DEFAULT = "UTF-16LE";

		/// <summary>
		/// Indicate that the first level of the MDX set will serve as the root level.
		///	This setting is only meant to affect the output of the navigation tables.
		/// </summary>
		public const string PC_ROOT_LEVEL = "DSC.PC.ROOT_LEVEL";
		
		/// <summary>
		/// Indicate that a CATEGORY_CODE column will be added to the navigation tables containing the unique value of the dimension hierarchy
		/// </summary>
		public const string PC_CATEGORY_CODE = "DSC.PC.CATEGORY_CODE";
		
		/// <summary>
		/// Indicate that the LONG_NAME column of the navigation tables should prepend the unique identifier of the dimension hierarchy to the Caption property.
		/// </summary>
		public const string PC_LONG_NAME = "DSC.PC.LONG_NAME";
		
		/// <summary>
		/// Indicate that the SHORT_NAME column of the navigation tables should only contain the contents of the Caption property.
		/// </summary>
		public const string PC_SHORT_NAME = "DSC.PC.SHORT_NAME";

		/// <summary>
		/// Indicate that the built-in MEMBER_DESCRIPTION column of the navigation tables should be populated from the MEMBER_CAPTION column instead of the default which is to populate it from the MEMBER_UNIQUE_NAME column.
		/// </summary>
		public const string PC_MEMBER_DESCRIPTION = "DSC.PC.MEMBER_DESCRIPTION";
		
		/// <summary>
		/// Indicate that the first level of the DataItem set will serve as the root level.
		/// This setting is only meant to affect the output of the navigation tables.
		/// </summary>
		public const string DC_ROOT_LEVEL = "DSC.DC.ROOT_LEVEL";
		
		/// <summary>
		/// Indicate that the top-level MEMBER_KEY (level ”PDATA”) shall be flattened and its key used for the table name
		/// </summary>
		public const string DC_KEY = "DSC.DC.KEY";
		
		/// <summary>
		/// Indicate that the built-in MEMBER_DESCRIPTION column of the navigation tables should be populated from its respective value instead of the default which is to populate it from the MEMBER_NAME column.
		/// </summary>
		public const string DC_MEMBER_DESCRIPTION = "DSC.DC.MEMBER_DESCRIPTION";

		/// <summary>
		/// Indicate that the first level of the DataItem set will serve as the top level.
		/// </summary>
		public const string TM_ROOT_LEVEL = "DSC.TM.ROOT_LEVEL";
		/// <summary>
		/// Indicate that the last level of the DataItem set will serve as the leaf level.
		/// </summary>
		public const string TM_LEAF_LEVEL = "DSC.TM.LEAF_LEVEL";

		/// <summary>
		/// Indicate that the last level of the DataItem set will serve as name of the row
		/// </summary>
		public const string TM_NAME = "DSC.TM.NAME";
		/// <summary>
		/// A Comma separated list that will be matched against all the levels of a tree until a level matches (full match including case) all the values listed in the list. That level will now serve as the name field.  Additional information about overriding can be found in Tree Sources: A Bit of History
		/// </summary>
		public const string TM_NAME_LIST = "DSC.TM.NAME_LIST";
		/// <summary>
		/// A Comma separated list in regular expression format that will be matched against all the levels of a tree until a level matches (RegEx matching) all the names listed in the list. That level will now serve as the name field.  Additional information about regex and the options available can be found in Java Pattern.
		/// </summary>
		public const string TM_REGEX_LIST = "DSC.TM.REGEX_LIST";
		/// <summary>
		/// Set this value to True if your query yields information that contains missing levels and where it is desirable to translate the missing level names to “Unnamed level ordinal
		/// </summary>
		public const string TM_SUPPORT_UNNAMED_LEVELS = "DSC.TM.SUPPORT_UNNAMED_LEVELS";
		/// <summary>
		/// Set this value to n to set the maximum number of levels in the data, which includes the root and leaf levels.
		/// </summary>
		public const string TM_NUMBER_OF_LEVELS = "DSC.TM.NUMBER_OF_LEVELS";
		
		/// <summary>
		/// (since DSC version 7.4)
		/// Setting to enable/disable hiding output tables featuring prompts and filters.
		/// </summary>
		public const string OO_HIDE_PROMPTS_AND_FILTERS = "DSC.OO.HIDE_PROMPTS_AND_FILTERS";

		/// <summary>
		/// Name of the setting
		/// </summary>
		[XmlAttribute ("name")]
		public string Name;

		/// <summary>
		/// Backing field for Value; the setter stores the default here when given a blank value.
		/// </summary>
		private string v;
		/// <summary>
		/// Value of the setting
		/// </summary>
		[XmlAttribute ("value")]
		public string Value 
		{ 
			get 
			{
				// A blank backing value falls back to the default on every read. For a list
				// setting, whose default is empty, the default is recomputed each time.
				return String.IsNullOrWhiteSpace (v) ? GetDefaultValue() : v;
			}
			set 
			{
				// GetDefaultValue depends on Name, so Name must be assigned before Value, or the
				// default is looked up for the wrong name.
				if (String.IsNullOrWhiteSpace (value))
					v = GetDefaultValue();
				else v = value;
			}
		}

		/// <summary>
		/// Same ordering as DataSourceConnection: null arguments first, then null names, then
		/// culture-sensitive name order.
		/// </summary>
		public int CompareTo (Setting s2)
		{
			if (s2 == null)
				return 1;

			if (Name == null)
				return s2.Name == null ? 0 : -1;
			else return this.Name.CompareTo (s2.Name);
		}

		/// <summary>
		/// Loads Setting from XmlElement and given version
		/// </summary>
		/// <param name="eSetting">XmlElement in format determined by ver</param>
		/// <param name="ver">DSC Version of the Server</param>
		public void Load (XmlElement eSetting, decimal ver)
		{
			// This read must come before Value, because a missing value takes its default from
			// Name.
			Name = DataSources.ReadAttribute (eSetting, "name", null, false);
			// A missing value with an unrecognised name makes the Value setter throw
			// NotImplementedException.
			Value = DataSources.ReadAttribute (eSetting, "value", null, true);
		}

		/// <summary>
		/// Creates new Setting object with duplicate settings.
		/// </summary>
		/// <returns>Setting</returns>
		internal Setting Copy ()
		{
			Setting setting = new Setting ();
			setting.Name = Name;
			// This goes through the getter, so a blank value is copied as its explicit default.
			// Name is set first so that default resolves correctly.
			setting.Value = Value;
			return setting;
		}

		/// <summary>
		/// Names match case-insensitively under the current culture. For example,
		/// "rsvp.csv.delimiter" returns "TAB" and "DSC.TM.NUMBER_OF_LEVELS" returns "0".
		/// </summary>
		private string GetDefaultValue ()
		{
			if (CSV_TERMINATOR.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return CSV_TERMINATOR_DEFAULT;
			else if (CSV_DELIMITER.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return CSV_DELIMITER_DEFAULT;
			else if (CSV_QUALIFIER.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return CSV_QUALIFIER_DEFAULT;
			else if (CSV_ENCODING.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return CSV_ENCODING_DEFAULT;
			else if (PC_ROOT_LEVEL.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| PC_CATEGORY_CODE.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| PC_LONG_NAME.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| PC_SHORT_NAME.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| PC_MEMBER_DESCRIPTION.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| DC_ROOT_LEVEL.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| DC_KEY.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| DC_MEMBER_DESCRIPTION.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| TM_ROOT_LEVEL.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| TM_LEAF_LEVEL.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| TM_NAME.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| TM_SUPPORT_UNNAMED_LEVELS.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return "false";
			else if (TM_NUMBER_OF_LEVELS.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return "0";
			else if (TM_NAME_LIST.Equals (Name, StringComparison.CurrentCultureIgnoreCase)
				|| TM_REGEX_LIST.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
					return string.Empty;
			else if (OO_HIDE_PROMPTS_AND_FILTERS.Equals (Name, StringComparison.CurrentCultureIgnoreCase))
				return "false";
			// Any name not listed above, including a null Name, ends here. As a result, a blank
			// value for an unknown setting cannot be read or assigned.
			throw new NotImplementedException (string.Format ("Unexpected setting name '{0}'.", Name));
		}
	}
}
