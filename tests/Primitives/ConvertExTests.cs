using LorsaDex;
using Xunit;

namespace Tests.Primitives
{
	public class ConvertExTests
	{
		[Fact]
		public void HexToDecConvertsHexDigits()
		{
			Assert.Equal("255", ConvertEx.Converter.HexToDec.Convert("FF"));
			Assert.Equal("4096", ConvertEx.Converter.HexToDec.Convert("1000"));
		}
	}
}
