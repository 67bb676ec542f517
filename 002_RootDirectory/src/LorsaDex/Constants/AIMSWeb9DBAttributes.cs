/*
 * Marks members of the AIMSWeb9Collections enum with index definitions and reads them back by
 * reflection. Each tag holds an index string plus unique and case-insensitive flags.
 * GetIndexDetails finds the field named by the enum value, gathers every tag on it and copies each
 * into the public IndexCreationDetails struct, because the tag's own fields are private.
 */
using System;

namespace LorsaDex.Constants {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class AIMSWeb9CollectionIndexAttribute : Attribute {
        public struct IndexCreationDetails {
            public readonly string index;
            public readonly bool unique;
            public readonly bool case_insensitive;

            public IndexCreationDetails(AIMSWeb9CollectionIndexAttribute attribute) {
                index = attribute.index;
                unique = attribute.unique;
                case_insensitive = attribute.case_insensitive;
            }
        }

        /// <summary>
        /// A member with no tags yields an empty array. An undefined numeric value has no matching
        /// field, so GetField returns null and the call throws.
        /// </summary>
        public static IndexCreationDetails[] GetIndexDetails(AIMSWeb9Collections value) {
            return Array.ConvertAll<AIMSWeb9CollectionIndexAttribute, IndexCreationDetails>(
                (AIMSWeb9CollectionIndexAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9CollectionIndexAttribute), false),
                (AIMSWeb9CollectionIndexAttribute attribute) => { return new IndexCreationDetails(attribute); }
            );
        }

        private readonly string index;
        private readonly bool unique;
        private readonly bool case_insensitive;

       internal AIMSWeb9CollectionIndexAttribute(string index, bool unique = false, bool case_insensitive = false) { 
            this.index = index; 
            this.unique = unique; 
            this.case_insensitive = case_insensitive; 
        }    
    }
}
