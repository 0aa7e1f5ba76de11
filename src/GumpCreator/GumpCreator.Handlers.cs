/*
 * Event handlers for the gump editor form turn edits in the property controls and menu commands
 * into changes on m_Gump, its pages and their components, then repaint gumpImage. The component
 * being edited is always looked up again as Components[ActiveComponent] on Pages[ActivePage], and
 * an ActiveComponent of -1 means no component is selected. Most property handlers return early
 * while m_ManualUpdate is set, so controls can be filled in code without writing back into the
 * model. The picker buttons share the m_SelectedImage, m_SelectedHue and m_OriginalCode fields
 * with their modal dialogs: each field is seeded before the dialog opens and read back after it
 * closes. The Add menu items build a component with defaults and a per-kind counter, add it to the
 * active page, rebuild the component list and select the new entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Ultima;

namespace GumpCreator
{
	public partial class GumpCreator : System.Windows.Forms.Form
	{
        /// <summary>
        /// Parses gumpID into the selected component's GumpID. When the gump exists and the
        /// component is an Image, the component takes that gump's width and height, and the
        /// property bar is refilled so the size boxes match. Tiled images and backgrounds keep the
        /// size they already have.
        /// </summary>
        private void GumpID_Validated(object sender, System.EventArgs e)
        {
            // While m_ManualUpdate is set, the box is being filled in code, and writing back would
            // be pointless. With ActiveComponent at -1 the Components lookup below would fail, so
            // the handler returns first.
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            // Kept for the catch block. If Convert throws on text such as "12a" or an empty box,
            // GumpID was never changed. The rollback only matters when a later step throws after
            // the new ID is already stored.
            int lastID = component.GumpID;

            try
            {
                component.GumpID = Convert.ToInt32(gumpID.Text);

                // A null gump leaves the new ID in place and the size unchanged. The gump is
                // looked up again for each dimension.
                if (Gumps.GetGump(component.GumpID) != null)
                {
                    if (component.Type == ComponentType.Image)
                    {
                        component.Width = (Gumps.GetGump(component.GumpID)).Width;
                        component.Height = (Gumps.GetGump(component.GumpID)).Height;
                        this.FillPropertyBar();
                    }
                }
            }
            catch
            {
                component.GumpID = lastID;
                // Rewrites the box from the model, so the text matches the ID the component
                // actually kept.
                gumpID.Text = component.GumpID.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Opens the gump art chooser seeded with the current GumpID, then applies whatever
        /// m_SelectedImage holds once the modal dialog closes. A value of -1 or less leaves the
        /// component as it was.
        /// </summary>
        private void GumpIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = component.GumpID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            // Only a value above -1 is taken as a choice. Zero counts, so picking gump 0 is
            // applied.
            if (m_SelectedImage > -1)
            {
                component.GumpID = m_SelectedImage;

                // As with typed IDs, only Image components are resized to the chosen gump. Other
                // types keep their width and height.
                if (component.Type == ComponentType.Image)
                {
                    component.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                    component.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                    this.FillPropertyBar();
                }

                // Setting Text in code does not raise Validated, because that event fires only
                // when focus leaves the box. GumpID_Validated therefore does not run again here.
                gumpID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Same rollback pattern as GumpID_Validated, applied to NormalID. The size is adopted only
        /// for Image components, and the property bar is not refilled, so the size boxes keep their
        /// old text until something else refills them.
        /// </summary>
        private void NormalID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = component.NormalID;

            try
            {
                component.NormalID = Convert.ToInt32(normalID.Text);
                if (Gumps.GetGump(component.NormalID) != null && component.Type == ComponentType.Image)
                {
                    component.Width = (Gumps.GetGump(component.NormalID)).Width;
                    component.Height = (Gumps.GetGump(component.NormalID)).Height;
                }
            }
            catch
            {
                component.NormalID = lastID;
                normalID.Text = component.NormalID.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Unlike the typed path, a choice here resizes the component to the chosen gump whatever
        /// its type. For example, a gump of 60x25 sets Width 60 and Height 25.
        /// </summary>
        private void NormalIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = component.NormalID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                component.NormalID = m_SelectedImage;
                component.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                component.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                normalID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Same pattern as NormalID_Validated, for the PressedID box. A bad entry restores the
        /// previous ID and its text.
        /// </summary>
        private void PressedID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = component.PressedID;

            try
            {
                component.PressedID = Convert.ToInt32(pressedID.Text);
                if (Gumps.GetGump(component.PressedID) != null && component.Type == ComponentType.Image)
                {
                    component.Width = (Gumps.GetGump(component.PressedID)).Width;
                    component.Height = (Gumps.GetGump(component.PressedID)).Height;
                }
            }
            catch
            {
                component.PressedID = lastID;
                pressedID.Text = component.PressedID.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Chooser for PressedID. A choice above -1 sets the ID and the size from that gump, with
        /// no type check.
        /// </summary>
        private void PressedIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = component.PressedID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                component.PressedID = m_SelectedImage;
                component.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                component.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                pressedID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Stores the typed ButtonID. Any conversion error is swallowed, so ButtonID keeps its old
        /// value and the box keeps the typed text.
        /// </summary>
        private void ButtonID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                component.ButtonID = Convert.ToInt32(buttonID.Text);
            }
            catch
            {
            }
            gumpImage.Refresh();
        }

        private void buttonType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            // The combo index is cast directly to GumpButtonType, so item order in the combo must
            // follow the enum's numeric order. Index 0 maps to the member with value 0.
            component.ButtonType = (GumpButtonType)buttonType.SelectedIndex;
            gumpImage.Refresh();
        }

        private void Param_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                component.Param = Convert.ToInt32(param.Text);
            }
            catch
            {
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Same rollback pattern as the other image-ID boxes, for InactiveID. The size is adopted
        /// only for Image components.
        /// </summary>
        private void InactiveID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = component.InactiveID;

            try
            {
                component.InactiveID = Convert.ToInt32(inactiveID.Text);
                if (Gumps.GetGump(component.InactiveID) != null && component.Type == ComponentType.Image)
                {
                    component.Width = (Gumps.GetGump(component.InactiveID)).Width;
                    component.Height = (Gumps.GetGump(component.InactiveID)).Height;
                }
            }
            catch
            {
                component.InactiveID = lastID;
                inactiveID.Text = component.InactiveID.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Chooser for InactiveID. Like the Normal and Pressed choosers, it resizes the component
        /// for any type.
        /// </summary>
        private void InactiveIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = component.InactiveID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                component.InactiveID = m_SelectedImage;
                component.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                component.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                inactiveID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Same rollback pattern, for ActiveID.
        /// </summary>
        private void ActiveID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = component.ActiveID;

            try
            {
                component.ActiveID = Convert.ToInt32(activeID.Text);
                if (Gumps.GetGump(component.ActiveID) != null && component.Type == ComponentType.Image)
                {
                    component.Width = (Gumps.GetGump(component.ActiveID)).Width;
                    component.Height = (Gumps.GetGump(component.ActiveID)).Height;
                }
            }
            catch
            {
                component.ActiveID = lastID;
                activeID.Text = component.ActiveID.ToString();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// Chooser for ActiveID. A choice above -1 sets the ID, the size and the box text.
        /// </summary>
        private void ActiveIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = component.ActiveID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                component.ActiveID = m_SelectedImage;
                component.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                component.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                activeID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        private void InitialState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            // Index 1 means true. Index 0, or -1 with nothing selected, gives false. Background,
            // Scrollbar and the four gump flags below use the same mapping.
            component.InitialState = (initialState.SelectedIndex == 1);
            gumpImage.Refresh();
        }

        /// <summary>
        /// Stores SwitchID and swallows parse errors like ButtonID_Validated does. No repaint is
        /// requested here.
        /// </summary>
        private void SwitchID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                component.SwitchID = Convert.ToInt32(switchID.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores EntryID the same way as SwitchID, also without a repaint.
        /// </summary>
        private void EntryID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                component.EntryID = Convert.ToInt32(entryID.Text);
            }
            catch
            {
            }
        }

        private void Text_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            // The text is copied as typed, and an empty string is accepted.
            component.Text = text.Text;
            gumpImage.Refresh();
        }

        private void Background_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            component.Background = (background.SelectedIndex == 1);
            gumpImage.Refresh();
        }

        private void Scrollbar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            component.Scrollbar = (scrollBar.SelectedIndex == 1);
            gumpImage.Refresh();
        }

        /// <summary>
        /// Parses the localized number into Number. On failure the previous Number stays.
        /// </summary>
        private void LocalNumber_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                component.Number = Convert.ToInt32(localizedNumber.Text);
            }
            catch
            {
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// The gump-level flags have no m_ManualUpdate or ActiveComponent guard. Setting the
        /// combo's SelectedIndex in code also writes the flag into m_Gump, whatever component is
        /// selected.
        /// </summary>
        private void Closable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_Gump.Closable = (closable.SelectedIndex == 1);
        }

        private void Disposable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_Gump.Disposable = (disposable.SelectedIndex == 1);
        }

        private void Dragable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_Gump.Dragable = (dragable.SelectedIndex == 1);
        }

        private void Resizable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_Gump.Resizable = (resizable.SelectedIndex == 1);
        }

        /// <summary>
        /// Rejects the edit unless the text is all digits and also fits an int. For example, "-5"
        /// and " 7" parse as ints but fail the pattern, "" matches the pattern but fails TryParse,
        /// and "3000000000" matches but overflows.
        /// </summary>
        private void Numerics_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Regex r = new Regex("^\\d*$");
            TextBox ctr = sender as TextBox;
            int value;

            // A box in view must hold a number that fits an ID, since the Validated handlers could
            // not store an empty box or a larger number and the box would show a value that the
            // component lacks. Closing the form validates every box, and those of other kinds of
            // component are out of view and pass as they are.
            if (ctr.Visible && (!r.IsMatch(ctr.Text) || !int.TryParse(ctr.Text, out value)))
            {
                MessageBox.Show("Please enter a valid numeric value.");
                ctr.SelectAll();
                ctr.Focus();
                // Cancelling keeps focus in the box, so the Validated handler does not run until
                // the text is fixed.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves only when CheckSave returns true, then closes the form in either case.
        /// </summary>
        private void ExitMenuItem_Click(object sender, System.EventArgs e)
        {
            if (CheckSave())
                SaveGump();

            this.Close();
        }

        private void AboutMenuItem_Click(object sender, System.EventArgs e)
        {
            About aboutPage = new About();
            aboutPage.ShowDialog();
        }

        private void NewMenuItem_Click(object sender, System.EventArgs e)
        {
            NewGump();
        }

        private void SaveMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveGump();
        }

        private void OpenMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenGump();
        }

        /// <summary>
        /// Focusing componentCombo first moves focus off any property box, which raises that box's
        /// Validating and Validated events. A pending edit is thereby applied to the old selection
        /// before the new component is selected. The name comes from m_ImageNumber, giving
        /// "image0", "image1" and so on. Nothing here decrements the counter, so removing a
        /// component does not free its name for reuse. The size is copied from gump 0, the same ID
        /// the component starts with.
        /// </summary>
        private void AddImageMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "image" + m_ImageNumber.ToString();
            component.Type = ComponentType.Image;
            component.X = 0;
            component.Y = 0;
            component.Width = (Gumps.GetGump(0)).Width;
            component.Height = (Gumps.GetGump(0)).Height;
            component.GumpID = 0;
            component.Hue = 0;
            component.BringToFront();
            m_ImageNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            // Selecting the last entry raises componentCombo_SelectedIndexChanged when the index
            // changes, and that handler fills the property bar for the new component.
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        /// <summary>
        /// Skips the rebuild when the same page is chosen again, unless m_ForceRefresh is set. The
        /// flag is cleared after a single use, so each forced refresh covers one selection event.
        /// </summary>
        private void pageCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_ForceRefresh && m_LastPageIndex == pageCombo.SelectedIndex)
                return;

            m_LastPageIndex = pageCombo.SelectedIndex;
            m_ForceRefresh = false;
            BuildComponentCombo(true);
            FillPropertyBar();
        }

        /// <summary>
        /// Same repeat filter as the page combo. Only the property bar is refilled, since the
        /// component list itself is unchanged.
        /// </summary>
        private void componentCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_ForceRefresh && m_LastComponentIndex == componentCombo.SelectedIndex)
                return;

            m_LastComponentIndex = componentCombo.SelectedIndex;
            m_ForceRefresh = false;
            FillPropertyBar();
        }

        /// <summary>
        /// Same build as an Image, except the area is twice gump 0's size in each direction. For
        /// example, a 40x30 gump gives an 80x60 tiled area.
        /// </summary>
        private void AddTiledMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "tiledimage" + m_TiledNumber.ToString();
            component.Type = ComponentType.TiledImage;
            component.X = 0;
            component.Y = 0;
            component.Width = (Gumps.GetGump(0)).Width * 2;
            component.Height = (Gumps.GetGump(0)).Height * 2;
            component.GumpID = 0;
            component.Hue = 0;
            component.BringToFront();
            m_TiledNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        /// <summary>
        /// Sent to back rather than brought to front, so later components draw above it. GumpID 83
        /// is set as the starting art, while the size is still taken from gump 0 doubled.
        /// </summary>
        private void AddBackgroundMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "background" + m_BackgroundNumber.ToString();
            component.Type = ComponentType.Background;
            component.X = 0;
            component.Y = 0;
            component.Width = (Gumps.GetGump(0)).Width * 2;
            component.Height = (Gumps.GetGump(0)).Height * 2;
            component.GumpID = 83;
            component.Hue = 0;
            component.SendToBack();
            m_BackgroundNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        /// <summary>
        /// Alpha regions get a fixed 100x100 area, and no gump ID or hue is set.
        /// </summary>
        private void AddAlphaMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "alpharegion" + m_AlphaNumber.ToString();
            component.Type = ComponentType.AlphaRegion;
            component.X = 0;
            component.Y = 0;
            component.Width = 100;
            component.Height = 100;
            component.BringToFront();
            m_AlphaNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        /// <summary>
        /// After the z-order change the property bar is refilled and the gump repainted, so both
        /// reflect the component's new position in the stack.
        /// </summary>
        private void BringToFrontMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            component.BringToFront();
            FillPropertyBar();
            gumpImage.Refresh();
        }

        private void SendToBackMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            component.SendToBack();
            FillPropertyBar();
            gumpImage.Refresh();
        }

        /// <summary>
        /// Asks for confirmation, removes the component at ActiveComponent and rebuilds the
        /// component combo. No repaint is requested here.
        /// </summary>
        private void RemoveActiveControlMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ActiveComponent == -1)
                return;

            if (MessageBox.Show(this, "Are you sure you want to remove the active component?", "Removal Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                (m_Gump.Pages[ActivePage] as GumpPage).Components.RemoveAt(ActiveComponent);
                BuildComponentCombo(true);
            }
        }

        /// <summary>
        /// The four Add Page items differ only in the AddPagePositions value handed to AddPage
        /// along with ActivePage. The property box is then updated to show the new page layout.
        /// </summary>
        private void AddBeginningMenuItem_Click(object sender, System.EventArgs e)
        {
            m_Gump.AddPage(AddPagePositions.First, ActivePage, new GumpPage(m_Gump));
            UpdatePropertyBox();
        }

        private void AddBeforeMenuItem_Click(object sender, System.EventArgs e)
        {
            m_Gump.AddPage(AddPagePositions.BeforeCurrent, ActivePage, new GumpPage(m_Gump));
            UpdatePropertyBox();
        }

        private void AddAfterMenuItem_Click(object sender, System.EventArgs e)
        {
            m_Gump.AddPage(AddPagePositions.AfterCurrent, ActivePage, new GumpPage(m_Gump));
            UpdatePropertyBox();
        }

        private void AddEndMenuItem_Click(object sender, System.EventArgs e)
        {
            m_Gump.AddPage(AddPagePositions.Last, ActivePage, new GumpPage(m_Gump));
            UpdatePropertyBox();
        }

        /// <summary>
        /// Page 0 is refused. After a removal, every remaining page is renumbered to its list
        /// index, so PageNumber stays contiguous from 0. For example, removing page 2 of pages 0 to
        /// 3 turns old page 3 into page 2.
        /// </summary>
        private void RemovePageMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ActivePage == 0)
            {
                MessageBox.Show("Unable to remove the background page.");
                return;
            }

            if (MessageBox.Show(this, "Are you sure you want to remove the active page?", "Removal Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                m_Gump.Pages.RemoveAt(ActivePage);
                for (int i = 0; i < m_Gump.Pages.Count; i++)
                    (m_Gump.Pages[i] as GumpPage).PageNumber = i;

                UpdatePropertyBox();
            }
        }

        /// <summary>
        /// The button's size comes from its normal gump 4014, and 4016 is set as the pressed image.
        /// ButtonID follows the button counter, so the first button gets ID 0 and the next gets 1.
        /// The type defaults to Reply with Param 0.
        /// </summary>
        private void AddButtonMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "button" + m_ButtonNumber.ToString();
            component.Type = ComponentType.Button;
            component.X = 0;
            component.Y = 0;
            component.Width = (Gumps.GetGump(4014)).Width;
            component.Height = (Gumps.GetGump(4014)).Height;
            component.NormalID = 4014;
            component.PressedID = 4016;
            component.ButtonID = m_ButtonNumber;
            component.ButtonType = GumpButtonType.Reply;
            component.Param = 0;
            component.BringToFront();
            m_ButtonNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddCheckboxMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "checkbox" + m_CheckNumber.ToString();
            component.Type = ComponentType.Check;
            component.X = 0;
            component.Y = 0;
            component.Width = (Gumps.GetGump(2152)).Width;
            component.Height = (Gumps.GetGump(2152)).Height;
            component.InactiveID = 2152;
            component.ActiveID = 2154;
            component.InitialState = false;
            // Checkbox switch IDs start at 100 plus the checkbox counter. For example, the third
            // checkbox created gets 102.
            component.SwitchID = 100 + m_CheckNumber;
            component.BringToFront();
            m_CheckNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddRadioMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "radio" + m_RadioNumber.ToString();
            component.Type = ComponentType.Radio;
            component.X = 0;
            component.Y = 0;
            component.Width = (Gumps.GetGump(2472)).Width;
            component.Height = (Gumps.GetGump(2472)).Height;
            component.InactiveID = 2472;
            component.ActiveID = 2473;
            component.InitialState = false;
            // Radio switch IDs start at 1000 plus the radio counter, so the third radio gets 1002.
            component.SwitchID = 1000 + m_RadioNumber;
            component.BringToFront();
            m_RadioNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        /// <summary>
        /// HTML text starts with its own name as its text, so the new element has visible content.
        /// It is 200x20, with no background or scrollbar.
        /// </summary>
        private void AddHTMLMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "htmltext" + m_HtmlNumber.ToString();
            component.Type = ComponentType.Html;
            component.X = 0;
            component.Y = 0;
            component.Width = 200;
            component.Height = 20;
            component.Text = component.Name;
            component.Background = false;
            component.Scrollbar = false;
            component.BringToFront();
            m_HtmlNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        /// <summary>
        /// Localized HTML starts with Number 1000000 instead of text, at the same 200x20 size with
        /// background and scrollbar off.
        /// </summary>
        private void AddLocalizedMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "htmllocalized" + m_LocalizedNumber.ToString();
            component.Type = ComponentType.HtmlLocalized;
            component.X = 0;
            component.Y = 0;
            component.Width = 200;
            component.Height = 20;
            component.Number = 1000000;
            component.Background = false;
            component.Scrollbar = false;
            component.BringToFront();
            m_LocalizedNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        /// <summary>
        /// Labels use the same 200x20 default size and start with their own name as their text.
        /// </summary>
        private void AddLabelMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "label" + m_LabelNumber.ToString();
            component.Type = ComponentType.Label;
            component.X = 0;
            component.Y = 0;
            component.Width = 200;
            component.Height = 20;
            component.Text = component.Name;
            component.BringToFront();
            m_LabelNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        /// <summary>
        /// EntryID follows the text entry counter, so the first entry gets 0 and each later one
        /// counts up from there.
        /// </summary>
        private void AddTextEntryMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent component = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            component.Name = "textentry" + m_TextEntryNumber.ToString();
            component.Type = ComponentType.TextEntry;
            component.X = 0;
            component.Y = 0;
            component.Width = 200;
            component.Height = 20;
            component.Text = component.Name;
            component.EntryID = m_TextEntryNumber;
            component.BringToFront();
            m_TextEntryNumber++;

            m_Gump.AddComponent(ActivePage, component);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        /// <summary>
        /// Stops with an error box when CreateScript returns false. Otherwise it reports the file
        /// name built from Safe(m_Gump.Name) plus ".cs".
        /// </summary>
        private void CreateScriptMenuItem_Click(object sender, System.EventArgs e)
        {
            Scripter scripter = new Scripter();
            if (!scripter.CreateScript(m_Gump))
            {
                MessageBox.Show("Error creating script file.");
                return;
            }
            MessageBox.Show(String.Format("Script file {0}.cs has been created", Safe(m_Gump.Name)));
        }

        private void hue_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            // The up-down control's decimal Value is truncated to int for Hue.
            component.Hue = (int)hue.Value;
            gumpImage.Refresh();
        }

        /// <summary>
        /// Seeds m_SelectedHue with the current hue and opens the modal picker. Whatever value
        /// above -1 the field holds afterwards becomes the hue, and the property bar is refilled so
        /// the hue control shows it.
        /// </summary>
        private void hueSelectButton_Click(object sender, System.EventArgs e)
        {
            GumpComponent component = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedHue = component.Hue;

            HuePicker huePicker = new HuePicker();
            huePicker.ShowDialog(this);

            if (m_SelectedHue > -1)
            {
                component.Hue = m_SelectedHue;
                this.FillPropertyBar();
            }
            gumpImage.Refresh();
        }

        /// <summary>
        /// The namespace is written only when no component is selected, the state in which the
        /// property bar shows gump-level settings.
        /// </summary>
        private void nameSpace_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate)
                return;

            if (ActiveComponent != -1)
                return;

            m_Gump.Namespace = nameSpace.Text;
        }

        /// <summary>
        /// Same rule as the namespace box: class parameters are stored only while ActiveComponent
        /// is -1.
        /// </summary>
        private void classParams_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate)
                return;

            if (ActiveComponent != -1)
                return;

            m_Gump.ClassParams = classParams.Text;
        }

        /// <summary>
        /// m_OriginalCode is seeded with the current includes before the modal editor opens.
        /// Whatever it holds after the editor closes is written back to m_Gump.Includes.
        /// </summary>
        private void includesButton_Click(object sender, System.EventArgs e)
        {
            m_OriginalCode = m_Gump.Includes;
            TextEditor editor = new TextEditor();
            editor.SetDirections("Enter your custom coding that will be listed in the include section at the top of the script.\r\nFor example:  using My.Custom.Scripts;");
            editor.ShowDialog(this);
            editor.Dispose();
            m_Gump.Includes = m_OriginalCode;
        }
	}
}
