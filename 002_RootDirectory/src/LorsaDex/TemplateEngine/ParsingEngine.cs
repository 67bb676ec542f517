/*
 * Turns template text into a flat array of template objects: plain runs become TemplateText, and
 * each brace-opened tag goes to the variable, command or plugin parser chosen by its leading word.
 * The one shared instance is reached through Instance. Each sub-parser gets the text from the
 * brace onward plus the scan index by reference, and must move that index past what it consumed.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using LorsaDex.TemplateEngine.TemplateObjects;
using LorsaDex.TemplateEngine.Plugins;

namespace LorsaDex.TemplateEngine {
	internal class ParsingEngine {
        public static readonly ParsingEngine Instance = new ParsingEngine();
        private Dictionary<string, ITemplateObject[]> cached_parsings = new Dictionary<string, ITemplateObject[]>();

        public const string COMMAND_VARIABLE = "$";
		public const string COMMAND_COMMAND = "cmd";

		/// <summary>
		/// Keeps at most the first 30 characters of the offending text, so a 45-character text is
		/// shown as its first 30 characters followed by an ellipsis.
		/// </summary>
		public static System.FormatException GetFormatError(string text, string message) {
			string error_context = text.Length > 30 ? text.Substring(0, 30)+"..." : text;
			return new System.FormatException(message+System.Environment.NewLine+error_context);
		}

		/// <summary>
		/// Private constructor as this is a singleton class
		/// </summary>
		private ParsingEngine() { }

		/// <summary>
		/// Parses a string
		/// </summary>
		/// <param name="template_text">Text to parse</param>
		/// <returns>Array of ITemplateObject to process to produce final output</returns>
		/// <exception cref="System.FormatException">If there was an error parsing the text</exception>
		public ITemplateObject[] ParseText(string template_text) {
			List<ITemplateObject> objects = new List<ITemplateObject>();
			
			StringBuilder current_text = new StringBuilder();
			
			int i = 0;
			while(i < template_text.Length) {
				switch(template_text[i]) {
					case '{':
						if(current_text.Length > 0) {
							objects.Add(new TemplateText(current_text));
							current_text = new StringBuilder();
						}
						
						// If a sub-parser left i unchanged, the same brace would be read again and
						// this loop would never end.
						objects.Add(ParseTemplateObject(template_text.Substring(i), ref i));
						//i is ref because it moves the index forward
						break;
					default:
                        current_text.Append(template_text[i]);
						i++;
						break;
				}
			}
			
			if(current_text.Length > 0) {
				objects.Add(new TemplateText(current_text));
				current_text = new StringBuilder();
			}
			
			return objects.ToArray();
		}
		
		private ITemplateObject ParseTemplateObject(string text, ref int i) {
			// For "{cmd ...}" the match is "cmd"; for "{$name}" the word lookbehind fails at the
			// '$', so the '$' alternative matches and the variable parser is chosen.
			Regex match_tags = new Regex("(?<=\\{)(\\w+)|\\$");
			Match tag = match_tags.Match(text);
			
			switch(tag.Value) {
				case COMMAND_VARIABLE:
					return TemplateVariable.Parse(text, ref i);
				case COMMAND_COMMAND:
					return TemplateCommand.Parse(text, ref i);
				default:
				    if (PluginEngine.Instance.HasParsingPlugin(tag.Value)) {
                        return PluginEngine.Instance.RunParser(tag.Value, text, ref i);
				    } else if (PluginEngine.Instance.HasFunction(tag.Value)) {
					    return TemplatePluginFunction.Parse(text, ref i);
				    }
							
    				throw GetFormatError(text, "Unexpected command");
			}
		}
	}
}
