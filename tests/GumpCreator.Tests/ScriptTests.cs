/*
 * Builds gump designs in memory, runs the scripter over them and checks the lines of the C# file
 * it writes. Script writes into a fresh working folder and reads the file back trimmed, Part adds
 * a 200 by 20 component to a page, and InOrder checks that expected lines appear in sequence
 * without needing to be adjacent. One test covers the call each component kind writes; the other
 * covers the class frame, page layering and the OnResponse switches.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GumpCreator.Tests
{
	/// <summary>
	/// What Create Script writes for a design.
	/// </summary>
	public class ScriptTests
	{
		static string[] Script(Gump gump)
		{
			// A fresh empty folder becomes the current directory, so the file read below can only
			// be the one this call just wrote.
			string folder = Ui.WorkIn();
			new Scripter().CreateScript(gump);
			// The file is named from Safe applied to the gump name, and trimming each line makes
			// the checks ignore indentation.
			return File.ReadAllLines(Path.Combine(folder, gump.Safe(gump.Name) + ".cs")).Select(l => l.Trim()).ToArray();
		}

		static GumpComponent Part(Gump gump, int page, ComponentType type, int z, Action<GumpComponent> set)
		{
			GumpComponent part = new GumpComponent((GumpPage)gump.Pages[page]);
			part.Name = type.ToString();
			part.Type = type;
			part.Z = z;
			// Every part defaults to 200 by 20, which is why the Html, HtmlLocalized and TextEntry
			// lines expect 200, 20 unless a case sets its own size.
			part.Width = 200;
			part.Height = 20;
			set(part);
			gump.AddComponent(page, part);
			return part;
		}

		static void InOrder(string[] lines, params string[] expected)
		{
			int at = -1;
			foreach (string line in expected)
			{
				// Searching from just past the last match makes each expected line claim a later
				// occurrence, so other lines may sit between them; IndexOf gives -1 when a line is
				// absent, which is never greater than at, so a missing line fails too.
				int next = Array.IndexOf(lines, line, at + 1);
				Assert.True(next > at, "missing or out of order: " + line);
				at = next;
			}
		}

		[Fact]
		public void EachKindWritesItsLineWithItsHueAndQuoteChoices()
		{
			Gump gump = new Gump();
			gump.Name = "Kinds";
			Part(gump, 0, ComponentType.Image, 0, c => { c.GumpID = 100; c.X = 10; c.Y = 20; });
			Part(gump, 0, ComponentType.Image, 0, c => { c.GumpID = 100; c.Hue = 5; });
			Part(gump, 0, ComponentType.TiledImage, 0, c => { c.GumpID = 10; c.Width = 30; c.Height = 40; });
			Part(gump, 0, ComponentType.Background, 0, c => { c.GumpID = 83; c.Width = 100; c.Height = 80; });
			Part(gump, 0, ComponentType.AlphaRegion, 0, c => { c.Width = 50; c.Height = 60; });
			Part(gump, 0, ComponentType.Button, 0, c => { c.NormalID = 4014; c.PressedID = 4016; c.ButtonID = 1; c.ButtonType = GumpButtonType.Reply; c.Param = 3; });
			Part(gump, 0, ComponentType.Check, 0, c => { c.InactiveID = 2152; c.ActiveID = 2154; c.SwitchID = 101; c.InitialState = true; });
			Part(gump, 0, ComponentType.Radio, 0, c => { c.InactiveID = 2472; c.ActiveID = 2473; c.SwitchID = 1001; });
			Part(gump, 0, ComponentType.Html, 0, c => { c.Text = "Hello"; c.Background = true; });
			Part(gump, 0, ComponentType.Html, 0, c => { c.Text = "text"; c.Scrollbar = true; c.EmbedQuotes = false; });
			Part(gump, 0, ComponentType.HtmlLocalized, 0, c => { c.Number = 1000000; });
			Part(gump, 0, ComponentType.HtmlLocalized, 0, c => { c.Number = 1000000; c.Hue = 7; c.Background = true; });
			Part(gump, 0, ComponentType.Label, 0, c => { c.Text = "Name"; });
			Part(gump, 0, ComponentType.Label, 0, c => { c.Text = "name"; c.Hue = 3; c.EmbedQuotes = false; });
			Part(gump, 0, ComponentType.TextEntry, 0, c => { c.Text = "entry"; c.EntryID = 2; });
			Part(gump, 0, ComponentType.TextEntry, 0, c => { c.Text = "entry"; c.EntryID = 3; c.Hue = 9; c.EmbedQuotes = false; });

			// IDs come out in hex (GumpID 100 as 0x64, 4014 as 0xFAE). Hue is left out of AddImage
			// and AddHtmlLocalized when zero but always written for labels and entries, and
			// EmbedQuotes false writes the text bare instead of as a quoted string.
			InOrder(Script(gump),
				"gumpX = 10; gumpY = 20;",
				"AddImage( gumpX, gumpY, 0x64 );",
				"AddImage( gumpX, gumpY, 0x64, 5 );",
				"AddImageTiled( gumpX, gumpY, 30, 40, 0xA );",
				"AddBackground( gumpX, gumpY, 100, 80, 0x53 );",
				"AddAlphaRegion( gumpX, gumpY, 50, 60 );",
				"AddButton( gumpX, gumpY, 0xFAE, 0xFB0, 1, GumpButtonType.Reply, 3 );",
				"initialState = true;",
				"AddCheck( gumpX, gumpY, 0x868, 0x86A, initialState, 101 );",
				"initialState = false;",
				"AddRadio( gumpX, gumpY, 0x9A8, 0x9A9, initialState, 1001 );",
				"AddHtml( gumpX, gumpY, 200, 20, \"Hello\", true, false );",
				"AddHtml( gumpX, gumpY, 200, 20, text, false, true );",
				"AddHtmlLocalized( gumpX, gumpY, 200, 20, 1000000, false, false );",
				"AddHtmlLocalized( gumpX, gumpY, 200, 20, 1000000, 7, true, false );",
				"AddLabel( gumpX, gumpY, 0, \"Name\" );",
				"AddLabel( gumpX, gumpY, 3, name );",
				"AddTextEntry( gumpX, gumpY, 200, 20, 0, 2, \"entry\" );",
				"AddTextEntry( gumpX, gumpY, 200, 20, 9, 3, entry );");
		}

		[Fact]
		public void ScriptHoldsTheClassPartsThePagesInLayerOrderAndTheResponses()
		{
			Gump gump = new Gump();
			gump.Name = "Shop";
			gump.X = 10; gump.Y = 20; gump.Closable = true;
			gump.Includes = new[] { "using Server.Items;" };
			gump.Namespace = "Shop.Gumps";
			gump.ClassParams = "int price";
			gump.ClassVariables = new[] { "private int m_Price;" };
			gump.InitializationCode = new[] { "m_Price = price;" };
			gump.TerminatingCode = new[] { "owner.SendMessage( \"Shown\" );" };
			// Parts are added in falling Z order, so the expected Image, AlphaRegion, Label
			// sequence shows the page is written by ascending Z, with the AlphaRegion's own code
			// wrapped around its call.
			Part(gump, 0, ComponentType.Label, 2, c => c.Text = "top");
			Part(gump, 0, ComponentType.AlphaRegion, 1, c => { c.InitializationCode = new[] { "gumpY += 5;" }; c.TerminatingCode = new[] { "gumpY -= 5;" }; });
			Part(gump, 0, ComponentType.Image, 0, c => c.GumpID = 1);
			// Appends a second page so components can be placed at page index 1.
			gump.AddPage(AddPagePositions.Last, 0, new GumpPage(gump));
			Part(gump, 1, ComponentType.TextEntry, 0, c => { c.EntryID = 3; c.Text = "name"; c.ResponseCode = new[] { "string textEntry3 = info.GetTextEntry(3).Text;" }; });
			Part(gump, 1, ComponentType.Check, 0, c => { c.SwitchID = 101; c.ResponseCode = new[] { "from.SendMessage( \"checked\" );" }; });
			Part(gump, 1, ComponentType.Radio, 0, c => c.SwitchID = 1001);
			Part(gump, 1, ComponentType.Button, 0, c => { c.ButtonID = 5; c.ButtonType = GumpButtonType.Reply; c.ResponseCode = new[] { "from.SendMessage( \"ok\" );" }; });
			Part(gump, 1, ComponentType.Button, 0, c => { c.ButtonID = 6; c.ButtonType = GumpButtonType.Page; c.Param = 1; });

			string[] script = Script(gump);

			// The constructor takes Mobile owner ahead of ClassParams and passes the gump's X and
			// Y to base. The gump's terminating code follows the last page, and in OnResponse the
			// radio still gets a case and break though it has no response code.
			InOrder(script,
				"using System;", "using Server;", "using Server.Gumps;", "using Server.Network;", "using Server.Items;",
				"namespace Shop.Gumps", "public class Shop : Gump", "private int m_Price;",
				"public Shop(Mobile owner, int price) : base( 10, 20 )", "owner.CloseGump( typeof( Shop ) );",
				"Closable = true;", "Disposable = false;", "m_Price = price;",
				"AddPage( 0 );", "AddImage( gumpX, gumpY, 0x1 );", "gumpY += 5;", "AddAlphaRegion( gumpX, gumpY, 200, 20 );", "gumpY -= 5;",
				"AddLabel( gumpX, gumpY, 0, \"top\" );",
				"AddPage( 1 );", "AddButton( gumpX, gumpY, 0x0, 0x0, 6, GumpButtonType.Page, 1 );",
				"owner.SendMessage( \"Shown\" );",
				"public override void OnResponse( NetState state, RelayInfo info )", "Mobile from = state.Mobile;",
				"string textEntry3 = info.GetTextEntry(3).Text;",
				"for ( int i = 0; i < info.Switches.Length; i++ )", "switch( switchid )",
				"case 101:", "from.SendMessage( \"checked\" );", "break;", "case 1001:", "break;",
				"switch( info.ButtonID )", "case 5:", "from.SendMessage( \"ok\" );", "break;");
			// The Page-type button with ButtonID 6 appears in the layout but gets no case in the
			// button switch.
			Assert.DoesNotContain("case 6:", script);
		}
	}
}
