using System.Xml;

namespace CYVALIX.EnterpriseLibrary.XSLTManager.Configuration
{
	/// <summary>
	/// Resolves a configuration name, or the default one when it is null.
	/// </summary>
	public class XSLTManagerDataRetriever
	{
		public string MapName(string name, XmlElement configuration)
		{
			return name ?? configuration.GetAttribute("defaultXSLTManager");
		}
	}
}
