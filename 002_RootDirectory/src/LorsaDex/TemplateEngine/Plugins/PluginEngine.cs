/*
 * A single registry of the plugins the template engine uses, filled once by the private
 * constructor when the static Instance is created. Pre-filters and post-filters are kept in lists
 * and run in registration order, with each one's output feeding the next. Parse plugins, functions
 * and modifiers are kept in dictionaries keyed by the string their Name returns. Callers test with
 * a Has method before the matching Run method, because Run indexes the dictionary directly and
 * throws KeyNotFoundException for an unknown name.
 */
using System.Collections.Generic;
using LorsaDex.TemplateEngine.Plugins.ParsePlugin;
using LorsaDex.TemplateEngine.TemplateObjects;

namespace LorsaDex.TemplateEngine.Plugins
{
    class PluginEngine
    {
        List<IPreFilter> prefilters = new List<IPreFilter>();
        Dictionary<string, IParsePlugin> parsingplugins = new Dictionary<string, IParsePlugin>();
        Dictionary<string, IFunction> functions = new Dictionary<string, IFunction>();
        Dictionary<string, IModifier> modifiers = new Dictionary<string, IModifier>();
        List<IPostFilter> postfilters = new List<IPostFilter>();

        /// <summary>
        /// The static readonly field is created once by the type initializer, so every caller
        /// shares the same registered plugins.
        /// </summary>
        public static readonly PluginEngine Instance = new PluginEngine();

        private PluginEngine()
        {
            /* Register PreFilters */
            Register(new PreFilters.ConvertNewlines());
            // ConvertNewlines is registered first so that StripComments sees only \n line endings;
            // its optional trailing \n then also removes a comment's CRLF ending, which would
            // otherwise stay in the output.
            Register(new PreFilters.StripComments());

            /* Register Parsing Plugins */
            Register(new @foreach());
            // The ifelse parser is registered under "if", the value its Name returns, not under
            // its class name.
            Register(new ifelse());
            Register(new literal());
            Register(new strip_newlines());

            /* Register Functions */
            Register(new Functions.br());
            Register(new Functions.hex());
            Register(new Functions.ff());
            Register(new Functions.cr());
            Register(new Functions.lr());
            Register(new Functions.tb());

            /* Register Modifiers */
            Register(new Modifiers.date_format());
            Register(new Modifiers.pad_left());
            Register(new Modifiers.pad_right());
            Register(new Modifiers.string_format());
            Register(new Modifiers.truncate());

            /* Register PostFilters */
            Register(new PostFilters.Condense());
        }

        public bool HasParsingPlugin(string parsing_command_name)
        {
            return parsingplugins.ContainsKey(parsing_command_name);
        }

        public ITemplateObject RunParser(string parsing_command_name, string text, ref int i)
        {
            // The plugin advances i by the characters it consumed, and the caller uses i to
            // continue parsing after the block.
            return parsingplugins[parsing_command_name].Parse(text, ref i);
        }

        public bool HasFunction(string function_name)
        {
            return functions.ContainsKey(function_name);
        }

        public ITemplateObject[] RunFunction(string function_name, Dictionary<string, string> args, ref TemplateArray variables)
        {
            return functions[function_name].Process(args, ref variables);
        }

        public bool HasModifier(string modifier_name)
        {
            return modifiers.ContainsKey(modifier_name);
        }

        public object RunModifier(string modifier_name, object value, List<string> parameters)
        {
            return modifiers[modifier_name].Modify(value, parameters);
        }

        public string PreFilter(string template_text)
        {
            foreach (IPreFilter filter in this.prefilters)
            {
                template_text = filter.Filter(template_text);
            }
            return template_text;
        }

        public ITemplateObject[] PostFilter(ITemplateObject[] objects)
        {
            foreach (IPostFilter filter in this.postfilters)
            {
                objects = filter.Filter(objects);
            }
            return objects;
        }

        private void Register(IPreFilter prefilter)
        {
            prefilters.Add(prefilter);
        }

        private void Register(IParsePlugin plugin)
        {
            // Dictionary.Add throws ArgumentException on a duplicate name; because this runs in
            // the constructor of the static instance, that failure shows up as a
            // TypeInitializationException on first use of PluginEngine.
            parsingplugins.Add(plugin.Name, plugin);
        }

        private void Register(IFunction function)
        {
            functions.Add(function.Name, function);
        }

        private void Register(IModifier modifier)
        {
            modifiers.Add(modifier.Name, modifier);
        }

        private void Register(IPostFilter postfilter)
        {
            postfilters.Add(postfilter);
        }
    }
}
