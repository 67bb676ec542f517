/*
 * Text rewrites applied to the raw template before parsing: line endings are turned into \n and {*
 * ... *} comments are removed.
 */
using System;
using System.Text.RegularExpressions;

namespace LorsaDex.TemplateEngine.Plugins.PreFilters
{
    class ConvertNewlines : IPreFilter
    {
        public string Filter(string template_text)
        {
            // \015 and \012 are octal escapes for CR and LF; the longer alternatives come first,
            // so CR LF becomes one \n rather than two.
            return Regex.Replace(template_text, @"(?:\015{1,2}\012|\015|\012)", "\n", RegexOptions.Singleline);
        }
    }

    class StripComments : IPreFilter
    {
        public string Filter(string template_text)
        {
            // The lazy match ends each comment at the first *}, so comments do not nest, and one
            // following \n is removed too, so a comment on its own line leaves no blank line.
            return Regex.Replace(template_text, @"\{\*.*?\*\}\n?", string.Empty, RegexOptions.Singleline);
        }
    }
}
