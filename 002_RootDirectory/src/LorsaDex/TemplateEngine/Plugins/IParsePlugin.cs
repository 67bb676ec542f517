/*
 * Parse builds one template object from text, able to move the ref position i.
 */
using LorsaDex.TemplateEngine.TemplateObjects;

namespace LorsaDex.TemplateEngine.Plugins
{
	internal interface IParsePlugin
	{
		string Name { get; }
		ITemplateObject Parse(string text, ref int i);
	}
}
