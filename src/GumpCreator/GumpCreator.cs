/*
 * Defines the editor's main Windows Forms window and the program entry point. Main starts the
 * message loop on this form. The constructor sets up the designer controls and then calls NewGump.
 * The form holds the gump being edited, a set of counters that each start at 1, and the selection
 * state kept between refreshes. ActivePage and ActiveComponent turn the selection in the page and
 * component combo boxes into indexes. GumpArtArray, SelectedImage, SelectedHue and OriginalCode
 * expose fields that other code can read and replace.
 */
using System;
using System.Drawing.Imaging;
using System.Collections;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace GumpCreator
{
    /// <summary>
    /// Main editor window.
    /// </summary>
    public partial class GumpCreator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Control fields for the window's menus, combo boxes, inputs and paired layout panels;
        /// they are declared here without initializers, so each stays null until something assigns
        /// it. Of all these, the properties in this class read only pageCombo and componentCombo.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox pageCombo;
        private System.Windows.Forms.ComboBox componentCombo;
        private System.Windows.Forms.MenuItem menuItem26;
        private System.Windows.Forms.MenuItem menuItem28;
        private System.Windows.Forms.MenuItem FileMenu;
        private System.Windows.Forms.MenuItem NewMenuItem;
        private System.Windows.Forms.MenuItem OpenMenuItem;
        private System.Windows.Forms.MenuItem SaveMenuItem;
        private System.Windows.Forms.MenuItem ExitMenuItem;
        private System.Windows.Forms.MenuItem PagesMenu;
        private System.Windows.Forms.MenuItem AddBeginningMenuItem;
        private System.Windows.Forms.MenuItem AddBeforeMenuItem;
        private System.Windows.Forms.MenuItem AddAfterMenuItem;
        private System.Windows.Forms.MenuItem AddEndMenuItem;
        private System.Windows.Forms.MenuItem RemovePageMenuItem;
        private System.Windows.Forms.MenuItem ComponentsMenu;
        private System.Windows.Forms.MenuItem AddImageMenuItem;
        private System.Windows.Forms.MenuItem AddTiledMenuItem;
        private System.Windows.Forms.MenuItem AddBackgroundMenuItem;
        private System.Windows.Forms.MenuItem AddAlphaMenuItem;
        private System.Windows.Forms.MenuItem AddButtonMenuItem;
        private System.Windows.Forms.MenuItem AddCheckboxMenuItem;
        private System.Windows.Forms.MenuItem AddRadioMenuItem;
        private System.Windows.Forms.MenuItem AddHTMLMenuItem;
        private System.Windows.Forms.MenuItem AddLocalizedMenuItem;
        private System.Windows.Forms.MenuItem AddLabelMenuItem;
        private System.Windows.Forms.MenuItem AddTextEntryMenuItem;
        private System.Windows.Forms.MenuItem BringToFrontMenuItem;
        private System.Windows.Forms.MenuItem SendToBackMenuItem;
        private System.Windows.Forms.MenuItem RemoveActiveControlMenuItem;
        private System.Windows.Forms.MenuItem HelpMenu;
        private System.Windows.Forms.MenuItem AboutMenuItem;
        private System.Windows.Forms.PictureBox gumpImage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.NumericUpDown xPosition;
        private System.Windows.Forms.NumericUpDown yPosition;
        private System.Windows.Forms.NumericUpDown zPosition;
        private System.Windows.Forms.Panel widthPanel2;
        private System.Windows.Forms.Panel widthPanel1;
        private System.Windows.Forms.Panel heightPanel2;
        private System.Windows.Forms.Panel heightPanel1;
        private System.Windows.Forms.Panel gumpIDPanel2;
        private System.Windows.Forms.Panel gumpIDPanel1;
        private System.Windows.Forms.Panel normalIDPanel2;
        private System.Windows.Forms.Panel normalIDPanel1;
        private System.Windows.Forms.Panel pressedIDPanel2;
        private System.Windows.Forms.Panel pressedIDPanel1;
        private System.Windows.Forms.Panel buttonIDPanel2;
        private System.Windows.Forms.Panel buttonIDPanel1;
        private System.Windows.Forms.Panel buttonTypePanel2;
        private System.Windows.Forms.Panel buttonTypePanel1;
        private System.Windows.Forms.Panel paramPanel2;
        private System.Windows.Forms.Panel paramPanel1;
        private System.Windows.Forms.Panel activeIDPanel2;
        private System.Windows.Forms.Panel activeIDPanel1;
        private System.Windows.Forms.Panel inactiveIDPanel2;
        private System.Windows.Forms.Panel inactiveIDPanel1;
        private System.Windows.Forms.Panel initialStatePanel2;
        private System.Windows.Forms.Panel initialStatePanel1;
        private System.Windows.Forms.Panel switchIDPanel2;
        private System.Windows.Forms.Panel switchIDPanel1;
        private System.Windows.Forms.Panel textPanel2;
        private System.Windows.Forms.Panel textPanel1;
        private System.Windows.Forms.Panel backgroundPanel2;
        private System.Windows.Forms.Panel backgroundPanel1;
        private System.Windows.Forms.Panel scrollBarPanel2;
        private System.Windows.Forms.Panel scrollBarPanel1;
        private System.Windows.Forms.Panel numberPanel2;
        private System.Windows.Forms.Panel numberPanel1;
        private System.Windows.Forms.Panel closablePanel2;
        private System.Windows.Forms.Panel closablePanel1;
        private System.Windows.Forms.Panel disposablePanel2;
        private System.Windows.Forms.Panel disposablePanel1;
        private System.Windows.Forms.Panel dragablePanel2;
        private System.Windows.Forms.Panel dragablePanel1;
        private System.Windows.Forms.Panel resizablePanel2;
        private System.Windows.Forms.Panel resizablePanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown width;
        private System.Windows.Forms.NumericUpDown height;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox gumpID;
        private System.Windows.Forms.Button gumpIDSelect;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox normalID;
        private System.Windows.Forms.Button normalIDSelect;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox pressedID;
        private System.Windows.Forms.Button pressedIDSelect;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox buttonID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox buttonType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox param;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox inactiveID;
        private System.Windows.Forms.Button inactiveIDButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox activeID;
        private System.Windows.Forms.Button activeIDButton;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox initialState;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox switchID;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox text;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox background;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox scrollBar;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox localizedNumber;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox closable;
        private System.Windows.Forms.ComboBox disposable;
        private System.Windows.Forms.ComboBox dragable;
        private System.Windows.Forms.ComboBox resizable;
        private System.Windows.Forms.Panel zPanel2;
        private System.Windows.Forms.Panel zPanel1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem CreateScriptMenuItem;
        private System.Windows.Forms.Panel huePanel1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel huePanel2;
        private System.Windows.Forms.NumericUpDown hue;
        private System.Windows.Forms.Button hueSelectButton;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel namespacePanel2;
        private System.Windows.Forms.Panel namespacePanel1;
        private System.Windows.Forms.TextBox nameSpace;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel classParamsPanel2;
        private System.Windows.Forms.TextBox classParams;
        private System.Windows.Forms.Panel classParamsPanel1;
        private System.Windows.Forms.Panel includesPanel2;
        private System.Windows.Forms.Panel includesPanel1;
        private System.Windows.Forms.Panel classVariablesPanel2;
        private System.Windows.Forms.Panel classVariablesPanel1;
        private System.Windows.Forms.Panel initializationPanel2;
        private System.Windows.Forms.Panel initializationPanel1;
        private System.Windows.Forms.Panel terminatingPanel2;
        private System.Windows.Forms.Panel terminatingPanel1;
        private System.Windows.Forms.Panel responsePanel2;
        private System.Windows.Forms.Panel responsePanel1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button includesButton;
        private System.Windows.Forms.Button classVariablesButton;
        private System.Windows.Forms.Button initializationButton;
        private System.Windows.Forms.Button terminationButton;
        private System.Windows.Forms.Button responseCodebutton;
        private System.Windows.Forms.Panel embedQuotesPanel2;
        private System.Windows.Forms.ComboBox embedQuotes;
        private System.Windows.Forms.Panel embedQuotesPanel1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel EntryIDPanel1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel EntryIDPanel2;
        private System.Windows.Forms.TextBox entryID;
        private System.Windows.Forms.Label mousePosition;

        /// <summary>
        /// The gump model is created by a field initializer, which C# runs before the constructor
        /// body, so it already exists when InitializeComponent and NewGump run.
        /// </summary>
        private Gump m_Gump = new Gump();
        /// <summary>
        /// Each of these counters starts at 1 rather than 0; nothing in this class changes them
        /// after construction.
        /// </summary>
        private int m_GumpNumber = 1;
        private int m_ImageNumber = 1;
        private int m_TiledNumber = 1;
        private int m_BackgroundNumber = 1;
        private int m_AlphaNumber = 1;
        private int m_ButtonNumber = 1;
        private int m_CheckNumber = 1;
        private int m_RadioNumber = 1;
        private int m_HtmlNumber = 1;
        private int m_LocalizedNumber = 1;
        private int m_LabelNumber = 1;
        private int m_TextEntryNumber = 1;

        /// <summary>
        /// Starts as null and gets no value here, which is why Dispose checks it before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Both start at -1, the value a Windows Forms ComboBox reports as SelectedIndex when
        /// nothing is selected, so the first real selection will differ from them.
        /// </summary>
        private int m_LastPageIndex = -1;
        private int m_LastComponentIndex = -1;
        /// <summary>
        /// Starts true, so the first comparison against the stored indexes can be handled as a
        /// required refresh even if the indexes happen to match.
        /// </summary>
        private bool m_ForceRefresh = true;
        private bool m_ManualUpdate = false;
        /// <summary>
        /// A non-generic ArrayList, so its items come back as object and must be cast when read.
        /// </summary>
        private System.Collections.ArrayList m_GumpArtArray = new System.Collections.ArrayList();
        /// <summary>
        /// Both start at -1, meaning no image or hue chosen yet; a valid choice would be zero or
        /// greater.
        /// </summary>
        private int m_SelectedImage = -1;
        private int m_SelectedHue = -1;
        /// <summary>
        /// Starts as an empty array instead of null, so code that loops over OriginalCode before
        /// anything is assigned just runs zero times.
        /// </summary>
        private string[] m_OriginalCode = new string[0];

        public int ActivePage
        {
            // Passes the page combo's SelectedIndex straight through, so the first page is 0 and
            // the result is -1 when no page is selected.
            get { return this.pageCombo.SelectedIndex; }
        }

        public int ActiveComponent
        {
            // Subtracts 1 because the first combo entry does not stand for a component: selecting
            // entry 0 gives -1, and entry 3 gives component index 2. With nothing selected,
            // SelectedIndex is -1 and this returns -2.
            get { return this.componentCombo.SelectedIndex - 1; }
        }

        public System.Collections.ArrayList GumpArtArray
        {
            // Hands out the live list, not a copy, so a caller that adds or removes items changes
            // the list this form holds.
            get { return m_GumpArtArray; }
            // Replaces the whole list reference; anyone still holding the old list will no longer
            // see this form's later changes.
            set { m_GumpArtArray = value; }
        }

        public int SelectedImage
        {
            // Returns -1 until something sets a value, since the field starts at -1.
            get { return m_SelectedImage; }
            // Stores the value unchecked; no range test happens here, so -1 or any other number is
            // kept as given.
            set { m_SelectedImage = value; }
        }

        public int SelectedHue
        {
            // Like SelectedImage, this reads -1 until a value has been assigned.
            get { return m_SelectedHue; }
            // Stores the value unchecked, with no range test.
            set { m_SelectedHue = value; }
        }

        public string[] OriginalCode
        {
            // Returns the array itself, so changing its elements through this getter changes what
            // the form holds.
            get { return m_OriginalCode; }
            // Replaces the array reference as given; no copy is made and there is no null check.
            set { m_OriginalCode = value; }
        }

        public GumpCreator()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // NewGump runs only after InitializeComponent returns, so anything it does runs after
            // the designer setup. Calling it earlier would put it before that setup.
            NewGump();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, meaning Dispose was called
            // directly; in the finalizer path only the base class cleanup runs.
            if (disposing)
            {
                // Guards against the container never having been created, since the field starts
                // as null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call comes last and runs in both paths, so the Form releases its own window
            // handle and child controls after the container is done.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Application.Run shows the form and runs the message loop until the form closes, and
            // Main returns only then. The STAThread attribute above is needed because Windows
            // Forms expects a single-threaded apartment for things like common dialogs and the
            // clipboard.
            Application.Run(new GumpCreator());
        }
    }
}
