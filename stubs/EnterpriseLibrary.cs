// Stands in for Enterprise Library's attributes.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder
{
	/// <summary>
	/// Both constructors here discard their type argument, whereas Enterprise Library's attributes
	/// keep it in a public property.
	/// </summary>
	public class ConfigurationNameMapperAttribute : Attribute
	{
		public ConfigurationNameMapperAttribute(Type type)
		{
		}
	}

	public class CustomFactoryAttribute : Attribute
	{
		public CustomFactoryAttribute(Type type)
		{
		}
	}
}
