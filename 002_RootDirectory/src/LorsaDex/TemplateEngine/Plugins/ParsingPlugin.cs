/*
 * Block tags handled during parsing: each plugin receives the template text at its opening tag,
 * adds the number of characters it consumes to i, and returns one template object. foreach and if
 * find their matching closing tag by counting nested tags and split the block at their own else
 * tag. They parse each part again through ParsingEngine.Instance.ParseText and wrap the results in
 * a private object that is evaluated later against the shared TemplateArray of variables. literal
 * returns its content as plain text without parsing it, and strip_newlines removes \n characters
 * before parsing its content.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LorsaDex.TemplateEngine.TemplateObjects;

namespace LorsaDex.TemplateEngine.Plugins.ParsePlugin
{
    class @foreach : IParsePlugin
    {
        /// <summary>
        /// A parsed foreach block: from names the variable to loop over, item names the variable
        /// that each element is bound to, and else_body is output only when from is missing from
        /// the variables.
        /// </summary>
        private class TemplateForeach : ITemplateObject
        {
            private string from;
            private string item;
            private ITemplateObject[] body;
            private ITemplateObject[] else_body;

            public TemplateForeach(string from, string item, ITemplateObject[] body, ITemplateObject[] else_body)
            {
                this.from = from;
                this.item = item;
                this.body = body;
                this.else_body = else_body;
            }

            public ITemplateObject[] Process(ref TemplateArray variables)
            {
                ITemplateObject[] return_value = new ITemplateObject[] { };
                // The item variable may shadow one already in scope, so its presence and old value
                // are recorded and put back after the loop; a missing key is added first so the
                // body can assign to it.
                bool variable_existed_previously = true;
                if (variables.ContainsKey(this.item) == false)
                {
                    variables.Add(this.item, null);
                    variable_existed_previously = false;
                }
                object backup_value = variables[this.item];        //let's create a back-up of the item variable, so it can be restored after the foreach loop

                if (variables.ContainsKey(this.from))
                {
                    // TemplateArray is tested before ICollection, so a TemplateArray value is
                    // bound whole to item and the body runs once, rather than being iterated
                    // should it also be a collection.
                    if (variables[this.from] is TemplateArray)
                    {
                        variables[this.item] = variables[this.from];
                        return_value = TemplateProcessor.Process(this.body, variables);
                    }
                    else if (variables[this.from] is System.Collections.ICollection)
                    {
                        List<ITemplateObject> temp_return = new List<ITemplateObject>();

                        // Each element in turn is stored under item and every body object is
                        // processed with the same variables, so the output is the bodies' results
                        // joined in order; an empty collection yields no output and does not
                        // select the else body.
                        foreach (object o in (System.Collections.ICollection)variables[this.from])
                        {
                            variables[this.item] = o;
                            foreach (ITemplateObject obj in this.body)
                            {
                                temp_return.AddRange(obj.Process(ref variables));
                            }
                        }
                        return_value = temp_return.ToArray();
                    }
                    else
                    {
                        // Any other value, null included, is bound to item once and the body runs
                        // a single time.
                        variables[this.item] = variables[this.from];
                        return_value = TemplateProcessor.Process(this.body, variables);
                    }
                }
                else
                {
                    // The else body is used only when the from key is missing altogether.
                    return_value = TemplateProcessor.Process(this.else_body, variables);
                }

                // Restoring here keeps the loop variable from leaking into the rest of the
                // template, and removes it when it did not exist before the loop.
                if (variable_existed_previously)
                    variables[this.item] = backup_value;        //restore item variable
                else
                    variables.Remove(this.item);        //restore item variable
                return return_value;
            }
        }

        public string Name
        {
            get { return "foreach"; }
        }

        public ITemplateObject Parse(string text, ref int i)
        {
            int nesting_level = 0;
            int else_index = -1;
            // Scans the opening, closing and foreachelse tags in order: "{foreach " raises the
            // depth and "{/foreach}" lowers it, and a foreachelse counts only at depth 1, so one
            // that belongs to a nested loop is not taken. {foreachelse} also matches the first
            // alternative but lacks the space, so it changes no depth.
            foreach (Match m in Regex.Matches(text, @"(\{/?foreach.*?\})|(\{foreachelse\})", RegexOptions.Singleline))
            {
                if (m.Value.StartsWith("{foreach "))
                    nesting_level++;
                else if (m.Value == "{/foreach}")
                    nesting_level--;
                else if (m.Value == "{foreachelse}" && nesting_level == 1 && else_index < 0)
                    else_index = m.Index;       // the block's own foreachelse, not one of a nested foreach

                // Depth zero means the matching close tag: text is cut so it ends there and i
                // advances by its whole length, so "{foreach from=$a item=x}{$x}{/foreach} tail"
                // advances i by 38 and leaves " tail" for the caller.
                if (nesting_level == 0)
                {
                    text = text.Substring(0, m.Index + m.Length);
                    i += text.Length;

                    break;
                }
            }

            // The attributes are read from the first tag only: from_array takes the word
            // characters and dots after from=$, so from=$user.items gives "user.items", and item
            // takes the word after item=.
            Match from = Regex.Match(text, @"(?<=\{foreach ).*?(?=})", RegexOptions.Singleline);
            Match from_array = Regex.Match(from.Value, @"(?<=from=\$)(\w|\.)+", RegexOptions.Singleline);
            Match item = Regex.Match(from.Value, @"(?<=item=)\w+", RegexOptions.Singleline);
            Match body = null;
            Match else_body = null;

            // Without foreachelse, the greedy body runs from just after the opening tag's brace to
            // the last {/foreach}, which keeps nested loops inside the body.
            if (else_index < 0)
                body = Regex.Match(text, @"(?<=\}).*(?=\{/foreach\})", RegexOptions.Singleline);
            else
            {
                // With foreachelse, the body ends where that tag starts, and the else part runs
                // from after the tag to the closing tag anchored at the end of the cut text.
                body = Regex.Match(text.Substring(0, else_index), @"(?<=\}).*", RegexOptions.Singleline);
                else_body = Regex.Match(text.Substring(else_index), @"(?<=\{foreachelse\}).*(?=\{/foreach\}$)", RegexOptions.Singleline);
            }

            // Both parts are parsed now, recursively through the parsing engine, so nested tags
            // inside them become their own objects; a missing part becomes an empty array.
            ITemplateObject[] body_obj = body.Success ? ParsingEngine.Instance.ParseText(body.Value) : new ITemplateObject[] { };
            ITemplateObject[] else_body_obj = else_body != null && else_body.Success ? ParsingEngine.Instance.ParseText(else_body.Value) : new ITemplateObject[] { };
            return new TemplateForeach(from_array.Value, item.Value, body_obj, else_body_obj);
        }
    }

    class ifelse : IParsePlugin
    {
        /// <summary>
        /// A parsed if block whose condition picks one of its two bodies each time the block is
        /// processed.
        /// </summary>
        private class TemplateIfElse : ITemplateObject
        {
            private TemplateCondition condition;
            private ITemplateObject[] if_value;
            private ITemplateObject[] else_value;

            /// <summary>
            /// Marking the parameterless constructor obsolete with error set to true turns any use
            /// of it into a compile error.
            /// </summary>
            [Obsolete("Not implemented", true)]
            private TemplateIfElse()
            {
            }

            public TemplateIfElse(TemplateCondition condition, ITemplateObject[] if_value, ITemplateObject[] else_value)
            {
                this.condition = condition;
                this.if_value = if_value;
                this.else_value = else_value;
            }

            public ITemplateObject[] Process(ref TemplateArray variables)
            {
                if (this.condition.IsTrue(variables))
                {
                    return TemplateProcessor.Process(this.if_value, variables);
                }
                else
                {
                    return TemplateProcessor.Process(this.else_value, variables);
                }
            }

        }

        public string Name
        {
            get { return "if"; }
        }

        public ITemplateObject Parse(string text, ref int i)
        {
            int nesting_level = 0;
            int else_index = -1;
            // Uses the same depth counting as foreach: any tag starting with "{if" opens, "{/if}"
            // closes, and the first {else} seen at depth 1 is this block's own.
            foreach (Match m in Regex.Matches(text, @"(\{/?if.*?\})|(\{else\})", RegexOptions.Singleline))
            {
                if (m.Value.StartsWith("{if"))
                    nesting_level++;
                else if (m.Value == "{/if}")
                    nesting_level--;
                else if (nesting_level == 1 && else_index < 0)
                    else_index = m.Index;       // the block's own else, not one of a nested if

                if (nesting_level == 0)
                {
                    text = text.Substring(0, m.Index + m.Length);
                    i += text.Length;

                    break;
                }
            }

            // The condition is the text between "{if " and the first closing brace, so "{if $x}"
            // hands "$x" to TemplateCondition.Parse.
            TemplateCondition condition = TemplateCondition.Parse(Regex.Match(text, @"(?<=\{if ).*?(?=})", RegexOptions.Singleline).Value);
            Match if_match = null;
            Match else_match = null;

            if (else_index > -1)
            {
                // The if part ends where {else} begins, and the else part stops at the {/if} that
                // ends the cut text, so nested ifs in either part stay inside that part.
                if_match = Regex.Match(text.Substring(0, else_index), @"(?<=\}).*", RegexOptions.Singleline);
                else_match = Regex.Match(text.Substring(else_index), @"(?<=\{else\}).*(?=\{/if\}$)", RegexOptions.Singleline);
            }
            else
                if_match = Regex.Match(text, @"(?<=\}).*(?=\{/if\})", RegexOptions.Singleline);

            ITemplateObject[] if_value = if_match.Success ? ParsingEngine.Instance.ParseText(if_match.Value) : new ITemplateObject[] { };
            ITemplateObject[] else_value = else_match != null && else_match.Success ? ParsingEngine.Instance.ParseText(else_match.Value) : new ITemplateObject[] { };

            return new TemplateIfElse(condition, if_value, else_value);
        }
    }

    class literal : IParsePlugin
    {
        public string Name
        {
            get { return "literal"; }
        }

        public ITemplateObject Parse(string text, ref int i)
        {
            // The lazy match ends at the first {/literal}, so literal blocks do not nest; i
            // advances by the length of the match.
            Match m = Regex.Match(text, @"\{literal\}.*?\{/literal\}", RegexOptions.Singleline);
            if (m.Success)
            {
                i += m.Length;
                // The content is returned as text without being parsed, so braces inside it reach
                // the output as written.
                text = Regex.Replace(m.Value, @"\{/?literal\}", string.Empty, RegexOptions.Singleline);
                return new TemplateText(text);
            }
            else
            {
                throw ParsingEngine.GetFormatError(text, "Poorly formed literal element");
            }
        }
    }

    class strip_newlines : IParsePlugin
    {
        public string Name
        {
            get { return "strip_newlines"; }
        }

        public ITemplateObject Parse(string text, ref int i)
        {
            Match m = Regex.Match(text, @"\{strip_newlines\}.*?\{/strip_newlines\}", RegexOptions.Singleline);

            if (m.Success)
            {
                i += m.Length;
                text = Regex.Replace(m.Value, @"\{/?strip_newlines\}", string.Empty);
                // Only \n is removed; carriage returns are covered once the ConvertNewlines
                // pre-filter has turned every line ending into \n.
                text = Regex.Replace(text, @"\n", string.Empty);
                // The stripped content is parsed as template code, and its objects are wrapped
                // together as one result object.
                return new TemplateObjectArray(ParsingEngine.Instance.ParseText(text));
            }
            else
            {
                throw ParsingEngine.GetFormatError(text, "Poorly formed strip_newlines element");
            }
        }
    }
}
