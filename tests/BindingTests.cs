/*
 * Checks the generated bindings for ClientStickiness and for ClientUtil's array decoders. It
 * covers how Java exceptions reach C# and how the wipe flag clears the caller's buffer.
 */
using System.Linq;
using IO.Prisavio.Client;
using Xunit;

namespace Prisavio.Tests
{
	public class BindingTests
	{
		[Fact]
		public void ClientStickinessHasItsFiveConstantsInJavaOrder ()
		{
			// Three routes to the constants must yield the same five names in the same order.
			var names = new [] { "NONE", "LOW", "MEDIUM", "HIGH", "MAXIMUM" };
			Assert.Equal (names, ClientStickiness.Values ().Select (v => v.Name ()));
			Assert.Equal (names, ClientStickiness.E.Select (v => v.Name ()));
			Assert.Equal (names, new [] { ClientStickiness.None, ClientStickiness.Low, ClientStickiness.Medium, ClientStickiness.High, ClientStickiness.Maximum }.Select (v => v.Name ()));
			Assert.Equal (ClientStickiness.High, ClientStickiness.ValueOf ("HIGH"));
			Assert.NotEqual (ClientStickiness.Low, ClientStickiness.ValueOf ("HIGH"));
		}

		[Fact]
		public void ClientStickinessValueOfAnUnknownNameThrows ()
		{
			// A Java IllegalArgumentException reaches C# as a Java.Lang.Throwable whose message
			// carries the Java class name, so the test matches on that text.
			var e = Assert.Throws<Java.Lang.Throwable> (() => ClientStickiness.ValueOf ("SOMETIMES"));
			Assert.Contains ("IllegalArgumentException", e.Message);
		}

		[Fact]
		public void ArraysDecodeAndTheFlagWipesTheCallersArray ()
		{
			// 0x80 and 0xff decode to 128 and 255, so each byte is read unsigned. With false the
			// array is left as it was; with true it is zeroed after decoding.
			var bytes = new byte [] { 1, 0x7f, 0x80, 0xff };
			Assert.Equal (new [] { 1, 127, 128, 255 }, ClientUtil.FromByteArray (bytes, false));
			Assert.Equal (new byte [] { 1, 0x7f, 0x80, 0xff }, bytes);
			Assert.Equal (new [] { 1, 127, 128, 255 }, ClientUtil.FromByteArray (bytes, true));
			Assert.All (bytes, b => Assert.Equal (0, b));

			var chars = "Pin7".ToCharArray ();
			Assert.Equal (new [] { 'P', 'i', 'n', '7' }.Select (c => (int) c), ClientUtil.FromCharArray (chars, false));
			Assert.Equal ("Pin7", new string (chars));
			ClientUtil.FromCharArray (chars, true);
			Assert.All (chars, c => Assert.Equal ('\0', c));

			// Hex digits are read in pairs, in either case: "0a" is 10, "FF" is 255 and "10" is
			// 16.
			var hex = "0aFF10".ToCharArray ();
			Assert.Equal (new [] { 10, 255, 16 }, ClientUtil.FromHexArray (hex, false));
			Assert.Equal ("0aFF10", new string (hex));
			Assert.Equal (new [] { 10, 255, 16 }, ClientUtil.FromHexArray (hex, true));
			Assert.All (hex, c => Assert.Equal ('\0', c));
		}

		[Fact]
		public void HexArrayRejectsWhatIsNoHexDigit ()
		{
			var e = Assert.Throws<Java.Lang.Throwable> (() => ClientUtil.FromHexArray ("0g".ToCharArray (), false));
			Assert.Contains ("IllegalArgumentException", e.Message);
			// An odd count of digits, as in "abc", throws too.
			Assert.Throws<Java.Lang.Throwable> (() => ClientUtil.FromHexArray ("abc".ToCharArray (), false));
		}
	}
}
