/*
 * Draws a preview of the gump being edited and keeps the property rows in step with the selected
 * component. The paint handler draws page 0 under the active page, then each page's components in
 * ascending Z, each by a painter chosen by its type, and outlines the selection in yellow. The
 * fill methods copy a component's values into the controls, hide every property row, then show and
 * stack only the rows that type uses. m_ManualUpdate stays true while they fill, so the change
 * handlers, which write controls back into the model and repaint, skip those programmatic changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ultima;

namespace GumpCreator
{
	public partial class GumpCreator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the selected HtmlLocalized component into the property bar. It is only reached
		/// through FillPropertyBar with ActiveComponent at 0 or above, so the lookup below always
		/// indexes a real component of the active page.
		/// </summary>
		void FillHtmlLocalizedPropertyBar()
		{
			// Set before any control is touched: the change handlers in this class return at once
			// while it is true, so filling the boxes does not write the same values straight back
			// into the component or repaint for every box.
			m_ManualUpdate = true;

			GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;

			nameBox.Text = component.Name;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for values outside the
			// control's Minimum and Maximum, so each coordinate must fit its control's range.
			xPosition.Value = component.X;
			yPosition.Value = component.Y;
			zPosition.Value = component.Z;
			width.Value = component.Width;
			height.Value = component.Height;

			localizedNumber.Text = component.Number.ToString();

			// The yes/no combos use index 0 for false and 1 for true; the same mapping is used for
			// every boolean property in these methods.
			background.SelectedIndex = component.Background ? 1 : 0;
			scrollBar.SelectedIndex = component.Scrollbar ? 1 : 0;

			hue.Value = component.Hue;

			// Everything is hidden first so that rows shown for the previously selected type
			// disappear; only the rows this type needs are then switched back on.
			HidePanels();
			zPanel1.Visible = true;
			zPanel2.Visible = true;

			widthPanel1.Visible = true;
			widthPanel2.Visible = true;

			heightPanel1.Visible = true;
			heightPanel2.Visible = true;

			numberPanel1.Visible = true;
			numberPanel2.Visible = true;

			backgroundPanel1.Visible = true;
			backgroundPanel2.Visible = true;

			scrollBarPanel1.Visible = true;
			scrollBarPanel2.Visible = true;

			huePanel1.Visible = true;
			huePanel2.Visible = true;

			initializationPanel1.Visible = true;
			initializationPanel2.Visible = true;

			terminatingPanel1.Visible = true;
			terminatingPanel2.Visible = true;

			// Visible rows are stacked 21 pixels apart from 135 so there are no gaps where hidden
			// rows sit; the ninth row lands at 135 + 8 * 21 = 303.
			zPanel1.Top = 135; zPanel2.Top = 135;
			widthPanel1.Top = 156; widthPanel2.Top = 156;
			heightPanel1.Top = 177; heightPanel2.Top = 177;
			numberPanel1.Top = 198; numberPanel2.Top = 198;
			backgroundPanel1.Top = 219; backgroundPanel2.Top = 219;
			scrollBarPanel1.Top = 240; scrollBarPanel2.Top = 240;
			huePanel1.Top = 261; huePanel2.Top = 261;
			initializationPanel1.Top = 282; initializationPanel2.Top = 282;
			terminatingPanel1.Top = 303; terminatingPanel2.Top = 303;

			// Repainting moves the yellow selection outline to the newly selected component.
			gumpImage.Refresh();

			m_ManualUpdate = false;
		}

		/// <summary>
		/// Same pattern as the HtmlLocalized layout, but a label shows its text, hue and quote
		/// option instead of a number, background or scroll bar.
		/// </summary>
		void FillLabelPropertyBar()
		{
			m_ManualUpdate = true;

			GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;

			nameBox.Text = component.Name;
			xPosition.Value = component.X;
			yPosition.Value = component.Y;
			zPosition.Value = component.Z;
			width.Value = component.Width;
			height.Value = component.Height;

			text.Text = component.Text;
			hue.Value = component.Hue;
			embedQuotes.SelectedIndex = component.EmbedQuotes ? 1 : 0;

			HidePanels();
			zPanel1.Visible = true;
			zPanel2.Visible = true;

			widthPanel1.Visible = true;
			widthPanel2.Visible = true;

			heightPanel1.Visible = true;
			heightPanel2.Visible = true;

			textPanel1.Visible = true;
			textPanel2.Visible = true;

			huePanel1.Visible = true;
			huePanel2.Visible = true;

			initializationPanel1.Visible = true;
			initializationPanel2.Visible = true;

			terminatingPanel1.Visible = true;
			terminatingPanel2.Visible = true;

			embedQuotesPanel1.Visible = true;
			embedQuotesPanel2.Visible = true;

			zPanel1.Top = 135; zPanel2.Top = 135;
			widthPanel1.Top = 156; widthPanel2.Top = 156;
			heightPanel1.Top = 177; heightPanel2.Top = 177;
			// The text row takes slot 198, the place the number row has in the HtmlLocalized
			// layout, so the rows after it shift up accordingly.
			textPanel1.Top = 198; textPanel2.Top = 198;
			huePanel1.Top = 219; huePanel2.Top = 219;
			initializationPanel1.Top = 240; initializationPanel2.Top = 240;
			terminatingPanel1.Top = 261; terminatingPanel2.Top = 261;
			embedQuotesPanel1.Top = 282; embedQuotesPanel2.Top = 282;

			gumpImage.Refresh();

			m_ManualUpdate = false;
		}

		/// <summary>
		/// Text entries show the most rows of any component type: ten, so the last one sits at 135
		/// + 9 * 21 = 324.
		/// </summary>
		void FillTextEntryPropertyBar()
		{
			m_ManualUpdate = true;

			GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;

			nameBox.Text = component.Name;
			xPosition.Value = component.X;
			yPosition.Value = component.Y;
			zPosition.Value = component.Z;
			width.Value = component.Width;
			height.Value = component.Height;

			// The entry ID is shown as plain text in a text box rather than a numeric control.
			entryID.Text = component.EntryID.ToString();
			text.Text = component.Text;
			hue.Value = component.Hue;
			embedQuotes.SelectedIndex = component.EmbedQuotes ? 1 : 0;

			HidePanels();
			zPanel1.Visible = true;
			zPanel2.Visible = true;

			widthPanel1.Visible = true;
			widthPanel2.Visible = true;

			heightPanel1.Visible = true;
			heightPanel2.Visible = true;

			EntryIDPanel1.Visible = true;
			EntryIDPanel2.Visible = true;

			textPanel1.Visible = true;
			textPanel2.Visible = true;

			huePanel1.Visible = true;
			huePanel2.Visible = true;

			initializationPanel1.Visible = true;
			initializationPanel2.Visible = true;

			terminatingPanel1.Visible = true;
			terminatingPanel2.Visible = true;

			responsePanel1.Visible = true;
			responsePanel2.Visible = true;

			embedQuotesPanel1.Visible = true;
			embedQuotesPanel2.Visible = true;

			zPanel1.Top = 135; zPanel2.Top = 135;
			widthPanel1.Top = 156; widthPanel2.Top = 156;
			heightPanel1.Top = 177; heightPanel2.Top = 177;
			EntryIDPanel1.Top = 198; EntryIDPanel2.Top = 198;
			textPanel1.Top = 219; textPanel2.Top = 219;
			huePanel1.Top = 240; huePanel2.Top = 240;
			initializationPanel1.Top = 261; initializationPanel2.Top = 261;
			terminatingPanel1.Top = 282; terminatingPanel2.Top = 282;
			responsePanel1.Top = 303; responsePanel2.Top = 303;
			embedQuotesPanel1.Top = 324; embedQuotesPanel2.Top = 324;

			gumpImage.Refresh();

			m_ManualUpdate = false;
		}

		/// <summary>
		/// Hides every optional property row. The name, X and Y rows are not listed here, so they
		/// stay visible for every selection. A new optional row must be added here or it stays on
		/// screen after switching to a type that does not use it.
		/// </summary>
		void HidePanels()
		{
			zPanel1.Visible = false;
			zPanel2.Visible = false;

			widthPanel1.Visible = false;
			widthPanel2.Visible = false;

			heightPanel1.Visible = false;
			heightPanel2.Visible = false;

			gumpIDPanel1.Visible = false;
			gumpIDPanel2.Visible = false;

			normalIDPanel1.Visible = false;
			normalIDPanel2.Visible = false;

			pressedIDPanel1.Visible = false;
			pressedIDPanel2.Visible = false;

			buttonIDPanel1.Visible = false;
			buttonIDPanel2.Visible = false;

			buttonTypePanel1.Visible = false;
			buttonTypePanel2.Visible = false;

			paramPanel1.Visible = false;
			paramPanel2.Visible = false;

			inactiveIDPanel1.Visible = false;
			inactiveIDPanel2.Visible = false;

			activeIDPanel1.Visible = false;
			activeIDPanel2.Visible = false;

			initialStatePanel1.Visible = false;
			initialStatePanel2.Visible = false;

			switchIDPanel1.Visible = false;
			switchIDPanel2.Visible = false;

			textPanel1.Visible = false;
			textPanel2.Visible = false;

			backgroundPanel1.Visible = false;
			backgroundPanel2.Visible = false;

			scrollBarPanel1.Visible = false;
			scrollBarPanel2.Visible = false;

			numberPanel1.Visible = false;
			numberPanel2.Visible = false;

			closablePanel1.Visible = false;
			closablePanel2.Visible = false;

			disposablePanel1.Visible = false;
			disposablePanel2.Visible = false;

			dragablePanel1.Visible = false;
			dragablePanel2.Visible = false;

			resizablePanel1.Visible = false;
			resizablePanel2.Visible = false;

			huePanel1.Visible = false;
			huePanel2.Visible = false;

			namespacePanel1.Visible = false;
			namespacePanel2.Visible = false;

			classParamsPanel1.Visible = false;
			classParamsPanel2.Visible = false;

			includesPanel1.Visible = false;
			includesPanel2.Visible = false;

			classVariablesPanel1.Visible = false;
			classVariablesPanel2.Visible = false;

			initializationPanel1.Visible = false;
			initializationPanel2.Visible = false;

			terminatingPanel1.Visible = false;
			terminatingPanel2.Visible = false;

			responsePanel1.Visible = false;
			responsePanel2.Visible = false;

			embedQuotesPanel1.Visible = false;
			embedQuotesPanel2.Visible = false;

			EntryIDPanel1.Visible = false;
			EntryIDPanel2.Visible = false;
		}

		/// <summary>
		/// Repaints the preview canvas on every Refresh of gumpImage.
		/// </summary>
		void gumpImage_Paint(object sender, PaintEventArgs e)
		{
			// Page 0 is the background page, whose components are drawn underneath whichever page
			// is active; when page 0 itself is active it is drawn only once.
			if (ActivePage > 0)
				PaintPage(0, e);

			PaintPage(ActivePage, e);

			Pen pen = new Pen(Color.Yellow, 2);
			// A selection of -1 means the gump itself, so the outline traces the whole canvas.
			if (ActiveComponent == -1)
			{
				// Width-1 and Height-1 keep the right and bottom edges of the outline inside the
				// control's drawable area.
				e.Graphics.DrawRectangle(pen, 0, 0, gumpImage.Width-1, gumpImage.Height-1);
			}
			else
			{
				GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;
				// The outline uses the stored Width and Height, so it may not match the size an
				// image-type component is actually drawn at.
				e.Graphics.DrawRectangle(pen, component.X, component.Y, component.Width-1, component.Height-1);
			}
			// The pen holds a GDI handle, so it is released on every paint rather than left for
			// the finalizer.
			pen.Dispose();
		}

		/// <summary>
		/// Draws one page in painter's order: the outer loop walks Z levels 0 to 100 and the inner
		/// loop draws every component at that level, so higher Z draws over lower, and components
		/// with equal Z draw in list order. A component whose Z lies outside 0 to 100 is never
		/// drawn, and an empty page skips the loop entirely.
		/// </summary>
		void PaintPage(int pagenumber, PaintEventArgs e)
		{
			int doneelements = 0;
			GumpPage page = (GumpPage)m_Gump.Pages[pagenumber];

			for (int i = 0; doneelements < page.Components.Count && i <= 100; i++)
			{
				for (int j = 0; j < page.Components.Count; j++)
				{
					GumpComponent component = page.Components[j] as GumpComponent;

					if (component.Z == i)
					{
						switch(component.Type)
						{
							case ComponentType.Image: PaintImage(component, e); break;
							case ComponentType.TiledImage: PaintTiled(component, e); break;
							case ComponentType.Background: PaintBackground(component, e); break;
							case ComponentType.AlphaRegion: PaintAlphaRegion(component, e); break;
							case ComponentType.Button: PaintButton(component, e); break;
							// Checkboxes and radio buttons are previewed the same way, as the
							// image for their initial state.
							case ComponentType.Check: PaintCheckbox(component, e); break;
							case ComponentType.Radio: PaintCheckbox(component, e); break;
							case ComponentType.Html: PaintHtml(component, e); break;
							// HtmlLocalized and Label share one painter; the flag chooses whether
							// the number or the Text is drawn.
							case ComponentType.HtmlLocalized: PaintHtmlLocalized(component, e, true); break;
							case ComponentType.Label: PaintHtmlLocalized(component, e, false); break;
							case ComponentType.TextEntry: PaintTextEntry(component, e); break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws a gump art image at the component's position at its natural size; the component's
		/// Width and Height play no part.
		/// </summary>
		void PaintImage(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			Bitmap image = Ultima.Gumps.GetGump(gumpcomponent.GumpID);
			// An ID with no art, such as one half typed, draws nothing.
			if (image == null) return;

			// Hue 0 means no recolouring; any positive hue is applied to the bitmap's pixels
			// before it is drawn.
			if (gumpcomponent.Hue > 0)
			{
				Ultima.Hue hue = Ultima.Hues.GetHue(gumpcomponent.Hue);
				hue.ApplyTo(image, false);
			}

			e.Graphics.DrawImage(image, gumpcomponent.X, gumpcomponent.Y);
		}

		/// <summary>
		/// Only the normal image is drawn; the pressed image is never shown in the preview.
		/// </summary>
		void PaintButton(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			Bitmap image = Ultima.Gumps.GetGump(gumpcomponent.NormalID);
			if (image == null) return;
			e.Graphics.DrawImage(image, gumpcomponent.X, gumpcomponent.Y);
		}

		void PaintCheckbox(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			// The initial state picks the art: true shows ActiveID, false shows InactiveID.
			Bitmap image = Ultima.Gumps.GetGump(gumpcomponent.InitialState ? gumpcomponent.ActiveID : gumpcomponent.InactiveID);
			if (image == null) return;
			e.Graphics.DrawImage(image, gumpcomponent.X, gumpcomponent.Y);
		}

		/// <summary>
		/// The one font that the text parts are drawn in, made once instead of on every paint.
		/// </summary>
		static readonly Font TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

		/// <summary>
		/// Draws an HTML block as a white box when Background is set, a 20-pixel gray strip inside
		/// the right edge for the scroll bar, then the raw text unparsed. For a 200 by 100 block at
		/// (10, 10) the strip covers x 190 to 210 and the text box is (12, 12, 196, 94).
		/// </summary>
		void PaintHtml(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			if (gumpcomponent.Background)
				e.Graphics.FillRectangle(Brushes.White, gumpcomponent.X, gumpcomponent.Y, gumpcomponent.Width, gumpcomponent.Height);

			if (gumpcomponent.Scrollbar)
				e.Graphics.FillRectangle(Brushes.Gray, gumpcomponent.X + gumpcomponent.Width - 20, gumpcomponent.Y, 20, gumpcomponent.Height);

			// Black text on the white background, white text when there is none, so the text stays
			// readable either way.
			e.Graphics.DrawString(gumpcomponent.Text, TextFont, gumpcomponent.Background ? Brushes.Black : Brushes.White, new Rectangle(gumpcomponent.X + 2, gumpcomponent.Y + 2, gumpcomponent.Width - 4, gumpcomponent.Height - 6));
		}

		void PaintTextEntry(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			// A text entry is always drawn as a white box with black text, whatever its hue.
			e.Graphics.FillRectangle(Brushes.White, gumpcomponent.X, gumpcomponent.Y, gumpcomponent.Width, gumpcomponent.Height);
			e.Graphics.DrawString(gumpcomponent.Text, TextFont, Brushes.Black, new Rectangle(gumpcomponent.X + 2, gumpcomponent.Y + 2, gumpcomponent.Width - 4, gumpcomponent.Height - 6));
		}

		void PaintHtmlLocalized(GumpComponent gumpcomponent, PaintEventArgs e, bool localized)
		{
			// Localized text is not looked up here; the preview shows the number itself as digits.
			string text = localized ? gumpcomponent.Number.ToString() : gumpcomponent.Text;

			if (gumpcomponent.Background)
				e.Graphics.FillRectangle(Brushes.White, gumpcomponent.X, gumpcomponent.Y, gumpcomponent.Width, gumpcomponent.Height);
			if (gumpcomponent.Scrollbar)
				e.Graphics.FillRectangle(Brushes.Gray, gumpcomponent.X + gumpcomponent.Width - 20, gumpcomponent.Y, 20, gumpcomponent.Height);

			Ultima.Hue hue = Ultima.Hues.GetHue(gumpcomponent.Hue);

			// A hue of 0 or more is drawn in the last colour of that hue's colour table; a
			// negative hue falls back to black.
			SolidBrush brush = new SolidBrush((gumpcomponent.Hue >= 0) ? hue.GetColor(hue.Colors.Length-1) : Color.Black);
			e.Graphics.DrawString(text, TextFont, brush, new Rectangle(gumpcomponent.X + 2, gumpcomponent.Y + 2, gumpcomponent.Width - 4, gumpcomponent.Height - 6));
			// Disposed right after drawing because a new brush is made on each call.
			brush.Dispose();
		}

		/// <summary>
		/// Covers the component's rectangle with copies of one image, column by column. The last
		/// column and row are clipped to what is left, taking the image's top-left part: a width of
		/// 100 with a 30-pixel image gives columns at 0, 30, 60 and 90, the last 10 pixels wide.
		/// </summary>
		void PaintTiled(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			Bitmap gumpimage = Ultima.Gumps.GetGump(gumpcomponent.GumpID);
			if (gumpimage == null) return;
			for (int xx = 0; xx < gumpcomponent.Width; xx += gumpimage.Width)
			{
				for (int yy = 0; yy < gumpcomponent.Height; yy += gumpimage.Height)
				{
					int width = gumpimage.Width;
					int height = gumpimage.Height;
					if (xx + gumpimage.Width > gumpcomponent.Width)
						width = gumpcomponent.Width - xx;
					if (yy + gumpimage.Height > gumpcomponent.Height)
						height = gumpcomponent.Height - yy;

					e.Graphics.DrawImage(gumpimage, new Rectangle(gumpcomponent.X + xx, gumpcomponent.Y + yy, width, height), 0, 0, width, height, GraphicsUnit.Pixel);
				}
			}
		}

		/// <summary>
		/// Draws a nine-piece frame. GumpID is the top-left corner, and the other eight pieces are
		/// taken in order as the next IDs that have art, skipping empty IDs: top, top-right, left,
		/// middle, right, bottom-left, bottom, bottom-right.
		/// </summary>
		void PaintBackground(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			int start = gumpcomponent.GumpID;
			if (Ultima.Gumps.GetGump(start) == null) return;
			int top = start+1;
			while (Ultima.Gumps.GetGump(top) == null)
				top++;
			int topright = top+1;
			while (Ultima.Gumps.GetGump(topright) == null)
				topright++;
			int left = topright+1;
			while (Ultima.Gumps.GetGump(left) == null)
				left++;
			int middle = left+1;
			while (Ultima.Gumps.GetGump(middle) == null)
				middle++;
			int right = middle+1;
			while (Ultima.Gumps.GetGump(right) == null)
				right++;
			int bottomleft = right+1;
			while (Ultima.Gumps.GetGump(bottomleft) == null)
				bottomleft++;
			int bottom = bottomleft+1;
			while (Ultima.Gumps.GetGump(bottom) == null)
				bottom++;
			int bottomright = bottom+1;
			while (Ultima.Gumps.GetGump(bottomright) == null)
				bottomright++;

			// Draw corners
			GumpComponent tempcomp = new GumpComponent(new GumpPage(new Gump()));
			// A throwaway component carries each piece's geometry, so the image and tiling
			// painters can be reused without touching the real component.
			tempcomp.Type = ComponentType.Image;
			tempcomp.X = gumpcomponent.X;
			tempcomp.Y = gumpcomponent.Y;
			tempcomp.Width = Ultima.Gumps.GetGump(start).Width;
			tempcomp.Height = Ultima.Gumps.GetGump(start).Height;
			tempcomp.GumpID = start;
			PaintImage(tempcomp, e);

			tempcomp.Width = Ultima.Gumps.GetGump(topright).Width;
			tempcomp.Height = Ultima.Gumps.GetGump(topright).Height;
			// Right-hand corners are aligned so their right edge meets the frame's right edge.
			tempcomp.X = gumpcomponent.X + gumpcomponent.Width - tempcomp.Width;
			tempcomp.Y = gumpcomponent.Y;
			tempcomp.GumpID = topright;
			PaintImage(tempcomp, e);

			tempcomp.Width = Ultima.Gumps.GetGump(bottomleft).Width;
			tempcomp.Height = Ultima.Gumps.GetGump(bottomleft).Height;
			tempcomp.X = gumpcomponent.X;
			tempcomp.Y = gumpcomponent.Y + gumpcomponent.Height - tempcomp.Height;
			tempcomp.GumpID = bottomleft;
			PaintImage(tempcomp, e);

			tempcomp.Width = Ultima.Gumps.GetGump(bottomright).Width;
			tempcomp.Height = Ultima.Gumps.GetGump(bottomright).Height;
			tempcomp.X = gumpcomponent.X + gumpcomponent.Width - tempcomp.Width;
			tempcomp.Y = gumpcomponent.Y + gumpcomponent.Height - tempcomp.Height;
			tempcomp.GumpID = bottomright;
			PaintImage(tempcomp, e);

			// Draw Border
			tempcomp.Type = ComponentType.TiledImage;

			// The top edge is tiled between the two top corners: a 200-wide frame with corners 20
			// and 25 wide gets a top strip starting 20 pixels in and 155 wide.
			tempcomp.X = gumpcomponent.X + Ultima.Gumps.GetGump(start).Width;
			tempcomp.Width = gumpcomponent.Width - Ultima.Gumps.GetGump(start).Width - Ultima.Gumps.GetGump(topright).Width;
			tempcomp.Height = Ultima.Gumps.GetGump(top).Height;
			tempcomp.Y = gumpcomponent.Y;
			tempcomp.GumpID = top;
			PaintTiled(tempcomp, e);

			tempcomp.X = gumpcomponent.X + Ultima.Gumps.GetGump(bottomleft).Width;
			tempcomp.Width = gumpcomponent.Width - Ultima.Gumps.GetGump(bottomleft).Width - Ultima.Gumps.GetGump(bottomright).Width;
			tempcomp.Height = Ultima.Gumps.GetGump(bottom).Height;
			tempcomp.Y = gumpcomponent.Y + gumpcomponent.Height - tempcomp.Height;
			tempcomp.GumpID = bottom;
			PaintTiled(tempcomp, e);

			// The left edge is tiled down between the top-left and bottom-left corners, so its
			// height is the frame height minus both corner heights.
			tempcomp.X = gumpcomponent.X;
			tempcomp.Width = Ultima.Gumps.GetGump(left).Width;
			tempcomp.Height = gumpcomponent.Height - Ultima.Gumps.GetGump(start).Height - Ultima.Gumps.GetGump(bottomleft).Height;
			tempcomp.Y = gumpcomponent.Y + Ultima.Gumps.GetGump(start).Height;
			tempcomp.GumpID = left;
			PaintTiled(tempcomp, e);

			tempcomp.Width = Ultima.Gumps.GetGump(right).Width;
			tempcomp.Height = gumpcomponent.Height - Ultima.Gumps.GetGump(topright).Height - Ultima.Gumps.GetGump(bottomright).Height;
			tempcomp.X = gumpcomponent.X + gumpcomponent.Width - tempcomp.Width;
			// The right edge starts below the top-left corner's height, not the top-right
			// corner's.
			tempcomp.Y = gumpcomponent.Y + Ultima.Gumps.GetGump(start).Height;
			tempcomp.GumpID = right;
			PaintTiled(tempcomp, e);
			
			// Draw Middle
			tempcomp.X = gumpcomponent.X + Ultima.Gumps.GetGump(left).Width;
			tempcomp.Y = gumpcomponent.Y + Ultima.Gumps.GetGump(top).Height;
			// The middle's width and height are the frame size minus the corner sizes, while its X
			// and Y are offset by the left edge's width and the top edge's height.
			tempcomp.Width = gumpcomponent.Width - Ultima.Gumps.GetGump(start).Width - Ultima.Gumps.GetGump(topright).Width;
			tempcomp.Height = gumpcomponent.Height - Ultima.Gumps.GetGump(start).Height - Ultima.Gumps.GetGump(bottomleft).Height;
			tempcomp.GumpID = middle;
			PaintTiled(tempcomp, e);
		}

		/// <summary>
		/// Previews an alpha region as an opaque fill of one fixed colour; the preview shows no
		/// transparency.
		/// </summary>
		void PaintAlphaRegion(GumpComponent gumpcomponent, PaintEventArgs e)
		{
			SolidBrush brush = new SolidBrush(Color.FromArgb(255, 224, 192));
			e.Graphics.FillRectangle(brush, gumpcomponent.X, gumpcomponent.Y, gumpcomponent.Width, gumpcomponent.Height);
			brush.Dispose();
		}

		/// <summary>
		/// Applies the name box to the selection after the box is validated.
		/// </summary>
		void Name_Validated(object sender, System.EventArgs e)
		{
			if (m_ManualUpdate) 
				return;

			if (ActiveComponent == -1)
			{
				// With the gump itself selected, the gump is renamed and the window title is
				// rebuilt to show the new name.
				m_Gump.Name = nameBox.Text;
				this.Text = String.Format("RunUO Gump Creator [{0}]", m_Gump.Name);
			}
			else
			{
				GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;
				component.Name = nameBox.Text;
			}

			// Passing false keeps the current combo selection while the list is rebuilt, so the
			// new name shows without losing the selection.
			BuildComponentCombo(false);
		}

		/// <summary>
		/// Every coordinate box is read here, so a change to any one of them writes all three back.
		/// </summary>
		void XYZ_ValueChanged(object sender, System.EventArgs e)
		{
			if (m_ManualUpdate) 
				return;

			if (ActiveComponent == -1)
			{
				// The gump itself has no Z, so the Z box is ignored when the gump is selected.
				m_Gump.X = (int)xPosition.Value;
				m_Gump.Y = (int)yPosition.Value;
			}
			else
			{
				GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;
				component.X = (int)xPosition.Value;
				component.Y = (int)yPosition.Value;
				component.Z = (int)zPosition.Value;
			}

			gumpImage.Refresh();
		}

		void WH_ValueChanged(object sender, System.EventArgs e)
		{
			// The gump itself has no size to edit, so width and height changes are ignored when it
			// is selected.
			if (m_ManualUpdate || ActiveComponent == -1) 
				return;

			GumpComponent component = ((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent] as GumpComponent;
			component.Width = (int)width.Value;
			component.Height = (int)height.Value;

			gumpImage.Refresh();
		}
	}
}
