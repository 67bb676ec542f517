/*
 * Represents a {$name|modifier:arg} tag. Parse reads the tag text into a name and a list of
 * modifiers with their arguments, and the constructor sorts the name into a constant or a variable
 * to look up. When processed, a variable takes its value from the shared TemplateArray and passes
 * it through each modifier in order via PluginEngine; the last value is kept in the object and
 * emitted as a TemplateText. Constants, either $smarty.const names or quoted strings, keep the
 * value fixed at construction.
 */
using System;
using System.Text.RegularExpressions;
using LorsaDex.TemplateEngine.Plugins;
using System.Collections.Generic;

namespace LorsaDex.TemplateEngine.TemplateObjects
{
    class TemplateVariable : ITemplateObject
    {
        private string name;
        private object value;
        private TemplateVariableModifier[] modifiers;
        private TemplateVariableType variable_type;

        public static TemplateVariable Parse(string text, ref int i)
        {
            string variable_name = "";
            // The tag ends at the first '}', or failing that at the first space or the end of the
            // text, and i advances past that character; for "{$name|pad_left:10}" pos is 18, i
            // grows by 19, and the text kept is "{$name|pad_left:10".
            int pos = text.IndexOf('}');

            if (pos == -1)
                pos = text.IndexOf(' ');

            if (pos == -1)
                pos = text.Length;

            i += (pos + 1);
            text = text.Substring(0, pos);

            if (text.IndexOf('|') == -1)
            {
                // Braces are stripped but surrounding spaces are not, unlike the trimmed name in
                // the modifier branch.
                variable_name = text;
                variable_name = variable_name.Replace("{", "");
                variable_name = variable_name.Replace("}", "");
                List<TemplateVariableModifier> temp_modifiers = new List<TemplateVariableModifier>();
                return new TemplateVariable(variable_name, temp_modifiers.ToArray());
            }
            else
            {
                variable_name = text.Substring(0, text.IndexOf('|')).Replace("{", "").Trim();	// with its $ or quotes, as without modifiers
                List<TemplateVariableModifier> temp_modifiers = new List<TemplateVariableModifier>();
                // Each run of characters after a '|' is one modifier, so
                // "$v|truncate:20|pad_left:25" gives "truncate:20" and "pad_left:25", applied in
                // that order.
                MatchCollection modifier_collection = Regex.Matches(text, @"(?<=\|)[^|]+", RegexOptions.Singleline);

                for (int lop = 0; lop < modifier_collection.Count; lop++)
                {
                    Match modifier_line = modifier_collection[lop];
                    Match before_colon = Regex.Match(modifier_line.Value, @"\w+");

                    // Unknown modifier names are rejected at parse time, so Process can call
                    // RunModifier without checking first.
                    if (PluginEngine.Instance.HasModifier(before_colon.Value) == false)
                        throw ParsingEngine.GetFormatError(modifier_line.Value, "Cannot find modifier " + before_colon.Value);

                    TemplateVariableModifier temp_modifier = new TemplateVariableModifier(before_colon.Value);

                    string line = modifier_line.Value;
                    bool in_string = false;
                    string working_modifier = "";

                    // Colons inside double quotes are replaced by \0 so the argument split below
                    // does not break them; for date_format:"HH:mm" the working text becomes
                    // date_format:"HH\0mm".
                    for (int l = 0; l < line.Length; l++)
                    {
                        if (line.Substring(l, 1) == "\"")
                            in_string = !in_string;

                        if (in_string && line.Substring(l, 1) == ":")
                            working_modifier += "\0";
                        else
                            working_modifier += line.Substring(l, 1);
                    }

                    // Each run after a ':' is one argument, with surrounding quotes trimmed and
                    // the \0 placeholders turned back, so the example yields the single argument
                    // HH:mm; an empty argument, as in "::", produces no entry.
                    MatchCollection args_collection = Regex.Matches(working_modifier, @"(?<=\:)[^:]+", RegexOptions.Singleline);

                    for (int plop = 0; plop < args_collection.Count; plop++)
                    {
                        string match_value = args_collection[plop].Value;
                        match_value = match_value.Trim(new char[] { '"' });
                        match_value = match_value.Replace("\0", ":");

                        temp_modifier.Args.Add(match_value);
                    }

                    temp_modifiers.Add(temp_modifier);
                }

                return new TemplateVariable(variable_name, temp_modifiers.ToArray());
            }
        }

