/*
 * Parses the text of a template condition and evaluates it against a TemplateArray of variables.
 * Parse finds the first operator, maps it to a Conditions value, and wraps the text on each side
 * of it as a TemplateConditionVariable. With no operator, the whole text becomes one variable
 * tested for truthiness. IsTrue compares string forms for equality, integer forms for ordering, or
 * combines each side's truthiness for and, or and not.
 */
using System.Text.RegularExpressions;

namespace LorsaDex.TemplateEngine.TemplateObjects {
	class TemplateCondition {
		private enum Conditions { _default_, eq, ne, gt, lt, gte, lte, not, and, or}

		/// <summary>
		/// One side of a condition, resolved from the variables, or from the variable's own value
		/// when it is constant.
		/// </summary>
		private class TemplateConditionVariable : TemplateCondition {
			private TemplateVariable variable;
			public TemplateConditionVariable(TemplateVariable variable) {
				this.variable = variable;
			}

			public override bool IsTrue(TemplateArray variables) {
				object val = this.Value(variables);
				// True unless the value is null, the boolean false, or has an empty string form,
				// so the number 0 and the string "false" both count as true.
				return !(val == null || false.Equals(val) || string.IsNullOrEmpty(val.ToString()));
				
			}

			protected override object Value(TemplateArray variables) {
				// A missing non-constant name yields an empty string instead of throwing. A
				// present name with modifiers is run through Process, and the string form of its
				// first output is used in place of the raw value.
				if (!variable.Constant && variables.ContainsKey(variable.Name)) {
					if(variable.Modifiers.Length != 0) {
                        return variable.Process(ref variables)[0].ToString();
                    }
					return variables[variable.Name] ?? string.Empty;						
				}
				if(variable.Constant) {
					return variable.Value;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Strips any leading and trailing double or single quotes from the literal; its IsTrue is
		/// always true.
		/// </summary>
		private class TemplateConditionConstant : TemplateCondition {
			private string value;
			public TemplateConditionConstant(string value) {
				this.value = value.Trim(new char[] { '"', '\'' });
			}

			public override bool IsTrue(TemplateArray variables) {
				return true;
			}

			protected override object Value(TemplateArray variables) {
				return value;
			}
		}

		private Conditions condition;

		/// <summary>
		/// After Parse, left_side holds the text before the operator and right_side the text after
		/// it, so "$count gt 3" tests whether count is greater than 3.
		/// </summary>
		TemplateConditionVariable right_side;
		TemplateConditionVariable left_side;

		public static TemplateCondition Parse(string text) {
			Conditions condition = Conditions._default_;
			string right_side;
			string left_side;

			// Grouped expressions starting with a parenthesis are rejected rather than parsed.
			if(text.StartsWith("(")) {
				throw new System.NotImplementedException("Complex Template Conditions are not implemented: " + text);
			}

			// find an ==,!=,lt,gt,etc condition
            // longer operators first, word operators only as whole words (not inside names such as $one or $order)
            Match conditional = Regex.Match(text, @"(==|!=|>=|<=|>|<|!|\|\||&&|\b(?:eq|neq|ne|gte|ge|gt|lte|le|lt|not|or|and)\b)", RegexOptions.Singleline);

            // Only the leftmost operator splits the text, so "$a == 1 and $b" splits at "==" and
            // "1 and $b" becomes the whole operand after it.
            if (conditional.Success) {
                // get a condition to use in the IsTrue() method
                condition = GetCondition(conditional.Value);

                // find where the conditional statement was in the string
                int conditional_position = conditional.Index;

                // get the right and left side of the conditional
                right_side = text.Substring(0, conditional_position).Trim();
                left_side = text.Substring(conditional_position + conditional.Value.Length, text.Length - conditional_position - conditional.Value.Length).Trim();

                // make the two sides template conditional variables, parsing the right and left sides
				// sepreately into TemplateVariables
                return new TemplateCondition(condition, new TemplateConditionVariable(new TemplateVariable(left_side)), new TemplateConditionVariable(new TemplateVariable(right_side)));
			}

			// we default to false positives. some how there was no condition in the string, like {if $message}
            // which would only check if $message existed and wasn't false.
            return new TemplateConditionVariable(new TemplateVariable(text.Trim()));
		}

		private static Conditions GetCondition(string qualifier) {
            switch (qualifier) {
                case "==":
                case "eq":
                    return Conditions.eq;

                case "!=":
                case "ne":
                case "neq":
                    return Conditions.ne;

                case ">":
                case "gt":
                    return Conditions.gt;

                case "<":
                case "lt":
                    return Conditions.lt;

                case ">=":
                case "gte":
                case "ge":
                    return Conditions.gte;

                case "<=":
                case "lte":
                case "le":
                    return Conditions.lte;

                case "!":
                case "not":
                    return Conditions.not;

                case "&&":
                case "and":
                    return Conditions.and;

                case "||":
                case "or":
                    return Conditions.or;

                default:
                    return Conditions._default_;
            }
		}

		private TemplateCondition() {
		}

		private TemplateCondition(Conditions condition, TemplateConditionVariable right_side, TemplateConditionVariable left_side) {
            this.condition = condition;
            this.right_side = right_side;
            this.left_side = left_side;
		}

		public virtual bool IsTrue(TemplateArray variables) {
			switch (condition) {
				case Conditions._default_:
					return true;
				case Conditions.eq:
					// eq and ne compare the string forms of both sides, so values of different
					// types match whenever they print the same.
					object r = right_side.Value(variables);
					object l = left_side.Value(variables);

					if (r.ToString() == l.ToString()) {
						return true;
					}
					return false;
				case Conditions.ne:
					object rr = right_side.Value(variables);
					object ll = left_side.Value(variables);

					if (rr.ToString() != ll.ToString())
						return true;

					return false;
				case Conditions.and:
					// and, or and not test each side's truthiness rather than its value; not looks
					// only at the operand after the operator.
					return right_side.IsTrue(variables) && left_side.IsTrue(variables);
					
				case Conditions.gt:
					// Ordering converts both sides through ToInt32, so a non-numeric string makes
					// Convert.ToInt32 throw a FormatException.
					return ToInt32(left_side.Value(variables)) > ToInt32(right_side.Value(variables));

				case Conditions.gte:
					return ToInt32(left_side.Value(variables)) >= ToInt32(right_side.Value(variables));

				case Conditions.lt:
					return ToInt32(left_side.Value(variables)) < ToInt32(right_side.Value(variables));

				case Conditions.lte:
					return ToInt32(left_side.Value(variables)) <= ToInt32(right_side.Value(variables));

				case Conditions.not:
					return !(right_side.IsTrue(variables));

				case Conditions.or:
					return (right_side.IsTrue(variables) || left_side.IsTrue(variables));

				default:
					throw new System.NotImplementedException("This Template Condition is not implemented: "+condition.ToString());
			}
		}

		/// <summary>
		/// For a parsed condition, its value is its boolean result.
		/// </summary>
		protected virtual object Value(TemplateArray variables) {
			return this.IsTrue(variables);
		}

		// A missing or empty variable counts as 0 in a comparison of numbers
		private static int ToInt32(object value) {
			// Example: null or an empty string gives 0, and the string "42" gives 42.
			return value == null || value.ToString().Length == 0 ? 0 : System.Convert.ToInt32(value);
		}
	}
}
