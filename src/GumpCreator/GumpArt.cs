/*
 * Pairs a client gump image ID with its bitmap for the art picker; GumpIDHex gives the list text
 * in decimal and hex, so 1234 shows as "1234 (0x4D2)".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GumpCreator
{
	/// <summary>
	/// Summary description for GumpArt.
	/// </summary>
	public class GumpArt
	{
		private int m_GumpID;
		private Bitmap m_GumpImage;

		public int GumpID
		{
			get{ return m_GumpID; }
		}
		public string GumpIDHex
		{
			get{ return String.Format("{0} (0x{0:X})",m_GumpID); }
		}
		public Bitmap GumpImage
		{
			get{ return m_GumpImage; }
		}

		public GumpArt(int gumpid, Bitmap gumpimage)
		{
			m_GumpID = gumpid;
			m_GumpImage = gumpimage;
		}
	}
}
