/*
 * Loader delegate builds an ICustomXmlDataFileType from source text; ToFileString yields its text.
 */
namespace LorsaDex.Data
{
	public delegate ICustomXmlDataFileType CustomXMLDataFileTypeLoader(string source_text);

	public interface ICustomXmlDataFileType
	{
		bool IsNull { get; }
		string DataTypeName { get; }

		string ToFileString();
	}
}
