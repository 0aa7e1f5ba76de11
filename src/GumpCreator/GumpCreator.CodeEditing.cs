/*
 * Event handlers of the main designer form let the user edit the code snippets attached to the
 * whole gump or to the selected component, pick a component by clicking the preview, and track the
 * pointer position. Snippet editing passes a string array through the form: a handler loads the
 * target's lines into m_OriginalCode and opens TextEditor modally with this form as owner. The
 * editor reads and replaces the lines through the owner's OriginalCode, and the handler then
 * stores m_OriginalCode back on the target. GumpPage holds a page's components, writes and reads
 * them in a versioned binary layout, and finds the topmost component under a point. HuePicker
 * draws the palette as a clickable grid and reports the chosen hue to its owner.
 */
using System;
using System.Drawing;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Ultima;
using Prop = PropertyBar;

namespace GumpCreator
{
    /// <summary>
    /// Summary description for GumpCreator.
    /// </summary>
    public partial class GumpCreator : System.Windows.Forms.Form
    {
        private void classVariablesButton_Click(object sender, System.EventArgs e)
        {
            // The editor shows whatever lines are loaded here, reading them through the owner
            // during its Load event.
            m_OriginalCode = m_Gump.ClassVariables;

            TextEditor te = new TextEditor();
            te.SetDirections("Enter your custom coding that will be listed in the class variable declaration section.\r\nFor example:  private string m_MyStringDefinition;");
            // Passing this as owner is required, since TextEditor casts Owner to GumpCreator to
            // read and write the lines; with no owner that access would throw.
            te.ShowDialog(this);
            te.Dispose();

            // This runs only after the modal dialog closes. Cancel writes nothing to the owner, so
            // in that case the lines loaded above are stored back unchanged.
            m_Gump.ClassVariables = m_OriginalCode;
        }

        private void initializationButton_Click(object sender, System.EventArgs e)
        {
            // ActiveComponent of -1 means no component is selected, so the snippet belongs to the
            // gump as a whole.
            if (ActiveComponent == -1)
            {
                m_OriginalCode = m_Gump.InitializationCode;

                TextEditor te = new TextEditor();
                te.SetDirections("Enter your custom coding that will appear in the beginning of the class definition.\r\nFor example:  int nextGumpLine = 80;");
                te.ShowDialog(this);
                te.Dispose();

                m_Gump.InitializationCode = m_OriginalCode;
            }
            else
            {
                // Both indices go straight into ArrayLists, so an index outside the active page's
                // lists throws ArgumentOutOfRangeException.
                GumpComponent gc = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

                m_OriginalCode = gc.InitializationCode;

                TextEditor te = new TextEditor();
                te.SetDirections("Enter your custom coding that will appear before the gump component is listed in the script.\r\nFor example:  gumpX = nextGumpLine;");
                te.ShowDialog(this);
                te.Dispose();

                gc.InitializationCode = m_OriginalCode;
            }
        }

        private void terminationButton_Click(object sender, System.EventArgs e)
        {
            // This uses the same split as the initialization button: -1 edits the gump-wide
            // trailing code, and any other value edits the selected component's.
            if (ActiveComponent == -1)
            {
                m_OriginalCode = m_Gump.TerminatingCode;

                TextEditor te = new TextEditor();
                te.SetDirections("Enter your custom coding that will appear at the end of the class definition.\r\nFor example:  owner.SendMessage( \"Your gump has been drawn.\" );");
                te.ShowDialog(this);
                te.Dispose();

                m_Gump.TerminatingCode = m_OriginalCode;
            }
            else
            {
                GumpComponent gc = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

                m_OriginalCode = gc.TerminatingCode;

                TextEditor te = new TextEditor();
                te.SetDirections("Enter your custom coding that will appear after the gump component is listed in the script.\r\nFor example:  nextGumpLine += 20;");
                te.ShowDialog(this);
                te.Dispose();

                gc.TerminatingCode = m_OriginalCode;
            }
        }

        private void responseCodebutton_Click(object sender, System.EventArgs e)
        {
            GumpComponent gc = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];

            m_OriginalCode = gc.ResponseCode;

            // A text entry with no response code gets starter lines. For EntryID 3 the editor
            // opens with string textEntry3 = info.GetTextEntry(3).Text; followed by an empty line.
            // Because the store-back below runs either way, these starter lines are kept even if
            // the editor is cancelled.
            if (gc.Type == ComponentType.TextEntry && gc.ResponseCode.Length == 0)
                m_OriginalCode = new string[2] { string.Format("string textEntry{0} = info.GetTextEntry({0}).Text;", gc.EntryID), "" };

