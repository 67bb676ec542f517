using System.Xml;

namespace LorsaDex.XML
{
	public static class XmlParser
	{
		/// <summary>  The value of the element's child element (or attribute) of that name, or default_value when it has none. </summary>
		public static T GetValue<T>(XmlElement xml, string name, T default_value)
		{
			XmlElement child = xml[name];
			// A child element wins over an attribute of the same name. An empty child converts its
			// empty text rather than giving the default.
			if (child != null) return ConvertEx.ChangeType<T>(child.InnerText.Trim());
			if (xml.HasAttribute(name)) return ConvertEx.ChangeType<T>(xml.GetAttribute(name).Trim());
			return default_value;
		}
	}
}
