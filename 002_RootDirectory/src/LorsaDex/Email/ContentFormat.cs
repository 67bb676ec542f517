/*
 * Six email content formats, from PLAIN_TEXT (0, default) to OTHER.
 */
namespace LorsaDex.Email
{
	public enum ContentFormat
	{
		PLAIN_TEXT,
		HTML,
		MULTI_MIXED,
		MULTI_ALT,
		PDF,
		OTHER
	}
}
