using System;
using System.Text;

namespace LorsaDex.Text {
    /// <summary>
    /// Wraps a StringBuilder to allow indenting
    /// </summary>
    public class IndentingStringBuilder {
		/// <summary>
		/// Raises the indent on creation and lowers it on Dispose. Dispose each one once, in
		/// reverse order of creation.
		/// </summary>
		private class ISB_Indent_Maintainer : IDisposable {
			private IndentingStringBuilder isb;
			internal ISB_Indent_Maintainer(IndentingStringBuilder isb) {
				this.isb = isb;
				isb.indent_level++;
			}

			public void Dispose() {
				isb.indent_level--;
			}
		}

		private const string INDENT_STRING = "\t";
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// byte: past 255 levels, ++ wraps to 0, and an extra Dispose at 0 wraps to 255 under
        /// unchecked arithmetic.
        /// </summary>
        private byte indent_level;
        private bool line_continuation;

        /// <summary>
        /// Default constructor, indent level defaults to 0
        /// </summary>
        public IndentingStringBuilder() { }

        /// <summary>
        /// Constructor assuming a given indent level
        /// </summary>
        /// <param name="indent_level">Indent level</param>
        public IndentingStringBuilder(byte indent_level) {
            this.indent_level = indent_level;
        }
            
        /// <summary>
        /// Append a string to the internal StringBuilder
        /// </summary>
        /// <param name="s">String to append</param>
        public void Append(string s) {
            CheckAndAppendIndent();
            sb.Append(s);
            line_continuation = true;//because we haven't reserved or added a new line, we
            //now have a line continuation
        }

        /// <summary>
        /// Append a character to the internal StringBuilder
        /// </summary>
        /// <param name="c">Character to append</param>
        public void Append(char c) {
            CheckAndAppendIndent();
            sb.Append(c);
            line_continuation = true;//because we haven't reserved or added a new line, we
            //now have a line continuation
        }

        /// <summary>
        /// Append a new line to the internal StringBuilder
        /// </summary>
        public void AppendLine() {
            CheckAndAppendIndent();
            sb.AppendLine();
            line_continuation = false;
        }

        /// <summary>
        /// Append a string with a new line to the internal StringBuilder
        /// </summary>
        /// <param name="s">String to append</param>
        public void AppendLine(string s) {
            Append(s);
            AppendLine();
        }

        /// <summary>
        /// The indent is written lazily at the first write of a line, using the level at that
        /// moment, so changing the level mid-line affects only the next line. Newlines inside an
        /// appended string get no indent, and an empty AppendLine still writes the tabs.
        /// </summary>
        private void CheckAndAppendIndent() {
            if (!line_continuation) {
                for (byte i = 0; i < indent_level; i++)
                    sb.Append(INDENT_STRING);
            }
        }

        /// <summary>
        /// Increases the internal indent levet to be used with Using statement
        /// </summary>
        /// <returns>In Using statement, automatically reduces indent level once scope is left</returns>
        public IDisposable Indent() {
            return new ISB_Indent_Maintainer(this);
        }

        public override bool Equals(object obj) {
            return obj is IndentingStringBuilder && sb.Equals(((IndentingStringBuilder)obj).sb);
        }

        public override int GetHashCode() {
            return sb.GetHashCode();
        }

        public override string ToString() {
            return sb.ToString();
        }
    }
}
