/*
 * Stand-in for the game client's art library: gump images are read from art/gumps/<id>.png
 * beside the program instead of the client's data files.
 */
using System;
using System.Drawing;
using System.IO;

namespace Ultima
{
	public class Gumps
	{
		private static string m_Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine("art", "gumps"));

		/// <summary>
		/// A new bitmap on every call, since callers recolour what they get in place; null where the
		/// ID has no image.
		/// </summary>
		public static Bitmap GetGump(int id)
		{
			string path = Path.Combine(m_Folder, id + ".png");
			if (!File.Exists(path))
				return null;

			using (Image image = Image.FromFile(path))
				return new Bitmap(image);
		}
	}
}
