/*
 * Reads back the value stored on an enum field, using reflection to find the field whose name
 * matches the enum value. A field without the attribute yields an empty string.
 */
using System;
using System.Reflection;


namespace LorsaDex.Constants
{
	/// <summary>
	/// Holds the AIMS command line switch of an enum field
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class AIMSCmdSwitchAttribute : Attribute
	{
		private object value;

		public static string GetSwitch(Enum value)
		{
			AIMSCmdSwitchAttribute[] attributes = (AIMSCmdSwitchAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSCmdSwitchAttribute), false);
			// AllowMultiple is false, so there is at most one match and index 0 is it.
			if (attributes.Length == 0)
				return string.Empty;
			else
				return attributes[0].value.ToString();
		}

		internal AIMSCmdSwitchAttribute(object value)
		{
			this.value = value;
		}
	}
}
