/*
 * Holds a fixed piece of output text. Processing returns the object itself, so literal text passes
 * through rendering unchanged, and the implicit conversions let it stand in for a string either
 * way.
 */
using System;
using System.Text;

namespace LorsaDex.TemplateEngine.TemplateObjects
{
    [Serializable]
    class TemplateText : ITemplateObject
    {
        string text;

        public TemplateText(string text)
        {
            this.text = text;
        }

        public TemplateText(StringBuilder sb)
        {
            this.text = sb.ToString();
        }

        public string Text
        {
            get { return text; }
        }

        public override string ToString()
        {
            return text;
        }

        /// <summary>
        /// Converting a null TemplateText to string throws NullReferenceException, since the field
        /// is read without a check.
        /// </summary>
        public static implicit operator string(TemplateText templatetext)
        {
            return templatetext.text;
        }

        public static implicit operator TemplateText(string text)
        {
            return new TemplateText(text);
        }

        public ITemplateObject[] Process(ref TemplateArray variables)
        {
            return new ITemplateObject[] { this };
        }
    }
}
