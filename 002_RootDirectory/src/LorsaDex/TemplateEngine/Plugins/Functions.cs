/*
 * Built-in template functions that each return a single TemplateText. br, cr, ff, lr and tb emit
 * fixed control characters and ignore both their arguments and the variables, while hex turns a
 * hexadecimal argument into one character. The engine looks each one up by the string its Name
 * returns, so that string is the name written in the template.
 */
using System;
using System.Collections.Generic;
using LorsaDex.TemplateEngine.TemplateObjects;

namespace LorsaDex.TemplateEngine.Plugins.Functions
{
    class br : IFunction
    {
        public string Name
        {
            get { return "br"; }
        }

        public ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables)
        {
            // Environment.NewLine depends on the platform ("\r\n" on Windows), whereas lr always
            // yields a bare \n.
            return new ITemplateObject[] { new TemplateText(Environment.NewLine) };
        }
    }

    class cr : IFunction
    {
        public string Name
        {
            get { return "cr"; }
        }

        public ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables)
        {
            return new ITemplateObject[] { new TemplateText("\r") };
        }
    }

    class ff : IFunction
    {
        public string Name
        {
            get { return "ff"; }
        }

        public ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables)
        {
            return new ITemplateObject[] { new TemplateText("\f") };
        }
    }

    class hex : IFunction
    {
        public string Name
        {
            get { return "hex"; }
        }

        public ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables)
        {
            // Takes the value of whichever entry the enumerator yields first, whatever its key, so
            // the argument name is not checked; with no arguments Current is the default pair, its
            // Value is null and Byte.Parse throws.
            Dictionary<string, string>.Enumerator enumerator = args.GetEnumerator();
            enumerator.MoveNext();
            string val = enumerator.Current.Value;
            // The value is parsed as hexadecimal into a byte, so values above FF throw
            // OverflowException; for example val=41 gives 65, which Convert.ToChar turns into "A".
            Byte character = Byte.Parse(val, System.Globalization.NumberStyles.HexNumber);
            return new ITemplateObject[] { new TemplateText(Convert.ToChar(character).ToString()) };
        }
    }

    class lr : IFunction
    {
        public string Name
        {
            get { return "lr"; }
        }

        public ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables)
        {
            return new ITemplateObject[] { new TemplateText("\n") };
        }
    }

    class tb : IFunction
    {
        public string Name
        {
            get { return "tb"; }
        }

        public ITemplateObject[] Process(Dictionary<string, string> args, ref TemplateArray variables)
        {
            return new ITemplateObject[] { new TemplateText("\t") };
        }
    }
}
