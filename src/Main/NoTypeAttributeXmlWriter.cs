using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Quatevex.ODBC
{
    // Writes what XmlSerializer gives it but the xsi:type attributes it adds for derived classes
    // (CognosServer, CognosDatabase, ...); the plain type attributes stay, as LoadXml reads them.
    public class NoTypeAttributeXmlWriter : XmlTextWriter
    {
        private bool skipping;

        public NoTypeAttributeXmlWriter(TextWriter w) : base(w) { }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            skipping = localName == "type" && ns == XmlSchema.InstanceNamespace;
            if (!skipping)
            {
                base.WriteStartAttribute(prefix, localName, ns);
            }
        }

        public override void WriteEndAttribute()
        {
            if (!skipping)
            {
                base.WriteEndAttribute();
            }
            skipping = false;
        }

        public override void WriteString(string text)
        {
            if (!skipping)
            {
                base.WriteString(text);
            }
        }

        public override void WriteQualifiedName(string localName, string ns)
        {
            if (!skipping)
            {
                base.WriteQualifiedName(localName, ns);
            }
        }
    }
}
