/*
 * Drive the editor through its own form, one test per job: menu items are clicked, controls are
 * set and handlers are called as a user's actions would, and each test then checks the design
 * model, the controls, the texts shown and the files written. Art and hues come from the Ultima
 * Gumps and Hues classes, and the preview and picker images are compared with them pixel by pixel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ultima;
using Xunit;

namespace GumpCreator.Tests
{
	/// <summary>
	/// One test a job, each through the editor's own form.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void StartOpensOnANewDesignNamedNewgump1()
		{
			using (var editor = Ui.Start())
			{
				// A fresh editor holds newgump1 with only the background page; with the design
				// itself chosen, the gump panel shows and the layer panel stays hidden.
				Assert.Equal("newgump1", Ui.Design(editor).Name);
				Assert.Equal("Page 0 [Background]", Ui.Get<ComboBox>(editor, "pageCombo").Text);
				Assert.Equal("newgump1 [Gump]", Ui.Get<ComboBox>(editor, "componentCombo").Text);
				Assert.Equal("newgump1", Ui.Get<TextBox>(editor, "nameBox").Text);
				Assert.True(Ui.Get<Panel>(editor, "closablePanel2").Visible);
				Assert.False(Ui.Get<Panel>(editor, "zPanel2").Visible);
			}
		}

		[Fact]
		public void NewOffersToSaveAChangedDesignFirst()
		{
			using (var editor = Ui.Start())
			{
				// An unchanged design is replaced without any question, and the name counter moves
				// on to newgump2.
				Assert.Empty(Ui.Answer(() => Ui.Click(editor, "NewMenuItem"), DialogResult.No));
				Assert.Equal("newgump2", Ui.Design(editor).Name);

				Ui.Click(editor, "AddLabelMenuItem");
				// Adding a label marks the design changed, so New asks first; answering No drops
				// the label and opens newgump3 with an empty background page.
				var asked = Ui.Answer(() => Ui.Click(editor, "NewMenuItem"), DialogResult.No);

				Assert.Equal(new[] { "The current gump has been changed.  Do you want to save changes?" }, asked);
				Assert.Equal("newgump3", Ui.Design(editor).Name);
				Assert.Empty(((GumpPage)Ui.Design(editor).Pages[0]).Components);
			}
		}

		[Fact]
		public void SaveWritesTheDesignToTheWorkingFolder()
		{
			using (var editor = Ui.Start())
			{
				string folder = Ui.WorkIn();
				// The design keeps the space in its name while the file name drops it.
				Ui.Get<TextBox>(editor, "nameBox").Text = "Door Gump";
				Ui.Click(editor, "AddButtonMenuItem");

				var said = Ui.Answer(() => Ui.Click(editor, "SaveMenuItem"), DialogResult.OK);

				Assert.Equal(new[] { "Gump saved to DoorGump.uog" }, said);
				Gump saved = new Gump();
				Assert.True(saved.Read(Path.Combine(folder, "DoorGump.uog")));
				Assert.Equal("Door Gump", saved.Name);
				Assert.Equal("button1", ((GumpComponent)((GumpPage)saved.Pages[0]).Components[0]).Name);
				// A successful save clears IsChanged.
				Assert.False(Ui.Design(editor).IsChanged);
			}
		}

		[Fact]
		public void OpenShowsTheDesignReadAndCountsOnFromItsIDs()
		{
			string folder = Ui.WorkIn();
			using (var editor = Ui.Start())
			{
				Ui.Click(editor, "AddButtonMenuItem");
				Ui.Click(editor, "AddTextEntryMenuItem");
				// Entry ID 4 is the value the reopened editor must count on from.
				Ui.Get<TextBox>(editor, "entryID").Text = "4";
				Ui.Click(editor, "AddEndMenuItem");
				// The design is saved through the model, so no dialog needs answering.
				Assert.True(Ui.Design(editor).Save());
			}
			using (var editor = Ui.Start())
			{
				// What OpenGump does once the file dialog has named an existing file.
				Gump read = new Gump();
				Assert.True(read.Read(Path.Combine(folder, "newgump1.uog")));
				// ResetCounters comes last here, so that the text entry added below continues from
				// the loaded IDs.
				Ui.Set(editor, "m_Gump", read);
				Ui.Call(editor, "UpdatePropertyBox");
				Ui.Call(editor, "FillPropertyBar");
				Ui.Call(editor, "ResetCounters");

				Assert.Equal(new[] { "Page 0 [Background]", "Page 1 [Page]" }, Ui.Get<ComboBox>(editor, "pageCombo").Items.Cast<string>());
				// The design leads the component list, followed by its parts in the order they
				// were added.
				Assert.Equal(new[] { "newgump1 [Gump]", "button1 [Button]", "textentry1 [TextEntry]" }, Ui.Get<ComboBox>(editor, "componentCombo").Items.Cast<string>());

				Ui.Click(editor, "AddTextEntryMenuItem");
				// The new text entry is index 2, after the two loaded parts, and gets EntryID 5,
				// one past the loaded 4, with a name to match.
				Assert.Equal(5, Ui.Component(editor, 2).EntryID);
				Assert.Equal("textentry5", Ui.Component(editor, 2).Name);

				// A file cut short, and one that is no design at all, are refused and the design
				// being edited stays.
				Gump editing = Ui.Design(editor);
				// Only the first 40 bytes of a good file are kept, so reading stops part way.
				File.WriteAllBytes(Path.Combine(folder, "short.uog"), File.ReadAllBytes(Path.Combine(folder, "newgump1.uog")).Take(40).ToArray());
				File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a design");
				foreach (string name in new[] { "short.uog", "notes.txt" })
				{
					// The text entry has changed the loaded design, so Open asks about saving
					// before the file is chosen; the last text shown is the error.
					var said = Ui.Answer(() => Ui.Click(editor, "OpenMenuItem"), Ui.Reply(DialogResult.No), Ui.Choose(Path.Combine(folder, name)), Ui.Reply(DialogResult.OK));
					Assert.Equal("Error opening specified file.", said.Last());
					// The editor still holds the very same design object.
					Assert.Same(editing, Ui.Design(editor));
				}
			}
		}

		[Fact]
		public void CreateScriptWritesTheClassUnderTheNameItReports()
		{
			using (var editor = Ui.Start())
			{
				string folder = Ui.WorkIn();
				// "My Gump!" is cleaned to MyGump for both the class and the file.
				Ui.Get<TextBox>(editor, "nameBox").Text = "My Gump!";
				Ui.Click(editor, "AddTextEntryMenuItem");
				Ui.Get<TextBox>(editor, "entryID").Text = "7";
				Ui.Click(editor, "AddButtonMenuItem");

				var said = Ui.Answer(() => Ui.Click(editor, "CreateScriptMenuItem"), DialogResult.OK);

				Assert.Equal(new[] { "Script file MyGump.cs has been created" }, said);
				string[] script = File.ReadAllLines(Path.Combine(folder, "MyGump.cs")).Select(l => l.Trim()).ToArray();
				Assert.Contains("using Server.Gumps;", script);
				Assert.Contains("namespace Custom.Gumps", script);
				Assert.Contains("public class MyGump : Gump", script);
				Assert.Contains("AddTextEntry( gumpX, gumpY, 200, 20, 0, 7, \"textentry1\" );", script);
				// 0xFAE and 0xFB0 are 4014 and 4016, the default button art, and the button's ID 1
				// gives the case 1 branch in OnResponse.
				Assert.Contains("AddButton( gumpX, gumpY, 0xFAE, 0xFB0, 1, GumpButtonType.Reply, 0 );", script);
				Assert.Contains("public override void OnResponse( NetState state, RelayInfo info )", script);
				Assert.Contains("case 1:", script);

				// A script that cannot be written is reported, not announced.
				Directory.CreateDirectory(Path.Combine(folder, "Blocked.cs"));
				Ui.Select(editor, -1);
				// This renames the design rather than the button just added, so the script would
				// be Blocked.cs.
				Ui.Get<TextBox>(editor, "nameBox").Text = "Blocked";
				said = Ui.Answer(() => Ui.Click(editor, "CreateScriptMenuItem"), DialogResult.OK);
				Assert.Equal(new[] { "Error creating script file." }, said);
			}
		}

		[Fact]
		public void ExitOffersToSaveAChangedDesignThenCloses()
		{
			string folder = Ui.WorkIn();
			// The form is not in a using block because Exit must close it, which the IsDisposed
			// check at the end confirms.
			var editor = Ui.Start();
			Ui.Click(editor, "AddImageMenuItem");

			// Yes saves the changed design, and OK closes the notice that follows.
			var asked = Ui.Answer(() => Ui.Click(editor, "ExitMenuItem"), Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK));

			Assert.Equal(new[] { "The current gump has been changed.  Do you want to save changes?", "Gump saved to newgump1.uog" }, asked);
			Assert.True(File.Exists(Path.Combine(folder, "newgump1.uog")));
			Assert.True(editor.IsDisposed);
		}

		[Fact]
		public void PagesAreAddedAtEachPositionAndRemovedButTheBackground()
		{
			using (var editor = Ui.Start())
			{
				var pages = Ui.Design(editor).Pages;
				var combo = Ui.Get<ComboBox>(editor, "pageCombo");
				object background = pages[0];

				Ui.Click(editor, "AddEndMenuItem");
				object end = pages[1];
				combo.SelectedIndex = 1;
				// With the end page current, Before puts a page ahead of it, pushing end to index
				// 2.
				Ui.Click(editor, "AddBeforeMenuItem");
				Assert.Same(end, pages[2]);
				// After goes in behind the page that Before just added, pushing end to index 3.
				Ui.Click(editor, "AddAfterMenuItem");
				Assert.Same(background, pages[0]);
				Assert.Same(end, pages[3]);
				// Beginning puts the new page ahead even of the background, which moves to index
				// 1; the combo then lists five pages.
				Ui.Click(editor, "AddBeginningMenuItem");
				Assert.Same(background, pages[1]);
				Assert.Equal(5, combo.Items.Count);

				combo.SelectedIndex = 0;
				// The page at index 0 is refused even though the original background object now
				// sits at index 1, and nothing is removed.
				Assert.Equal(new[] { "Unable to remove the background page." }, Ui.Answer(() => Ui.Click(editor, "RemovePageMenuItem"), DialogResult.OK));
				Assert.Equal(5, pages.Count);

				combo.SelectedIndex = 4;
				// Index 4 is the end page; answering No keeps it, and Yes removes it.
				Ui.Answer(() => Ui.Click(editor, "RemovePageMenuItem"), DialogResult.No);
				Assert.Equal(5, pages.Count);
				Ui.Answer(() => Ui.Click(editor, "RemovePageMenuItem"), DialogResult.Yes);
				Assert.Equal(4, pages.Count);
				Assert.DoesNotContain(end, pages.Cast<object>());
				// The pages that are left are numbered again from 0 without a gap.
				Assert.Equal(new[] { 0, 1, 2, 3 }, pages.Cast<GumpPage>().Select(p => p.PageNumber));
				Assert.Equal(4, combo.Items.Count);
			}
		}

		[Fact]
		public void ComponentsAreAddedWithTheirDefaultsLayeredAndRemoved()
		{
			using (var editor = Ui.Start())
			{
				// Button is added twice to check that its counter moves on.
				foreach (string kind in new[] { "Image", "Tiled", "Background", "Alpha", "Button", "Checkbox", "Radio", "HTML", "Localized", "Label", "TextEntry", "Button" })
					Ui.Click(editor, "Add" + kind + "MenuItem");

				// Each name is the kind in lower case plus its own counter; the kind in brackets
				// can differ from the menu item, as Tiled gives TiledImage and Checkbox gives
				// Check.
				Assert.Equal(new[] { "newgump1 [Gump]", "image1 [Image]", "tiledimage1 [TiledImage]", "background1 [Background]",
					"alpharegion1 [AlphaRegion]", "button1 [Button]", "checkbox1 [Check]", "radio1 [Radio]", "htmltext1 [Html]",
					"htmllocalized1 [HtmlLocalized]", "label1 [Label]", "textentry1 [TextEntry]", "button2 [Button]" },
					Ui.Get<ComboBox>(editor, "componentCombo").Items.Cast<string>());
				// The part added last is the one chosen.
				Assert.Equal("button2 [Button]", Ui.Get<ComboBox>(editor, "componentCombo").Text);
				Assert.True(Ui.Design(editor).IsChanged);

				Bitmap zero = Gumps.GetGump(0);
				GumpComponent image = Ui.Component(editor, 0), tiled = Ui.Component(editor, 1), background = Ui.Component(editor, 2);
				// An image takes the size of its art 0 and a tiled image twice that size in each
				// direction; a background uses art 83 on layer 0, and an alpha region starts at
				// 100 by 100.
				Assert.Equal(new[] { 0, zero.Width, zero.Height }, new[] { image.GumpID, image.Width, image.Height });
				Assert.Equal(new[] { 0, zero.Width * 2, zero.Height * 2 }, new[] { tiled.GumpID, tiled.Width, tiled.Height });
				Assert.Equal(new[] { 83, 0 }, new[] { background.GumpID, background.Z });
				Assert.Equal(new[] { 100, 100 }, new[] { Ui.Component(editor, 3).Width, Ui.Component(editor, 3).Height });
				GumpComponent button = Ui.Component(editor, 4), second = Ui.Component(editor, 11);
				Assert.Equal(new[] { 4014, 4016, 1, 0 }, new[] { button.NormalID, button.PressedID, button.ButtonID, button.Param });
				Assert.Equal(GumpButtonType.Reply, button.ButtonType);
				// The second button takes the next button ID, 2.
				Assert.Equal(2, second.ButtonID);
				Assert.Equal(new[] { 2152, 2154, 101 }, new[] { Ui.Component(editor, 5).InactiveID, Ui.Component(editor, 5).ActiveID, Ui.Component(editor, 5).SwitchID });
				// The radio defaults differ from the checkbox ones: art 2472 and 2473 with switch
				// 1001, against 2152, 2154 and 101.
				Assert.Equal(new[] { 2472, 2473, 1001 }, new[] { Ui.Component(editor, 6).InactiveID, Ui.Component(editor, 6).ActiveID, Ui.Component(editor, 6).SwitchID });
				Assert.Equal("htmltext1", Ui.Component(editor, 7).Text);
				Assert.Equal(1000000, Ui.Component(editor, 8).Number);
				Assert.Equal("label1", Ui.Component(editor, 9).Text);
				Assert.Equal(1, Ui.Component(editor, 10).EntryID);

				// Every part overlaps the image at 0,0, so each one added in front lands a layer higher;
				// the background goes to the back.
				Assert.Equal(10, second.Z);
				Ui.Select(editor, 0);
				Ui.Click(editor, "BringToFrontMenuItem");
				// Bring to front puts the image at 11, one above second's 10, and the layer box
				// shows the new value.
				Assert.Equal(11, image.Z);
				Assert.Equal("11", Ui.Get<NumericUpDown>(editor, "zPosition").Text);
				Ui.Click(editor, "SendToBackMenuItem");
				Assert.Equal(0, image.Z);

				// No keeps all twelve parts; Yes removes the chosen image and shows the question
				// checked below.
				Ui.Answer(() => Ui.Click(editor, "RemoveActiveControlMenuItem"), DialogResult.No);
				Assert.Equal(12, ((GumpPage)Ui.Design(editor).Pages[0]).Components.Count);
				var asked = Ui.Answer(() => Ui.Click(editor, "RemoveActiveControlMenuItem"), DialogResult.Yes);
				Assert.Equal(new[] { "Are you sure you want to remove the active component?" }, asked);
				Assert.DoesNotContain(image, ((GumpPage)Ui.Design(editor).Pages[0]).Components.Cast<GumpComponent>());
			}
		}

		[Fact]
		public void PropertyBarEditsTheChosenComponentAndRefusesNonNumericIDs()
		{
			using (var editor = Ui.Start())
			{
				Ui.Get<TextBox>(editor, "nameBox").Text = "Shop";
				Ui.Get<NumericUpDown>(editor, "xPosition").Value = 40;
				Ui.Get<ComboBox>(editor, "closable").SelectedIndex = 0;
				Ui.Get<ComboBox>(editor, "dragable").SelectedIndex = 0;
				Ui.Get<TextBox>(editor, "nameSpace").Text = "Shop.Gumps";
				Ui.Get<TextBox>(editor, "classParams").Text = "int price";
				Gump gump = Ui.Design(editor);
				// Index 0 of closable and of dragable gives false, while Disposable and Resizable
				// keep true.
				Assert.Equal(new object[] { "Shop", 40, false, true, false, true, "Shop.Gumps", "int price" },
					new object[] { gump.Name, gump.X, gump.Closable, gump.Disposable, gump.Dragable, gump.Resizable, gump.Namespace, gump.ClassParams });

				foreach (string kind in new[] { "Image", "Button", "Checkbox", "HTML", "Localized", "TextEntry" })
					Ui.Click(editor, "Add" + kind + "MenuItem");
				Ui.Click(editor, "AddEndMenuItem");
				// Page 0 is chosen again so that the indices below reach the six parts just added.
				Ui.Get<ComboBox>(editor, "pageCombo").SelectedIndex = 0;

				Ui.Select(editor, 0);
				Ui.Get<TextBox>(editor, "nameBox").Text = "logo";
				Ui.Get<NumericUpDown>(editor, "yPosition").Value = 12;
				Ui.Get<NumericUpDown>(editor, "zPosition").Value = 3;
				Ui.Get<TextBox>(editor, "gumpID").Text = "100";
				Ui.Get<NumericUpDown>(editor, "hue").Value = 33;
				GumpComponent image = Ui.Component(editor, 0);
				// Setting the art ID also resizes the image to the size of art 100.
				Assert.Equal(new object[] { "logo", 12, 3, 100, Gumps.GetGump(100).Width, Gumps.GetGump(100).Height, 33 },
					new object[] { image.Name, image.Y, image.Z, image.GumpID, image.Width, image.Height, image.Hue });
				Assert.Equal("logo [Image]", Ui.Get<ComboBox>(editor, "componentCombo").Text);

				Ui.Select(editor, 1);
				Ui.Get<TextBox>(editor, "normalID").Text = "10";
				Ui.Get<TextBox>(editor, "pressedID").Text = "11";
				Ui.Get<TextBox>(editor, "buttonID").Text = "9";
				Ui.Get<ComboBox>(editor, "buttonType").SelectedIndex = 0;
				Ui.Get<TextBox>(editor, "param").Text = "2";
				GumpComponent button = Ui.Component(editor, 1);
				// Button type index 0 gives Page.
				Assert.Equal(new object[] { 10, 11, 9, GumpButtonType.Page, 2 },
					new object[] { button.NormalID, button.PressedID, button.ButtonID, button.ButtonType, button.Param });

				Ui.Select(editor, 2);
				Ui.Get<TextBox>(editor, "inactiveID").Text = "20";
				Ui.Get<TextBox>(editor, "activeID").Text = "21";
				Ui.Get<ComboBox>(editor, "initialState").SelectedIndex = 1;
				Ui.Get<TextBox>(editor, "switchID").Text = "150";
				GumpComponent check = Ui.Component(editor, 2);
				// Index 1 of initialState gives true.
				Assert.Equal(new object[] { 20, 21, true, 150 }, new object[] { check.InactiveID, check.ActiveID, check.InitialState, check.SwitchID });

				Ui.Select(editor, 3);
				Ui.Get<NumericUpDown>(editor, "width").Value = 150;
				Ui.Get<NumericUpDown>(editor, "height").Value = 60;
				Ui.Get<TextBox>(editor, "text").Text = "Welcome";
				Ui.Get<ComboBox>(editor, "background").SelectedIndex = 1;
				Ui.Get<ComboBox>(editor, "scrollBar").SelectedIndex = 1;
				Ui.Get<ComboBox>(editor, "embedQuotes").SelectedIndex = 0;
				GumpComponent html = Ui.Component(editor, 3);
				// For the HTML part, index 1 of background and scrollBar gives true, and index 0
				// of embedQuotes gives false.
				Assert.Equal(new object[] { 150, 60, "Welcome", true, true, false },
					new object[] { html.Width, html.Height, html.Text, html.Background, html.Scrollbar, html.EmbedQuotes });

				Ui.Select(editor, 4);
				Ui.Get<TextBox>(editor, "localizedNumber").Text = "1011036";
				Assert.Equal(1011036, Ui.Component(editor, 4).Number);

				Ui.Select(editor, 5);
				Ui.Get<TextBox>(editor, "entryID").Text = "8";
				Assert.Equal(8, Ui.Component(editor, 5).EntryID);

				// A letter in an art ID is undone at once; one in a plain ID stays in the box until
				// validation refuses it with a message.
				Ui.Select(editor, 0);
				Ui.Get<TextBox>(editor, "gumpID").Text = "1x";
				// The art box goes back to 100 at once.
				Assert.Equal("100", Ui.Get<TextBox>(editor, "gumpID").Text);
				Ui.Select(editor, 1);
				TextBox buttonID = Ui.Get<TextBox>(editor, "buttonID");
				buttonID.Text = "9a";
				// The plain ID box keeps 9a, but the button's ID stays 9.
				Assert.Equal(9, button.ButtonID);
				// An empty box, or a number too large for an ID, is refused as well, and a refusal
				// keeps the user in the box.
				foreach (string typed in new[] { "9a", "", "99999999999" })
				{
					buttonID.Text = typed;
					// The handler is called directly with fresh arguments, so the test can see it
					// set Cancel; 99999999999 is past the int range.
					CancelEventArgs leaving = new CancelEventArgs();
					var said = Ui.Answer(() => Ui.Call(editor, "Numerics_Validating", buttonID, leaving), DialogResult.OK);
					Assert.Equal(new[] { "Please enter a valid numeric value." }, said);
					Assert.True(leaving.Cancel);
				}
				// None of the refused entries reached the button.
				Assert.Equal(9, button.ButtonID);
			}
		}

		[Fact]
		public void CodeEditorStoresTheLinesOnOKAndKeepsThemOnCancel()
		{
			using (var editor = Ui.Start())
			{
				// Types two lines joined by CR LF and confirms with OK.
				Action<Form> typeAndOK = dialog =>
				{
					Ui.Get<TextBox>(dialog, "codeEditor").Text = "using Server.Items;\r\nusing Server.Mobiles;";
					Ui.Press(dialog, "okButton");
				};
				Ui.Answer(() => Ui.Press(editor, "includesButton"), typeAndOK);
				// OK splits the text at the line breaks, one entry per line.
				Assert.Equal(new[] { "using Server.Items;", "using Server.Mobiles;" }, Ui.Design(editor).Includes);

				string shown = null;
				Ui.Answer(() => Ui.Press(editor, "includesButton"), dialog =>
				{
					shown = Ui.Get<TextBox>(dialog, "codeEditor").Text;
					Ui.Get<TextBox>(dialog, "codeEditor").Text = "lost";
					Ui.Press(dialog, "cancelButton");
				});
				// Reopening shows the stored lines joined by CR LF again, and Cancel drops the
				// typed text.
				Assert.Equal("using Server.Items;\r\nusing Server.Mobiles;", shown);
				Assert.Equal(new[] { "using Server.Items;", "using Server.Mobiles;" }, Ui.Design(editor).Includes);

				Ui.Answer(() => Ui.Press(editor, "initializationButton"), typeAndOK);
				Assert.Equal(2, Ui.Design(editor).InitializationCode.Length);

				// Once a text entry is added, the termination button edits that component's code
				// and leaves the design's code empty.
				Ui.Click(editor, "AddTextEntryMenuItem");
				Ui.Answer(() => Ui.Press(editor, "terminationButton"), typeAndOK);
				Assert.Equal(2, Ui.Component(editor, 0).TerminatingCode.Length);
				Assert.Empty(Ui.Design(editor).TerminatingCode);

				Ui.Answer(() => Ui.Press(editor, "responseCodebutton"), dialog =>
				{
					shown = Ui.Get<TextBox>(dialog, "codeEditor").Text;
					Ui.Press(dialog, "okButton");
				});
				// For a text entry the response editor starts with a line reading entry 1 followed
				// by a line break, so OK stores an empty last line.
				Assert.Equal("string textEntry1 = info.GetTextEntry(1).Text;\r\n", shown);
				Assert.Equal(new[] { "string textEntry1 = info.GetTextEntry(1).Text;", "" }, Ui.Component(editor, 0).ResponseCode);
			}
		}

		[Fact]
		public void PreviewDrawsEveryKindAndClicksSelectDownThroughTheLayers()
		{
			using (var editor = Ui.Start())
			{
				// Twelve parts go to separate places; each new part is the chosen one, so the
				// position boxes set after each add move that part.
				var places = new[] { new Point(0, 0), new Point(100, 0), new Point(250, 0), new Point(400, 0), new Point(0, 150), new Point(100, 150),
					new Point(200, 150), new Point(0, 300), new Point(0, 330), new Point(0, 360), new Point(0, 390), new Point(300, 150) };
				var kinds = new[] { "Image", "Tiled", "Background", "Alpha", "Button", "Checkbox", "Radio", "HTML", "Localized", "Label", "TextEntry", "Checkbox" };
				for (int i = 0; i < kinds.Length; i++)
				{
					Ui.Click(editor, "Add" + kinds[i] + "MenuItem");
					Ui.Get<NumericUpDown>(editor, "xPosition").Value = places[i].X;
					Ui.Get<NumericUpDown>(editor, "yPosition").Value = places[i].Y;
				}
				// This turns on the checkbox added last, so it draws its active art 2154 at
				// 300,150.
				Ui.Get<ComboBox>(editor, "initialState").SelectedIndex = 1;
				Ui.Select(editor, 0);
				Ui.Get<NumericUpDown>(editor, "hue").Value = 5;

				PictureBox preview = Ui.Get<PictureBox>(editor, "gumpImage");
				Bitmap shot = Ui.Paint(preview);
				Func<int, Point, Color> art = (id, at) => Gumps.GetGump(id).GetPixel(at.X, at.Y);
				Bitmap image = Gumps.GetGump(0);
				// The expected image is art 0 with hue 5 applied to every pixel that is not
				// transparent, not only to the grey ones.
				Hues.GetHue(5).ApplyTo(image, false);
				Assert.Equal(image.GetPixel(10, 10), shot.GetPixel(10, 10));
				// At the image's bottom-right pixel the preview shows yellow instead of art.
				Assert.Equal(Color.Yellow.ToArgb(), shot.GetPixel(image.Width - 1, image.Height - 1).ToArgb());
				// The tiled part at 100,0 repeats art 0, so the point 6,6 into the second tile
				// matches 6,6 of the art.
				Assert.Equal(art(0, new Point(6, 6)), shot.GetPixel(100 + image.Width + 6, 6));
				Assert.Equal(art(83, new Point(5, 5)), shot.GetPixel(255, 5));
				// Inside the alpha region at 400,0 the preview shows the colour 255,224,192.
				Assert.Equal(Color.FromArgb(255, 224, 192), shot.GetPixel(450, 50));
				// The button, checkbox and radio show their normal or inactive art, and the
				// checkbox that was turned on shows its active art.
				Assert.Equal(art(4014, new Point(5, 5)), shot.GetPixel(5, 155));
				Assert.Equal(art(2152, new Point(5, 5)), shot.GetPixel(105, 155));
				Assert.Equal(art(2472, new Point(5, 5)), shot.GetPixel(205, 155));
				Assert.Equal(art(2154, new Point(5, 5)), shot.GetPixel(305, 155));
				foreach (int y in new[] { 300, 330, 360 })
					Assert.Contains(Enumerable.Range(0, 200 * 20), p => shot.GetPixel(p % 200, y + p / 200).R > 128);
				// The text entry at 0,390 shows white at 198,408.
				Assert.Equal(Color.White.ToArgb(), shot.GetPixel(198, 408).ToArgb());

				// The background page stays under the page being edited.
				Ui.Click(editor, "AddEndMenuItem");
				Ui.Get<ComboBox>(editor, "pageCombo").SelectedIndex = 1;
				// With page 1 chosen, the alpha region from the background page still appears at
				// 450,50.
				Assert.Equal(Color.FromArgb(255, 224, 192), Ui.Paint(preview).GetPixel(450, 50));

				Ui.Get<ComboBox>(editor, "pageCombo").SelectedIndex = 0;
				Ui.Call(editor, "gumpImage_MouseMove", preview, new MouseEventArgs(MouseButtons.None, 0, 12, 34, 0));
				// Moving the mouse writes its position as x,y.
				Assert.Equal("12,34", Ui.Get<Label>(editor, "mousePosition").Text);
				Ui.Component(editor, 1).X = 0;
				// The tiled part is moved to 0,0 and raised to layer 5, so the first click at 5,5
				// picks it over the image.
				Ui.Component(editor, 1).Z = 5;
				Action click = () => Ui.Call(editor, "gumpImage_MouseDown", preview, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				click();
				Assert.Equal(1, editor.ActiveComponent);
				// A second click at the same point skips the part already chosen and picks the
				// image below it.
				click();
				Assert.Equal(0, editor.ActiveComponent);
				// A click where nothing lies chooses nothing, which is -1.
				Ui.Call(editor, "gumpImage_MouseDown", preview, new MouseEventArgs(MouseButtons.Left, 1, 600, 470, 0));
				Assert.Equal(-1, editor.ActiveComponent);

				// Art IDs with no image, as while one is being typed, draw nothing.
				foreach (int i in new[] { 0, 1, 2 })
					Ui.Component(editor, i).GumpID = 3000;
				Ui.Component(editor, 4).NormalID = 3000;
				Ui.Component(editor, 5).InactiveID = 3000;
				// Art 3000 has no image, so GetGump returns null for it, and painting must still
				// complete.
				Ui.Paint(preview);
			}
		}

		[Fact]
		public void ArtPickerPutsTheChosenIDInTheFieldOrLeavesIt()
		{
			using (var editor = Ui.Start())
			{
				Ui.Click(editor, "AddImageMenuItem");
				Ui.Answer(() => Ui.Press(editor, "gumpIDSelect"), dialog =>
				{
					ListBox list = Ui.Get<ListBox>(dialog, "gumpartIDs");
					Ui.WaitFor(() => list.Items.Count > 0);
					// The list holds 2168 IDs, each shown in decimal and in hex, and starts on the
					// component's current ID 0.
					Assert.Equal(2168, list.Items.Count);
					Assert.Equal("1234 (0x4D2)", list.GetItemText(list.Items[1234]));
					Assert.Equal(0, list.SelectedIndex);
					list.SelectedIndex = 100;
					// Choosing 100 shows its width and a preview of it.
					Assert.Equal(Gumps.GetGump(100).Width.ToString(), Ui.Get<Label>(dialog, "imageWidth").Text);
					Assert.NotNull(Ui.Get<PictureBox>(dialog, "imagePreview").Image);
					Ui.Press(dialog, "selectImage");
				});
				// Select writes the ID into the art box, which also resizes the image to art 100.
				Assert.Equal("100", Ui.Get<TextBox>(editor, "gumpID").Text);
				Assert.Equal(new[] { 100, Gumps.GetGump(100).Width, Gumps.GetGump(100).Height },
					new[] { Ui.Component(editor, 0).GumpID, Ui.Component(editor, 0).Width, Ui.Component(editor, 0).Height });

				Ui.Answer(() => Ui.Press(editor, "gumpIDSelect"), dialog =>
				{
					ListBox list = Ui.Get<ListBox>(dialog, "gumpartIDs");
					Ui.WaitFor(() => list.SelectedIndex == 100);
					list.SelectedIndex = 7;
					Ui.Press(dialog, "cancelButton");
				});
				// Cancel leaves both the box and the component at 100, even though 7 was chosen in
				// the list.
				Assert.Equal("100", Ui.Get<TextBox>(editor, "gumpID").Text);
				Assert.Equal(100, Ui.Component(editor, 0).GumpID);

				// A button's art 4014 is past the listed IDs, so nothing is selected and Select
				// waits for a choice.
				Ui.Click(editor, "AddButtonMenuItem");
				Ui.Answer(() => Ui.Press(editor, "normalIDSelect"), dialog =>
				{
					ListBox list = Ui.Get<ListBox>(dialog, "gumpartIDs");
					Ui.WaitFor(() => list.Items.Count > 0);
					Assert.Equal(-1, list.SelectedIndex);
					Ui.Press(dialog, "selectImage");
					// Select with nothing chosen leaves the dialog open.
					Assert.True(dialog.Visible);
					Ui.Press(dialog, "cancelButton");
				});
				Assert.Equal(4014, Ui.Component(editor, 1).NormalID);
			}
		}

		[Fact]
		public void HuePickerSetsTheClickedHueOrLeavesIt()
		{
			using (var editor = Ui.Start())
			{
				Ui.Click(editor, "AddLabelMenuItem");
				Color cell = Color.Empty, frame = Color.Empty;
				Ui.Answer(() => Ui.Press(editor, "hueSelectButton"), dialog =>
				{
					Ui.WaitFor(() => Ui.Get<Label>(dialog, "hueNumber").Text == "0");
					Ui.Call(dialog, "hueBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 127, 45, 0));
					Bitmap palette = Ui.Paint(Ui.Get<PictureBox>(dialog, "hueBox"));
					cell = palette.GetPixel(15, 11);
					frame = palette.GetPixel(120, 40);
					Ui.Press(dialog, "selectHueButton");
				});
				// Cell 15,11 of the palette shows shade 30 of hue 61, and the point 120,40 is
				// white.
				Assert.Equal(Hues.GetHue(61).Colors[30], cell);
				Assert.Equal(Color.White.ToArgb(), frame.ToArgb());
				// The click at 127,45 chose hue 725, which both the component and the hue box take
				// on Select.
				Assert.Equal(725, Ui.Component(editor, 0).Hue);
				Assert.Equal(725, Ui.Get<NumericUpDown>(editor, "hue").Value);

				Ui.Answer(() => Ui.Press(editor, "hueSelectButton"), dialog =>
				{
					Ui.WaitFor(() => Ui.Get<Label>(dialog, "hueNumber").Text == "725");
					// The dialog reopens on 725; a click elsewhere followed by Cancel leaves the
					// hue as it was.
					Ui.Call(dialog, "hueBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
					Ui.Press(dialog, "cancelButton");
				});
				Assert.Equal(725, Ui.Component(editor, 0).Hue);
			}
		}

		[Fact]
		public void AboutOpensAndItsLinkHandsAMailAddressToTheSystem()
		{
			using (var editor = Ui.Start())
			{
				Exception handed = null;
				var seen = Ui.Answer(() => Ui.Click(editor, "AboutMenuItem"), dialog =>
				{
					Assert.Equal("Morgan Tallis", Ui.Get<LinkLabel>(dialog, "linkLabel1").Text);
					// The link handler is run directly, and any exception it raises is kept for
					// the comparison below.
					handed = Record.Exception(() => Ui.Call(dialog, "linkLabel1_LinkClicked", null, null));
					dialog.Close();
				});
				// The About dialog's title is the only text seen.
				Assert.Equal(new[] { "About Gump Creator..." }, seen);
				// The link ends as a mailto: address handed to Process.Start does on this system:
				// where no program takes such addresses, with the same error.
				Exception system = Record.Exception(() => System.Diagnostics.Process.Start("mailto:someone@mail.example"));
				Assert.Equal(system == null ? null : system.Message, handed == null ? null : handed.Message);
			}
		}
	}
}
