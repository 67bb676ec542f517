/*
 * Marks enum fields as open or closed wait-list statuses, and GetIsOpen reads the mark back
 * through reflection.
 */
using System;

namespace LorsaDex.Constants {
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class WaitListStatusAttribute : Attribute {
        private bool is_open = true;

        public WaitListStatusAttribute( bool is_open ) {
            this.is_open = is_open;
        }

        public bool IsOpen {
            get {
                return is_open;
            }
        }

        public static bool GetIsOpen( Enum value ) {
            // The enum member's field is found by name. A member without the attribute gives an
            // empty array, so the indexing below throws.
            WaitListStatusAttribute[] attributes = (WaitListStatusAttribute[])value.GetType().GetField( value.ToString() ).GetCustomAttributes( typeof( WaitListStatusAttribute ), false );
            return attributes[0].IsOpen;
        }
    }
}
