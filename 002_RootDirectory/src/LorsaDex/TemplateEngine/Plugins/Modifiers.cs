/*
 * Value modifiers that each take a variable's current value plus the string arguments written
 * after colons in the template, and return the new value. date_format and string_format pass the
 * work to .NET formatting, pad_left and pad_right pad the value's string form, and truncate
 * shortens long text so that the result, suffix included, fits a maximum length.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LorsaDex.TemplateEngine.Plugins.Modifiers
{
    class date_format : IModifier
    {
        public string Name
        {
            get { return "date_format"; }
        }

        public object Modify(object input_value, List<string> args)
        {
            // The cast throws InvalidCastException for any value that is not a boxed DateTime;
            // args[0], when given, is used as a .NET date format string.
            DateTime date_value = (DateTime)input_value;
            if (args.Count > 0)
                return date_value.ToString(args[0]);
            else
                return date_value.ToString();
        }
    }

    class pad_left : IModifier
    {
        public string Name
        {
            get { return "pad_left"; }
        }

        public object Modify(object input_value, List<string> args)
        {
            // The length argument is required, so an empty list makes args[0] throw
            // ArgumentOutOfRangeException; only the first character of a second argument is used
            // as the pad character.
            int length = int.Parse(args[0]);

            if (args.Count >= 2)
                return input_value.ToString().PadLeft(length, args[1][0]);
            else
                return input_value.ToString().PadLeft(length);
        }
    }

    class pad_right : IModifier
    {
        public string Name
        {
            get { return "pad_right"; }
        }

        public object Modify(object input_value, List<string> args)
        {
            // Same argument rules as pad_left: a required length, then an optional pad character
            // taken from the first character of the second argument.
            int length = int.Parse(args[0]);

            if (args.Count >= 2)
                return input_value.ToString().PadRight(length, args[1][0]);
            else
                return input_value.ToString().PadRight(length);
        }
    }

    class string_format : IModifier
    {
        public string Name
        {
            get { return "string_format"; }
        }

        public object Modify(object input_value, List<string> args)
        {
            // The argument becomes the format part of a composite format item, so "N2" builds
            // "{0:N2}" and the value is formatted by its own IFormattable rules.
            if (args.Count > 0)
                return string.Format("{0:" + args[0] + "}", input_value);
            else
                return input_value.ToString();
        }
    }

    class truncate : IModifier
    {
        public string Name
        {
            get { return "truncate"; }
        }

        public object Modify(object input_value, List<string> args)
        {
            //SYNTAX ::  {$variable|truncate:(30):(...):(true|false):(true|false)}
            int max_length = -1;
            // A max_length of -1 means no limit, so with no arguments the value comes back
            // unchanged as a string.
            string append_at_end = "...";
            bool break_words = false;
            bool middle = false;

            // Get arguments, then clean them up.
            if (args.Count > 0) max_length     = int.Parse(args[0]);
            if (args.Count > 1) append_at_end  = args[1];
            if (args.Count > 2) break_words    = bool.Parse(args[2]);
            if (args.Count > 3) middle         = bool.Parse(args[3]);

            // Account for the size of *append_at_end*.
            if (max_length != -1)
                max_length = Math.Max(0, max_length - append_at_end.Length);

            // Start working here.
            string output = input_value.ToString();
            // After the suffix length is subtracted and clamped at zero, max_length is the room
            // left for text; with 10 and "..." it is 7, so only strings longer than 7 characters
            // are cut.
            if (max_length != -1 && output.Length > max_length)
            {
                if (middle)
                {   // Omit beginning of string (from the middle).
                    // Keeps the first half of the room from the start and the rest from the end;
                    // for "hello world foo" with room 7 that is "hel" + "..." + " foo", 10
                    // characters in all.
                    output = output.Substring(0, max_length / 2) + append_at_end + output.Substring(output.Length - (max_length - max_length / 2));
                }
                else if (break_words)
                {   // Break at exact length, cut off missing words.
                    output = output.Substring(0, max_length);
                }
                else
                {   // Respect words (space-seperated).
                    // One extra character is kept so the regex can tell whether the cut falls on a
                    // space. The regex then drops the trailing whitespace and any partial word
                    // after it, so "hello world foo" with room 7 goes through "hello wo" to
                    // "hello", and the suffix makes "hello...".
                    output = Regex.Replace(output.Substring(0, max_length + 1), @"\s+?(\S+)?$", string.Empty);
                }
                // Append *append_at_end* to the message, unless it stands in the middle already.
                if (!middle)
                    output += append_at_end;
            }
            return output;
        }
    }
}
