/*
 * Looks up the xsltManager child element with the given name, compiles the stylesheet file it
 * names, and returns an XSLTManager carrying that name plus the element's mimeType and text
 * attributes.
 */
using System.Linq;
using System.Xml;
using System.Xml.Xsl;

namespace CYVALIX.EnterpriseLibrary.XSLTManager.Configuration
{
	/// <summary>
	/// Builds an XSLTManager from configuration.
	/// </summary>
	public class XSLTManagerCustomFactory
	{
		public XSLTManager CreateObject(string name, XmlElement configuration)
		{
			// First throws when no child has this name; a duplicate name resolves to the earliest
			// element.
			XmlElement element = configuration.SelectNodes("xsltManager").Cast<XmlElement>().First(e => e.GetAttribute("name") == name);
			XslCompiledTransform xslt = new XslCompiledTransform();
			xslt.Load(element.GetAttribute("file"));
			return new XSLTManager(name, element.GetAttribute("mimeType"), xslt, element.GetAttribute("text"));
		}
	}
}
