/*
 * Manages the edited gump's lifetime and the controls that describe it: creating, opening and
 * saving gumps, filling the page and component combos, and laying out the property bar for the
 * gump and several component types. New and Open first offer to save unsaved changes, then replace
 * m_Gump and call UpdatePropertyBox, which rebuilds both combos, and FillPropertyBar, which
 * dispatches on the selected component's type. Each fill method sets m_ManualUpdate while it loads
 * the controls, hides all rows, then shows and positions its own. After a file is loaded,
 * ResetCounters rescans it so new buttons, switches and entries are numbered after the ones
 * already in it.
 */
using System.Windows.Forms;

namespace GumpCreator
{
	public partial class GumpCreator : System.Windows.Forms.Form
    {
        private void NewGump()
        {
            // Saving happens only if the gump has changed and the user answers Yes; answering No
            // discards the changes.
            if (CheckSave())
                SaveGump();

            m_Gump = new Gump();
            // The running m_GumpNumber gives each new gump in the session a distinct default name
            // such as newgump0, then newgump1.
            m_Gump.Name = "newgump" + m_GumpNumber.ToString();
            m_Gump.Closable = true;
            m_Gump.Disposable = true;
            m_Gump.Dragable = true;
            m_Gump.Resizable = true;
            m_Gump.X = 10;
            m_Gump.Y = 10;
            m_GumpNumber++;

            UpdatePropertyBox();
            FillPropertyBar();
        }

        private void OpenGump()
        {
            if (CheckSave())
                SaveGump();

            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "UO Gump Creator Files (*.uog)|*.uog|All Files (*.*)|*.*";                        
            openFile.DefaultExt = "uog";
            // A cancelled dialog leaves FileName empty, which the check below treats as doing
            // nothing.
            openFile.ShowDialog();

            if (openFile.FileName != "")
            {
                if (System.IO.File.Exists(openFile.FileName))
                {
                    // The file is read into a fresh gump, so a failed read leaves the current gump
                    // in place.
                    Gump gump = new Gump();

                    if (!gump.Read(openFile.FileName))
                    {
                        MessageBox.Show(this, "Error opening specified file.");
                        return;
                    }

                    m_Gump = gump;
                    UpdatePropertyBox();
                    FillPropertyBar();
                    // Must run after m_Gump is replaced, because it scans m_Gump for the IDs
                    // already in use.
                    ResetCounters();
                }
                else
                    MessageBox.Show(this, "Unable to open file.  File does not exist in location specified.");
            }
        }

        /// <summary>
        /// Sets each numbering counter to one past the highest ID of its kind in the gump, or to 1
        /// when there is none. Check switch IDs are counted from 100 and radio switch IDs from
        /// 1000: a check with SwitchID 103 gives 103 - 100 = 3, so the next check number is 4.
        /// </summary>
        private void ResetCounters()
        {
            m_ButtonNumber = 1;
            m_CheckNumber = 1;
            m_RadioNumber = 1;
            m_TextEntryNumber = 1;

            for (int j = 0; j < m_Gump.Pages.Count; j++)
            {
                GumpPage page = (GumpPage)m_Gump.Pages[j];

                for (int k = 0; k < page.Components.Count; k++)
                {
                    GumpComponent component = (GumpComponent)page.Components[k];

                    if ((component.Type == ComponentType.Button) && (component.ButtonID >= m_ButtonNumber))
                        m_ButtonNumber = component.ButtonID + 1;

                    if ((component.Type == ComponentType.Check) && ((component.SwitchID - 100) >= m_CheckNumber))
                        m_CheckNumber = component.SwitchID + 1 - 100;

                    if ((component.Type == ComponentType.Radio) && ((component.SwitchID - 1000) >= m_RadioNumber))
                        m_RadioNumber = component.SwitchID + 1 - 1000;

                    if ((component.Type == ComponentType.TextEntry) && (component.EntryID >= m_TextEntryNumber))
                        m_TextEntryNumber = component.EntryID + 1;
                }
            }
        }

        private void SaveGump()
        {
            // A gump with an empty name is not saved, and no message is shown.
            if (m_Gump.Name == "")
                return;

            if (!m_Gump.Save())
            {
                System.Windows.Forms.MessageBox.Show("Error saving gump to file.");
                return;
            }

            // The reported file name is the gump name passed through Safe.
            System.Windows.Forms.MessageBox.Show(string.Format("Gump saved to {0}.uog", Safe(m_Gump.Name)));
        }

