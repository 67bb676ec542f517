/*
 * Post filter that maps one template object array to another.
 */
using LorsaDex.TemplateEngine.TemplateObjects;

namespace LorsaDex.TemplateEngine.Plugins
{
	internal interface IPostFilter
	{
		ITemplateObject[] Filter(ITemplateObject[] input);
	}
}
