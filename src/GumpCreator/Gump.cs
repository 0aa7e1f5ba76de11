/*
 * Holds one dialog design and moves it to and from a binary file: window flags, an ordered list of
 * pages, and several code text sections. Save raises an edit counter, names the file from a
 * cleaned-up Name and calls Serialize. Read opens a path and calls Deserialize, which rebuilds
 * every page through GumpPage.Deserialize with this gump as owner. The edit methods address pages
 * by their index in Pages, and each marks the design as changed until the next successful Save.
 */
using System;
using System.IO;
using System.Collections;

namespace GumpCreator
{
	/// <summary>
	/// Summary description for Gump.
	/// </summary>
	public class Gump
	{
		string m_Name;
		int m_X;
		int m_Y;
		bool m_Closable;
		bool m_Disposable;
		bool m_Dragable;
		bool m_Resizable;
		ArrayList m_Pages;
		/// <summary>
		/// Edit counter stored with the design, separate from the file format number Serialize
		/// writes first; Save raises it by one on every call.
		/// </summary>
		int m_Version = 1;
		/// <summary>
		/// Set by every edit method and cleared only after Save finishes writing without an
		/// exception.
		/// </summary>
		bool m_Changed;
		string[] m_Includes = new String[0];
		string m_Namespace = "Custom.Gumps";
		string m_ClassParams = "";
		string[] m_ClassVariables = new String[0];
		string[] m_InitializationCode = new String[0];
		string[] m_TerminatingCode = new String[0];

