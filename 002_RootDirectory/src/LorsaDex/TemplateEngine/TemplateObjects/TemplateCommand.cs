using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace LorsaDex.TemplateEngine.TemplateObjects {
    [Serializable]
	class TemplateCommand : ITemplateObject {
		private string command;
		private Dictionary<string, string> parameters;

		/// <summary>
		/// text starts at the command's '{'. Everything up to the first '}' is the command, so a
		/// parameter value cannot contain '}'.
		/// </summary>
		public static TemplateCommand Parse(string text, ref int i) {
            int end_cmd = text.IndexOf('}');
            if (end_cmd < 0) throw ParsingEngine.GetFormatError(text, "Unclosed command");

            // i moves past the characters up to and including that '}'.
            i += end_cmd + 1;

            // keep the closing brace so the last parameter can be matched
            text = text.Substring(0, end_cmd) + "}";

            // find the command
            Regex command_name = new Regex(@"(?<=\{" + ParsingEngine.COMMAND_COMMAND + @"\s+)\w+");
            // The name is the first word after '{', COMMAND_COMMAND and whitespace. If there is no
            // match, the command name is empty.
            Match cmd = command_name.Match(text);

            // find the parameters
            var attribs = new Dictionary<string, string>();

            // parse for foo="bar" with 1 or more whitespace before and after, but DOES NOT
            // capture or remove that leading or trailing whitespace in the match.

            Regex params_finder = new Regex(@"(?<=\s+)\w+=""(?:.*?)""(?=(?:\s+|\}))");

            // A parameter is name="value" preceded by whitespace and followed by whitespace or
            // '}'. For example, {cmd a="1" b="x y"} yields a=1 and b=x y.
            foreach (Match attrib_attempt in params_finder.Matches(text)) {
                // pull the parameter name off of foo="bar" which is now foo
                Match param_name = Regex.Match(attrib_attempt.Value, @"^\w+(?==)");
                // pull the parameter value off of foo="bar", which is now bar
                Match param_value = Regex.Match(attrib_attempt.Value, @"(?<=^\w+="").*(?=""$)", RegexOptions.Singleline);
                // A repeated parameter name keeps the last value.
                attribs[param_name.Value] = param_value.Value;
            }

            return new TemplateCommand(cmd.Value, attribs);
		}

		/// <summary>
		/// Constructor taking only command
		/// </summary>
		/// <param name="command">Command to use</param>
		public TemplateCommand(string command) {
			this.command = command;
			this.parameters = new Dictionary<string, string>();
		}

		/// <summary>
		/// Constructor taking command and dictionary of parameters
		/// </summary>
		/// <param name="command">Command to use</param>
		/// <param name="parameters">Dictionary of parameters to use</param>
		public TemplateCommand(string command, Dictionary<string, string> parameters) {
			this.command = command;
			this.parameters = parameters;
		}
		
		/// <summary>
		/// Enumerate available parameters
		/// </summary>
		public Dictionary<string, string>.KeyCollection ParameterKeys {
			get { return parameters.Keys; }
		}
		
		/// <summary>
		/// Access Command Parameters
		/// </summary>
		/// <param name="parameter">Parameter to access</param>
		/// <returns>Value of parameter</returns>
		/// <exception cref="System.Exception">Parameter Does not Exist</exception>
		public string this[string parameter] {
			// A missing parameter throws KeyNotFoundException. Check with ParameterExists first.
			get {
				return parameters[parameter];
			}
		}
		
		/// <summary>
		/// Command-name of TemplateCommand
		/// </summary>
		public string Command {
			get { return command; }
		}
		
		/// <summary>
		/// Test to see if parameter exists in this command
		/// </summary>
		/// <param name="parameter">Paramter to text</param>
		/// <returns>True if Parameter exists, false otherwise</returns>
		public bool ParameterExists(string parameter) {
			return parameters.ContainsKey(parameter);
		}
		
		/// <summary>
		/// Access command parameter
		/// </summary>
		/// <param name="parameter">Parameter to get</param>
		/// <returns>Value of parameter</returns>
		/// <exception cref="System.Exception">Parameter Does not Exist</exception>
		public string GetParameter(string parameter) {
			return parameters[parameter];
		}

		/// <summary>
		/// ToString overload
		/// </summary>
		/// <returns>empty string</returns>
		public override string ToString () {
			return string.Empty;
		}
		
		/// <summary>
		/// Default Process for TemplateCommand
		/// </summary>
		/// <returns>this</returns>
		public ITemplateObject[] Process(ref TemplateArray variables) {
			// Returns itself unevaluated, so the command stays in the resulting object list.
			return new ITemplateObject[] { this };
		}
	}
}
