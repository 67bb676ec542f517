using System;
using System.Collections.Generic;

using LorsaDex.TemplateEngine.TemplateObjects;
using LorsaDex.TemplateEngine.Plugins;
using LorsaDex.Constants;

namespace LorsaDex.TemplateEngine {
	public class TemplateProcessor {
		/// <summary>
		/// Process a template string given a set of variables and a hint at what printer type to use
		/// </summary>
		/// <param name="template_text">template text on which to operate</param>
		/// <param name="variables">variables which should be passed to the template proces</param>
		/// <param name="printertype">Hint at what printer type to use</param>
		/// <returns>Processed <see cref="TemplateOutput"/></returns>
		public static TemplateOutput ProcessTemplate(string template_text, TemplateArray variables, PrinterTypes printertype) {
            // Pre-filters see the raw template before parsing. Post-filters see only the processed
            // objects.
            template_text = PluginEngine.Instance.PreFilter(template_text);
			ITemplateObject[] objects = ParsingEngine.Instance.ParseText(template_text);
			// Adds "smarty" to the caller's own array, so it stays there after the call. A
			// "smarty" entry the caller already supplied is kept unchanged.
			if (!variables.ContainsKey("smarty")) {
				var instance_variables = new TemplateArray();
				// The time is read once per call, so every use within one template shows the same
				// value.
				instance_variables.Add("now", DateTime.Now);
				instance_variables.Add("version", AppInfo.EntryAssembly.AssemblyVersion.ToString());
				variables.Add("smarty", instance_variables);
			}
			
			ITemplateObject[] output_objects = TemplateProcessor.Process(objects, variables);
            output_objects = PluginEngine.Instance.PostFilter(output_objects);
			return new TemplateOutput(output_objects, printertype);
		}
		

		/// <summary>
		/// Process an array of ITemplateObjects
		/// </summary>
		/// <param name="input">ITemplateObject array for processing</param>
		/// <param name="variables">Variables passed to the process</param>
		/// <returns>Processed ITemplateObject Array</returns>
		/// <exception cref="System.Exception">If there was an error processing the array</exception>
		internal static ITemplateObject[] Process(ITemplateObject[] input, TemplateArray variables) {
			List<ITemplateObject> output = new List<ITemplateObject>();
			foreach(ITemplateObject obj in input) {
				// Commands and plain text are passed through unchanged. Only other objects are
				// expanded here against the variables.
				if (obj is TemplateCommand) {
                    output.Add(obj);
                } else if (obj is TemplateText) {
					output.Add(obj);
				} else {
					output.AddRange(obj.Process(ref variables));
				}
			}
			
			return output.ToArray();
		}
	}
}
