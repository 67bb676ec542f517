/*
 * Maps five CLR types to their TypeCode by exact type comparison. Any other type, including
 * nullable or derived types, throws an ArgumentException naming the type.
 */
using System;

using System.Configuration.Install;

namespace LorsaDex {
	public class Types {
        public static TypeCode GetTypeCode(Type t) {
            if(t == typeof(string)) { return TypeCode.String; }
            if(t == typeof(bool)) { return TypeCode.Boolean; }
            if(t == typeof(int)) { return TypeCode.Int32; }
            if(t == typeof(decimal)) { return TypeCode.Decimal; }
            if(t == typeof(DateTime)) { return TypeCode.DateTime; }

            throw new ArgumentException("Cannot determine type code for type: " + t.ToString());
        }
	}
}
