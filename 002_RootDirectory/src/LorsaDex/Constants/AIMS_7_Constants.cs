/*
 * Exposes a single static read-only DateTime value shared by callers.
 */
using System;

namespace LorsaDex.Constants
{
	public class AIMS_7_Constants
	{
		public static readonly DateTime INFINITY_DATE = new DateTime(2078, 12, 31);
	}
}