        /// <summary>
        /// Turns a name into a letters-and-digits form. It trims, returns NoName for an empty
        /// result, and removes every character that is not a letter or digit. If the first
        /// remaining character is not a letter, it adds a leading underscore: "3d box!" becomes
        /// "3dbox", then "_3dbox".
        /// </summary>
        public string Safe(string name)
        {
            name = name.Trim();

            if (name.Length == 0)
                return "NoName";

            for (int i = 0; i < name.Length; ++i)
            {
                if (!char.IsLetterOrDigit(name, i))
                {
                    // Replace removes every occurrence of that character, and the later characters
                    // shift left, so i is stepped back to check the character that now sits at the
                    // same index.
                    name = name.Replace(name[i].ToString(), "");
                    --i;
                }
            }

            if (name.Length == 0)
                return "NoName";

            if (!char.IsLetter(name, 0))
                name = "_" + name;

            return name;
        }

        /// <summary>
        /// Returns true only when the gump has unsaved changes and the user chooses Yes.
        /// </summary>
        private bool CheckSave()
        {
            if (m_Gump.IsChanged)
            {
                if (MessageBox.Show(this, "The current gump has been changed.  Do you want to save changes?", "Save Changes", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Refreshes the window title and both combos; passing true resets the component combo to
        /// the gump entry.
        /// </summary>
        public void UpdatePropertyBox()
        {
            this.Text = string.Format("RunUO Gump Creator [{0}]", m_Gump.Name);

            BuildPageCombo();
            BuildComponentCombo(true);                        
        }

        public void BuildPageCombo()
        {
            pageCombo.Items.Clear();

            for (int i = 0; i < m_Gump.Pages.Count; i++)
                pageCombo.Items.Add(string.Format("Page {0} [{1}]", i.ToString(), (i == 0 ? "Background" : "Page")));
            
            // Selects the first page; the gump must have at least one page, or setting index 0
            // throws.
            pageCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the gump itself as entry 0, followed by the active page's components, so a
        /// component's combo position is one more than its index in the page.
        /// </summary>
        public void BuildComponentCombo(bool refresh)
        {
            if (ActivePage < 0)
                return;

            int selectedIndex = componentCombo.SelectedIndex;

            componentCombo.Items.Clear();
            componentCombo.Items.Add(string.Format("{0} [{1}]", m_Gump.Name, "Gump"));

            for (int i = 0; i < ((GumpPage)m_Gump.Pages[ActivePage]).Components.Count; i++)
            {
                GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[i];
                componentCombo.Items.Add(string.Format("{0} [{1}]", component.Name, System.Enum.GetName(typeof(ComponentType), component.Type)));
            }

            // A refresh or an empty previous selection selects the gump entry; otherwise the
            // earlier position is kept, as after a rename.
            componentCombo.SelectedIndex = (refresh || (selectedIndex < 0) ? 0 : selectedIndex);
        }

        private void FillPropertyBar()
        {
            // Nothing is filled when no page is selected or the component index is below -1.
            if ((ActivePage < 0) || (ActiveComponent < -1))
                return;

            if (ActiveComponent == -1)
            {
                FillGumpPropertyBar();
                return;
            }
            
            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];
            
            switch (component.Type)
            {
                case ComponentType.Image:
                    FillImagePropertyBar();
                    break;
                case ComponentType.TiledImage:
                    FillTiledPropertyBar();
                    break;
                // Backgrounds use the tiled layout, since both need only geometry and one art ID.
                case ComponentType.Background:
                    FillTiledPropertyBar();
                    break;
                case ComponentType.AlphaRegion:
                    FillAlphaRegionPropertyBar();
                    break;
                case ComponentType.Button:
                    FillButtonPropertyBar();
                    break;
                case ComponentType.Check:
                    FillCheckboxPropertyBar();
                    break;
                // Radio buttons share the checkbox layout.
                case ComponentType.Radio:                    
                    FillCheckboxPropertyBar();
                    break;
                case ComponentType.Html:                    
                    FillHtmlTextPropertyBar();
                    break;
                case ComponentType.HtmlLocalized:
                    FillHtmlLocalizedPropertyBar();
                    break;
                case ComponentType.Label:
                    FillLabelPropertyBar();
                    break;
                case ComponentType.TextEntry:
                    FillTextEntryPropertyBar();
                    break;

                default:
                    break;
            }
        }
        
        /// <summary>
        /// Loads the gump-level settings. The gump has no Z, width or height rows, so its ten rows
        /// start with the closable flag at 135 and end at 324.
        /// </summary>
        private void FillGumpPropertyBar()
        {
            m_ManualUpdate = true;

            nameBox.Text = m_Gump.Name;
            xPosition.Value = m_Gump.X;
            yPosition.Value = m_Gump.Y;
            
            closable.SelectedIndex = (m_Gump.Closable ? 1 : 0);
            disposable.SelectedIndex = (m_Gump.Disposable ? 1 : 0);
            dragable.SelectedIndex = (m_Gump.Dragable ? 1 : 0);
            resizable.SelectedIndex = (m_Gump.Resizable ? 1 : 0);

            nameSpace.Text = m_Gump.Namespace;
            classParams.Text = m_Gump.ClassParams;

            HidePanels();

            //First 4
            closablePanel1.Visible = true;
            closablePanel2.Visible = true;

            disposablePanel1.Visible = true;
            disposablePanel2.Visible = true;
            
            dragablePanel1.Visible = true;
            dragablePanel2.Visible = true;

            resizablePanel1.Visible = true;
            resizablePanel2.Visible = true;
            
            //Namespace and ClassParams
            namespacePanel1.Visible = true;
            namespacePanel2.Visible = true;

            classParamsPanel1.Visible = true;
            classParamsPanel2.Visible = true;


            includesPanel1.Visible = true;
            includesPanel2.Visible = true;

            classVariablesPanel1.Visible = true;
            classVariablesPanel2.Visible = true;

            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;
            
            closablePanel1.Top = 135;
            closablePanel2.Top = 135;

            disposablePanel1.Top = 156;
            disposablePanel2.Top = 156;

            dragablePanel1.Top = 177;
            dragablePanel2.Top = 177;

            resizablePanel1.Top = 198;
            resizablePanel2.Top = 198;

            namespacePanel1.Top = 219;
            namespacePanel2.Top = 219;

            classParamsPanel1.Top = 240;
            classParamsPanel2.Top = 240;

            includesPanel1.Top = 261;
            includesPanel2.Top = 261;

            classVariablesPanel1.Top = 282;
            classVariablesPanel2.Top = 282;

            initializationPanel1.Top = 303;
            initializationPanel2.Top = 303;

            terminatingPanel1.Top = 324;
            terminatingPanel2.Top = 324;

            gumpImage.Refresh();

            m_ManualUpdate = false;
        }

        /// <summary>
        /// Images have no width or height rows because they are drawn at the art's natural size.
        /// </summary>
        private void FillImagePropertyBar()
        {
            m_ManualUpdate = true;

            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            nameBox.Text = component.Name;
            xPosition.Value = component.X;
            yPosition.Value = component.Y;
            zPosition.Value = component.Z;
            gumpID.Text = component.GumpID.ToString();
            hue.Value = component.Hue;

            HidePanels();

            zPanel1.Visible = true;
            zPanel2.Visible = true;

            gumpIDPanel1.Visible = true;
            gumpIDPanel2.Visible = true;

            huePanel1.Visible = true;
            huePanel2.Visible = true;

            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;
            
            zPanel1.Top = 135;
            zPanel2.Top = 135;

            gumpIDPanel1.Top = 156;
            gumpIDPanel2.Top = 156;

            huePanel1.Top = 177;
            huePanel2.Top = 177;

            initializationPanel1.Top = 198;
            initializationPanel2.Top = 198;

            terminatingPanel1.Top = 219;
            terminatingPanel2.Top = 219;
            
            gumpImage.Refresh();

            m_ManualUpdate = false;
        }

        /// <summary>
        /// Used for both tiled images and backgrounds; width and height are shown because both are
        /// painted to fill the component's rectangle.
        /// </summary>
        private void FillTiledPropertyBar()
        {
            m_ManualUpdate = true;

            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            nameBox.Text = component.Name;
            xPosition.Value = component.X;
            yPosition.Value = component.Y;
            zPosition.Value = component.Z;
            width.Value = component.Width;
            height.Value = component.Height;

            gumpID.Text = component.GumpID.ToString();

            HidePanels();

            zPanel1.Visible = true;
            zPanel2.Visible = true;

            widthPanel1.Visible = true;
            widthPanel2.Visible = true;

            heightPanel1.Visible = true;
            heightPanel2.Visible = true;

            gumpIDPanel1.Visible = true;
            gumpIDPanel2.Visible = true;
            
            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;

            zPanel1.Top = 135;
            zPanel2.Top = 135;

            widthPanel1.Top = 156;
            widthPanel2.Top = 156;

            heightPanel1.Top = 177;
            heightPanel2.Top = 177;

            gumpIDPanel1.Top = 198;
            gumpIDPanel2.Top = 198;

            initializationPanel1.Top = 219;
            initializationPanel2.Top = 219;

            terminatingPanel1.Top = 240;
            terminatingPanel2.Top = 240;
            
            gumpImage.Refresh();

            m_ManualUpdate = false;
        }

        /// <summary>
        /// An alpha region has only geometry to edit, so just the Z, size and code rows are shown.
        /// </summary>
        private void FillAlphaRegionPropertyBar()
        {
            m_ManualUpdate = true;

            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            nameBox.Text = component.Name;
            xPosition.Value = component.X;
            yPosition.Value = component.Y;
            zPosition.Value = component.Z;
            width.Value = component.Width;
            height.Value = component.Height;

            HidePanels();

            zPanel1.Visible = true;
            zPanel2.Visible = true;

            widthPanel1.Visible = true;
            widthPanel2.Visible = true;

            heightPanel1.Visible = true;
            heightPanel2.Visible = true;
            
            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;

            zPanel1.Top = 135;
            zPanel2.Top = 135;

            widthPanel1.Top = 156;
            widthPanel2.Top = 156;

            heightPanel1.Top = 177;
            heightPanel2.Top = 177;

            initializationPanel1.Top = 198;
            initializationPanel2.Top = 198;

            terminatingPanel1.Top = 219;
            terminatingPanel2.Top = 219;            

            gumpImage.Refresh();

            m_ManualUpdate = false;
        }

        private void FillButtonPropertyBar()
        {
            m_ManualUpdate = true;

            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            nameBox.Text = component.Name;
            xPosition.Value = component.X;
            yPosition.Value = component.Y;
            zPosition.Value = component.Z;

            normalID.Text = component.NormalID.ToString();
            pressedID.Text = component.PressedID.ToString();
            buttonID.Text = component.ButtonID.ToString();
            // The ButtonType value is used directly as the combo index, so the combo's items must
            // be in the same order as the enum's values.
            buttonType.SelectedIndex = (int)component.ButtonType;
            param.Text = component.Param.ToString();

            HidePanels();

            zPanel1.Visible = true;
            zPanel2.Visible = true;

            normalIDPanel1.Visible = true;
            normalIDPanel2.Visible = true;

            pressedIDPanel1.Visible = true;
            pressedIDPanel2.Visible = true;

            buttonIDPanel1.Visible = true;
            buttonIDPanel2.Visible = true;

            buttonTypePanel1.Visible = true;
            buttonTypePanel2.Visible = true;

            paramPanel1.Visible = true;
            paramPanel2.Visible = true;

            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;

            responsePanel1.Visible = true;
            responsePanel2.Visible = true;

            zPanel1.Top = 135;
            zPanel2.Top = 135;

            normalIDPanel1.Top = 156;
            normalIDPanel2.Top = 156;

            pressedIDPanel1.Top = 177;
            pressedIDPanel2.Top = 177;

            buttonIDPanel1.Top = 198;
            buttonIDPanel2.Top = 198;

            buttonTypePanel1.Top = 219;
            buttonTypePanel2.Top = 219;

            paramPanel1.Top = 240;
            paramPanel2.Top = 240;

            initializationPanel1.Top = 261;
            initializationPanel2.Top = 261;

            terminatingPanel1.Top = 282;
            terminatingPanel2.Top = 282;

            responsePanel1.Top = 303;
            responsePanel2.Top = 303;
            
            gumpImage.Refresh();

            m_ManualUpdate = false;
        }

        private void FillCheckboxPropertyBar()
        {
            m_ManualUpdate = true;

            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            nameBox.Text = component.Name;
            xPosition.Value = component.X;
            yPosition.Value = component.Y;
            zPosition.Value = component.Z;

            inactiveID.Text = component.InactiveID.ToString();
            activeID.Text = component.ActiveID.ToString();
            // The initial state also decides which image the preview draws for this checkbox or
            // radio button.
            initialState.SelectedIndex = (component.InitialState ? 1 : 0);
            switchID.Text = component.SwitchID.ToString();

            HidePanels();

            zPanel1.Visible = true;
            zPanel2.Visible = true;

            inactiveIDPanel1.Visible = true;
            inactiveIDPanel2.Visible = true;

            activeIDPanel1.Visible = true;
            activeIDPanel2.Visible = true;

            initialStatePanel1.Visible = true;
            initialStatePanel2.Visible = true;

            switchIDPanel1.Visible = true;
            switchIDPanel2.Visible = true;

            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;

            responsePanel1.Visible = true;
            responsePanel2.Visible = true;

            zPanel1.Top = 135;
            zPanel2.Top = 135;

            inactiveIDPanel1.Top = 156;
            inactiveIDPanel2.Top = 156;

            activeIDPanel1.Top = 177;
            activeIDPanel2.Top = 177;

            initialStatePanel1.Top = 198;
            initialStatePanel2.Top = 198;

            switchIDPanel1.Top = 219;
            switchIDPanel2.Top = 219;

            initializationPanel1.Top = 240;
            initializationPanel2.Top = 240;

            terminatingPanel1.Top = 261;
            terminatingPanel2.Top = 261;

            responsePanel1.Top = 282;
            responsePanel2.Top = 282;

            gumpImage.Refresh();

            m_ManualUpdate = false;
        }

        /// <summary>
        /// Plain HTML shows no hue row, and its painter ignores hue, drawing black or white text
        /// depending on the background.
        /// </summary>
        private void FillHtmlTextPropertyBar()
        {
            m_ManualUpdate = true;

            GumpComponent component = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            nameBox.Text = component.Name;
            xPosition.Value = component.X;
            yPosition.Value = component.Y;
            zPosition.Value = component.Z;
            width.Value = component.Width;
            height.Value = component.Height;
            text.Text = component.Text;
            background.SelectedIndex = (component.Background ? 1 : 0);
            scrollBar.SelectedIndex = (component.Scrollbar ? 1 : 0);
            embedQuotes.SelectedIndex = (component.EmbedQuotes ? 1 : 0);

            HidePanels();

            zPanel1.Visible = true;
            zPanel2.Visible = true;

            widthPanel1.Visible = true;
            widthPanel2.Visible = true;

            heightPanel1.Visible = true;
            heightPanel2.Visible = true;

            textPanel1.Visible = true;
            textPanel2.Visible = true;

            backgroundPanel1.Visible = true;
            backgroundPanel2.Visible = true;

            scrollBarPanel1.Visible = true;
            scrollBarPanel2.Visible = true;

            initializationPanel1.Visible = true;
            initializationPanel2.Visible = true;

            terminatingPanel1.Visible = true;
            terminatingPanel2.Visible = true;

            embedQuotesPanel1.Visible = true;
            embedQuotesPanel2.Visible = true;

            zPanel1.Top = 135;
            zPanel2.Top = 135;

            widthPanel1.Top = 156;
            widthPanel2.Top = 156;

            heightPanel1.Top = 177;
            heightPanel2.Top = 177;

            textPanel1.Top = 198;
            textPanel2.Top = 198;

            backgroundPanel1.Top = 219;
            backgroundPanel2.Top = 219;

            scrollBarPanel1.Top = 240;
            scrollBarPanel2.Top = 240;

            initializationPanel1.Top = 261;
            initializationPanel2.Top = 261;

            terminatingPanel1.Top = 282;
            terminatingPanel2.Top = 282;

            embedQuotesPanel1.Top = 303;
            embedQuotesPanel2.Top = 303;

            gumpImage.Refresh();

            m_ManualUpdate = false;
        }
	}
}