            TextEditor te = new TextEditor();
            te.SetDirections("Enter your custom coding that will appear in the OnResponse section for this component response.\r\nFor example:  m_Owner.SendMessage( \"Button pressed\" );");
            te.ShowDialog(this);
            te.Dispose();

            gc.ResponseCode = m_OriginalCode;

        }

        private void embedQuotes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Selection changes made while m_ManualUpdate is set are ignored, as are changes made
            // while no component is selected.
            if (m_ManualUpdate) return;
            if (ActiveComponent == -1) return;

            GumpComponent gc = (GumpComponent)((GumpPage)m_Gump.Pages[ActivePage]).Components[ActiveComponent];
            // Index 1 maps to true, and every other index, including -1, maps to false.
            gc.EmbedQuotes = embedQuotes.SelectedIndex == 1;
        }

        private void gumpImage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GumpPage page = (GumpPage)m_Gump.Pages[ActivePage];

            // The combo lists an empty entry before the components, so its index minus one is the
            // component index, and -1 means none. Passing that index as the one to skip makes a
            // second click at the same point select the next component underneath.
            int index = page.FindComponent(e.X, e.Y, componentCombo.SelectedIndex - 1);
            // Adding one converts back to combo indexing, so a miss (-1) selects the empty first
            // entry.
            componentCombo.SelectedIndex = index + 1;
        }

        private void gumpImage_MouseLeave(object sender, System.EventArgs e)
        {
            mousePosition.Text = "";
        }

        private void gumpImage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // These coordinates are relative to the preview control, the same space in which
            // FindComponent compares them with component X and Y.
            mousePosition.Text = string.Format("{0},{1}", e.X, e.Y);
        }
    }
    /// <summary>
    /// Summary description for GumpPage.
    /// </summary>
    public class GumpPage
    {
        private int m_PageNumber;
        private ArrayList m_Components;
        /// <summary>
        /// This is the owning gump, set at construction and read-only afterwards.
        /// </summary>
        private Gump m_Gump;
        
        public Gump Gump { get { return m_Gump; } }
        
        public int PageNumber { get { return m_PageNumber; } set { m_PageNumber = value; } }
        /// <summary>
        /// The list holds GumpComponent objects, and the casts in this class throw if anything else
        /// is stored in it.
        /// </summary>
        public ArrayList Components { get { return m_Components; } set { m_Components = value; } }

        private string[] m_InitializationCode = new string[0];
        private string[] m_TerminatingCode = new string[0];

        public GumpPage(Gump gump)
        {
            m_Gump = gump;
            m_Components = new ArrayList();
        }

        public void Serialize(BinaryWriter writer)
        {
            // The layout is version, page number, component count, then each component's data in
            // list order. Deserialize must read the same sequence.
            writer.Write(0); // version

            writer.Write(m_PageNumber);
            writer.Write(m_Components.Count);
            for (int i = 0; i < m_Components.Count; i++)
                ((GumpComponent)m_Components[i]).Serialize(writer);
        }

        public void Deserialize(BinaryReader reader)
        {
            // Only version 0 is handled. Any other value reads nothing more and leaves the page as
            // it was.
            int version = reader.ReadInt32();
            switch (version)
            {
                case 0:
                    {
                        m_PageNumber = reader.ReadInt32();
                        int count = reader.ReadInt32();

                        // Loading replaces the existing components instead of appending to them.
                        // Each new component is created with this page as its parent before it
                        // reads its data.
                        m_Components = new ArrayList();

                        for (int i = 0; i < count; i++)
                        {
                            GumpComponent gc = new GumpComponent(this);
                            gc.Deserialize(reader);
                            m_Components.Add(gc);
                        }
                        break;
                    }
            }
        }

        public void AddComponent( GumpComponent gumpcomponent )
        {
            m_Components.Add(gumpcomponent);
        }

        public void UpdateComponent(int activecomponent, GumpComponent gumpcomponent)
        {
            m_Components[activecomponent] = gumpcomponent;
        }

        /// <summary>
        /// Returns the topmost component containing the point while skipping currentindex. A
        /// component wins if its Z is at least the best so far, so on equal Z the later one in the
        /// list is chosen. Example: A at index 0 with Z 1 and B at index 1 with Z 3 both cover the
        /// point; with B current, 0 is returned.
        /// </summary>
        public int FindComponent(int x, int y, int currentindex)
        {
            int closest = -1;

            int maxz = 0;
            for (int i = 0; i < m_Components.Count; ++i)
            {
                if (i == currentindex)
                    continue;

                GumpComponent gc = (GumpComponent)m_Components[i];

                if (gc.Z < maxz)
                    continue;

                if (gc.Within(gc.X, gc.Width, x) && gc.Within(gc.Y, gc.Height, y))
                {
                    closest = i;
                    maxz = gc.Z;
                }
            }

            if (closest == -1)
                return FindComponent(x, y);

            return closest;
        }

        /// <summary>
        /// This overload uses the same Z rule with nothing skipped and returns -1 when no component
        /// contains the point.
        /// </summary>
        public int FindComponent(int x, int y)
        {
            int closest = -1;

            int maxz = 0;
            for (int i = 0; i < m_Components.Count; ++i)
            {
                GumpComponent gc = (GumpComponent)m_Components[i];

                if (gc.Z < maxz)
                    continue;

                if (gc.Within(gc.X, gc.Width, x) && gc.Within(gc.Y, gc.Height, y))
                {
                    closest = i;
                    maxz = gc.Z;
                }
            }

            return closest;
        }
    }

    /// <summary>
    /// Summary description for HuePicker.
    /// </summary>
    public class HuePicker : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox hueBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label hueNumber;
        private System.Windows.Forms.Button selectHueButton;
        private System.Windows.Forms.Button cancelButton;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// A value of -1 means nothing is chosen yet; Activated then loads the owner's current hue
        /// once.
        /// </summary>
        private int m_SelectedHue = -1;

        public HuePicker()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hueBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hueNumber = new System.Windows.Forms.Label();
            this.selectHueButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // hueBox
            // 
            this.hueBox.Location = new System.Drawing.Point(0, 0);
            this.hueBox.Name = "hueBox";
            this.hueBox.Size = new System.Drawing.Size(500, 480);
            this.hueBox.TabIndex = 0;
            this.hueBox.TabStop = false;
            this.hueBox.Paint += new System.Windows.Forms.PaintEventHandler(this.hueBox_Paint);
            this.hueBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hueBox_MouseDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 488);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Hue Selected :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hueNumber
            // 
            this.hueNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.hueNumber.Location = new System.Drawing.Point(88, 488);
            this.hueNumber.Name = "hueNumber";
            this.hueNumber.Size = new System.Drawing.Size(100, 16);
            this.hueNumber.TabIndex = 2;
            this.hueNumber.Text = "0";
            this.hueNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selectHueButton
            // 
            this.selectHueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.selectHueButton.Location = new System.Drawing.Point(192, 488);
            this.selectHueButton.Name = "selectHueButton";
            this.selectHueButton.Size = new System.Drawing.Size(152, 24);
            this.selectHueButton.TabIndex = 3;
            this.selectHueButton.Text = "Select Hue";
            this.selectHueButton.Click += new System.EventHandler(this.selectHueButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(344, 488);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(152, 24);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // HuePicker
            // 
            this.AcceptButton = this.selectHueButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(494, 510);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.selectHueButton);
            this.Controls.Add(this.hueNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hueBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HuePicker";
            this.Text = "HuePicker";
            this.Activated += new System.EventHandler(this.HuePicker_Activated);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The hue for column i and row j is i*60+j, so hues 0 to 2999 are drawn. For example,
        /// column 2, row 5 is hue 125.
        /// </summary>
        private void hueBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // the gump hues wrap to the next column every 60 hues
            // 500 x 480 for the image
            Bitmap hueMaker = new Bitmap(10, 8);
            // A plain swatch gives ApplyTo a base image to recolour, and each cell works on a
            // clone so the base stays unchanged for the next hue.
            for (int i = 0; i < 10; i++)
                for (int j = 0; j < 8; j++)
                    hueMaker.SetPixel(i, j, Color.Azure);
            
            for (int i = 0; i < 50; i++)
            {
                for (int j = 0; j < 60; j++)
                {
                    Bitmap currentHue = (Bitmap)hueMaker.Clone();
                    Hue newHue = Hues.GetHue(i * 60 + j);
                    newHue.ApplyTo(currentHue, false);
                    e.Graphics.DrawImage(currentHue, i * 10, j * 8);
                    currentHue.Dispose();
                    // A 9 by 7 rectangle drawn with a one-pixel pen covers exactly the 10 by 8
                    // pixels of the cell.
                    if (m_SelectedHue == (i * 60 + j))
                        e.Graphics.DrawRectangle(Pens.White, i * 10, j * 8, 9, 7);
                }
            }
            hueMaker.Dispose();
        }

        private void hueBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // mouse values from 0 to 499 across
            // mouse values from 0 to 479 down
            int column = e.X / 10;
            int row = e.Y / 8;

            // Example: a click at (127, 45) gives column 12, row 5, and hue 12*60+5 = 725.
            m_SelectedHue = (column * 60) + row;
            // Refresh repaints the whole grid, so the outline moves to the new cell.
            hueBox.Refresh(); // redraw the box
            hueNumber.Text = m_SelectedHue.ToString();
        }

        private void HuePicker_Activated(object sender, System.EventArgs e)
        {
            // Activated fires each time the dialog regains focus. The -1 check loads the owner's
            // hue only the first time, so later activations keep the user's click.
            if (m_SelectedHue == -1)
            {
                m_SelectedHue = ((GumpCreator)(Owner)).SelectedHue;
                hueBox.Refresh();
                hueNumber.Text = m_SelectedHue.ToString();
            }
        }

        /// <summary>
        /// Cancel reports -1 to the owner as the selected hue before closing.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            ((GumpCreator)(Owner)).SelectedHue = -1;
            this.Close();
        }

        /// <summary>
        /// This passes the current selection back to the owner; if the user never clicked, that is
        /// the owner's own hue loaded on activation.
        /// </summary>
        private void selectHueButton_Click(object sender, System.EventArgs e)
        {
            ((GumpCreator)(Owner)).SelectedHue = m_SelectedHue;
            this.Close();
        }
    }
    /// <summary>
    /// Summary description for TextEditor.
    /// </summary>
    public class TextEditor : System.Windows.Forms.Form
    {
        private Label directions;
        private TextBox codeEditor;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public TextEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TextEditor));
            this.directions = new System.Windows.Forms.Label();
            this.codeEditor = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // directions
            // 
            this.directions.Location = new System.Drawing.Point(8, 8);
            this.directions.Name = "directions";
            this.directions.Size = new System.Drawing.Size(616, 32);
            this.directions.TabIndex = 0;
            // 
            // codeEditor
            // 
            this.codeEditor.AcceptsReturn = true;
            this.codeEditor.AcceptsTab = true;
            this.codeEditor.Location = new System.Drawing.Point(8, 40);
            this.codeEditor.MaxLength = 60000;
            this.codeEditor.Multiline = true;
            this.codeEditor.Name = "codeEditor";
            this.codeEditor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.codeEditor.Size = new System.Drawing.Size(616, 280);
            this.codeEditor.TabIndex = 1;
            this.codeEditor.Text = "";
            // 
            // okButton
            // 
            this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.okButton.Location = new System.Drawing.Point(8, 328);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(312, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(320, 328);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(304, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // TextEditor
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(632, 360);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.codeEditor);
            this.Controls.Add(this.directions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextEditor";
            this.Text = "Code Editor";
            this.Load += new System.EventHandler(this.TextEditor_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // Splitting on line feeds, then keeping each piece up to its first carriage return,
            // drops Windows line endings. Example: a CR LF b becomes {a, b}, and an empty box
            // gives one empty string. The owner's array is replaced only here, so closing any
            // other way leaves it untouched.
            string[] lines = codeEditor.Text.Split(new char[] { '\n' }, 9999);

            ((GumpCreator)(Owner)).OriginalCode = new string[lines.Length];

            for (int r = 0; r < lines.Length; r++)
            {
                string s = lines[r];
                ((GumpCreator)(Owner)).OriginalCode[r] = s.Split(new char[] { '\r' }, 9999)[0];
            }

            this.Close();
        }

        private void TextEditor_Load(object sender, System.EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            // Joining the owner's lines with CR LF is the inverse of the split on OK, so reopening
            // shows the same text. OriginalCode must be non-null before the dialog is shown.
            for (int i = 0; i < ((GumpCreator)(Owner)).OriginalCode.Length; i++)
                sb.AppendFormat("{0}{1}", i == 0 ? "" : "\r\n", ((GumpCreator)(Owner)).OriginalCode[i]);

            codeEditor.Text = sb.ToString();
        }

        /// <summary>
        /// The label exists from the constructor on, so this can be called any time before
        /// ShowDialog.
        /// </summary>
        public void SetDirections(string directionText)
        {
            directions.Text = directionText;
        }
    }

    public enum ComponentType
    {
        Image,
        TiledImage,
        Background,
        AlphaRegion,
        Button,
        Check,
        Html,
        HtmlLocalized,
        Label,
        Radio,
        TextEntry
    }

    public enum GumpButtonType { Page = 0, Reply = 1 }

    public enum AddPagePositions { First, BeforeCurrent, AfterCurrent, Last }
}
