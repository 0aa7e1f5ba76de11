/*
 * Lists the client's gump images and returns the chosen ID to the owner form, which must be a
 * GumpCreator. The first activation calls LoadGumpArt, which fills the owner's shared GumpArtArray
 * once and reuses it on later openings. LoadGumpArt reads the owner's SelectedImage to preselect
 * an entry, then clears it to -1. Only the Select button sets it again, so closing the form any
 * other way reports -1.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GumpCreator
{
	/// <summary>
	/// Summary description for GumpArtToolkit.
	/// </summary>
	public class GumpArtToolkit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox gumpartIDs;
		private System.Windows.Forms.PictureBox imagePreview;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label loadingLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label imageHeight;
		private System.Windows.Forms.Label imageWidth;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button selectImage;
		private System.Windows.Forms.Button cancelButton;
		private System.Collections.ArrayList list = new ArrayList();
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Keeps LoadGumpArt from running again each time the form is reactivated.
		/// </summary>
		private bool m_Loaded = false;

		public GumpArtToolkit()
		{
			InitializeComponent();
		}

		#region Clean-up
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer Code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GumpArtToolkit));
			this.gumpartIDs = new System.Windows.Forms.ListBox();
			this.imagePreview = new System.Windows.Forms.PictureBox();
			this.loadingLabel = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.imageHeight = new System.Windows.Forms.Label();
			this.imageWidth = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.selectImage = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// gumpartIDs
			// 
			this.gumpartIDs.Location = new System.Drawing.Point(8, 8);
			this.gumpartIDs.Name = "gumpartIDs";
			this.gumpartIDs.Size = new System.Drawing.Size(120, 446);
			this.gumpartIDs.TabIndex = 0;
			this.gumpartIDs.SelectedIndexChanged += new System.EventHandler(this.gumpartIDs_SelectedIndexChanged);
			// 
			// imagePreview
			// 
			this.imagePreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.imagePreview.Location = new System.Drawing.Point(136, 8);
			this.imagePreview.Name = "imagePreview";
			this.imagePreview.Size = new System.Drawing.Size(448, 368);
			this.imagePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imagePreview.TabIndex = 1;
			this.imagePreview.TabStop = false;
			// 
			// loadingLabel
			// 
			this.loadingLabel.Location = new System.Drawing.Point(136, 384);
			this.loadingLabel.Name = "loadingLabel";
			this.loadingLabel.Size = new System.Drawing.Size(100, 24);
			this.loadingLabel.TabIndex = 2;
			this.loadingLabel.Text = "Loading GumpArt";
			this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loadingLabel.Visible = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(240, 384);
			this.progressBar1.Maximum = 2167;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(344, 23);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 3;
			this.progressBar1.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(136, 408);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Height :";
			// 
			// imageHeight
			// 
			this.imageHeight.Location = new System.Drawing.Point(184, 408);
			this.imageHeight.Name = "imageHeight";
			this.imageHeight.Size = new System.Drawing.Size(40, 16);
			this.imageHeight.TabIndex = 5;
			// 
			// imageWidth
			// 
			this.imageWidth.Location = new System.Drawing.Point(280, 408);
			this.imageWidth.Name = "imageWidth";
			this.imageWidth.Size = new System.Drawing.Size(40, 16);
			this.imageWidth.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(232, 408);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Width :";
			// 
			// selectImage
			// 
			this.selectImage.Location = new System.Drawing.Point(136, 432);
			this.selectImage.Name = "selectImage";
			this.selectImage.Size = new System.Drawing.Size(224, 23);
			this.selectImage.TabIndex = 8;
			this.selectImage.Text = "Select Image";
			this.selectImage.Click += new System.EventHandler(this.selectImage_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(360, 432);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(224, 23);
			this.cancelButton.TabIndex = 9;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// GumpArtToolkit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 464);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.selectImage);
			this.Controls.Add(this.imageWidth);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.imageHeight);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.loadingLabel);
			this.Controls.Add(this.imagePreview);
			this.Controls.Add(this.gumpartIDs);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GumpArtToolkit";
			this.Text = "GumpArt Toolkit";
			this.Activated += new System.EventHandler(this.GumpArtToolkit_Activated);
			this.ResumeLayout(false);

		}
		#endregion

		#region Button Actions
		public void LoadGumpArt()
		{
			// This will display the gumpart IDs of the client
			// in a list box so you can select one at will for use.

			int selectedID = ((GumpCreator)this.Owner).SelectedImage;
			int selectedIndex = -1;
			((GumpCreator)this.Owner).SelectedImage = -1;

			if (((GumpCreator)this.Owner).GumpArtArray.Count == 0)
			{
				loadingLabel.Visible = true;
				progressBar1.Visible = true;
				this.Refresh();

				int currentGumpArts = 0;
				int gumpID = 0;

				// Scans IDs upward from 0 and skips IDs that have no image. It stops once 2168
				// images have been added, and the progress bar moves one step per image found.
				while (currentGumpArts <= 2167)
				{
					if (Ultima.Gumps.GetGump(gumpID) != null)
					{
						((GumpCreator)this.Owner).GumpArtArray.Add( new GumpArt(gumpID, Ultima.Gumps.GetGump(gumpID)) );
						currentGumpArts++;
						progressBar1.PerformStep();
					}
					gumpID++;
				}

				loadingLabel.Visible = false;
				progressBar1.Visible = false;
			}

			// list is the owner's own ArrayList rather than a copy, so list box indexes map
			// straight to GumpArt entries in it.
			this.list = ((GumpCreator)this.Owner).GumpArtArray;
			int totalGumpArt = ((GumpCreator)this.Owner).GumpArtArray.Count;
			for (int i = 0; i < totalGumpArt; i++)
			{
				if ( ((GumpArt)this.list[i]).GumpID == selectedID )
				{
					selectedIndex = i;
					// Moving i past the end stops the search at the first match; with no match the
					// index stays -1 and nothing is selected.
					i = totalGumpArt; // quit loop
				}				
			}
			gumpartIDs.DataSource = this.list;
			gumpartIDs.DisplayMember = "GumpIDHex";		
			gumpartIDs.SelectedIndex = selectedIndex;
			
			// We're loaded now, so don't auto-reload in the future
			m_Loaded = true;
		}
		private void gumpartIDs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list box reports -1 while nothing is selected, and there is no entry to show for
			// that.
			if (gumpartIDs.SelectedIndex < 0) return;

			imagePreview.Image = ((GumpArt)this.list[gumpartIDs.SelectedIndex]).GumpImage;
			imageHeight.Text = ((GumpArt)this.list[gumpartIDs.SelectedIndex]).GumpImage.Height.ToString();
			imageWidth.Text = ((GumpArt)this.list[gumpartIDs.SelectedIndex]).GumpImage.Width.ToString();
		}
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			((GumpCreator)this.Owner).SelectedImage = -1;
			this.Close();
		}
		private void selectImage_Click(object sender, System.EventArgs e)
		{
			// With no entry selected, such as when the preselected ID is not in the list, there is
			// no ID to hand back, so the dialog stays open.
			if (gumpartIDs.SelectedIndex < 0) return;

			((GumpCreator)this.Owner).SelectedImage = ((GumpArt)this.list[gumpartIDs.SelectedIndex]).GumpID;
			this.Close();
		}
		#endregion

		private void GumpArtToolkit_Activated(object sender, System.EventArgs e)
		{
			if (m_Loaded == false) LoadGumpArt();
		}
	}
}
