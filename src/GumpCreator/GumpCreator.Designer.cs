using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Ultima;
using System.Windows.Forms;

namespace GumpCreator
{
	public partial class GumpCreator : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GumpCreator));
			this.panel1 = new System.Windows.Forms.Panel();
			this.gumpImage = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.FileMenu = new System.Windows.Forms.MenuItem();
			this.NewMenuItem = new System.Windows.Forms.MenuItem();
			this.OpenMenuItem = new System.Windows.Forms.MenuItem();
			this.SaveMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.CreateScriptMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.ExitMenuItem = new System.Windows.Forms.MenuItem();
			this.PagesMenu = new System.Windows.Forms.MenuItem();
			this.AddBeginningMenuItem = new System.Windows.Forms.MenuItem();
			this.AddBeforeMenuItem = new System.Windows.Forms.MenuItem();
			this.AddAfterMenuItem = new System.Windows.Forms.MenuItem();
			this.AddEndMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem26 = new System.Windows.Forms.MenuItem();
			this.RemovePageMenuItem = new System.Windows.Forms.MenuItem();
			this.ComponentsMenu = new System.Windows.Forms.MenuItem();
			this.AddImageMenuItem = new System.Windows.Forms.MenuItem();
			this.AddTiledMenuItem = new System.Windows.Forms.MenuItem();
			this.AddBackgroundMenuItem = new System.Windows.Forms.MenuItem();
			this.AddAlphaMenuItem = new System.Windows.Forms.MenuItem();
			this.AddButtonMenuItem = new System.Windows.Forms.MenuItem();
			this.AddCheckboxMenuItem = new System.Windows.Forms.MenuItem();
			this.AddRadioMenuItem = new System.Windows.Forms.MenuItem();
			this.AddHTMLMenuItem = new System.Windows.Forms.MenuItem();
			this.AddLocalizedMenuItem = new System.Windows.Forms.MenuItem();
			this.AddLabelMenuItem = new System.Windows.Forms.MenuItem();
			this.AddTextEntryMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem28 = new System.Windows.Forms.MenuItem();
			this.BringToFrontMenuItem = new System.Windows.Forms.MenuItem();
			this.SendToBackMenuItem = new System.Windows.Forms.MenuItem();
			this.RemoveActiveControlMenuItem = new System.Windows.Forms.MenuItem();
			this.HelpMenu = new System.Windows.Forms.MenuItem();
			this.AboutMenuItem = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.EntryIDPanel2 = new System.Windows.Forms.Panel();
			this.entryID = new System.Windows.Forms.TextBox();
			this.EntryIDPanel1 = new System.Windows.Forms.Panel();
			this.label35 = new System.Windows.Forms.Label();
			this.embedQuotesPanel2 = new System.Windows.Forms.Panel();
			this.embedQuotes = new System.Windows.Forms.ComboBox();
			this.embedQuotesPanel1 = new System.Windows.Forms.Panel();
			this.label34 = new System.Windows.Forms.Label();
			this.responsePanel2 = new System.Windows.Forms.Panel();
			this.responseCodebutton = new System.Windows.Forms.Button();
			this.responsePanel1 = new System.Windows.Forms.Panel();
			this.label33 = new System.Windows.Forms.Label();
			this.terminatingPanel2 = new System.Windows.Forms.Panel();
			this.terminationButton = new System.Windows.Forms.Button();
			this.terminatingPanel1 = new System.Windows.Forms.Panel();
			this.label32 = new System.Windows.Forms.Label();
			this.initializationPanel2 = new System.Windows.Forms.Panel();
			this.initializationButton = new System.Windows.Forms.Button();
			this.initializationPanel1 = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.classVariablesPanel2 = new System.Windows.Forms.Panel();
			this.classVariablesButton = new System.Windows.Forms.Button();
			this.classVariablesPanel1 = new System.Windows.Forms.Panel();
			this.label30 = new System.Windows.Forms.Label();
			this.includesPanel2 = new System.Windows.Forms.Panel();
			this.includesButton = new System.Windows.Forms.Button();
			this.includesPanel1 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.classParamsPanel2 = new System.Windows.Forms.Panel();
			this.classParams = new System.Windows.Forms.TextBox();
			this.classParamsPanel1 = new System.Windows.Forms.Panel();
			this.label28 = new System.Windows.Forms.Label();
			this.namespacePanel2 = new System.Windows.Forms.Panel();
			this.nameSpace = new System.Windows.Forms.TextBox();
			this.namespacePanel1 = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.huePanel2 = new System.Windows.Forms.Panel();
			this.hueSelectButton = new System.Windows.Forms.Button();
			this.hue = new System.Windows.Forms.NumericUpDown();
			this.huePanel1 = new System.Windows.Forms.Panel();
			this.label26 = new System.Windows.Forms.Label();
			this.resizablePanel2 = new System.Windows.Forms.Panel();
			this.resizable = new System.Windows.Forms.ComboBox();
			this.resizablePanel1 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.dragablePanel2 = new System.Windows.Forms.Panel();
			this.dragable = new System.Windows.Forms.ComboBox();
			this.dragablePanel1 = new System.Windows.Forms.Panel();
			this.label24 = new System.Windows.Forms.Label();
			this.disposablePanel2 = new System.Windows.Forms.Panel();
			this.disposable = new System.Windows.Forms.ComboBox();
			this.disposablePanel1 = new System.Windows.Forms.Panel();
			this.label23 = new System.Windows.Forms.Label();
			this.closablePanel2 = new System.Windows.Forms.Panel();
			this.closable = new System.Windows.Forms.ComboBox();
			this.closablePanel1 = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.numberPanel2 = new System.Windows.Forms.Panel();
			this.localizedNumber = new System.Windows.Forms.TextBox();
			this.numberPanel1 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.scrollBarPanel2 = new System.Windows.Forms.Panel();
			this.scrollBar = new System.Windows.Forms.ComboBox();
			this.scrollBarPanel1 = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.backgroundPanel2 = new System.Windows.Forms.Panel();
			this.background = new System.Windows.Forms.ComboBox();
			this.backgroundPanel1 = new System.Windows.Forms.Panel();
			this.label19 = new System.Windows.Forms.Label();
			this.textPanel2 = new System.Windows.Forms.Panel();
			this.text = new System.Windows.Forms.TextBox();
			this.textPanel1 = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.switchIDPanel2 = new System.Windows.Forms.Panel();
			this.switchID = new System.Windows.Forms.TextBox();
			this.switchIDPanel1 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.initialStatePanel2 = new System.Windows.Forms.Panel();
			this.initialState = new System.Windows.Forms.ComboBox();
			this.initialStatePanel1 = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.activeIDPanel2 = new System.Windows.Forms.Panel();
			this.activeIDButton = new System.Windows.Forms.Button();
			this.activeID = new System.Windows.Forms.TextBox();
			this.activeIDPanel1 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.inactiveIDPanel2 = new System.Windows.Forms.Panel();
			this.inactiveIDButton = new System.Windows.Forms.Button();
			this.inactiveID = new System.Windows.Forms.TextBox();
			this.inactiveIDPanel1 = new System.Windows.Forms.Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.paramPanel2 = new System.Windows.Forms.Panel();
			this.param = new System.Windows.Forms.TextBox();
			this.paramPanel1 = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.buttonTypePanel2 = new System.Windows.Forms.Panel();
			this.buttonType = new System.Windows.Forms.ComboBox();
			this.buttonTypePanel1 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.buttonIDPanel2 = new System.Windows.Forms.Panel();
			this.buttonID = new System.Windows.Forms.TextBox();
			this.buttonIDPanel1 = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.pressedIDPanel2 = new System.Windows.Forms.Panel();
			this.pressedIDSelect = new System.Windows.Forms.Button();
			this.pressedID = new System.Windows.Forms.TextBox();
			this.pressedIDPanel1 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.nameBox = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.normalIDPanel2 = new System.Windows.Forms.Panel();
			this.normalIDSelect = new System.Windows.Forms.Button();
			this.normalID = new System.Windows.Forms.TextBox();
			this.normalIDPanel1 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.gumpIDPanel2 = new System.Windows.Forms.Panel();
			this.gumpID = new System.Windows.Forms.TextBox();
			this.gumpIDSelect = new System.Windows.Forms.Button();
			this.gumpIDPanel1 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.heightPanel2 = new System.Windows.Forms.Panel();
			this.height = new System.Windows.Forms.NumericUpDown();
			this.heightPanel1 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.widthPanel2 = new System.Windows.Forms.Panel();
			this.width = new System.Windows.Forms.NumericUpDown();
			this.widthPanel1 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.zPanel2 = new System.Windows.Forms.Panel();
			this.zPosition = new System.Windows.Forms.NumericUpDown();
			this.zPanel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.yPosition = new System.Windows.Forms.NumericUpDown();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.xPosition = new System.Windows.Forms.NumericUpDown();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.componentCombo = new System.Windows.Forms.ComboBox();
			this.pageCombo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mousePosition = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.EntryIDPanel2.SuspendLayout();
			this.EntryIDPanel1.SuspendLayout();
			this.embedQuotesPanel2.SuspendLayout();
			this.embedQuotesPanel1.SuspendLayout();
			this.responsePanel2.SuspendLayout();
			this.responsePanel1.SuspendLayout();
			this.terminatingPanel2.SuspendLayout();
			this.terminatingPanel1.SuspendLayout();
			this.initializationPanel2.SuspendLayout();
			this.initializationPanel1.SuspendLayout();
			this.classVariablesPanel2.SuspendLayout();
			this.classVariablesPanel1.SuspendLayout();
			this.includesPanel2.SuspendLayout();
			this.includesPanel1.SuspendLayout();
			this.classParamsPanel2.SuspendLayout();
			this.classParamsPanel1.SuspendLayout();
			this.namespacePanel2.SuspendLayout();
			this.namespacePanel1.SuspendLayout();
			this.huePanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hue)).BeginInit();
			this.huePanel1.SuspendLayout();
			this.resizablePanel2.SuspendLayout();
			this.resizablePanel1.SuspendLayout();
			this.dragablePanel2.SuspendLayout();
			this.dragablePanel1.SuspendLayout();
			this.disposablePanel2.SuspendLayout();
			this.disposablePanel1.SuspendLayout();
			this.closablePanel2.SuspendLayout();
			this.closablePanel1.SuspendLayout();
			this.numberPanel2.SuspendLayout();
			this.numberPanel1.SuspendLayout();
			this.scrollBarPanel2.SuspendLayout();
			this.scrollBarPanel1.SuspendLayout();
			this.backgroundPanel2.SuspendLayout();
			this.backgroundPanel1.SuspendLayout();
			this.textPanel2.SuspendLayout();
			this.textPanel1.SuspendLayout();
			this.switchIDPanel2.SuspendLayout();
			this.switchIDPanel1.SuspendLayout();
			this.initialStatePanel2.SuspendLayout();
			this.initialStatePanel1.SuspendLayout();
			this.activeIDPanel2.SuspendLayout();
			this.activeIDPanel1.SuspendLayout();
			this.inactiveIDPanel2.SuspendLayout();
			this.inactiveIDPanel1.SuspendLayout();
			this.paramPanel2.SuspendLayout();
			this.paramPanel1.SuspendLayout();
			this.buttonTypePanel2.SuspendLayout();
			this.buttonTypePanel1.SuspendLayout();
			this.buttonIDPanel2.SuspendLayout();
			this.buttonIDPanel1.SuspendLayout();
			this.pressedIDPanel2.SuspendLayout();
			this.pressedIDPanel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.normalIDPanel2.SuspendLayout();
			this.normalIDPanel1.SuspendLayout();
			this.gumpIDPanel2.SuspendLayout();
			this.gumpIDPanel1.SuspendLayout();
			this.heightPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.height)).BeginInit();
			this.heightPanel1.SuspendLayout();
			this.widthPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.width)).BeginInit();
			this.widthPanel1.SuspendLayout();
			this.zPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zPosition)).BeginInit();
			this.zPanel1.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.yPosition)).BeginInit();
			this.panel8.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xPosition)).BeginInit();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Controls.Add(this.gumpImage);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(610, 480);
			this.panel1.TabIndex = 0;
			// 
			// gumpImage
			// 
			this.gumpImage.BackColor = System.Drawing.SystemColors.ControlText;
			this.gumpImage.Cursor = System.Windows.Forms.Cursors.Default;
			this.gumpImage.Location = new System.Drawing.Point(0, 0);
			this.gumpImage.Name = "gumpImage";
			this.gumpImage.Size = new System.Drawing.Size(610, 480);
			this.gumpImage.TabIndex = 0;
			this.gumpImage.TabStop = false;
			this.gumpImage.Paint += new System.Windows.Forms.PaintEventHandler(this.gumpImage_Paint);
			this.gumpImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gumpImage_MouseMove);
			this.gumpImage.MouseLeave += new System.EventHandler(this.gumpImage_MouseLeave);
			this.gumpImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gumpImage_MouseDown);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.FileMenu,
																					  this.PagesMenu,
																					  this.ComponentsMenu,
																					  this.HelpMenu});
			// 
			// FileMenu
			// 
			this.FileMenu.Index = 0;
			this.FileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.NewMenuItem,
																					 this.OpenMenuItem,
																					 this.SaveMenuItem,
																					 this.menuItem1,
																					 this.CreateScriptMenuItem,
																					 this.menuItem5,
																					 this.ExitMenuItem});
			this.FileMenu.Text = "&File";
			// 
			// NewMenuItem
			// 
			this.NewMenuItem.Index = 0;
			this.NewMenuItem.Text = "&New";
			this.NewMenuItem.Click += new System.EventHandler(this.NewMenuItem_Click);
			// 
			// OpenMenuItem
			// 
			this.OpenMenuItem.Index = 1;
			this.OpenMenuItem.Text = "&Open";
			this.OpenMenuItem.Click += new System.EventHandler(this.OpenMenuItem_Click);
			// 
			// SaveMenuItem
			// 
			this.SaveMenuItem.Index = 2;
			this.SaveMenuItem.Text = "&Save";
			this.SaveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// CreateScriptMenuItem
			// 
			this.CreateScriptMenuItem.Index = 4;
			this.CreateScriptMenuItem.Text = "&Create RunUO Script";
			this.CreateScriptMenuItem.Click += new System.EventHandler(this.CreateScriptMenuItem_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 5;
			this.menuItem5.Text = "-";
			// 
			// ExitMenuItem
			// 
			this.ExitMenuItem.Index = 6;
			this.ExitMenuItem.Text = "E&xit";
			this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
			// 
			// PagesMenu
			// 
			this.PagesMenu.Index = 1;
			this.PagesMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.AddBeginningMenuItem,
																					  this.AddBeforeMenuItem,
																					  this.AddAfterMenuItem,
																					  this.AddEndMenuItem,
																					  this.menuItem26,
																					  this.RemovePageMenuItem});
			this.PagesMenu.Text = "&Pages";
			// 
			// AddBeginningMenuItem
			// 
			this.AddBeginningMenuItem.Index = 0;
			this.AddBeginningMenuItem.Text = "Add Page To Beginning";
			this.AddBeginningMenuItem.Click += new System.EventHandler(this.AddBeginningMenuItem_Click);
			// 
			// AddBeforeMenuItem
			// 
			this.AddBeforeMenuItem.Index = 1;
			this.AddBeforeMenuItem.Text = "Add Page Before Active Page";
			this.AddBeforeMenuItem.Click += new System.EventHandler(this.AddBeforeMenuItem_Click);
			// 
			// AddAfterMenuItem
			// 
			this.AddAfterMenuItem.Index = 2;
			this.AddAfterMenuItem.Text = "Add Page After Active Page";
			this.AddAfterMenuItem.Click += new System.EventHandler(this.AddAfterMenuItem_Click);
			// 
			// AddEndMenuItem
			// 
			this.AddEndMenuItem.Index = 3;
			this.AddEndMenuItem.Text = "Add Page To End";
			this.AddEndMenuItem.Click += new System.EventHandler(this.AddEndMenuItem_Click);
			// 
			// menuItem26
			// 
			this.menuItem26.Index = 4;
			this.menuItem26.Text = "-";
			// 
			// RemovePageMenuItem
			// 
			this.RemovePageMenuItem.Index = 5;
			this.RemovePageMenuItem.Text = "Remove Active Page";
			this.RemovePageMenuItem.Click += new System.EventHandler(this.RemovePageMenuItem_Click);
			// 
			// ComponentsMenu
			// 
			this.ComponentsMenu.Index = 2;
			this.ComponentsMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.AddImageMenuItem,
																							this.AddTiledMenuItem,
																							this.AddBackgroundMenuItem,
																							this.AddAlphaMenuItem,
																							this.AddButtonMenuItem,
																							this.AddCheckboxMenuItem,
																							this.AddRadioMenuItem,
																							this.AddHTMLMenuItem,
																							this.AddLocalizedMenuItem,
																							this.AddLabelMenuItem,
																							this.AddTextEntryMenuItem,
																							this.menuItem28,
																							this.BringToFrontMenuItem,
																							this.SendToBackMenuItem,
																							this.RemoveActiveControlMenuItem});
			this.ComponentsMenu.Text = "Components";
			// 
			// AddImageMenuItem
			// 
			this.AddImageMenuItem.Index = 0;
			this.AddImageMenuItem.Text = "Add Image";
			this.AddImageMenuItem.Click += new System.EventHandler(this.AddImageMenuItem_Click);
			// 
			// AddTiledMenuItem
			// 
			this.AddTiledMenuItem.Index = 1;
			this.AddTiledMenuItem.Text = "Add Tiled Image";
			this.AddTiledMenuItem.Click += new System.EventHandler(this.AddTiledMenuItem_Click);
			// 
			// AddBackgroundMenuItem
			// 
			this.AddBackgroundMenuItem.Index = 2;
			this.AddBackgroundMenuItem.Text = "Add Background";
			this.AddBackgroundMenuItem.Click += new System.EventHandler(this.AddBackgroundMenuItem_Click);
			// 
			// AddAlphaMenuItem
			// 
			this.AddAlphaMenuItem.Index = 3;
			this.AddAlphaMenuItem.Text = "Add Alpha Region";
			this.AddAlphaMenuItem.Click += new System.EventHandler(this.AddAlphaMenuItem_Click);
			// 
			// AddButtonMenuItem
			// 
			this.AddButtonMenuItem.Index = 4;
			this.AddButtonMenuItem.Text = "Add Button";
			this.AddButtonMenuItem.Click += new System.EventHandler(this.AddButtonMenuItem_Click);
			// 
			// AddCheckboxMenuItem
			// 
			this.AddCheckboxMenuItem.Index = 5;
			this.AddCheckboxMenuItem.Text = "Add Checkbox";
			this.AddCheckboxMenuItem.Click += new System.EventHandler(this.AddCheckboxMenuItem_Click);
			// 
			// AddRadioMenuItem
			// 
			this.AddRadioMenuItem.Index = 6;
			this.AddRadioMenuItem.Text = "Add Radio Button";
			this.AddRadioMenuItem.Click += new System.EventHandler(this.AddRadioMenuItem_Click);
			// 
			// AddHTMLMenuItem
			// 
			this.AddHTMLMenuItem.Index = 7;
			this.AddHTMLMenuItem.Text = "Add HTML Text";
			this.AddHTMLMenuItem.Click += new System.EventHandler(this.AddHTMLMenuItem_Click);
			// 
			// AddLocalizedMenuItem
			// 
			this.AddLocalizedMenuItem.Index = 8;
			this.AddLocalizedMenuItem.Text = "Add HTML Localized";
			this.AddLocalizedMenuItem.Click += new System.EventHandler(this.AddLocalizedMenuItem_Click);
			// 
			// AddLabelMenuItem
			// 
			this.AddLabelMenuItem.Index = 9;
			this.AddLabelMenuItem.Text = "Add Label";
			this.AddLabelMenuItem.Click += new System.EventHandler(this.AddLabelMenuItem_Click);
			// 
			// AddTextEntryMenuItem
			// 
			this.AddTextEntryMenuItem.Index = 10;
			this.AddTextEntryMenuItem.Text = "Add Text Entry";
			this.AddTextEntryMenuItem.Click += new System.EventHandler(this.AddTextEntryMenuItem_Click);
			// 
			// menuItem28
			// 
			this.menuItem28.Index = 11;
			this.menuItem28.Text = "-";
			// 
			// BringToFrontMenuItem
			// 
			this.BringToFrontMenuItem.Index = 12;
			this.BringToFrontMenuItem.Text = "Bring To Front";
			this.BringToFrontMenuItem.Click += new System.EventHandler(this.BringToFrontMenuItem_Click);
			// 
			// SendToBackMenuItem
			// 
			this.SendToBackMenuItem.Index = 13;
			this.SendToBackMenuItem.Text = "Send To Back";
			this.SendToBackMenuItem.Click += new System.EventHandler(this.SendToBackMenuItem_Click);
			// 
			// RemoveActiveControlMenuItem
			// 
			this.RemoveActiveControlMenuItem.Index = 14;
			this.RemoveActiveControlMenuItem.Shortcut = System.Windows.Forms.Shortcut.ShiftDel;
			this.RemoveActiveControlMenuItem.Text = "Remove Active Component";
			this.RemoveActiveControlMenuItem.Click += new System.EventHandler(this.RemoveActiveControlMenuItem_Click);
			// 
			// HelpMenu
			// 
			this.HelpMenu.Index = 3;
			this.HelpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.AboutMenuItem});
			this.HelpMenu.Text = "&Help";
			// 
			// AboutMenuItem
			// 
			this.AboutMenuItem.Index = 0;
			this.AboutMenuItem.Text = "&About Gump Creator...";
			this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
			// 
			// panel2
			// 
			this.panel2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel2.Controls.Add(this.EntryIDPanel2);
			this.panel2.Controls.Add(this.EntryIDPanel1);
			this.panel2.Controls.Add(this.embedQuotesPanel2);
			this.panel2.Controls.Add(this.embedQuotesPanel1);
			this.panel2.Controls.Add(this.responsePanel2);
			this.panel2.Controls.Add(this.responsePanel1);
			this.panel2.Controls.Add(this.terminatingPanel2);
			this.panel2.Controls.Add(this.terminatingPanel1);
			this.panel2.Controls.Add(this.initializationPanel2);
			this.panel2.Controls.Add(this.initializationPanel1);
			this.panel2.Controls.Add(this.classVariablesPanel2);
			this.panel2.Controls.Add(this.classVariablesPanel1);
			this.panel2.Controls.Add(this.includesPanel2);
			this.panel2.Controls.Add(this.includesPanel1);
			this.panel2.Controls.Add(this.classParamsPanel2);
			this.panel2.Controls.Add(this.classParamsPanel1);
			this.panel2.Controls.Add(this.namespacePanel2);
			this.panel2.Controls.Add(this.namespacePanel1);
			this.panel2.Controls.Add(this.huePanel2);
			this.panel2.Controls.Add(this.huePanel1);
			this.panel2.Controls.Add(this.resizablePanel2);
			this.panel2.Controls.Add(this.resizablePanel1);
			this.panel2.Controls.Add(this.dragablePanel2);
			this.panel2.Controls.Add(this.dragablePanel1);
			this.panel2.Controls.Add(this.disposablePanel2);
			this.panel2.Controls.Add(this.disposablePanel1);
			this.panel2.Controls.Add(this.closablePanel2);
			this.panel2.Controls.Add(this.closablePanel1);
			this.panel2.Controls.Add(this.numberPanel2);
			this.panel2.Controls.Add(this.numberPanel1);
			this.panel2.Controls.Add(this.scrollBarPanel2);
			this.panel2.Controls.Add(this.scrollBarPanel1);
			this.panel2.Controls.Add(this.backgroundPanel2);
			this.panel2.Controls.Add(this.backgroundPanel1);
			this.panel2.Controls.Add(this.textPanel2);
			this.panel2.Controls.Add(this.textPanel1);
			this.panel2.Controls.Add(this.switchIDPanel2);
			this.panel2.Controls.Add(this.switchIDPanel1);
			this.panel2.Controls.Add(this.initialStatePanel2);
			this.panel2.Controls.Add(this.initialStatePanel1);
			this.panel2.Controls.Add(this.activeIDPanel2);
			this.panel2.Controls.Add(this.activeIDPanel1);
			this.panel2.Controls.Add(this.inactiveIDPanel2);
			this.panel2.Controls.Add(this.inactiveIDPanel1);
			this.panel2.Controls.Add(this.paramPanel2);
			this.panel2.Controls.Add(this.paramPanel1);
			this.panel2.Controls.Add(this.buttonTypePanel2);
			this.panel2.Controls.Add(this.buttonTypePanel1);
			this.panel2.Controls.Add(this.buttonIDPanel2);
			this.panel2.Controls.Add(this.buttonIDPanel1);
			this.panel2.Controls.Add(this.pressedIDPanel2);
			this.panel2.Controls.Add(this.pressedIDPanel1);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Controls.Add(this.normalIDPanel2);
			this.panel2.Controls.Add(this.normalIDPanel1);
			this.panel2.Controls.Add(this.gumpIDPanel2);
			this.panel2.Controls.Add(this.gumpIDPanel1);
			this.panel2.Controls.Add(this.heightPanel2);
			this.panel2.Controls.Add(this.heightPanel1);
			this.panel2.Controls.Add(this.widthPanel2);
			this.panel2.Controls.Add(this.widthPanel1);
			this.panel2.Controls.Add(this.zPanel2);
			this.panel2.Controls.Add(this.zPanel1);
			this.panel2.Controls.Add(this.panel7);
			this.panel2.Controls.Add(this.panel8);
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.componentCombo);
			this.panel2.Controls.Add(this.pageCombo);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Location = new System.Drawing.Point(610, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(184, 456);
			this.panel2.TabIndex = 1;
			// 
			// EntryIDPanel2
			// 
			this.EntryIDPanel2.BackColor = System.Drawing.Color.White;
			this.EntryIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EntryIDPanel2.Controls.Add(this.entryID);
			this.EntryIDPanel2.Location = new System.Drawing.Point(91, 756);
			this.EntryIDPanel2.Name = "EntryIDPanel2";
			this.EntryIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.EntryIDPanel2.TabIndex = 35;
			// 
			// entryID
			// 
			this.entryID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.entryID.Location = new System.Drawing.Point(0, 0);
			this.entryID.Name = "entryID";
			this.entryID.Size = new System.Drawing.Size(86, 20);
			this.entryID.TabIndex = 31;
			this.entryID.Text = "";
			this.entryID.TextChanged += new System.EventHandler(this.EntryID_Validated);
			this.entryID.Validated += new System.EventHandler(this.EntryID_Validated);
			this.entryID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// EntryIDPanel1
			// 
			this.EntryIDPanel1.BackColor = System.Drawing.Color.White;
			this.EntryIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EntryIDPanel1.Controls.Add(this.label35);
			this.EntryIDPanel1.Location = new System.Drawing.Point(4, 756);
			this.EntryIDPanel1.Name = "EntryIDPanel1";
			this.EntryIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.EntryIDPanel1.TabIndex = 71;
			// 
			// label35
			// 
			this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label35.Location = new System.Drawing.Point(0, 0);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(86, 20);
			this.label35.TabIndex = 7;
			this.label35.Text = "Entry ID";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// embedQuotesPanel2
			// 
			this.embedQuotesPanel2.BackColor = System.Drawing.Color.White;
			this.embedQuotesPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.embedQuotesPanel2.Controls.Add(this.embedQuotes);
			this.embedQuotesPanel2.Location = new System.Drawing.Point(91, 736);
			this.embedQuotesPanel2.Name = "embedQuotesPanel2";
			this.embedQuotesPanel2.Size = new System.Drawing.Size(88, 22);
			this.embedQuotesPanel2.TabIndex = 34;
			// 
			// embedQuotes
			// 
			this.embedQuotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.embedQuotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.embedQuotes.Items.AddRange(new object[] {
															 "false",
															 "true"});
			this.embedQuotes.Location = new System.Drawing.Point(0, 0);
			this.embedQuotes.Name = "embedQuotes";
			this.embedQuotes.Size = new System.Drawing.Size(86, 21);
			this.embedQuotes.TabIndex = 30;
			this.embedQuotes.TextChanged += new System.EventHandler(this.embedQuotes_SelectedIndexChanged);
			this.embedQuotes.SelectedIndexChanged += new System.EventHandler(this.embedQuotes_SelectedIndexChanged);
			// 
			// embedQuotesPanel1
			// 
			this.embedQuotesPanel1.BackColor = System.Drawing.Color.White;
			this.embedQuotesPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.embedQuotesPanel1.Controls.Add(this.label34);
			this.embedQuotesPanel1.Location = new System.Drawing.Point(4, 736);
			this.embedQuotesPanel1.Name = "embedQuotesPanel1";
			this.embedQuotesPanel1.Size = new System.Drawing.Size(88, 22);
			this.embedQuotesPanel1.TabIndex = 69;
			// 
			// label34
			// 
			this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label34.Location = new System.Drawing.Point(0, 0);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(86, 20);
			this.label34.TabIndex = 9;
			this.label34.Text = "Embed Quotes";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// responsePanel2
			// 
			this.responsePanel2.BackColor = System.Drawing.Color.White;
			this.responsePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.responsePanel2.Controls.Add(this.responseCodebutton);
			this.responsePanel2.Location = new System.Drawing.Point(91, 716);
			this.responsePanel2.Name = "responsePanel2";
			this.responsePanel2.Size = new System.Drawing.Size(88, 22);
			this.responsePanel2.TabIndex = 33;
			// 
			// responseCodebutton
			// 
			this.responseCodebutton.BackColor = System.Drawing.SystemColors.Control;
			this.responseCodebutton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.responseCodebutton.Location = new System.Drawing.Point(0, 0);
			this.responseCodebutton.Name = "responseCodebutton";
			this.responseCodebutton.Size = new System.Drawing.Size(86, 20);
			this.responseCodebutton.TabIndex = 1;
			this.responseCodebutton.TabStop = false;
			this.responseCodebutton.Text = "Edit";
			this.responseCodebutton.Click += new System.EventHandler(this.responseCodebutton_Click);
			// 
			// responsePanel1
			// 
			this.responsePanel1.BackColor = System.Drawing.Color.White;
			this.responsePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.responsePanel1.Controls.Add(this.label33);
			this.responsePanel1.Location = new System.Drawing.Point(4, 716);
			this.responsePanel1.Name = "responsePanel1";
			this.responsePanel1.Size = new System.Drawing.Size(88, 22);
			this.responsePanel1.TabIndex = 67;
			// 
			// label33
			// 
			this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label33.Location = new System.Drawing.Point(0, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(86, 20);
			this.label33.TabIndex = 3;
			this.label33.Text = "Response Code";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// terminatingPanel2
			// 
			this.terminatingPanel2.BackColor = System.Drawing.Color.White;
			this.terminatingPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.terminatingPanel2.Controls.Add(this.terminationButton);
			this.terminatingPanel2.Location = new System.Drawing.Point(91, 696);
			this.terminatingPanel2.Name = "terminatingPanel2";
			this.terminatingPanel2.Size = new System.Drawing.Size(88, 22);
			this.terminatingPanel2.TabIndex = 32;
			// 
			// terminationButton
			// 
			this.terminationButton.BackColor = System.Drawing.SystemColors.Control;
			this.terminationButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.terminationButton.Location = new System.Drawing.Point(0, 0);
			this.terminationButton.Name = "terminationButton";
			this.terminationButton.Size = new System.Drawing.Size(86, 20);
			this.terminationButton.TabIndex = 1;
			this.terminationButton.TabStop = false;
			this.terminationButton.Text = "Edit";
			this.terminationButton.Click += new System.EventHandler(this.terminationButton_Click);
			// 
			// terminatingPanel1
			// 
			this.terminatingPanel1.BackColor = System.Drawing.Color.White;
			this.terminatingPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.terminatingPanel1.Controls.Add(this.label32);
			this.terminatingPanel1.Location = new System.Drawing.Point(4, 696);
			this.terminatingPanel1.Name = "terminatingPanel1";
			this.terminatingPanel1.Size = new System.Drawing.Size(88, 22);
			this.terminatingPanel1.TabIndex = 65;
			// 
			// label32
			// 
			this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label32.Location = new System.Drawing.Point(0, 0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(86, 20);
			this.label32.TabIndex = 3;
			this.label32.Text = "Termination";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// initializationPanel2
			// 
			this.initializationPanel2.BackColor = System.Drawing.Color.White;
			this.initializationPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.initializationPanel2.Controls.Add(this.initializationButton);
			this.initializationPanel2.Location = new System.Drawing.Point(91, 676);
			this.initializationPanel2.Name = "initializationPanel2";
			this.initializationPanel2.Size = new System.Drawing.Size(88, 22);
			this.initializationPanel2.TabIndex = 31;
			// 
			// initializationButton
			// 
			this.initializationButton.BackColor = System.Drawing.SystemColors.Control;
			this.initializationButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.initializationButton.Location = new System.Drawing.Point(0, 0);
			this.initializationButton.Name = "initializationButton";
			this.initializationButton.Size = new System.Drawing.Size(86, 20);
			this.initializationButton.TabIndex = 1;
			this.initializationButton.TabStop = false;
			this.initializationButton.Text = "Edit";
			this.initializationButton.Click += new System.EventHandler(this.initializationButton_Click);
			// 
			// initializationPanel1
			// 
			this.initializationPanel1.BackColor = System.Drawing.Color.White;
			this.initializationPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.initializationPanel1.Controls.Add(this.label31);
			this.initializationPanel1.Location = new System.Drawing.Point(4, 676);
			this.initializationPanel1.Name = "initializationPanel1";
			this.initializationPanel1.Size = new System.Drawing.Size(88, 22);
			this.initializationPanel1.TabIndex = 63;
			// 
			// label31
			// 
			this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label31.Location = new System.Drawing.Point(0, 0);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(86, 20);
			this.label31.TabIndex = 3;
			this.label31.Text = "Initialization";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// classVariablesPanel2
			// 
			this.classVariablesPanel2.BackColor = System.Drawing.Color.White;
			this.classVariablesPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.classVariablesPanel2.Controls.Add(this.classVariablesButton);
			this.classVariablesPanel2.Location = new System.Drawing.Point(91, 656);
			this.classVariablesPanel2.Name = "classVariablesPanel2";
			this.classVariablesPanel2.Size = new System.Drawing.Size(88, 22);
			this.classVariablesPanel2.TabIndex = 30;
			// 
			// classVariablesButton
			// 
			this.classVariablesButton.BackColor = System.Drawing.SystemColors.Control;
			this.classVariablesButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.classVariablesButton.Location = new System.Drawing.Point(0, 0);
			this.classVariablesButton.Name = "classVariablesButton";
			this.classVariablesButton.Size = new System.Drawing.Size(86, 20);
			this.classVariablesButton.TabIndex = 1;
			this.classVariablesButton.TabStop = false;
			this.classVariablesButton.Text = "Edit";
			this.classVariablesButton.Click += new System.EventHandler(this.classVariablesButton_Click);
			// 
			// classVariablesPanel1
			// 
			this.classVariablesPanel1.BackColor = System.Drawing.Color.White;
			this.classVariablesPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.classVariablesPanel1.Controls.Add(this.label30);
			this.classVariablesPanel1.Location = new System.Drawing.Point(4, 656);
			this.classVariablesPanel1.Name = "classVariablesPanel1";
			this.classVariablesPanel1.Size = new System.Drawing.Size(88, 22);
			this.classVariablesPanel1.TabIndex = 61;
			// 
			// label30
			// 
			this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label30.Location = new System.Drawing.Point(0, 0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(86, 20);
			this.label30.TabIndex = 3;
			this.label30.Text = "Class Variables";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// includesPanel2
			// 
			this.includesPanel2.BackColor = System.Drawing.Color.White;
			this.includesPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.includesPanel2.Controls.Add(this.includesButton);
			this.includesPanel2.Location = new System.Drawing.Point(91, 636);
			this.includesPanel2.Name = "includesPanel2";
			this.includesPanel2.Size = new System.Drawing.Size(88, 22);
			this.includesPanel2.TabIndex = 29;
			// 
			// includesButton
			// 
			this.includesButton.BackColor = System.Drawing.SystemColors.Control;
			this.includesButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.includesButton.Location = new System.Drawing.Point(0, 0);
			this.includesButton.Name = "includesButton";
			this.includesButton.Size = new System.Drawing.Size(86, 20);
			this.includesButton.TabIndex = 0;
			this.includesButton.TabStop = false;
			this.includesButton.Text = "Edit";
			this.includesButton.Click += new System.EventHandler(this.includesButton_Click);
			// 
			// includesPanel1
			// 
			this.includesPanel1.BackColor = System.Drawing.Color.White;
			this.includesPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.includesPanel1.Controls.Add(this.label29);
			this.includesPanel1.Location = new System.Drawing.Point(4, 636);
			this.includesPanel1.Name = "includesPanel1";
			this.includesPanel1.Size = new System.Drawing.Size(88, 22);
			this.includesPanel1.TabIndex = 59;
			// 
			// label29
			// 
			this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label29.Location = new System.Drawing.Point(0, 0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(86, 20);
			this.label29.TabIndex = 3;
			this.label29.Text = "Includes";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// classParamsPanel2
			// 
			this.classParamsPanel2.BackColor = System.Drawing.Color.White;
			this.classParamsPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.classParamsPanel2.Controls.Add(this.classParams);
			this.classParamsPanel2.Location = new System.Drawing.Point(91, 616);
			this.classParamsPanel2.Name = "classParamsPanel2";
			this.classParamsPanel2.Size = new System.Drawing.Size(88, 22);
			this.classParamsPanel2.TabIndex = 28;
			// 
			// classParams
			// 
			this.classParams.Dock = System.Windows.Forms.DockStyle.Fill;
			this.classParams.Location = new System.Drawing.Point(0, 0);
			this.classParams.Name = "classParams";
			this.classParams.Size = new System.Drawing.Size(86, 20);
			this.classParams.TabIndex = 29;
			this.classParams.Text = "";
			this.classParams.TextChanged += new System.EventHandler(this.classParams_Validated);
			this.classParams.Validated += new System.EventHandler(this.classParams_Validated);
			// 
			// classParamsPanel1
			// 
			this.classParamsPanel1.BackColor = System.Drawing.Color.White;
			this.classParamsPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.classParamsPanel1.Controls.Add(this.label28);
			this.classParamsPanel1.Location = new System.Drawing.Point(4, 616);
			this.classParamsPanel1.Name = "classParamsPanel1";
			this.classParamsPanel1.Size = new System.Drawing.Size(88, 22);
			this.classParamsPanel1.TabIndex = 57;
			// 
			// label28
			// 
			this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label28.Location = new System.Drawing.Point(0, 0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(86, 20);
			this.label28.TabIndex = 2;
			this.label28.Text = "Class Params";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// namespacePanel2
			// 
			this.namespacePanel2.BackColor = System.Drawing.Color.White;
			this.namespacePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.namespacePanel2.Controls.Add(this.nameSpace);
			this.namespacePanel2.Location = new System.Drawing.Point(91, 596);
			this.namespacePanel2.Name = "namespacePanel2";
			this.namespacePanel2.Size = new System.Drawing.Size(88, 22);
			this.namespacePanel2.TabIndex = 27;
			// 
			// nameSpace
			// 
			this.nameSpace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nameSpace.Location = new System.Drawing.Point(0, 0);
			this.nameSpace.Name = "nameSpace";
			this.nameSpace.Size = new System.Drawing.Size(86, 20);
			this.nameSpace.TabIndex = 28;
			this.nameSpace.Text = "";
			this.nameSpace.TextChanged += new System.EventHandler(this.nameSpace_Validated);
			this.nameSpace.Validated += new System.EventHandler(this.nameSpace_Validated);
			// 
			// namespacePanel1
			// 
			this.namespacePanel1.BackColor = System.Drawing.Color.White;
			this.namespacePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.namespacePanel1.Controls.Add(this.label27);
			this.namespacePanel1.Location = new System.Drawing.Point(4, 596);
			this.namespacePanel1.Name = "namespacePanel1";
			this.namespacePanel1.Size = new System.Drawing.Size(88, 22);
			this.namespacePanel1.TabIndex = 55;
			// 
			// label27
			// 
			this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label27.Location = new System.Drawing.Point(0, 0);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(86, 20);
			this.label27.TabIndex = 2;
			this.label27.Text = "Namespace";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// huePanel2
			// 
			this.huePanel2.BackColor = System.Drawing.Color.White;
			this.huePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.huePanel2.Controls.Add(this.hueSelectButton);
			this.huePanel2.Controls.Add(this.hue);
			this.huePanel2.Location = new System.Drawing.Point(91, 576);
			this.huePanel2.Name = "huePanel2";
			this.huePanel2.Size = new System.Drawing.Size(88, 22);
			this.huePanel2.TabIndex = 26;
			// 
			// hueSelectButton
			// 
			this.hueSelectButton.BackColor = System.Drawing.SystemColors.Control;
			this.hueSelectButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.hueSelectButton.Location = new System.Drawing.Point(62, 0);
			this.hueSelectButton.Name = "hueSelectButton";
			this.hueSelectButton.Size = new System.Drawing.Size(24, 20);
			this.hueSelectButton.TabIndex = 4;
			this.hueSelectButton.TabStop = false;
			this.hueSelectButton.Text = "...";
			this.hueSelectButton.Click += new System.EventHandler(this.hueSelectButton_Click);
			// 
			// hue
			// 
			this.hue.Dock = System.Windows.Forms.DockStyle.Left;
			this.hue.Location = new System.Drawing.Point(0, 0);
			this.hue.Maximum = new System.Decimal(new int[] {
																3000,
																0,
																0,
																0});
			this.hue.Name = "hue";
			this.hue.Size = new System.Drawing.Size(64, 20);
			this.hue.TabIndex = 27;
			this.hue.Leave += new System.EventHandler(this.hue_ValueChanged);
			this.hue.ValueChanged += new System.EventHandler(this.hue_ValueChanged);
			this.hue.Validated += new System.EventHandler(this.hue_ValueChanged);
			// 
			// huePanel1
			// 
			this.huePanel1.BackColor = System.Drawing.Color.White;
			this.huePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.huePanel1.Controls.Add(this.label26);
			this.huePanel1.Location = new System.Drawing.Point(4, 576);
			this.huePanel1.Name = "huePanel1";
			this.huePanel1.Size = new System.Drawing.Size(88, 22);
			this.huePanel1.TabIndex = 53;
			// 
			// label26
			// 
			this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label26.Location = new System.Drawing.Point(0, 0);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(86, 20);
			this.label26.TabIndex = 2;
			this.label26.Text = "Hue";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// resizablePanel2
			// 
			this.resizablePanel2.BackColor = System.Drawing.Color.White;
			this.resizablePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.resizablePanel2.Controls.Add(this.resizable);
			this.resizablePanel2.Location = new System.Drawing.Point(91, 555);
			this.resizablePanel2.Name = "resizablePanel2";
			this.resizablePanel2.Size = new System.Drawing.Size(88, 22);
			this.resizablePanel2.TabIndex = 25;
			// 
			// resizable
			// 
			this.resizable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resizable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.resizable.Items.AddRange(new object[] {
														   "false",
														   "true"});
			this.resizable.Location = new System.Drawing.Point(0, 0);
			this.resizable.Name = "resizable";
			this.resizable.Size = new System.Drawing.Size(86, 21);
			this.resizable.TabIndex = 26;
			this.resizable.TextChanged += new System.EventHandler(this.Resizable_SelectedIndexChanged);
			this.resizable.SelectedIndexChanged += new System.EventHandler(this.Resizable_SelectedIndexChanged);
			// 
			// resizablePanel1
			// 
			this.resizablePanel1.BackColor = System.Drawing.Color.White;
			this.resizablePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.resizablePanel1.Controls.Add(this.label25);
			this.resizablePanel1.Location = new System.Drawing.Point(4, 555);
			this.resizablePanel1.Name = "resizablePanel1";
			this.resizablePanel1.Size = new System.Drawing.Size(88, 22);
			this.resizablePanel1.TabIndex = 51;
			// 
			// label25
			// 
			this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label25.Location = new System.Drawing.Point(0, 0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(86, 20);
			this.label25.TabIndex = 11;
			this.label25.Text = "Resizable";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dragablePanel2
			// 
			this.dragablePanel2.BackColor = System.Drawing.Color.White;
			this.dragablePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dragablePanel2.Controls.Add(this.dragable);
			this.dragablePanel2.Location = new System.Drawing.Point(91, 534);
			this.dragablePanel2.Name = "dragablePanel2";
			this.dragablePanel2.Size = new System.Drawing.Size(88, 22);
			this.dragablePanel2.TabIndex = 24;
			// 
			// dragable
			// 
			this.dragable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dragable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dragable.Items.AddRange(new object[] {
														  "false",
														  "true"});
			this.dragable.Location = new System.Drawing.Point(0, 0);
			this.dragable.Name = "dragable";
			this.dragable.Size = new System.Drawing.Size(86, 21);
			this.dragable.TabIndex = 25;
			this.dragable.TextChanged += new System.EventHandler(this.Dragable_SelectedIndexChanged);
			this.dragable.SelectedIndexChanged += new System.EventHandler(this.Dragable_SelectedIndexChanged);
			// 
			// dragablePanel1
			// 
			this.dragablePanel1.BackColor = System.Drawing.Color.White;
			this.dragablePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dragablePanel1.Controls.Add(this.label24);
			this.dragablePanel1.Location = new System.Drawing.Point(4, 534);
			this.dragablePanel1.Name = "dragablePanel1";
			this.dragablePanel1.Size = new System.Drawing.Size(88, 22);
			this.dragablePanel1.TabIndex = 49;
			// 
			// label24
			// 
			this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label24.Location = new System.Drawing.Point(0, 0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(86, 20);
			this.label24.TabIndex = 11;
			this.label24.Text = "Dragable";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// disposablePanel2
			// 
			this.disposablePanel2.BackColor = System.Drawing.Color.White;
			this.disposablePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disposablePanel2.Controls.Add(this.disposable);
			this.disposablePanel2.Location = new System.Drawing.Point(91, 513);
			this.disposablePanel2.Name = "disposablePanel2";
			this.disposablePanel2.Size = new System.Drawing.Size(88, 22);
			this.disposablePanel2.TabIndex = 23;
			// 
			// disposable
			// 
			this.disposable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.disposable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.disposable.Items.AddRange(new object[] {
															"false",
															"true"});
			this.disposable.Location = new System.Drawing.Point(0, 0);
			this.disposable.Name = "disposable";
			this.disposable.Size = new System.Drawing.Size(86, 21);
			this.disposable.TabIndex = 24;
			this.disposable.TextChanged += new System.EventHandler(this.Disposable_SelectedIndexChanged);
			this.disposable.SelectedIndexChanged += new System.EventHandler(this.Disposable_SelectedIndexChanged);
			// 
			// disposablePanel1
			// 
			this.disposablePanel1.BackColor = System.Drawing.Color.White;
			this.disposablePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.disposablePanel1.Controls.Add(this.label23);
			this.disposablePanel1.Location = new System.Drawing.Point(4, 513);
			this.disposablePanel1.Name = "disposablePanel1";
			this.disposablePanel1.Size = new System.Drawing.Size(88, 22);
			this.disposablePanel1.TabIndex = 47;
			// 
			// label23
			// 
			this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label23.Location = new System.Drawing.Point(0, 0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(86, 20);
			this.label23.TabIndex = 11;
			this.label23.Text = "Disposable";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// closablePanel2
			// 
			this.closablePanel2.BackColor = System.Drawing.Color.White;
			this.closablePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.closablePanel2.Controls.Add(this.closable);
			this.closablePanel2.Location = new System.Drawing.Point(91, 492);
			this.closablePanel2.Name = "closablePanel2";
			this.closablePanel2.Size = new System.Drawing.Size(88, 22);
			this.closablePanel2.TabIndex = 22;
			// 
			// closable
			// 
			this.closable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.closable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.closable.Items.AddRange(new object[] {
														  "false",
														  "true"});
			this.closable.Location = new System.Drawing.Point(0, 0);
			this.closable.Name = "closable";
			this.closable.Size = new System.Drawing.Size(86, 21);
			this.closable.TabIndex = 23;
			this.closable.TextChanged += new System.EventHandler(this.Closable_SelectedIndexChanged);
			this.closable.SelectedIndexChanged += new System.EventHandler(this.Closable_SelectedIndexChanged);
			// 
			// closablePanel1
			// 
			this.closablePanel1.BackColor = System.Drawing.Color.White;
			this.closablePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.closablePanel1.Controls.Add(this.label22);
			this.closablePanel1.Location = new System.Drawing.Point(4, 492);
			this.closablePanel1.Name = "closablePanel1";
			this.closablePanel1.Size = new System.Drawing.Size(88, 22);
			this.closablePanel1.TabIndex = 45;
			// 
			// label22
			// 
			this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label22.Location = new System.Drawing.Point(0, 0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(86, 20);
			this.label22.TabIndex = 11;
			this.label22.Text = "Closable";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numberPanel2
			// 
			this.numberPanel2.BackColor = System.Drawing.Color.White;
			this.numberPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numberPanel2.Controls.Add(this.localizedNumber);
			this.numberPanel2.Location = new System.Drawing.Point(91, 471);
			this.numberPanel2.Name = "numberPanel2";
			this.numberPanel2.Size = new System.Drawing.Size(88, 22);
			this.numberPanel2.TabIndex = 21;
			// 
			// localizedNumber
			// 
			this.localizedNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.localizedNumber.Location = new System.Drawing.Point(0, 0);
			this.localizedNumber.Name = "localizedNumber";
			this.localizedNumber.Size = new System.Drawing.Size(86, 20);
			this.localizedNumber.TabIndex = 22;
			this.localizedNumber.Text = "";
			this.localizedNumber.TextChanged += new System.EventHandler(this.LocalNumber_Validated);
			this.localizedNumber.Validated += new System.EventHandler(this.LocalNumber_Validated);
			this.localizedNumber.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// numberPanel1
			// 
			this.numberPanel1.BackColor = System.Drawing.Color.White;
			this.numberPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numberPanel1.Controls.Add(this.label21);
			this.numberPanel1.Location = new System.Drawing.Point(4, 471);
			this.numberPanel1.Name = "numberPanel1";
			this.numberPanel1.Size = new System.Drawing.Size(88, 22);
			this.numberPanel1.TabIndex = 43;
			// 
			// label21
			// 
			this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label21.Location = new System.Drawing.Point(0, 0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(86, 20);
			this.label21.TabIndex = 9;
			this.label21.Text = "Local Number";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scrollBarPanel2
			// 
			this.scrollBarPanel2.BackColor = System.Drawing.Color.White;
			this.scrollBarPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scrollBarPanel2.Controls.Add(this.scrollBar);
			this.scrollBarPanel2.Location = new System.Drawing.Point(91, 450);
			this.scrollBarPanel2.Name = "scrollBarPanel2";
			this.scrollBarPanel2.Size = new System.Drawing.Size(88, 22);
			this.scrollBarPanel2.TabIndex = 20;
			// 
			// scrollBar
			// 
			this.scrollBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollBar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.scrollBar.Items.AddRange(new object[] {
														   "false",
														   "true"});
			this.scrollBar.Location = new System.Drawing.Point(0, 0);
			this.scrollBar.Name = "scrollBar";
			this.scrollBar.Size = new System.Drawing.Size(86, 21);
			this.scrollBar.TabIndex = 21;
			this.scrollBar.TextChanged += new System.EventHandler(this.Scrollbar_SelectedIndexChanged);
			this.scrollBar.SelectedIndexChanged += new System.EventHandler(this.Scrollbar_SelectedIndexChanged);
			// 
			// scrollBarPanel1
			// 
			this.scrollBarPanel1.BackColor = System.Drawing.Color.White;
			this.scrollBarPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scrollBarPanel1.Controls.Add(this.label20);
			this.scrollBarPanel1.Location = new System.Drawing.Point(4, 450);
			this.scrollBarPanel1.Name = "scrollBarPanel1";
			this.scrollBarPanel1.Size = new System.Drawing.Size(88, 22);
			this.scrollBarPanel1.TabIndex = 41;
			// 
			// label20
			// 
			this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label20.Location = new System.Drawing.Point(0, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(86, 20);
			this.label20.TabIndex = 10;
			this.label20.Text = "Scroll Bar";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// backgroundPanel2
			// 
			this.backgroundPanel2.BackColor = System.Drawing.Color.White;
			this.backgroundPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.backgroundPanel2.Controls.Add(this.background);
			this.backgroundPanel2.Location = new System.Drawing.Point(91, 429);
			this.backgroundPanel2.Name = "backgroundPanel2";
			this.backgroundPanel2.Size = new System.Drawing.Size(88, 22);
			this.backgroundPanel2.TabIndex = 18;
			// 
			// background
			// 
			this.background.Dock = System.Windows.Forms.DockStyle.Fill;
			this.background.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.background.Items.AddRange(new object[] {
															"false",
															"true"});
			this.background.Location = new System.Drawing.Point(0, 0);
			this.background.Name = "background";
			this.background.Size = new System.Drawing.Size(86, 21);
			this.background.TabIndex = 20;
			this.background.TextChanged += new System.EventHandler(this.Background_SelectedIndexChanged);
			this.background.SelectedIndexChanged += new System.EventHandler(this.Background_SelectedIndexChanged);
			// 
			// backgroundPanel1
			// 
			this.backgroundPanel1.BackColor = System.Drawing.Color.White;
			this.backgroundPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.backgroundPanel1.Controls.Add(this.label19);
			this.backgroundPanel1.Location = new System.Drawing.Point(4, 429);
			this.backgroundPanel1.Name = "backgroundPanel1";
			this.backgroundPanel1.Size = new System.Drawing.Size(88, 22);
			this.backgroundPanel1.TabIndex = 39;
			// 
			// label19
			// 
			this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label19.Location = new System.Drawing.Point(0, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(86, 20);
			this.label19.TabIndex = 9;
			this.label19.Text = "Background";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textPanel2
			// 
			this.textPanel2.BackColor = System.Drawing.Color.White;
			this.textPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textPanel2.Controls.Add(this.text);
			this.textPanel2.Location = new System.Drawing.Point(91, 408);
			this.textPanel2.Name = "textPanel2";
			this.textPanel2.Size = new System.Drawing.Size(88, 22);
			this.textPanel2.TabIndex = 17;
			// 
			// text
			// 
			this.text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.text.Location = new System.Drawing.Point(0, 0);
			this.text.Name = "text";
			this.text.Size = new System.Drawing.Size(86, 20);
			this.text.TabIndex = 19;
			this.text.Text = "";
			this.text.TextChanged += new System.EventHandler(this.Text_Validated);
			this.text.Validated += new System.EventHandler(this.Text_Validated);
			// 
			// textPanel1
			// 
			this.textPanel1.BackColor = System.Drawing.Color.White;
			this.textPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textPanel1.Controls.Add(this.label18);
			this.textPanel1.Location = new System.Drawing.Point(4, 408);
			this.textPanel1.Name = "textPanel1";
			this.textPanel1.Size = new System.Drawing.Size(88, 22);
			this.textPanel1.TabIndex = 37;
			// 
			// label18
			// 
			this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label18.Location = new System.Drawing.Point(0, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(86, 20);
			this.label18.TabIndex = 8;
			this.label18.Text = "Text";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// switchIDPanel2
			// 
			this.switchIDPanel2.BackColor = System.Drawing.Color.White;
			this.switchIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.switchIDPanel2.Controls.Add(this.switchID);
			this.switchIDPanel2.Location = new System.Drawing.Point(91, 387);
			this.switchIDPanel2.Name = "switchIDPanel2";
			this.switchIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.switchIDPanel2.TabIndex = 16;
			// 
			// switchID
			// 
			this.switchID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.switchID.Location = new System.Drawing.Point(0, 0);
			this.switchID.Name = "switchID";
			this.switchID.Size = new System.Drawing.Size(86, 20);
			this.switchID.TabIndex = 18;
			this.switchID.Text = "";
			this.switchID.TextChanged += new System.EventHandler(this.SwitchID_Validated);
			this.switchID.Validated += new System.EventHandler(this.SwitchID_Validated);
			this.switchID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// switchIDPanel1
			// 
			this.switchIDPanel1.BackColor = System.Drawing.Color.White;
			this.switchIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.switchIDPanel1.Controls.Add(this.label17);
			this.switchIDPanel1.Location = new System.Drawing.Point(4, 387);
			this.switchIDPanel1.Name = "switchIDPanel1";
			this.switchIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.switchIDPanel1.TabIndex = 35;
			// 
			// label17
			// 
			this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label17.Location = new System.Drawing.Point(0, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(86, 20);
			this.label17.TabIndex = 7;
			this.label17.Text = "Switch ID";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// initialStatePanel2
			// 
			this.initialStatePanel2.BackColor = System.Drawing.Color.White;
			this.initialStatePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.initialStatePanel2.Controls.Add(this.initialState);
			this.initialStatePanel2.Location = new System.Drawing.Point(91, 366);
			this.initialStatePanel2.Name = "initialStatePanel2";
			this.initialStatePanel2.Size = new System.Drawing.Size(88, 22);
			this.initialStatePanel2.TabIndex = 15;
			// 
			// initialState
			// 
			this.initialState.Dock = System.Windows.Forms.DockStyle.Fill;
			this.initialState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.initialState.Items.AddRange(new object[] {
															 "Unchecked",
															 "Checked"});
			this.initialState.Location = new System.Drawing.Point(0, 0);
			this.initialState.Name = "initialState";
			this.initialState.Size = new System.Drawing.Size(86, 21);
			this.initialState.TabIndex = 17;
			this.initialState.TextChanged += new System.EventHandler(this.InitialState_SelectedIndexChanged);
			this.initialState.SelectedIndexChanged += new System.EventHandler(this.InitialState_SelectedIndexChanged);
			// 
			// initialStatePanel1
			// 
			this.initialStatePanel1.BackColor = System.Drawing.Color.White;
			this.initialStatePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.initialStatePanel1.Controls.Add(this.label16);
			this.initialStatePanel1.Location = new System.Drawing.Point(4, 366);
			this.initialStatePanel1.Name = "initialStatePanel1";
			this.initialStatePanel1.Size = new System.Drawing.Size(88, 22);
			this.initialStatePanel1.TabIndex = 33;
			// 
			// label16
			// 
			this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label16.Location = new System.Drawing.Point(0, 0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(86, 20);
			this.label16.TabIndex = 8;
			this.label16.Text = "Initial State";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// activeIDPanel2
			// 
			this.activeIDPanel2.BackColor = System.Drawing.Color.White;
			this.activeIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.activeIDPanel2.Controls.Add(this.activeIDButton);
			this.activeIDPanel2.Controls.Add(this.activeID);
			this.activeIDPanel2.Location = new System.Drawing.Point(91, 345);
			this.activeIDPanel2.Name = "activeIDPanel2";
			this.activeIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.activeIDPanel2.TabIndex = 14;
			// 
			// activeIDButton
			// 
			this.activeIDButton.BackColor = System.Drawing.SystemColors.Control;
			this.activeIDButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.activeIDButton.Location = new System.Drawing.Point(62, 0);
			this.activeIDButton.Name = "activeIDButton";
			this.activeIDButton.Size = new System.Drawing.Size(24, 20);
			this.activeIDButton.TabIndex = 3;
			this.activeIDButton.TabStop = false;
			this.activeIDButton.Text = "...";
			this.activeIDButton.Click += new System.EventHandler(this.ActiveIDSelect_Click);
			// 
			// activeID
			// 
			this.activeID.Dock = System.Windows.Forms.DockStyle.Left;
			this.activeID.Location = new System.Drawing.Point(0, 0);
			this.activeID.Name = "activeID";
			this.activeID.Size = new System.Drawing.Size(64, 20);
			this.activeID.TabIndex = 16;
			this.activeID.Text = "";
			this.activeID.TextChanged += new System.EventHandler(this.ActiveID_Validated);
			this.activeID.Validated += new System.EventHandler(this.ActiveID_Validated);
			this.activeID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// activeIDPanel1
			// 
			this.activeIDPanel1.BackColor = System.Drawing.Color.White;
			this.activeIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.activeIDPanel1.Controls.Add(this.label15);
			this.activeIDPanel1.Location = new System.Drawing.Point(4, 345);
			this.activeIDPanel1.Name = "activeIDPanel1";
			this.activeIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.activeIDPanel1.TabIndex = 31;
			// 
			// label15
			// 
			this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label15.Location = new System.Drawing.Point(0, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(86, 20);
			this.label15.TabIndex = 5;
			this.label15.Text = "Active ID";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inactiveIDPanel2
			// 
			this.inactiveIDPanel2.BackColor = System.Drawing.Color.White;
			this.inactiveIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.inactiveIDPanel2.Controls.Add(this.inactiveIDButton);
			this.inactiveIDPanel2.Controls.Add(this.inactiveID);
			this.inactiveIDPanel2.Location = new System.Drawing.Point(91, 324);
			this.inactiveIDPanel2.Name = "inactiveIDPanel2";
			this.inactiveIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.inactiveIDPanel2.TabIndex = 13;
			// 
			// inactiveIDButton
			// 
			this.inactiveIDButton.BackColor = System.Drawing.SystemColors.Control;
			this.inactiveIDButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.inactiveIDButton.Location = new System.Drawing.Point(62, 0);
			this.inactiveIDButton.Name = "inactiveIDButton";
			this.inactiveIDButton.Size = new System.Drawing.Size(24, 20);
			this.inactiveIDButton.TabIndex = 2;
			this.inactiveIDButton.TabStop = false;
			this.inactiveIDButton.Text = "...";
			this.inactiveIDButton.Click += new System.EventHandler(this.InactiveIDSelect_Click);
			// 
			// inactiveID
			// 
			this.inactiveID.Dock = System.Windows.Forms.DockStyle.Left;
			this.inactiveID.Location = new System.Drawing.Point(0, 0);
			this.inactiveID.Name = "inactiveID";
			this.inactiveID.Size = new System.Drawing.Size(64, 20);
			this.inactiveID.TabIndex = 15;
			this.inactiveID.Text = "";
			this.inactiveID.TextChanged += new System.EventHandler(this.InactiveID_Validated);
			this.inactiveID.Validated += new System.EventHandler(this.InactiveID_Validated);
			this.inactiveID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// inactiveIDPanel1
			// 
			this.inactiveIDPanel1.BackColor = System.Drawing.Color.White;
			this.inactiveIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.inactiveIDPanel1.Controls.Add(this.label14);
			this.inactiveIDPanel1.Location = new System.Drawing.Point(4, 324);
			this.inactiveIDPanel1.Name = "inactiveIDPanel1";
			this.inactiveIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.inactiveIDPanel1.TabIndex = 29;
			// 
			// label14
			// 
			this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label14.Location = new System.Drawing.Point(0, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(86, 20);
			this.label14.TabIndex = 4;
			this.label14.Text = "Inactive ID";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// paramPanel2
			// 
			this.paramPanel2.BackColor = System.Drawing.Color.White;
			this.paramPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paramPanel2.Controls.Add(this.param);
			this.paramPanel2.Location = new System.Drawing.Point(91, 303);
			this.paramPanel2.Name = "paramPanel2";
			this.paramPanel2.Size = new System.Drawing.Size(88, 22);
			this.paramPanel2.TabIndex = 12;
			// 
			// param
			// 
			this.param.Dock = System.Windows.Forms.DockStyle.Fill;
			this.param.Location = new System.Drawing.Point(0, 0);
			this.param.Name = "param";
			this.param.Size = new System.Drawing.Size(86, 20);
			this.param.TabIndex = 14;
			this.param.Text = "";
			this.param.TextChanged += new System.EventHandler(this.Param_Validated);
			this.param.Validated += new System.EventHandler(this.Param_Validated);
			this.param.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// paramPanel1
			// 
			this.paramPanel1.BackColor = System.Drawing.Color.White;
			this.paramPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paramPanel1.Controls.Add(this.label13);
			this.paramPanel1.Location = new System.Drawing.Point(4, 303);
			this.paramPanel1.Name = "paramPanel1";
			this.paramPanel1.Size = new System.Drawing.Size(88, 22);
			this.paramPanel1.TabIndex = 27;
			// 
			// label13
			// 
			this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label13.Location = new System.Drawing.Point(0, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(86, 20);
			this.label13.TabIndex = 7;
			this.label13.Text = "Param";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonTypePanel2
			// 
			this.buttonTypePanel2.BackColor = System.Drawing.Color.White;
			this.buttonTypePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.buttonTypePanel2.Controls.Add(this.buttonType);
			this.buttonTypePanel2.Location = new System.Drawing.Point(91, 282);
			this.buttonTypePanel2.Name = "buttonTypePanel2";
			this.buttonTypePanel2.Size = new System.Drawing.Size(88, 22);
			this.buttonTypePanel2.TabIndex = 11;
			// 
			// buttonType
			// 
			this.buttonType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.buttonType.Items.AddRange(new object[] {
															"Page",
															"Reply"});
			this.buttonType.Location = new System.Drawing.Point(0, 0);
			this.buttonType.Name = "buttonType";
			this.buttonType.Size = new System.Drawing.Size(86, 21);
			this.buttonType.TabIndex = 13;
			this.buttonType.TextChanged += new System.EventHandler(this.buttonType_SelectedIndexChanged);
			this.buttonType.SelectedIndexChanged += new System.EventHandler(this.buttonType_SelectedIndexChanged);
			// 
			// buttonTypePanel1
			// 
			this.buttonTypePanel1.BackColor = System.Drawing.Color.White;
			this.buttonTypePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.buttonTypePanel1.Controls.Add(this.label12);
			this.buttonTypePanel1.Location = new System.Drawing.Point(4, 282);
			this.buttonTypePanel1.Name = "buttonTypePanel1";
			this.buttonTypePanel1.Size = new System.Drawing.Size(88, 22);
			this.buttonTypePanel1.TabIndex = 25;
			// 
			// label12
			// 
			this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label12.Location = new System.Drawing.Point(0, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(86, 20);
			this.label12.TabIndex = 7;
			this.label12.Text = "Button Type";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonIDPanel2
			// 
			this.buttonIDPanel2.BackColor = System.Drawing.Color.White;
			this.buttonIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.buttonIDPanel2.Controls.Add(this.buttonID);
			this.buttonIDPanel2.Location = new System.Drawing.Point(91, 261);
			this.buttonIDPanel2.Name = "buttonIDPanel2";
			this.buttonIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.buttonIDPanel2.TabIndex = 10;
			// 
			// buttonID
			// 
			this.buttonID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonID.Location = new System.Drawing.Point(0, 0);
			this.buttonID.Name = "buttonID";
			this.buttonID.Size = new System.Drawing.Size(86, 20);
			this.buttonID.TabIndex = 12;
			this.buttonID.Text = "";
			this.buttonID.TextChanged += new System.EventHandler(this.ButtonID_Validated);
			this.buttonID.Validated += new System.EventHandler(this.ButtonID_Validated);
			this.buttonID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// buttonIDPanel1
			// 
			this.buttonIDPanel1.BackColor = System.Drawing.Color.White;
			this.buttonIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.buttonIDPanel1.Controls.Add(this.label11);
			this.buttonIDPanel1.Location = new System.Drawing.Point(4, 261);
			this.buttonIDPanel1.Name = "buttonIDPanel1";
			this.buttonIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.buttonIDPanel1.TabIndex = 23;
			// 
			// label11
			// 
			this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label11.Location = new System.Drawing.Point(0, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(86, 20);
			this.label11.TabIndex = 6;
			this.label11.Text = "Button ID";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pressedIDPanel2
			// 
			this.pressedIDPanel2.BackColor = System.Drawing.Color.White;
			this.pressedIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pressedIDPanel2.Controls.Add(this.pressedIDSelect);
			this.pressedIDPanel2.Controls.Add(this.pressedID);
			this.pressedIDPanel2.Location = new System.Drawing.Point(91, 240);
			this.pressedIDPanel2.Name = "pressedIDPanel2";
			this.pressedIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.pressedIDPanel2.TabIndex = 9;
			// 
			// pressedIDSelect
			// 
			this.pressedIDSelect.BackColor = System.Drawing.SystemColors.Control;
			this.pressedIDSelect.Dock = System.Windows.Forms.DockStyle.Right;
			this.pressedIDSelect.Location = new System.Drawing.Point(62, 0);
			this.pressedIDSelect.Name = "pressedIDSelect";
			this.pressedIDSelect.Size = new System.Drawing.Size(24, 20);
			this.pressedIDSelect.TabIndex = 3;
			this.pressedIDSelect.TabStop = false;
			this.pressedIDSelect.Text = "...";
			this.pressedIDSelect.Click += new System.EventHandler(this.PressedIDSelect_Click);
			// 
			// pressedID
			// 
			this.pressedID.Dock = System.Windows.Forms.DockStyle.Left;
			this.pressedID.Location = new System.Drawing.Point(0, 0);
			this.pressedID.Name = "pressedID";
			this.pressedID.Size = new System.Drawing.Size(64, 20);
			this.pressedID.TabIndex = 11;
			this.pressedID.Text = "";
			this.pressedID.TextChanged += new System.EventHandler(this.PressedID_Validated);
			this.pressedID.Validated += new System.EventHandler(this.PressedID_Validated);
			this.pressedID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// pressedIDPanel1
			// 
			this.pressedIDPanel1.BackColor = System.Drawing.Color.White;
			this.pressedIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pressedIDPanel1.Controls.Add(this.label10);
			this.pressedIDPanel1.Location = new System.Drawing.Point(4, 240);
			this.pressedIDPanel1.Name = "pressedIDPanel1";
			this.pressedIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.pressedIDPanel1.TabIndex = 21;
			// 
			// label10
			// 
			this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label10.Location = new System.Drawing.Point(0, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(86, 20);
			this.label10.TabIndex = 5;
			this.label10.Text = "Pressed ID";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.nameBox);
			this.panel4.Location = new System.Drawing.Point(91, 72);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(88, 22);
			this.panel4.TabIndex = 1;
			// 
			// nameBox
			// 
			this.nameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nameBox.Location = new System.Drawing.Point(0, 0);
			this.nameBox.Name = "nameBox";
			this.nameBox.Size = new System.Drawing.Size(86, 20);
			this.nameBox.TabIndex = 3;
			this.nameBox.Text = "";
			this.nameBox.TextChanged += new System.EventHandler(this.Name_Validated);
			this.nameBox.Validated += new System.EventHandler(this.Name_Validated);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.label2);
			this.panel3.Location = new System.Drawing.Point(4, 72);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(88, 22);
			this.panel3.TabIndex = 19;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(86, 20);
			this.label2.TabIndex = 0;
			this.label2.Text = "Name";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// normalIDPanel2
			// 
			this.normalIDPanel2.BackColor = System.Drawing.Color.White;
			this.normalIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.normalIDPanel2.Controls.Add(this.normalIDSelect);
			this.normalIDPanel2.Controls.Add(this.normalID);
			this.normalIDPanel2.Location = new System.Drawing.Point(91, 219);
			this.normalIDPanel2.Name = "normalIDPanel2";
			this.normalIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.normalIDPanel2.TabIndex = 8;
			// 
			// normalIDSelect
			// 
			this.normalIDSelect.BackColor = System.Drawing.SystemColors.Control;
			this.normalIDSelect.Dock = System.Windows.Forms.DockStyle.Right;
			this.normalIDSelect.Location = new System.Drawing.Point(62, 0);
			this.normalIDSelect.Name = "normalIDSelect";
			this.normalIDSelect.Size = new System.Drawing.Size(24, 20);
			this.normalIDSelect.TabIndex = 2;
			this.normalIDSelect.TabStop = false;
			this.normalIDSelect.Text = "...";
			this.normalIDSelect.Click += new System.EventHandler(this.NormalIDSelect_Click);
			// 
			// normalID
			// 
			this.normalID.Dock = System.Windows.Forms.DockStyle.Left;
			this.normalID.Location = new System.Drawing.Point(0, 0);
			this.normalID.Name = "normalID";
			this.normalID.Size = new System.Drawing.Size(64, 20);
			this.normalID.TabIndex = 10;
			this.normalID.Text = "";
			this.normalID.TextChanged += new System.EventHandler(this.NormalID_Validated);
			this.normalID.Validated += new System.EventHandler(this.NormalID_Validated);
			this.normalID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// normalIDPanel1
			// 
			this.normalIDPanel1.BackColor = System.Drawing.Color.White;
			this.normalIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.normalIDPanel1.Controls.Add(this.label9);
			this.normalIDPanel1.Location = new System.Drawing.Point(4, 219);
			this.normalIDPanel1.Name = "normalIDPanel1";
			this.normalIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.normalIDPanel1.TabIndex = 17;
			// 
			// label9
			// 
			this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label9.Location = new System.Drawing.Point(0, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(86, 20);
			this.label9.TabIndex = 4;
			this.label9.Text = "Normal ID";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gumpIDPanel2
			// 
			this.gumpIDPanel2.BackColor = System.Drawing.Color.White;
			this.gumpIDPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gumpIDPanel2.Controls.Add(this.gumpID);
			this.gumpIDPanel2.Controls.Add(this.gumpIDSelect);
			this.gumpIDPanel2.Location = new System.Drawing.Point(91, 198);
			this.gumpIDPanel2.Name = "gumpIDPanel2";
			this.gumpIDPanel2.Size = new System.Drawing.Size(88, 22);
			this.gumpIDPanel2.TabIndex = 7;
			// 
			// gumpID
			// 
			this.gumpID.Dock = System.Windows.Forms.DockStyle.Left;
			this.gumpID.Location = new System.Drawing.Point(0, 0);
			this.gumpID.Name = "gumpID";
			this.gumpID.Size = new System.Drawing.Size(64, 20);
			this.gumpID.TabIndex = 9;
			this.gumpID.Text = "";
			this.gumpID.TextChanged += new System.EventHandler(this.GumpID_Validated);
			this.gumpID.Validated += new System.EventHandler(this.GumpID_Validated);
			this.gumpID.Validating += new System.ComponentModel.CancelEventHandler(this.Numerics_Validating);
			// 
			// gumpIDSelect
			// 
			this.gumpIDSelect.BackColor = System.Drawing.SystemColors.Control;
			this.gumpIDSelect.Dock = System.Windows.Forms.DockStyle.Right;
			this.gumpIDSelect.Location = new System.Drawing.Point(62, 0);
			this.gumpIDSelect.Name = "gumpIDSelect";
			this.gumpIDSelect.Size = new System.Drawing.Size(24, 20);
			this.gumpIDSelect.TabIndex = 1;
			this.gumpIDSelect.TabStop = false;
			this.gumpIDSelect.Text = "...";
			this.gumpIDSelect.Click += new System.EventHandler(this.GumpIDSelect_Click);
			// 
			// gumpIDPanel1
			// 
			this.gumpIDPanel1.BackColor = System.Drawing.Color.White;
			this.gumpIDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gumpIDPanel1.Controls.Add(this.label8);
			this.gumpIDPanel1.Location = new System.Drawing.Point(4, 198);
			this.gumpIDPanel1.Name = "gumpIDPanel1";
			this.gumpIDPanel1.Size = new System.Drawing.Size(88, 22);
			this.gumpIDPanel1.TabIndex = 15;
			// 
			// label8
			// 
			this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label8.Location = new System.Drawing.Point(0, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(86, 20);
			this.label8.TabIndex = 3;
			this.label8.Text = "Gump ID";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// heightPanel2
			// 
			this.heightPanel2.BackColor = System.Drawing.Color.White;
			this.heightPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.heightPanel2.Controls.Add(this.height);
			this.heightPanel2.Location = new System.Drawing.Point(91, 177);
			this.heightPanel2.Name = "heightPanel2";
			this.heightPanel2.Size = new System.Drawing.Size(88, 22);
			this.heightPanel2.TabIndex = 6;
			// 
			// height
			// 
			this.height.Dock = System.Windows.Forms.DockStyle.Fill;
			this.height.Location = new System.Drawing.Point(0, 0);
			this.height.Maximum = new System.Decimal(new int[] {
																   600,
																   0,
																   0,
																   0});
			this.height.Name = "height";
			this.height.Size = new System.Drawing.Size(86, 20);
			this.height.TabIndex = 8;
			this.height.Leave += new System.EventHandler(this.WH_ValueChanged);
			this.height.ValueChanged += new System.EventHandler(this.WH_ValueChanged);
			this.height.Validated += new System.EventHandler(this.WH_ValueChanged);
			// 
			// heightPanel1
			// 
			this.heightPanel1.BackColor = System.Drawing.Color.White;
			this.heightPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.heightPanel1.Controls.Add(this.label7);
			this.heightPanel1.Location = new System.Drawing.Point(4, 177);
			this.heightPanel1.Name = "heightPanel1";
			this.heightPanel1.Size = new System.Drawing.Size(88, 22);
			this.heightPanel1.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label7.Location = new System.Drawing.Point(0, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 20);
			this.label7.TabIndex = 2;
			this.label7.Text = "Height";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// widthPanel2
			// 
			this.widthPanel2.BackColor = System.Drawing.Color.White;
			this.widthPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.widthPanel2.Controls.Add(this.width);
			this.widthPanel2.Location = new System.Drawing.Point(91, 156);
			this.widthPanel2.Name = "widthPanel2";
			this.widthPanel2.Size = new System.Drawing.Size(88, 22);
			this.widthPanel2.TabIndex = 5;
			// 
			// width
			// 
			this.width.Dock = System.Windows.Forms.DockStyle.Fill;
			this.width.Location = new System.Drawing.Point(0, 0);
			this.width.Maximum = new System.Decimal(new int[] {
																  800,
																  0,
																  0,
																  0});
			this.width.Name = "width";
			this.width.Size = new System.Drawing.Size(86, 20);
			this.width.TabIndex = 7;
			this.width.Leave += new System.EventHandler(this.WH_ValueChanged);
			this.width.ValueChanged += new System.EventHandler(this.WH_ValueChanged);
			this.width.Validated += new System.EventHandler(this.WH_ValueChanged);
			// 
			// widthPanel1
			// 
			this.widthPanel1.BackColor = System.Drawing.Color.White;
			this.widthPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.widthPanel1.Controls.Add(this.label6);
			this.widthPanel1.Location = new System.Drawing.Point(4, 156);
			this.widthPanel1.Name = "widthPanel1";
			this.widthPanel1.Size = new System.Drawing.Size(88, 22);
			this.widthPanel1.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label6.Location = new System.Drawing.Point(0, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 20);
			this.label6.TabIndex = 2;
			this.label6.Text = "Width";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// zPanel2
			// 
			this.zPanel2.BackColor = System.Drawing.Color.White;
			this.zPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.zPanel2.Controls.Add(this.zPosition);
			this.zPanel2.Location = new System.Drawing.Point(91, 135);
			this.zPanel2.Name = "zPanel2";
			this.zPanel2.Size = new System.Drawing.Size(88, 22);
			this.zPanel2.TabIndex = 4;
			// 
			// zPosition
			// 
			this.zPosition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zPosition.Location = new System.Drawing.Point(0, 0);
			this.zPosition.Name = "zPosition";
			this.zPosition.Size = new System.Drawing.Size(86, 20);
			this.zPosition.TabIndex = 6;
			this.zPosition.Leave += new System.EventHandler(this.XYZ_ValueChanged);
			this.zPosition.ValueChanged += new System.EventHandler(this.XYZ_ValueChanged);
			this.zPosition.Validated += new System.EventHandler(this.XYZ_ValueChanged);
			// 
			// zPanel1
			// 
			this.zPanel1.BackColor = System.Drawing.Color.White;
			this.zPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.zPanel1.Controls.Add(this.label5);
			this.zPanel1.Location = new System.Drawing.Point(4, 135);
			this.zPanel1.Name = "zPanel1";
			this.zPanel1.Size = new System.Drawing.Size(88, 22);
			this.zPanel1.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(86, 20);
			this.label5.TabIndex = 1;
			this.label5.Text = "Z";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.White;
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.yPosition);
			this.panel7.Location = new System.Drawing.Point(91, 114);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(88, 22);
			this.panel7.TabIndex = 3;
			// 
			// yPosition
			// 
			this.yPosition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.yPosition.Location = new System.Drawing.Point(0, 0);
			this.yPosition.Maximum = new System.Decimal(new int[] {
																	  600,
																	  0,
																	  0,
																	  0});
			this.yPosition.Name = "yPosition";
			this.yPosition.Size = new System.Drawing.Size(86, 20);
			this.yPosition.TabIndex = 5;
			this.yPosition.Leave += new System.EventHandler(this.XYZ_ValueChanged);
			this.yPosition.ValueChanged += new System.EventHandler(this.XYZ_ValueChanged);
			this.yPosition.Validated += new System.EventHandler(this.XYZ_ValueChanged);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.White;
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.label4);
			this.panel8.Location = new System.Drawing.Point(4, 114);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(88, 22);
			this.panel8.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(86, 20);
			this.label4.TabIndex = 1;
			this.label4.Text = "Y";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.xPosition);
			this.panel5.Location = new System.Drawing.Point(91, 93);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(88, 22);
			this.panel5.TabIndex = 2;
			// 
			// xPosition
			// 
			this.xPosition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xPosition.Location = new System.Drawing.Point(0, 0);
			this.xPosition.Maximum = new System.Decimal(new int[] {
																	  800,
																	  0,
																	  0,
																	  0});
			this.xPosition.Name = "xPosition";
			this.xPosition.Size = new System.Drawing.Size(86, 20);
			this.xPosition.TabIndex = 4;
			this.xPosition.Leave += new System.EventHandler(this.XYZ_ValueChanged);
			this.xPosition.ValueChanged += new System.EventHandler(this.XYZ_ValueChanged);
			this.xPosition.Validated += new System.EventHandler(this.XYZ_ValueChanged);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.label3);
			this.panel6.Location = new System.Drawing.Point(4, 93);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(88, 22);
			this.panel6.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 20);
			this.label3.TabIndex = 1;
			this.label3.Text = "X";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// componentCombo
			// 
			this.componentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.componentCombo.Location = new System.Drawing.Point(4, 44);
			this.componentCombo.Name = "componentCombo";
			this.componentCombo.Size = new System.Drawing.Size(176, 21);
			this.componentCombo.TabIndex = 2;
			this.componentCombo.TabStop = false;
			this.componentCombo.SelectedIndexChanged += new System.EventHandler(this.componentCombo_SelectedIndexChanged);
			// 
			// pageCombo
			// 
			this.pageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pageCombo.Location = new System.Drawing.Point(4, 20);
			this.pageCombo.Name = "pageCombo";
			this.pageCombo.Size = new System.Drawing.Size(176, 21);
			this.pageCombo.TabIndex = 1;
			this.pageCombo.TabStop = false;
			this.pageCombo.SelectedIndexChanged += new System.EventHandler(this.pageCombo_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(184, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Properties";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mousePosition
			// 
			this.mousePosition.Location = new System.Drawing.Point(616, 464);
			this.mousePosition.Name = "mousePosition";
			this.mousePosition.Size = new System.Drawing.Size(176, 16);
			this.mousePosition.TabIndex = 2;
			// 
			// GumpCreator
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(794, 481);
			this.Controls.Add(this.mousePosition);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "GumpCreator";
			this.Text = "RunUO Gump Creator";
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.EntryIDPanel2.ResumeLayout(false);
			this.EntryIDPanel1.ResumeLayout(false);
			this.embedQuotesPanel2.ResumeLayout(false);
			this.embedQuotesPanel1.ResumeLayout(false);
			this.responsePanel2.ResumeLayout(false);
			this.responsePanel1.ResumeLayout(false);
			this.terminatingPanel2.ResumeLayout(false);
			this.terminatingPanel1.ResumeLayout(false);
			this.initializationPanel2.ResumeLayout(false);
			this.initializationPanel1.ResumeLayout(false);
			this.classVariablesPanel2.ResumeLayout(false);
			this.classVariablesPanel1.ResumeLayout(false);
			this.includesPanel2.ResumeLayout(false);
			this.includesPanel1.ResumeLayout(false);
			this.classParamsPanel2.ResumeLayout(false);
			this.classParamsPanel1.ResumeLayout(false);
			this.namespacePanel2.ResumeLayout(false);
			this.namespacePanel1.ResumeLayout(false);
			this.huePanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hue)).EndInit();
			this.huePanel1.ResumeLayout(false);
			this.resizablePanel2.ResumeLayout(false);
			this.resizablePanel1.ResumeLayout(false);
			this.dragablePanel2.ResumeLayout(false);
			this.dragablePanel1.ResumeLayout(false);
			this.disposablePanel2.ResumeLayout(false);
			this.disposablePanel1.ResumeLayout(false);
			this.closablePanel2.ResumeLayout(false);
			this.closablePanel1.ResumeLayout(false);
			this.numberPanel2.ResumeLayout(false);
			this.numberPanel1.ResumeLayout(false);
			this.scrollBarPanel2.ResumeLayout(false);
			this.scrollBarPanel1.ResumeLayout(false);
			this.backgroundPanel2.ResumeLayout(false);
			this.backgroundPanel1.ResumeLayout(false);
			this.textPanel2.ResumeLayout(false);
			this.textPanel1.ResumeLayout(false);
			this.switchIDPanel2.ResumeLayout(false);
			this.switchIDPanel1.ResumeLayout(false);
			this.initialStatePanel2.ResumeLayout(false);
			this.initialStatePanel1.ResumeLayout(false);
			this.activeIDPanel2.ResumeLayout(false);
			this.activeIDPanel1.ResumeLayout(false);
			this.inactiveIDPanel2.ResumeLayout(false);
			this.inactiveIDPanel1.ResumeLayout(false);
			this.paramPanel2.ResumeLayout(false);
			this.paramPanel1.ResumeLayout(false);
			this.buttonTypePanel2.ResumeLayout(false);
			this.buttonTypePanel1.ResumeLayout(false);
			this.buttonIDPanel2.ResumeLayout(false);
			this.buttonIDPanel1.ResumeLayout(false);
			this.pressedIDPanel2.ResumeLayout(false);
			this.pressedIDPanel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.normalIDPanel2.ResumeLayout(false);
			this.normalIDPanel1.ResumeLayout(false);
			this.gumpIDPanel2.ResumeLayout(false);
			this.gumpIDPanel1.ResumeLayout(false);
			this.heightPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.height)).EndInit();
			this.heightPanel1.ResumeLayout(false);
			this.widthPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.width)).EndInit();
			this.widthPanel1.ResumeLayout(false);
			this.zPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.zPosition)).EndInit();
			this.zPanel1.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.yPosition)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xPosition)).EndInit();
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
