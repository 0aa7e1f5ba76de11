/*
 * Describes one placed element of a page: its kind, position, size, layer Z, art IDs, button and
 * switch settings, text and attached code lines. Its binary form can also read every older format.
 * Each element keeps a link to the page it was created for. BringToFront walks that page's
 * component list and uses Overlaps and Within to pick a layer above overlapping neighbours.
 */
using System;
using System.IO;

namespace GumpCreator
{
	/// <summary>
	/// Summary description for Component.
	/// </summary>
	public class GumpComponent
	{
		private string m_Name;
		private int m_GumpID;
		private ComponentType m_Type;
		private int m_X;
		private int m_Y;
		private int m_Z;
		private int m_Width;
		private int m_Height;
		private int m_NormalID;
		private int m_PressedID;
		private int m_ButtonID;
		private GumpButtonType m_ButtonType;
		private int m_Param;
		private int m_InactiveID;
		private int m_ActiveID;
		private bool m_InitialState;
		private int m_SwitchID;
		private string m_Text = "";
		private bool m_Background;
		private bool m_Scrollbar;
		private int m_Number;
		private int m_Hue;
		private int m_EntryID;
		private string[] m_InitializationCode = new String[0];
		private string[] m_TerminatingCode = new String[0];
		private string[] m_ResponseCode = new String[0];

		/// <summary>
		/// Defaults to true, and records older than format 2 also load as true.
		/// </summary>
		private bool m_EmbedQuotes = true;

		#region Named Accessors
		public string Name
		{
			get{ return m_Name; }
			set{
				m_Name = value;
			}
		}
		public int GumpID
		{
			get{ return m_GumpID; }
			set{ m_GumpID = value; }
		}
		public ComponentType Type
		{
			get{ return m_Type; }
			set{ m_Type = value; }
		}
		public int X
		{
			get{ return m_X; }
			set{ m_X = value; }
		}
		public int Y
		{
			get{ return m_Y; }
			set{ m_Y = value; }
		}
		public int Z
		{
			get{ return m_Z; }
			set{ m_Z = value; }
		}
		public int Width
		{
			get{ return m_Width; }
			set{ m_Width = value; }
		}
		public int Height
		{
			get{ return m_Height; }
			set{ m_Height = value; }
		}
		public int NormalID
		{
			get{ return m_NormalID; }
			set{ m_NormalID = value; }
		}
		public int PressedID
		{
			get{ return m_PressedID; }
			set{ m_PressedID = value; }
		}
		public int ButtonID
		{
			get{ return m_ButtonID; }
			set{ m_ButtonID = value; }
		}
		public GumpButtonType ButtonType
		{
			get{ return m_ButtonType; }
			set{ m_ButtonType = value; }
		}
		public int Param
		{
			get{ return m_Param; }
			set{ m_Param = value; }
		}
		public int InactiveID
		{
			get{ return m_InactiveID; }
			set{ m_InactiveID = value; }
		}
		public int ActiveID
		{
			get{ return m_ActiveID; }
			set{ m_ActiveID = value; }
		}
		public bool InitialState
		{
			get{ return m_InitialState; }
			set{ m_InitialState = value; }
		}
		public int SwitchID
		{
			get{ return m_SwitchID; }
			set{ m_SwitchID = value; }
		}
		public string Text
		{
			get{ return m_Text; }
			set{ m_Text = value; }
		}
		public bool Background
		{
			get{ return m_Background; }
			set{ m_Background = value; }
		}
		public bool Scrollbar
		{
			get{ return m_Scrollbar; }
			set{ m_Scrollbar = value; }
		}
		public int Number
		{
			get{ return m_Number; }
			set{ m_Number = value; }
		}
		public int Hue
		{
			get{ return m_Hue; }
			set{ m_Hue = value; }
		}
		public string[] InitializationCode
		{
			get{ return m_InitializationCode; }
			set{ m_InitializationCode = value; }
		}
		public string[] TerminatingCode
		{
			get{ return m_TerminatingCode; }
			set{ m_TerminatingCode = value; }
		}
		public string[] ResponseCode
		{
			get{ return m_ResponseCode; }
			set{ m_ResponseCode = value; }
		}
		public bool EmbedQuotes
		{
			get{ return m_EmbedQuotes; }
			set{ m_EmbedQuotes = value; }
		}
		public int EntryID
		{
			get{ return m_EntryID; }
			set{ m_EntryID = value; }
		}
		#endregion

		#region Object Mainline
		/// <summary>
		/// The page is kept for BringToFront and must be the page whose Components list holds this
		/// element.
		/// </summary>
		public GumpComponent(GumpPage gumppage)
		{
			m_GumpPage = gumppage;
		}
		#endregion

