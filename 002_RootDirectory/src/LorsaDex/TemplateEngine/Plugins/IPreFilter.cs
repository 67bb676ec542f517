/*
 * Pre filter taking template text and returning replacement text.
 */
namespace LorsaDex.TemplateEngine.Plugins
{
	internal interface IPreFilter
	{
		string Filter(string template_text);
	}
}
