/*
 * Attaches display and access metadata to fields of the AIMSWeb9AdminButtons enum: a heading, a
 * description, an image class, a default link, two enabled flags and a list of settings. Each
 * static getter except GetName looks up the enum field named by the value through reflection. It
 * then returns one stored property of the first attribute found. These getters take for granted
 * that the attribute is present: on an unmarked field, indexing [0] throws
 * IndexOutOfRangeException.
 */
using System;

namespace LorsaDex.Constants
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class AIMSWeb9AdminButtonAttribute : Attribute
	{
		private string heading_text;
		private string description;
		private string image_class;
		private string default_link;
		private bool auth_enabled;
		private bool non_auth_enabled;

		/// <summary>
		/// Holds the settings array passed to the constructor, returned as is by GetAdminSettings.
		/// </summary>
		private AIMSWeb9AdminSettings[] admin_settings;

		/// <summary>
		/// Returns only the enum member's name and never reads the attribute, so it also works for
		/// unmarked fields.
		/// </summary>
		public static string GetName(AIMSWeb9AdminButtons value)
		{
			return value.ToString();
		}

		public static string GetHeadingText(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].heading_text;
		}

		public static string GetDescription(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].description;
		}

		public static string GetImageClass(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].image_class;
		}

		public static string GetLink(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].default_link;
		}

		public static bool GetAuthEnabled(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].auth_enabled;
		}

		public static bool GetNonAuthEnabled(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].non_auth_enabled;
		}

		public static AIMSWeb9AdminSettings[] GetAdminSettings(AIMSWeb9AdminButtons value)
		{
			return ((AIMSWeb9AdminButtonAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminButtonAttribute), false))[0].admin_settings;
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can apply the attribute.
		/// Settings can be listed one by one after the flags; listing none gives an empty array.
		/// </summary>
		internal AIMSWeb9AdminButtonAttribute(string heading_text, string description, string image_class, string default_link, bool auth_enabled, bool non_auth_enabled, params AIMSWeb9AdminSettings[] admin_settings)
		{
			this.heading_text = heading_text;
			this.description = description;
			this.image_class = image_class;
			this.default_link = default_link;
			this.auth_enabled = auth_enabled;
			this.non_auth_enabled = non_auth_enabled;

			this.admin_settings = admin_settings;
		}
	}
}
