// Stand-in for the Cognos .NET SDK (cognosdotnetassembly_10_2.dll), whose server cannot be had here:
// only what CognosLoginDialog and CognosPicker call, written from those calls. The dispatcher URL
// names the content store, an XML file (stubs/content-store.xml) read at logon.
using System;
using System.Collections.Generic;
using System.Xml;

namespace cognosdotnet_10_2
{
	/// <summary>
	/// Credential given to logon: &lt;credential&gt; with namespace, username and password elements.
	/// </summary>
	public class xmlEncodedXML
	{
		public string Value;
	}

	/// <summary>
	/// Search path of the objects to query, such as /content//package.
	/// </summary>
	public class searchPathMultipleObject
	{
		public string Value;
	}

	/// <summary>
	/// An object of the content store: its class, name and search path.
	/// </summary>
	public class baseClass
	{
		public string objectClass;
		public string defaultName;
		public string searchPath;
	}

	public class contentManagerService1
	{
		/// <summary>
		/// URL of the dispatcher, here the URL of the content store file.
		/// </summary>
		public string Url;

		private XmlElement store;

		/// <summary>
		/// Logs on when the store's directory lists the credential's namespace, user and password.
		/// </summary>
		public void logon (xmlEncodedXML credentials)
		{
			XmlDocument credential = new XmlDocument ();
			credential.LoadXml (credentials.Value);
			string ns = credential.SelectSingleNode ("credential/namespace").InnerText;
			string userName = credential.SelectSingleNode ("credential/username").InnerText;
			string password = credential.SelectSingleNode ("credential/password").InnerText;
			XmlDocument doc = new XmlDocument ();
			doc.Load (Url);
			foreach (XmlElement account in doc.DocumentElement.SelectNodes ("directory/namespace/account"))
			{
				if (((XmlElement)account.ParentNode).GetAttribute ("name") == ns
					&& account.GetAttribute ("userName") == userName && account.GetAttribute ("password") == password)
				{
					store = doc.DocumentElement;
					return;
				}
			}
			throw new UnauthorizedAccessException ("The namespace, user ID or password is not valid.");
		}

		/// <summary>
		/// Evaluates the search path against the store's tree.
		/// </summary>
		public baseClass[] query (searchPathMultipleObject search)
		{
			if (store == null)
				throw new InvalidOperationException ("Logon is required.");
			List<baseClass> objects = new List<baseClass> ();
			foreach (XmlElement e in store.SelectNodes ("." + search.Value))
			{
				string path = "";
				for (XmlElement p = e; p != store; p = (XmlElement)p.ParentNode)
					path = "/" + p.LocalName + (p.HasAttribute ("name") ? "[@name='" + p.GetAttribute ("name") + "']" : "") + path;
				objects.Add (new baseClass { objectClass = e.LocalName, defaultName = e.GetAttribute ("name"), searchPath = path });
			}
			return objects.ToArray ();
		}
	}
}
