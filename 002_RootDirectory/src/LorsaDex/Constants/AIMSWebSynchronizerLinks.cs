/*
 * Links classes to the synchronizers that refresh them, and reads enum descriptions. A class may
 * carry several tags and subclasses inherit them, so RefreshWithType returns the synchronizer of
 * every tag found on the type and its base classes.
 */
using System;

namespace LorsaDex.Constants {
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class AIMSWebSynchronizerLinkedDataType : Attribute {
        private readonly AIMSWebSynchronizers synchronizer;

        public AIMSWebSynchronizerLinkedDataType(AIMSWebSynchronizers synchronizer) { this.synchronizer = synchronizer; }
        
        public static AIMSWebSynchronizers[] RefreshWithType(Type type) {
            return Array.ConvertAll<object, AIMSWebSynchronizers>(
                type.GetCustomAttributes(typeof(AIMSWebSynchronizerLinkedDataType), true),
                (object attribute) => { return (attribute as AIMSWebSynchronizerLinkedDataType).synchronizer; }
            );
        }
        
        /// <summary>
        /// Same lookup as EnumDescriptionAttribute.GetDescription, returning null for an untagged
        /// member.
        /// </summary>
        public static string GetDescription(Enum value) {
            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EnumDescriptionAttribute), false);
            return attributes.Length == 0 ? null : attributes[0].Description;
        }
    }
}
