/*
 * Named modifier mapping an input value plus string args to output.
 */
using System.Collections.Generic;

namespace LorsaDex.TemplateEngine.Plugins
{
	internal interface IModifier
	{
		string Name { get; }
		object Modify(object input_value, List<string> args);
	}
}