		#region Accessors
		public string Name
		{
			get{ return m_Name; }
			set{ m_Name = value; }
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
		public bool Closable
		{
			get{ return m_Closable; }
			set{ m_Closable = value; }
		}
		public bool Disposable
		{
			get{ return m_Disposable; }
			set{ m_Disposable = value; }
		}
		public bool Dragable
		{
			get{ return m_Dragable; }
			set{ m_Dragable = value; }
		}
		public bool Resizable
		{
			get{ return m_Resizable; }
			set{ m_Resizable = value; }
		}
		public ArrayList Pages
		{
			get{ return m_Pages; }
			set{ m_Pages = value; }
		}
		public bool IsChanged
		{
			get{ return m_Changed; }
		}
		public int GumpVersion
		{
			get{ return m_Version; }
		}
		public string[] Includes
		{
			get{ return m_Includes; }
			set{ m_Includes = value; }
		}
		public string Namespace
		{
			get{ return m_Namespace; }
			set{ m_Namespace = value;}
		}
		public string ClassParams
		{
			get{ return m_ClassParams; }
			set{ m_ClassParams = value; }
		}
		public string[] ClassVariables
		{
			get{ return m_ClassVariables; }
			set{ m_ClassVariables = value; }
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
		#endregion

		#region Mainline
		/// <summary>
		/// Starts with one empty page so page index 0 is valid for AddComponent before any AddPage
		/// call.
		/// </summary>
		public Gump()
		{
			m_Pages = new ArrayList();
			m_Pages.Add(new GumpPage(this));
		}
		#endregion

		#region I/O
		public void Serialize(BinaryWriter writer)
		{
			// Format 2 puts the include, namespace, class and code sections in front of the format
			// 1 layout; Deserialize depends on this exact field order.
			writer.Write( 2 ); // Version

			writer.Write( m_Includes.Length );
			for ( int i = 0; i < m_Includes.Length; ++i )
				writer.Write( m_Includes[i] );

			writer.Write( m_Namespace );
			writer.Write( m_ClassParams );

			writer.Write( m_ClassVariables.Length );
			for ( int i = 0; i < m_ClassVariables.Length; ++i )
				writer.Write( m_ClassVariables[i] );

			writer.Write( m_InitializationCode.Length );
			for ( int i = 0; i < m_InitializationCode.Length; ++i )
				writer.Write( m_InitializationCode[i] );

			writer.Write( m_TerminatingCode.Length );
			for ( int i = 0; i < m_TerminatingCode.Length; ++i )
				writer.Write( m_TerminatingCode[i] );

			// From here the layout is the same as format 1. BinaryWriter rejects a null string, so
			// Name must be set before saving.
			writer.Write( m_Name );
			writer.Write( m_Version );
			writer.Write( m_X );
			writer.Write( m_Y );
			writer.Write( m_Closable );
			writer.Write( m_Disposable );
			writer.Write( m_Dragable );
			writer.Write( m_Resizable );
			writer.Write( m_Pages.Count );
			for (int i=0; i < m_Pages.Count; i++){
				((GumpPage)m_Pages[i]).Serialize(writer);
			}
		}
		public void Deserialize(BinaryReader reader)
		{
			// A format number that matches no case is not a design file, and is refused.
			int version = reader.ReadInt32();

			switch ( version )
			{
				case 2:
				{
					int v;

					v = reader.ReadInt32();
					m_Includes = new string[v];
					for ( int i = 0; i < v; ++i )
						m_Includes[i] = reader.ReadString();

					m_Namespace = reader.ReadString();
					m_ClassParams = reader.ReadString();

					v = reader.ReadInt32();
					m_ClassVariables = new string[v];
					for ( int i = 0; i < v; ++i )
						m_ClassVariables[i] = reader.ReadString();

					v = reader.ReadInt32();
					m_InitializationCode = new string[v];
					for ( int i = 0; i < v; ++i )
						m_InitializationCode[i] = reader.ReadString();

					v = reader.ReadInt32();
					m_TerminatingCode = new string[v];
					for ( int i = 0; i < v; ++i )
						m_TerminatingCode[i] = reader.ReadString();

					// The rest of a format 2 record has the format 1 layout, so reading continues
					// in that case.
					goto case 1;
				}
				case 1:
				{
					m_Name = reader.ReadString();
					m_Version = reader.ReadInt32();
					m_X = reader.ReadInt32();
					m_Y = reader.ReadInt32();
					m_Closable = reader.ReadBoolean();
					m_Disposable = reader.ReadBoolean();
					m_Dragable = reader.ReadBoolean();
					m_Resizable = reader.ReadBoolean();

					int totalPages = reader.ReadInt32();
					// The page list is replaced wholesale, and each page gets this gump as owner
					// before it reads its own data.
					m_Pages = new ArrayList();
					for (int j=0; j < totalPages; j++) {
						GumpPage gumppage = new GumpPage(this);
						gumppage.Deserialize(reader);
						m_Pages.Add(gumppage);
					}

					break;
				}
				default:
					throw new IOException("Unknown design file format " + version);
			}

			// Format 1 records carry no code sections, so they get a new gump's defaults instead
			// of values left from a previously loaded design.
			if ( version == 1 )
			{
				m_Namespace = "Custom.Gumps";
				m_ClassParams = "";
				m_Includes = new string[0];
				m_ClassVariables = new string[0];
				m_InitializationCode = new string[0];
				m_TerminatingCode = new string[0];
			}
		}
		public bool Read(string filepath)
		{
			// Reads each of the objects and stores
			// the objects in our local ArrayList
			try{
				// Any exception, such as a missing file or a truncated stream, makes Read return
				// false; fields already read by Deserialize keep their new values. The file is closed
				// either way.
				using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
				{
					BinaryReader r = new BinaryReader(fs);
					
					Deserialize(r);
					
					r.Close();
					fs.Close();
				}
			} catch{
				return false;
			}
			return true;
		}
		public bool Save()
		{
			// Increment gump version
			m_Version++;

			// Saves a "root" gump
			try{
				// Written to the working directory as the cleaned name plus .uog, replacing any
				// existing file; the counter was already raised, so a failed write still counts.
				using (FileStream fs = new FileStream(String.Format("{0}.uog", Safe(m_Name)), FileMode.Create, FileAccess.Write))
				{
					BinaryWriter w = new BinaryWriter(fs);

					// Write the object
					Serialize(w);
				
					w.Close();
					fs.Close();
				}

				m_Changed = false;
			} catch {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Keeps only letters and digits, prefixes an underscore when the result starts with a
		/// non-letter, and returns NoName when nothing is left. Example: " 3 Door Gump! " trims to
		/// "3 Door Gump!", loses the spaces and "!" to become "3DoorGump", then becomes
		/// "_3DoorGump".
		/// </summary>
		public string Safe(string name)
		{
			// Return a valid gump name
			name = name.Trim();
			if (name.Length == 0) return "NoName";

			for (int i = 0; i < name.Length; i++)
			{
				if (!Char.IsLetterOrDigit(name,i))
				{
					// Replace drops every copy of this character at once, and stepping i back
					// re-checks the character that slid into this position.
					name = name.Replace(name[i].ToString(),"");
					i--;
				}
			}
			
			if (name.Length == 0) return "NoName";

			if (!Char.IsLetter(name,0))
			{
				name = "_" + name;
			}
			return name;
		}
		#endregion

		#region Gump Editing
		/// <summary>
		/// BeforeCurrent places the new page at activepage, so the current page moves up one.
		/// AfterCurrent appends when activepage is the last page. Example with 3 pages:
		/// AfterCurrent with activepage 2 appends at index 3, and with activepage 0 inserts at
		/// index 1.
		/// </summary>
		public void AddPage(AddPagePositions addposition, int activepage, GumpPage gumppage)
		{
			// Add another page to the gump
			switch ( addposition )
			{
				case AddPagePositions.First:
				{
					m_Pages.Insert(0, gumppage);
					break;
				}
				case AddPagePositions.BeforeCurrent:
				{
					if ( m_Pages.Count == 0 )
						m_Pages.Add( gumppage );
					else
						m_Pages.Insert(activepage, gumppage);
					break;
				}
				case AddPagePositions.AfterCurrent:
				{
					if ( (activepage + 1) >= m_Pages.Count || m_Pages.Count == 0)
						m_Pages.Add( gumppage );
					else
						m_Pages.Insert(activepage + 1, gumppage);
					break;
				}
				case AddPagePositions.Last:
				default:
				{
					m_Pages.Add(gumppage);
					break;
				}

			}

			m_Changed = true;
		}
		/// <summary>
		/// activepage indexes Pages directly, and an index outside the list makes the ArrayList
		/// throw.
		/// </summary>
		public void AddComponent(int activepage, GumpComponent gumpcomponent)
		{
			((GumpPage)m_Pages[activepage]).AddComponent(gumpcomponent);

			m_Changed = true;
		}
		public void UpdateComponent(int activepage, int activecomponent, GumpComponent gumpcomponent)
		{
			((GumpPage)m_Pages[activepage]).UpdateComponent(activecomponent, gumpcomponent);
			
			m_Changed = true;
		}
		#endregion
	}
}
