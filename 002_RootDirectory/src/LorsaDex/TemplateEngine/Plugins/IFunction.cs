/*
 * Named template function; Process receives string args and variables by ref, returning template
 * objects.
 */
using LorsaDex.TemplateEngine.TemplateObjects;
using System.Collections.Generic;

namespace LorsaDex.TemplateEngine.Plugins
{
	internal interface IFunction
	{
		string Name { get; }
		ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables);
	}
}
