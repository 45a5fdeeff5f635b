/*
 * Holds a compiled XSLT stylesheet with a name, a MIME type and a text value, and runs transforms
 * by handing each call straight to that stylesheet. The class attributes link it to a custom
 * factory and a configuration name mapper, which build instances from configuration.
 */
using System.Xml.Xsl;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using CYVALIX.EnterpriseLibrary.XSLTManager.Configuration;
using System.IO;
using System.Xml;

namespace CYVALIX.EnterpriseLibrary.XSLTManager
{
	[ConfigurationNameMapper(typeof(XSLTManagerDataRetriever))]
	[CustomFactory(typeof(XSLTManagerCustomFactory))]
	public class XSLTManager
	{
		private string name;
		private string mimeType;
		/// <summary>
		/// Every Transform overload calls this one instance.
		/// </summary>
		private XslCompiledTransform xslt;
		private string text;

		public XSLTManager(string name, string mimeType, XslCompiledTransform xslt, string text)
		{
			this.name = name;
			this.xslt = xslt;
			this.mimeType = mimeType;
			this.text = text;
		}

		public string Name
		{
			get { return name; }
		}

		public string MimeType
		{
			get { return mimeType; }
		}

		public string Text
		{
			get { return text; }
		}

		public void Transform(XmlReader reader, System.Xml.XmlWriter writer)
		{
			xslt.Transform(reader, writer);
		}

		public void Transform(System.Xml.XmlReader reader, XsltArgumentList arguments, System.Xml.XmlWriter writer)
		{
			xslt.Transform(reader, arguments, writer);
		}

		public void Transform(XmlReader reader, XsltArgumentList arguments, Stream stream)
		{
			xslt.Transform(reader, arguments, stream);
		}

		public void Transform(XmlReader reader, Stream outputStream)
		{
			// Runs with no argument list, so any xsl:param values keep their stylesheet defaults.
			xslt.Transform(reader, (XsltArgumentList)null, outputStream);
		}
		
	}
}