        public TemplateVariable(string variable_name)
            : this(variable_name, new TemplateVariableModifier[] { })
        { }

        public TemplateVariable(string variable_name, TemplateVariableModifier[] modifiers)
        {
            // A $smarty.const. name is a constant whose value is fixed here, and a double-quoted
            // name is a string constant with every quote removed. Anything else is a variable
            // whose lookup key is the name with every $ removed, so $user.name looks up
            // "user.name".
            if (this.IsVariableConstant(variable_name))
            {
                this.variable_type = TemplateVariableType.CONSTANT;
                this.name = variable_name;
                this.value = this.GetConstantValue(variable_name);
            }
            else if (variable_name.StartsWith("\"") && variable_name.EndsWith("\""))
            {
                this.variable_type = TemplateVariableType.CONSTANT;
                this.name = variable_name;
                this.value = variable_name.Replace("\"", "");
            }
            else
            {
                this.variable_type = TemplateVariableType.VARIABLE;
                this.name = variable_name.Replace("$", "");
                this.value = null;
            }

            this.modifiers = modifiers;
        }

        private bool IsVariableConstant(string variable)
        {
            if (variable.StartsWith("$smarty.const."))
                return true;
            return false;
        }

        private object GetConstantValue(string constant)
        {
            // Only EMPTY_STRING and NULL are recognised; any other $smarty.const name also gives
            // an empty string.
            switch (constant)
            {
                case "$smarty.const.EMPTY_STRING":
                    return string.Empty;
                case "$smarty.const.NULL":
                    return null;
                default:
                    return string.Empty;
            }
        }

        private enum TemplateVariableType
        {
            CONSTANT, VARIABLE
        }

        #region Properties

        public string Name
        {
            get { return this.name; }
        }

        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        public string Text
        {
            get
            {
                // A null value renders as an empty string, which is what $smarty.const.NULL and a
                // variable never found produce.
                if (value == null)
                    return string.Empty;
                return value.ToString();
            }
        }

        public bool Constant
        {
            get
            {
                if (this.variable_type == TemplateVariableType.CONSTANT)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value == true)
                    this.variable_type = TemplateVariableType.CONSTANT;
                else
                    this.variable_type = TemplateVariableType.VARIABLE;
            }
        }

        public TemplateVariableModifier[] Modifiers
        {
            get { return this.modifiers; }
        }

        #endregion

        public override string ToString()
        {
            return this.Text;
        }

        public ITemplateObject[] Process(ref TemplateArray variables)
        {
            // Constants skip both the lookup and the modifiers, so modifiers on a quoted string or
            // a $smarty.const have no effect. When the key is absent the stored value is left as
            // it is, so the output is whatever the object last held, which is empty before any
            // successful lookup.
            if (!this.Constant)
                if (variables.ContainsKey(this.Name))
                {
                    // A null entry becomes an empty string before the modifiers run, so each
                    // modifier receives a non-null value; each modifier's result feeds the next,
                    // and the final one is kept in this object.
                    this.value = variables[this.Name] ?? string.Empty;

                    foreach (TemplateVariableModifier tvm in this.modifiers)
                    {
                        this.value = PluginEngine.Instance.RunModifier(tvm.Name, this.value, tvm.Args);
                    }
                }
            return new ITemplateObject[] { new TemplateText(this.Text) };
        }

        /// <summary>
        /// Name is checked against the registered modifiers during Parse, and Args holds the parsed
        /// arguments in order; the default value of this struct has a null Args, so instances are
        /// made through the constructor.
        /// </summary>
        public struct TemplateVariableModifier
        {
            public string Name;
            public List<string> Args;

            public TemplateVariableModifier(string name)
            {
                this.Name = name;
                this.Args = new List<string>();
            }
        }
    }
}
