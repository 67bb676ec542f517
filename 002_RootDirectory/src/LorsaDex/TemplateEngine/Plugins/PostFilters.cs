/*
 * Condense merges each run of adjacent objects that are not TemplateCommand into one TemplateText
 * built from their ToString values, and keeps commands in place and in order. For [text "a", text
 * "b", command, text "c"] it returns [text "ab", command, text "c"].
 */
using System.Collections.Generic;
using System.Text;
using LorsaDex.TemplateEngine.TemplateObjects;

namespace LorsaDex.TemplateEngine.Plugins.PostFilters
{
    class Condense : IPostFilter
    {
        public ITemplateObject[] Filter(ITemplateObject[] input)
        {
            List<ITemplateObject> temp_objects = new List<ITemplateObject>();
            StringBuilder sb = new StringBuilder();

            foreach (ITemplateObject o in input)
            {
                if (o is TemplateCommand)
                {
                    // The pending text is flushed before the command so output order is kept, and
                    // an empty buffer adds nothing, so no empty texts are produced.
                    if (sb.Length > 0)
                    {
                        temp_objects.Add(new TemplateText(sb));
                        sb = new StringBuilder();
                    }
                    temp_objects.Add(o);
                }
                else
                {
                    sb.Append(o.ToString());
                }
            }

            if (sb.Length > 0)
            {
                temp_objects.Add(new TemplateText(sb));
            }

            return temp_objects.ToArray();
        }
    }
}