		private GumpPage m_GumpPage;
		public void Serialize(BinaryWriter writer)
		{
			// Format 3 writes each newer field ahead of the older layout, so Deserialize can read
			// from the newest field down through fall-through cases.
			writer.Write( 3 ); // Version

			writer.Write( m_EntryID );
			writer.Write( m_EmbedQuotes );

			writer.Write( m_InitializationCode.Length );
			for ( int i = 0; i < m_InitializationCode.Length; ++i )
				writer.Write( m_InitializationCode[i] );

			writer.Write( m_TerminatingCode.Length );
			for ( int i = 0; i < m_TerminatingCode.Length; ++i )
				writer.Write( m_TerminatingCode[i] );

			writer.Write( m_ResponseCode.Length );
			for ( int i = 0; i < m_ResponseCode.Length; ++i )
				writer.Write( m_ResponseCode[i] );

			// BinaryWriter rejects a null string, so Name must be set before saving; Text starts
			// as an empty string and needs no setup.
			writer.Write( m_Name ); 
			writer.Write( m_GumpID );
			writer.Write( (int) m_Type );
			writer.Write( m_X );
			writer.Write( m_Y );
			writer.Write( m_Z );
			writer.Write( m_Width );
			writer.Write( m_Height );
			writer.Write( m_NormalID );
			writer.Write( m_PressedID );
			writer.Write( m_ButtonID );
			writer.Write( (int) m_ButtonType );
			writer.Write( m_Param );
			writer.Write( m_InactiveID );
			writer.Write( m_ActiveID );
			writer.Write( m_InitialState );
			writer.Write( m_SwitchID );
			writer.Write( m_Text );
			writer.Write( m_Background );
			writer.Write( m_Scrollbar );
			writer.Write( m_Number );
			writer.Write( m_Hue );
		}
		public void Deserialize(BinaryReader reader)
		{
			// Each case reads the fields its format added, then jumps to the next older case. A
			// format 3 record therefore reads EntryID, EmbedQuotes, the three code lists and then
			// the base fields. A format 2 record leaves EntryID unchanged.
			int version = reader.ReadInt32();

			int length;

			switch ( version )
			{
				case 3:
				{
					m_EntryID = reader.ReadInt32();

					goto case 2;
				}

				case 2:
				{
					m_EmbedQuotes = reader.ReadBoolean();

					goto case 1;
				}

				case 1:
				{
					length = reader.ReadInt32();
					m_InitializationCode = new string[length];
					for ( int i = 0; i < length; ++i )
						m_InitializationCode[i] = reader.ReadString();

					length = reader.ReadInt32();
					m_TerminatingCode = new string[length];
					for ( int i = 0; i < length; ++i )
						m_TerminatingCode[i] = reader.ReadString();

					length = reader.ReadInt32();
					m_ResponseCode = new string[length];
					for ( int i = 0; i < length; ++i )
						m_ResponseCode[i] = reader.ReadString();

					goto case 0;
				}

				case 0:
				{
					m_Name = reader.ReadString();
					m_GumpID = reader.ReadInt32();
					m_Type = (ComponentType) reader.ReadInt32();
					m_X = reader.ReadInt32();
					m_Y = reader.ReadInt32();
					m_Z = reader.ReadInt32();
					m_Width = reader.ReadInt32();
					m_Height = reader.ReadInt32();
					m_NormalID = reader.ReadInt32();
					m_PressedID = reader.ReadInt32();
					m_ButtonID = reader.ReadInt32();
					m_ButtonType = (GumpButtonType) reader.ReadInt32();
					m_Param = reader.ReadInt32();
					m_InactiveID = reader.ReadInt32();
					m_ActiveID = reader.ReadInt32();
					m_InitialState = reader.ReadBoolean();
					m_SwitchID = reader.ReadInt32();
					m_Text = reader.ReadString();
					m_Background = reader.ReadBoolean();
					m_Scrollbar = reader.ReadBoolean();
					m_Number = reader.ReadInt32();
					m_Hue = reader.ReadInt32();
					break;
				}
			}

			// Formats below 1 have no code lists and formats below 2 have no quote flag, so those
			// fields get defaults instead of values left from an earlier load.
			if ( version < 1 )
			{
				m_InitializationCode = new string[0];
				m_TerminatingCode = new string[0];
				m_ResponseCode = new string[0];
			}

			if ( version < 2 )
				m_EmbedQuotes = true;
		}
		/// <summary>
		/// Inclusive on both ends, so the range covers length + 1 values: Within(10, 5, 15) is true
		/// and Within(10, 5, 16) is false.
		/// </summary>
		public bool Within(int start, int length, int testvalue)
		{
			if (testvalue >= start && testvalue <= start + length) 
				return true;

			return false;
		}
		/// <summary>
		/// Checks whether the other element's left or right edge falls in this element's horizontal
		/// span, or this element's left edge in the other's, and the same for top and bottom edges
		/// in the vertical spans, so an element that encloses this one also matches. The other
		/// element's far edges use -1, but this element's span reaches X + Width, so elements that
		/// only touch still match. Example: this at X 0 with width 10 and the other at X 10 match
		/// horizontally.
		/// </summary>
		public bool Overlaps(GumpComponent gumpcomponent)
		{
			if (Within(this.X, this.Width, gumpcomponent.X) || Within(this.X, this.Width, gumpcomponent.X + gumpcomponent.Width - 1) || Within(gumpcomponent.X, gumpcomponent.Width - 1, this.X))
				if (Within(this.Y, this.Height, gumpcomponent.Y) || Within(this.Y, this.Height, gumpcomponent.Y + gumpcomponent.Height - 1) || Within(gumpcomponent.Y, gumpcomponent.Height - 1, this.Y))
				return true;

			return false;
		}
		/// <summary>
		/// Other elements are not renumbered, so several can share Z 0.
		/// </summary>
		public void SendToBack()
		{
			this.Z = 0;
		}
		/// <summary>
		/// Walks the page's elements in list order, raising z to the highest Z seen and one step
		/// further when an overlapping element sits at that level. Example: this at Z 0, A at Z 2
		/// overlapping, and B at Z 1 not overlapping. A raises z to 2 and then to 3 for the
		/// overlap, and B changes nothing. If nothing overlaps, this ends tied with the highest
		/// element.
		/// </summary>
		public void BringToFront()
		{
			int z = this.Z;
			for (int i = 0; i < m_GumpPage.Components.Count; i++)
			{
				GumpComponent gc = (GumpComponent)m_GumpPage.Components[i];
				if (gc != this)
				{
					if (gc.Z > z) z = gc.Z;
					if (gc.Z == z && this.Overlaps(gc)) z++;
				}
			}
			this.Z = z;
		}
	}
}
