/*
 * Template object whose Process takes variables by ref, yielding template objects.
 */
namespace LorsaDex.TemplateEngine.TemplateObjects
{
	internal interface ITemplateObject
	{
		ITemplateObject[] Process(ref TemplateArray variables);
	}
}
