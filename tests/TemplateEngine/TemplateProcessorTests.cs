/*
 * Tests for a template engine that turns a template string and a tree of variables into a readable
 * output stream for a receipt printer. Render passes a template through ProcessTemplate, reads the
 * stream in four-byte chunks and decodes it with the output's encoding. Commands surface as
 * TemplateEvent calls, which are recorded together with the stream position at that moment. The
 * tests cover variables and modifiers, control-byte functions, commands, conditions, loops, raw
 * blocks, nesting, serialization and the rejection of unknown tags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using LorsaDex;
using LorsaDex.Constants;
using LorsaDex.TemplateEngine;
using Xunit;

namespace Tests.TemplateEngine
{
	public class TemplateProcessorTests
	{
		private static TemplateArray Item(string name, decimal price)
		{
			return new TemplateArray { { "name", name }, { "price", price } };
		}

		private static TemplateArray Receipt()
		{
			// Values come in mixed types (string, DateTime, decimal, int, bool, list of arrays),
			// so the modifiers and comparisons meet each of them. There is no refunds key, and the
			// loop tests rely on that to reach foreachelse.
			return new TemplateArray
			{
				{ "receipt", new TemplateArray { { "number", "R-1001" }, { "date", new DateTime(2026, 12, 10, 14, 5, 0) }, { "total", 67.5m } } },
				{ "clerk", "Ann" },
				{ "note", "Thank you for paying your parking citation" },
				{ "items", new List<TemplateArray> { Item("Citation", 45m), Item("Late fee", 20m), Item("Card fee", 2.5m) } },
				{ "count", 7 }, { "one", "2" }, { "title", "Clerk" }, { "order", "3" }, { "empty", "" }, { "voided", false },
			};
		}

		/// <summary>  Read the output as a printer driver does, in small chunks, noting each event and where it fires. </summary>
		private static string Render(string template, TemplateArray variables, List<string> events = null)
		{
			TemplateOutput output = TemplateProcessor.ProcessTemplate(template, variables, PrinterTypes.RECEIPT_PRINTER);
			output.TemplateEvent += (sender, e) =>
			{
				StringBuilder parameters = new StringBuilder();
				foreach (KeyValuePair<string, string> p in e.Parameters) parameters.Append(" " + p.Key + "=" + p.Value);
				// Position is the byte offset already read when the command is reached, which lets
				// the tests check where each command falls in the output.
				if (events != null) events.Add(output.Position + ":" + e.Command + parameters);
			};
			List<byte> bytes = new List<byte>();
			byte[] buffer = new byte[4];
			for (int read; (read = output.Read(buffer, 0, buffer.Length)) > 0; )
			{
				for (int i = 0; i < read; i++) bytes.Add(buffer[i]);
			}
			return output.Encoding.GetString(bytes.ToArray());
		}

		[Fact]
		public void VariablesModifiersAndCommentsFillTheReceipt()
		{
			string text = Render(
				"{* receipt header *}\nRECEIPT {$receipt.number}\n" +
				"{$receipt.date|date_format:\"yyyy-MM-dd HH:mm\"} {$clerk|pad_right:5:\".\"}|\n" +
				"TOTAL{$receipt.total|string_format:\"0.00\"|pad_left:8}\n" +
				"{$note|truncate:20} {\"PAID\"|truncate:20}\n" +
				"{$smarty.now|date_format:\"yyyy\"} v{$smarty.version}[{$smarty.const.EMPTY_STRING}]", Receipt());

			// The newline after the comment tag is not output. truncate:20 cuts back to a word
			// ending and adds "...", giving 16 characters. pad_left:8 turns 67.50 into three
			// spaces plus five characters.
			Assert.Equal("RECEIPT R-1001\n2026-12-10 14:05 Ann..|\nTOTAL   67.50\nThank you for... PAID\n" +
				DateTime.Now.Year + " v" + AppInfo.EntryAssembly.AssemblyVersion + "[]", text);
		}

		[Fact]
		public void FunctionsWriteControlBytesAndCommandsFireAtTheirOffsets()
		{
			List<string> events = new List<string>();
			string text = Render("A{br}B{cr}{lr}{tb}{ff}{hex value=1B}{hex value=\"40\"}{cmd barcode type=\"CODE128\" data=\"R-1001\"}{cmd bold}CUT\n{cmd cut}", Receipt(), events);

			// {br} writes Environment.NewLine, while {cr} and {lr} each write a single character.
			// Hex values work quoted or unquoted, and cmd tags add no bytes.
			Assert.Equal("A" + Environment.NewLine + "B\r\n\t\f\u001b@CUT\n", text);
			int barcode_at = Encoding.Default.GetByteCount("A" + Environment.NewLine + "B\r\n\t\f\u001b@");
			// Both commands before CUT fire at the same offset; cut fires 4 bytes later, after
			// "CUT\n".
			Assert.Equal(new[] { barcode_at + ":barcode type=CODE128 data=R-1001", barcode_at + ":bold", (barcode_at + 4) + ":cut" }, events);
		}

		[Fact]
		public void ConditionsCompareWithEachOperator()
		{
			string text = Render(
				"{if $count > \"5\"}gt {/if}{if $count gt \"7\"}x{else}notgt {/if}{if $count >= \"7\"}gte {/if}{if $count ge \"8\"}x{else}notge {/if}" +
				"{if $count < \"10\"}lt {/if}{if $count lte \"7\"}lte {/if}{if $count le \"6\"}x{else}notle {/if}" +
				"{if $one ne \"1\"}ne {/if}{if $one != \"2\"}x{else}same {/if}{if $title eq \"Clerk\"}eq {/if}{if $order == \"3\"}== {/if}" +
				"{if !$missing}not {/if}{if not $clerk}x{else}notnot {/if}{if $clerk && $title}and {/if}{if $missing or $order}or {/if}" +
				"{if $clerk}set {/if}{if $empty}x{else}empty {/if}{if $missing}x{else}missing{/if}" +
				"{if $voided}x{else} notvoided{/if}{if $missing gt \"0\"}x{else} none{/if}", Receipt());

			// $count is the int 7, yet it compares numerically with quoted strings. The empty
			// string, false and the missing variable each count as false.
			Assert.Equal("gt notgt gte notge lt lte notle ne same eq == not notnot and or set empty missing notvoided none", text);
		}

		[Fact]
		public void OutputIsSerializedWithoutItsHandlers()
		{
			List<string> events = new List<string>();
			TemplateOutput output = TemplateProcessor.ProcessTemplate("A{cmd cut}", Receipt(), PrinterTypes.RECEIPT_PRINTER);
			output.TemplateEvent += (sender, e) => events.Add("original " + e.Command);
			TemplateOutput copy;
			using (MemoryStream ms = new MemoryStream())
			{
				new BinaryFormatter().Serialize(ms, output);
				ms.Position = 0;
				copy = (TemplateOutput)new BinaryFormatter().Deserialize(ms);
			}
			copy.TemplateEvent += (sender, e) => events.Add("copy " + e.Command);

			byte[] buffer = new byte[8];
			// The copy yields only "A", and its cut event reaches just the handler added after
			// deserializing.
			Assert.Equal(1, copy.Read(buffer, 0, buffer.Length));
			Assert.Equal(0, copy.Read(buffer, 0, buffer.Length));
			Assert.Equal(new[] { "copy cut" }, events);
		}

		[Fact]
		public void LoopsAndRawBlocks()
		{
			string text = Render(
				"{foreach from=$items item=line}{$line.name|pad_right:9}{$line.price|string_format:\"0.00\"|pad_left:6}\n{foreachelse}no items\n{/foreach}" +
				"{foreach from=$refunds item=line}{$line.name}{foreachelse}no refunds\n{/foreach}" +
				"{literal}{$receipt.number}{/literal}\n{strip_newlines}A\nB\n{$clerk}{/strip_newlines}", Receipt());

			// pad_right:9 gives "Citation " and pad_left:6 gives " 45.00", hence the two spaces
			// between them. The missing refunds list takes the foreachelse branch, and
			// strip_newlines drops the newlines in its body.
			Assert.Equal("Citation  45.00\nLate fee  20.00\nCard fee   2.50\nno refunds\n{$receipt.number}\nABAnn", text);
		}

		[Fact]
		public void BlocksNestInEitherBranch()
		{
			string text = Render(
				"{if $count < \"5\"}A{else}{if $count < \"10\"}B{else}C{/if}{/if} {if $count > \"5\"}{if $count > \"10\"}D{else}E{/if}{else}F{/if} " +
				"{foreach from=$refunds item=r}x{foreachelse}{foreach from=$items item=line}{$line.name} {foreachelse}-{/foreach}{/foreach}" +
				"{foreach from=$items item=line}{foreach from=$refunds item=r}{$r}{foreachelse}-{/foreach}{$line.name} {/foreach}", Receipt());

			// With count 7 the first if falls to its else and then to the inner B, and the second
			// if takes E. The loops show a foreachelse holding a full loop, and an inner empty
			// loop printing "-" once per outer item.
			Assert.Equal("B E Citation Late fee Card fee -Citation -Late fee -Card fee ", text);
		}

		[Fact]
		public void UnknownTagsAndModifiersAreRefused()
		{
			// Render covers both processing and reading, so the exception may come from either
			// step.
			Assert.Throws<FormatException>(() => Render("A{bogus}B", Receipt()));
			Assert.Throws<FormatException>(() => Render("{$clerk|shout}", Receipt()));
		}
	}
}
