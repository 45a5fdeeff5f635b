/*
 * Resolves the default manager name from inline configuration, builds that manager from a
 * stylesheet written to disk, and checks its attributes and transform output.
 */
using System.Xml;
using CYVALIX.EnterpriseLibrary.XSLTManager.Configuration;

namespace CYVALIX.EnterpriseLibrary.XSLTManager.Tests
{
	/// <summary>
	/// Builds the default manager and transforms through it.
	/// </summary>
	[TestClass]
	public class XSLTManagerTests
	{
		[TestMethod]
		public void BuildsDefaultManagerAndTransforms()
		{
			// A literal-result stylesheet; the input <a>hi</a> yields <p>hi</p>, which the last
			// assertion expects.
			File.WriteAllText("p.xslt", "<p xsl:version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:value-of select='a'/></p>");
			XmlDocument config = new XmlDocument();
			// Entry x precedes p, so the test passes only if the factory matches by name.
			config.LoadXml("<c defaultXSLTManager='p'><xsltManager name='x'/><xsltManager name='p' mimeType='text/html' text='Page' file='p.xslt'/></c>");
			string name = new XSLTManagerDataRetriever().MapName(null, config.DocumentElement);
			XSLTManager manager = new XSLTManagerCustomFactory().CreateObject(name, config.DocumentElement);
			Assert.AreEqual("p text/html Page", manager.Name + " " + manager.MimeType + " " + manager.Text);
			MemoryStream stream = new MemoryStream();
			manager.Transform(XmlReader.Create(new StringReader("<a>hi</a>")), stream);
			Assert.Contains("<p>hi</p>", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
		}
	}
}
