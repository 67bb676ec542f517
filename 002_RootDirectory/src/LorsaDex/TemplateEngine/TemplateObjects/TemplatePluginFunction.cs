/*
 * Parses a function tag such as {hex val=41} into a name and an argument dictionary, and at render
 * time calls the function of that name through PluginEngine with those arguments and the current
 * variables.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LorsaDex.TemplateEngine.TemplateObjects
{
    class TemplatePluginFunction : ITemplateObject
    {
        string function_name;
        Dictionary<string, string> args;

        public static TemplatePluginFunction Parse(string text, ref int i)
        {
            Match function_syntax_match = Regex.Match(text, @"\{.*?\}", RegexOptions.Singleline);
            // i advances by the length of the first brace-enclosed span, up to and including its
            // closing brace.
            i += function_syntax_match.Length;
            text = function_syntax_match.Value;
            text = text.Trim(new char[] { '{', '}' });
            Match function_name_match = Regex.Match(text, @"\w+");
            text = text.Substring(function_name_match.Length).Trim();
            Dictionary<string, string> args = new Dictionary<string, string>();
            // Arguments are name=value pairs whose value is either a run without spaces or quotes
            // or a double-quoted string, so {f a="x y" b=2} yields a = "x y" and b = "2" with the
            // quotes dropped; a repeated name makes Dictionary.Add throw ArgumentException.
            foreach (Match m in Regex.Matches(text, @"((\w+=[^ ""]+)|(\w+="".*?""))", RegexOptions.Singleline))
            {
                Match name_match = Regex.Match(m.Value, @"\w+");
                Match value_match = Regex.Match(m.Value, @"((?<=="").*(?=""))|((?<==)[^ ""]+)");
                args.Add(name_match.Value, value_match.Value);
            }
            return new TemplatePluginFunction(function_name_match.Value, args);
        }

        private TemplatePluginFunction(string function_name, Dictionary<string, string> args)
        {
            this.function_name = function_name;
            this.args = args;
        }

        public ITemplateObject[] Process(ref TemplateArray variables)
        {
            // The name is not checked during parsing, so an unknown function fails here with
            // KeyNotFoundException from the engine's dictionary.
            return Plugins.PluginEngine.Instance.RunFunction(function_name, args, ref variables);
        }
    }
}
