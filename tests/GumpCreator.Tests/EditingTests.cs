/*
 * Check the editing rules on the model classes, with pages and parts built by hand; only the last
 * test goes through the editor form. Part adds each component to its page so that layer moves and
 * hit finding see it, and the order of the Part calls sets each part's index.
 */
using System.Linq;
using Xunit;
using Editor = GumpCreator.GumpCreator;

namespace GumpCreator.Tests
{
	/// <summary>
	/// The rules that pages, layers, clicks and names rest on.
	/// </summary>
	public class EditingTests
	{
		static GumpComponent Part(GumpPage page, int x, int y, int width, int height, int z)
		{
			GumpComponent part = new GumpComponent(page);
			part.X = x; part.Y = y; part.Width = width; part.Height = height; part.Z = z;
			page.AddComponent(part);
			return part;
		}

		[Fact]
		public void SafeNamesKeepLettersAndDigitsAndStartWithALetter()
		{
			using (var editor = new Editor())
			{
				// Spaces and punctuation are dropped, a leading digit gets an underscore, and an
				// empty result becomes NoName: " 3 Door Gump! " gives _3DoorGump.
				var names = new[] { " 3 Door Gump! ", "My Gump!", "a-b-c", "", "  ", "!?" };
				var safe = new[] { "_3DoorGump", "MyGump", "abc", "NoName", "NoName", "NoName" };
				// All three must clean each name the same way.
				Assert.Equal(safe, names.Select(n => new Gump().Safe(n)));
				Assert.Equal(safe, names.Select(n => new Scripter().Safe(n)));
				Assert.Equal(safe, names.Select(n => editor.Safe(n)));
			}
		}

		[Fact]
		public void AddPageAppendsAfterTheLastPageAndIntoAnEmptyList()
		{
			Gump gump = new Gump();
			GumpPage background = (GumpPage)gump.Pages[0], after = new GumpPage(gump), before = new GumpPage(gump);
			Assert.False(gump.IsChanged);
			gump.AddPage(AddPagePositions.AfterCurrent, 0, after);
			// AfterCurrent from page 0 puts after at index 1; BeforeCurrent from index 1 then puts
			// before ahead of it.
			gump.AddPage(AddPagePositions.BeforeCurrent, 1, before);
			Assert.Equal(new[] { background, before, after }, gump.Pages.Cast<GumpPage>());
			Assert.True(gump.IsChanged);

			gump.Pages.Clear();
			// Into an empty list, index 3 still adds the page.
			gump.AddPage(AddPagePositions.BeforeCurrent, 3, before);
			Assert.Equal(new[] { before }, gump.Pages.Cast<GumpPage>());
		}

		[Fact]
		public void WithinAndOverlapsReachTheFarEdge()
		{
			GumpPage page = new GumpPage(new Gump());
			GumpComponent part = Part(page, 0, 0, 10, 10, 0);
			// The point 10,5 lies on the far edge of the 10-wide part and counts as inside; the
			// third argument passes from 10 to 15 and fails at 9 and 16.
			Assert.True(part.Within(10, 5, 10));
			Assert.True(part.Within(10, 5, 15));
			Assert.False(part.Within(10, 5, 16));
			Assert.False(part.Within(10, 5, 9));

			// A part starting at 10,10 touches the corner and overlaps, yet one ending at x 0 (-5
			// plus 5) does not.
			Assert.True(part.Overlaps(Part(page, 10, 10, 5, 5, 0)));
			Assert.True(part.Overlaps(Part(page, -4, -4, 5, 5, 0)));
			Assert.False(part.Overlaps(Part(page, 11, 0, 5, 5, 0)));
			Assert.False(part.Overlaps(Part(page, 0, 11, 5, 5, 0)));
			Assert.False(part.Overlaps(Part(page, -5, 0, 5, 5, 0)));
			Assert.True(part.Overlaps(Part(page, -5, 5, 30, 2, 0)));
			Assert.True(part.Overlaps(Part(page, 5, -5, 2, 30, 0)));
		}

		[Fact]
		public void BringToFrontClimbsAboveOverlappingPartsAndSendToBackDropsToZero()
		{
			GumpPage page = new GumpPage(new Gump());
			GumpComponent part = Part(page, 0, 0, 10, 10, 0);
			Part(page, 5, 5, 10, 10, 2);
			Part(page, 50, 50, 10, 10, 1);
			part.BringToFront();
			// The part overlaps the layer-2 part but not the layer-1 one at 50,50, so it goes to
			// 3.
			Assert.Equal(3, part.Z);
			Part(page, -20, -20, 100, 100, 3);
			part.BringToFront();
			Assert.Equal(4, part.Z);

			GumpPage apart = new GumpPage(new Gump());
			GumpComponent lone = Part(apart, 0, 0, 10, 10, 0);
			Part(apart, 90, 90, 10, 10, 4);
			lone.BringToFront();
			// Overlapping nothing, lone takes 4, the page's top layer, not 5.
			Assert.Equal(4, lone.Z);

			part.SendToBack();
			Assert.Equal(0, part.Z);
		}

		[Fact]
		public void FindComponentTakesTheHighestLayerTheLaterOnATieAndSkipsTheCurrent()
		{
			GumpPage page = new GumpPage(new Gump());
			Part(page, 0, 0, 20, 20, 3);
			Part(page, 0, 0, 20, 20, 1);
			Part(page, 0, 0, 20, 20, 3);
			Part(page, 100, 100, 20, 20, 0);

			// Parts 0 and 2 tie on layer 3 at 5,5 and the later one, 2, wins; passing 2 as the
			// current part leaves 0.
			Assert.Equal(2, page.FindComponent(5, 5));
			Assert.Equal(0, page.FindComponent(5, 5, 2));
			// The current part is still returned when nothing else lies under the point.
			Assert.Equal(3, page.FindComponent(110, 110, 3));
			Assert.Equal(-1, page.FindComponent(60, 60, 0));
		}

		[Fact]
		public void OpeningADesignCountsButtonsChecksAndRadiosOnFromItsIDs()
		{
			using (var editor = Ui.Start())
			{
				Gump gump = new Gump();
				gump.Name = "opened";
				GumpPage page = (GumpPage)gump.Pages[0];
				foreach (var kind in new[] { ComponentType.Button, ComponentType.Check, ComponentType.Radio })
				{
					GumpComponent part = Part(page, 0, 0, 10, 10, 0);
					part.Type = kind;
					part.ButtonID = 7;
					part.SwitchID = kind == ComponentType.Check ? 105 : 1003;
				}
				// The counters resume from the design set here: button ID 7 gives 8, switch 105
				// gives 106 and switch 1003 gives 1004.
				Ui.Set(editor, "m_Gump", gump);
				Ui.Call(editor, "ResetCounters");

				Ui.Click(editor, "AddButtonMenuItem");
				Ui.Click(editor, "AddCheckboxMenuItem");
				Ui.Click(editor, "AddRadioMenuItem");
				Assert.Equal(new[] { 8, 106, 1004 }, new[] { Ui.Component(editor, 3).ButtonID, Ui.Component(editor, 4).SwitchID, Ui.Component(editor, 5).SwitchID });
				// The new parts are indices 3 to 5, after the three built above.
				Assert.Equal(new[] { "button8", "checkbox6", "radio4" }, new[] { 3, 4, 5 }.Select(i => Ui.Component(editor, i).Name));
			}
		}
	}
}
