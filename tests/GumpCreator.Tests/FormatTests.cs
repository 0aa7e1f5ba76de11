/*
 * Check the .uog format from both sides: a design with every property set survives Save and Read,
 * a stream written by hand in older layouts reads with defaults for what it lacks, and a missing
 * or cut file makes Read return false.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace GumpCreator.Tests
{
	/// <summary>
	/// The .uog file: what Save writes, and what Read takes back, current or older.
	/// </summary>
	public class FormatTests
	{
		[Fact]
		public void SavedDesignReadsBackWhole()
		{
			string folder = Ui.WorkIn();
			Gump gump = new Gump();
			gump.Name = "Full Gump";
			gump.X = 5; gump.Y = 6; gump.Closable = true; gump.Resizable = true;
			// Every property gets a value unlike its default, so the reflection comparison below
			// notices any field that the format drops.
			gump.Includes = new[] { "using Server.Items;" };
			gump.Namespace = "Shop.Gumps";
			gump.ClassParams = "int price";
			gump.ClassVariables = new[] { "int m_Price;", "int m_Count;" };
			gump.InitializationCode = new[] { "m_Price = price;" };
			gump.TerminatingCode = new[] { "owner.SendMessage( \"done\" );" };
			gump.AddPage(AddPagePositions.Last, 0, new GumpPage(gump));
			GumpComponent part = new GumpComponent((GumpPage)gump.Pages[1]);
			part.Name = "entry"; part.GumpID = 1; part.Type = ComponentType.TextEntry; part.X = 2; part.Y = 3; part.Z = 4;
			part.Width = 5; part.Height = 6; part.NormalID = 7; part.PressedID = 8; part.ButtonID = 9; part.ButtonType = GumpButtonType.Reply;
			part.Param = 10; part.InactiveID = 11; part.ActiveID = 12; part.InitialState = true; part.SwitchID = 13; part.Text = "text";
			part.Background = true; part.Scrollbar = true; part.Number = 14; part.Hue = 15; part.EntryID = 16; part.EmbedQuotes = false;
			part.InitializationCode = new[] { "a();" }; part.TerminatingCode = new[] { "b();", "c();" }; part.ResponseCode = new[] { "d();" };
			// Page index 1 is the page added above, not the background.
			gump.AddComponent(1, part);

			Assert.True(gump.Save());
			Gump read = new Gump();
			// Save names the file from the cleaned design name, so "Full Gump" becomes
			// FullGump.uog.
			Assert.True(read.Read(Path.Combine(folder, "FullGump.uog")));

			Assert.Equal(2, read.GumpVersion);
			// Pages is left out here and checked by count and by content below.
			foreach (var property in typeof(Gump).GetProperties().Where(p => p.Name != "Pages"))
				Assert.Equal(property.GetValue(gump), property.GetValue(read));
			Assert.Equal(2, read.Pages.Count);
			GumpComponent back = ((GumpPage)read.Pages[1]).Components.Cast<GumpComponent>().Single();
			foreach (var property in typeof(GumpComponent).GetProperties())
				Assert.Equal(property.GetValue(part), property.GetValue(back));
		}

		[Fact]
		public void OlderFormatsReadWithTheirDefaults()
		{
			string path = Path.Combine(Ui.WorkIn(), "old.uog");
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				// After the leading 1, Read takes these as Name, GumpVersion, X and Y, followed by
				// the Closable, Disposable, Dragable and Resizable flags.
				w.Write(1); w.Write("Old"); w.Write(4); w.Write(7); w.Write(8);
				w.Write(true); w.Write(false); w.Write(true); w.Write(false);
				// The ints before the parts lead to one page of three parts; nothing here supplies
				// a namespace, parameters, includes or variables.
				w.Write(1); w.Write(0); w.Write(0); w.Write(3);
				// Each part opens with its own version: 0 has only the base fields, 1 adds the
				// three code lists, and 2 adds ahead of them a flag that Read puts in EmbedQuotes.
				w.Write(0); Base(w, "zero");
				w.Write(1); Lists(w); Base(w, "one");
				w.Write(2); w.Write(false); Lists(w); Base(w, "two");
			}

			Gump gump = new Gump();
			// These leftover values must be replaced by the defaults, which shows that Read resets
			// any field the file lacks instead of keeping it.
			gump.Namespace = "Left.Over";
			gump.Includes = new[] { "using Left.Over;" };
			Assert.True(gump.Read(path));

			Assert.Equal(new object[] { "Old", 4, 7, 8, true, false, true, false, "Custom.Gumps", "" },
				new object[] { gump.Name, gump.GumpVersion, gump.X, gump.Y, gump.Closable, gump.Disposable, gump.Dragable, gump.Resizable, gump.Namespace, gump.ClassParams });
			Assert.Empty(gump.Includes);
			Assert.Empty(gump.ClassVariables);
			var parts = gump.Pages.Cast<GumpPage>().Single().Components.Cast<GumpComponent>().ToArray();
			Assert.Equal(new[] { "zero", "one", "two" }, parts.Select(p => p.Name));
			Assert.All(parts, p => Assert.Equal(new object[] { 100, ComponentType.Button, 1, 2, 3, 40, 50, 4014, 4016, 6, GumpButtonType.Reply, 9, 2152, 2154, true, 101, "text", true, false, 1000000, 33, 0 },
				new object[] { p.GumpID, p.Type, p.X, p.Y, p.Z, p.Width, p.Height, p.NormalID, p.PressedID, p.ButtonID, p.ButtonType, p.Param, p.InactiveID, p.ActiveID, p.InitialState, p.SwitchID, p.Text, p.Background, p.Scrollbar, p.Number, p.Hue, p.EntryID }));
			Assert.Empty(parts[0].ResponseCode);
			Assert.Equal(new[] { "init();" }, parts[1].InitializationCode);
			Assert.Equal(new[] { "term();" }, parts[2].TerminatingCode);
			Assert.Equal(new[] { "resp();" }, parts[2].ResponseCode);
			// Parts older than version 2 read EmbedQuotes as true.
			Assert.Equal(new[] { true, true, false }, parts.Select(p => p.EmbedQuotes));
		}

		/// <summary>
		/// Each list is a count of 1 and one line, in the order initialization, termination,
		/// response.
		/// </summary>
		static void Lists(BinaryWriter w)
		{
			foreach (string line in new[] { "init();", "term();", "resp();" })
			{
				w.Write(1);
				w.Write(line);
			}
		}

		/// <summary>
		/// The fourteen ints follow the component order GumpID through ActiveID checked above;
		/// InitialState, SwitchID, Text, Background, Scrollbar, Number and Hue come next, and
		/// EntryID is not written, so it reads as 0.
		/// </summary>
		static void Base(BinaryWriter w, string name)
		{
			w.Write(name);
			foreach (int value in new[] { 100, (int)ComponentType.Button, 1, 2, 3, 40, 50, 4014, 4016, 6, (int)GumpButtonType.Reply, 9, 2152, 2154 })
				w.Write(value);
			w.Write(true); w.Write(101); w.Write("text"); w.Write(true); w.Write(false); w.Write(1000000); w.Write(33);
		}

		[Fact]
		public void ReadOfAMissingOrTruncatedFileFails()
		{
			string folder = Ui.WorkIn();
			Assert.False(new Gump().Read(Path.Combine(folder, "missing.uog")));

			Gump gump = new Gump();
			gump.Name = "cut";
			Assert.True(gump.Save());
			string path = Path.Combine(folder, "cut.uog");
			byte[] bytes = File.ReadAllBytes(path);
			// With the last 3 bytes dropped, Read must return false rather than throw.
			File.WriteAllBytes(path, bytes.Take(bytes.Length - 3).ToArray());
			Assert.False(new Gump().Read(path));
		}
	}
}
