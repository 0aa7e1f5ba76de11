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
        private void GumpID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = gump.GumpID;

            try
            {
                gump.GumpID = Convert.ToInt32(gumpID.Text);

                if (Gumps.GetGump(gump.GumpID) != null)
                {
                    if (gump.Type == ComponentType.Image)
                    {
                        gump.Width = (Gumps.GetGump(gump.GumpID)).Width;
                        gump.Height = (Gumps.GetGump(gump.GumpID)).Height;
                        this.FillPropertyBar();
                    }
                }
            }
            catch
            {
                gump.GumpID = lastID;
                gumpID.Text = gump.GumpID.ToString();
            }
            gumpImage.Refresh();
        }

        private void GumpIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = gump.GumpID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                gump.GumpID = m_SelectedImage;

                if (gump.Type == ComponentType.Image)
                {
                    gump.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                    gump.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                    this.FillPropertyBar();
                }

                gumpID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        private void NormalID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = gump.NormalID;

            try
            {
                gump.NormalID = Convert.ToInt32(normalID.Text);
                if (Gumps.GetGump(gump.NormalID) != null && gump.Type == ComponentType.Image)
                {
                    gump.Width = (Gumps.GetGump(gump.NormalID)).Width;
                    gump.Height = (Gumps.GetGump(gump.NormalID)).Height;
                }
            }
            catch
            {
                gump.NormalID = lastID;
                normalID.Text = gump.NormalID.ToString();
            }
            gumpImage.Refresh();
        }

        private void NormalIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = gump.NormalID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                gump.NormalID = m_SelectedImage;
                gump.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                gump.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                normalID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        private void PressedID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = gump.PressedID;

            try
            {
                gump.PressedID = Convert.ToInt32(pressedID.Text);
                if (Gumps.GetGump(gump.PressedID) != null && gump.Type == ComponentType.Image)
                {
                    gump.Width = (Gumps.GetGump(gump.PressedID)).Width;
                    gump.Height = (Gumps.GetGump(gump.PressedID)).Height;
                }
            }
            catch
            {
                gump.PressedID = lastID;
                pressedID.Text = gump.PressedID.ToString();
            }
            gumpImage.Refresh();
        }

        private void PressedIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = gump.PressedID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                gump.PressedID = m_SelectedImage;
                gump.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                gump.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                pressedID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        private void ButtonID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                gump.ButtonID = Convert.ToInt32(buttonID.Text);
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

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.ButtonType = (GumpButtonType)buttonType.SelectedIndex;
            gumpImage.Refresh();
        }

        private void Param_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                gump.Param = Convert.ToInt32(param.Text);
            }
            catch
            {
            }
            gumpImage.Refresh();
        }

        private void InactiveID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = gump.InactiveID;

            try
            {
                gump.InactiveID = Convert.ToInt32(inactiveID.Text);
                if (Gumps.GetGump(gump.InactiveID) != null && gump.Type == ComponentType.Image)
                {
                    gump.Width = (Gumps.GetGump(gump.InactiveID)).Width;
                    gump.Height = (Gumps.GetGump(gump.InactiveID)).Height;
                }
            }
            catch
            {
                gump.InactiveID = lastID;
                inactiveID.Text = gump.InactiveID.ToString();
            }
            gumpImage.Refresh();
        }

        private void InactiveIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = gump.InactiveID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                gump.InactiveID = m_SelectedImage;
                gump.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                gump.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                inactiveID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        private void ActiveID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            int lastID = gump.ActiveID;

            try
            {
                gump.ActiveID = Convert.ToInt32(activeID.Text);
                if (Gumps.GetGump(gump.ActiveID) != null && gump.Type == ComponentType.Image)
                {
                    gump.Width = (Gumps.GetGump(gump.ActiveID)).Width;
                    gump.Height = (Gumps.GetGump(gump.ActiveID)).Height;
                }
            }
            catch
            {
                gump.ActiveID = lastID;
                activeID.Text = gump.ActiveID.ToString();
            }
            gumpImage.Refresh();
        }

        private void ActiveIDSelect_Click(object sender, System.EventArgs e)
        {
            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedImage = gump.ActiveID;

            GumpArtToolkit gumpChooser = new GumpArtToolkit();
            gumpChooser.ShowDialog(this);

            if (m_SelectedImage > -1)
            {
                gump.ActiveID = m_SelectedImage;
                gump.Width = (Gumps.GetGump(m_SelectedImage)).Width;
                gump.Height = (Gumps.GetGump(m_SelectedImage)).Height;
                activeID.Text = m_SelectedImage.ToString();
            }
            gumpImage.Refresh();
        }

        private void InitialState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.InitialState = (initalState.SelectedIndex == 1);
            gumpImage.Refresh();
        }

        private void SwitchID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                gump.SwitchID = Convert.ToInt32(switchID.Text);
            }
            catch
            {
            }
        }

        private void EntryID_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                gump.EntryID = Convert.ToInt32(entryID.Text);
            }
            catch
            {
            }
        }

        private void Text_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.Text = text.Text;
            gumpImage.Refresh();
        }

        private void Background_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.Background = (background.SelectedIndex == 1);
            gumpImage.Refresh();
        }

        private void Scrollbar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.Scrollbar = (scrollBar.SelectedIndex == 1);
            gumpImage.Refresh();
        }

        private void LocalNumber_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate || ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];

            try
            {
                gump.Number = Convert.ToInt32(localizedNumber.Text);
            }
            catch
            {
            }
            gumpImage.Refresh();
        }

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

        private void Numerics_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Regex r = new Regex("^\\d*$");
            Control ctr = sender as Control;
            int value;

            // A box in view must hold a number that fits an ID, since the Validated handlers could
            // not store an empty box or a larger number and the box would show a value that the
            // component lacks. Closing the form validates every box, and those of other kinds of
            // component are out of view and pass as they are.
            if (ctr.Visible && (!r.IsMatch((ctr as TextBox).Text) || !int.TryParse((ctr as TextBox).Text, out value)))
            {
                MessageBox.Show("Please enter a valid numeric value.");
                (ctr as TextBox).SelectAll();
                ctr.Focus();
                e.Cancel = true;
            }
        }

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

        private void AddImageMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "image" + m_ImageNumber.ToString();
            gump.Type = ComponentType.Image;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = (Gumps.GetGump(0)).Width;
            gump.Height = (Gumps.GetGump(0)).Height;
            gump.GumpID = 0;
            gump.Hue = 0;
            gump.BringToFront();
            m_ImageNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        private void pageCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_ForceRefresh && m_LastPageIndex == pageCombo.SelectedIndex)
                return;

            m_LastPageIndex = pageCombo.SelectedIndex;
            m_ForceRefresh = false;
            BuildComponentCombo(true);
            FillPropertyBar();
        }

        private void componentCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_ForceRefresh && m_LastComponentIndex == componentCombo.SelectedIndex)
                return;

            m_LastComponentIndex = componentCombo.SelectedIndex;
            m_ForceRefresh = false;
            FillPropertyBar();
        }

        private void AddTiledMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "tiledimage" + m_TiledNumber.ToString();
            gump.Type = ComponentType.TiledImage;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = (Gumps.GetGump(0)).Width * 2;
            gump.Height = (Gumps.GetGump(0)).Height * 2;
            gump.GumpID = 0;
            gump.Hue = 0;
            gump.BringToFront();
            m_TiledNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        private void AddBackgroundMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "background" + m_BackgroundNumber.ToString();
            gump.Type = ComponentType.Background;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = (Gumps.GetGump(0)).Width * 2;
            gump.Height = (Gumps.GetGump(0)).Height * 2;
            gump.GumpID = 83;
            gump.Hue = 0;
            gump.SendToBack();
            m_BackgroundNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        private void AddAlphaMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "alpharegion" + m_AlphaNumber.ToString();
            gump.Type = ComponentType.AlphaRegion;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = 100;
            gump.Height = 100;
            gump.BringToFront();
            m_AlphaNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
        }

        private void BringToFrontMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.BringToFront();
            FillPropertyBar();
            gumpImage.Refresh();
        }

        private void SendToBackMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ActiveComponent == -1)
                return;

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.SendToBack();
            FillPropertyBar();
            gumpImage.Refresh();
        }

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

        private void AddButtonMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "button" + m_ButtonNumber.ToString();
            gump.Type = ComponentType.Button;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = (Gumps.GetGump(4014)).Width;
            gump.Height = (Gumps.GetGump(4014)).Height;
            gump.NormalID = 4014;
            gump.PressedID = 4016;
            gump.ButtonID = m_ButtonNumber;
            gump.ButtonType = GumpButtonType.Reply;
            gump.Param = 0;
            gump.BringToFront();
            m_ButtonNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddCheckboxMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "checkbox" + m_CheckNumber.ToString();
            gump.Type = ComponentType.Check;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = (Gumps.GetGump(2152)).Width;
            gump.Height = (Gumps.GetGump(2152)).Height;
            gump.InactiveID = 2152;
            gump.ActiveID = 2154;
            gump.InitialState = false;
            gump.SwitchID = 100 + m_CheckNumber;
            gump.BringToFront();
            m_CheckNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddRadioMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "radio" + m_RadioNumber.ToString();
            gump.Type = ComponentType.Radio;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = (Gumps.GetGump(2472)).Width;
            gump.Height = (Gumps.GetGump(2472)).Height;
            gump.InactiveID = 2472;
            gump.ActiveID = 2473;
            gump.InitialState = false;
            gump.SwitchID = 1000 + m_RadioNumber;
            gump.BringToFront();
            m_RadioNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddHTMLMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "htmltext" + m_HtmlNumber.ToString();
            gump.Type = ComponentType.Html;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = 200;
            gump.Height = 20;
            gump.Text = gump.Name;
            gump.Background = false;
            gump.Scrollbar = false;
            gump.BringToFront();
            m_HtmlNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddLocalizedMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "htmllocalized" + m_LocalizedNumber.ToString();
            gump.Type = ComponentType.HtmlLocalized;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = 200;
            gump.Height = 20;
            gump.Number = 1000000;
            gump.Background = false;
            gump.Scrollbar = false;
            gump.BringToFront();
            m_LocalizedNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddLabelMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "label" + m_LabelNumber.ToString();
            gump.Type = ComponentType.Label;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = 200;
            gump.Height = 20;
            gump.Text = gump.Name;
            gump.BringToFront();
            m_LabelNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

        private void AddTextEntryMenuItem_Click(object sender, System.EventArgs e)
        {
            componentCombo.Focus();
            GumpComponent gump = new GumpComponent((m_Gump.Pages[ActivePage] as GumpPage));
            gump.Name = "textentry" + m_TextEntryNumber.ToString();
            gump.Type = ComponentType.TextEntry;
            gump.X = 0;
            gump.Y = 0;
            gump.Width = 200;
            gump.Height = 20;
            gump.Text = gump.Name;
            gump.EntryID = m_TextEntryNumber;
            gump.BringToFront();
            m_TextEntryNumber++;

            m_Gump.AddComponent(ActivePage, gump);
            BuildComponentCombo(true);
            componentCombo.SelectedIndex = componentCombo.Items.Count - 1;
            gumpImage.Refresh();
        }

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

            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            gump.Hue = (int)hue.Value;
            gumpImage.Refresh();
        }

        private void hueSelectButton_Click(object sender, System.EventArgs e)
        {
            GumpComponent gump = (GumpComponent)(m_Gump.Pages[ActivePage] as GumpPage).Components[ActiveComponent];
            m_SelectedHue = gump.Hue;

            HuePicker huePicker = new HuePicker();
            huePicker.ShowDialog(this);

            if (m_SelectedHue > -1)
            {
                gump.Hue = m_SelectedHue;
                this.FillPropertyBar();
            }
            gumpImage.Refresh();
        }

        private void nameSpace_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate)
                return;

            if (ActiveComponent != -1)
                return;

            m_Gump.Namespace = nameSpace.Text;
        }

        private void classParams_Validated(object sender, System.EventArgs e)
        {
            if (m_ManualUpdate)
                return;

            if (ActiveComponent != -1)
                return;

            m_Gump.ClassParams = classParams.Text;
        }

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
