/*
 * Stand-in for the game client's art library: the hue table is read from art/hues.png beside the
 * program, one hue a row, its shades from dark to light.
 */
using System;
using System.Drawing;
using System.IO;

namespace Ultima
{
	public class Hue
	{
		private Color[] m_Colors;

		public Color[] Colors
		{
			get{ return m_Colors; }
		}

		public Hue(Color[] colors)
		{
			m_Colors = colors;
		}

		public Color GetColor(int index)
		{
			return m_Colors[index];
		}

		/// <summary>
		/// Gives each pixel that is not transparent (only the grey ones when onlyHueGrayPixels is set)
		/// the shade of this hue that matches its brightness, keeping its alpha.
		/// </summary>
		public void ApplyTo(Bitmap bmp, bool onlyHueGrayPixels)
		{
			for (int y = 0; y < bmp.Height; y++)
			{
				for (int x = 0; x < bmp.Width; x++)
				{
					Color c = bmp.GetPixel(x, y);
					if (c.A == 0 || (onlyHueGrayPixels && (c.R != c.G || c.G != c.B)))
						continue;

					Color shade = m_Colors[(c.R + c.G + c.B) * (m_Colors.Length - 1) / 765];
					bmp.SetPixel(x, y, Color.FromArgb(c.A, shade));
				}
			}
		}
	}

	public class Hues
	{
		private static Hue[] m_List;

		/// <summary>
		/// An index outside the table gives hue 0.
		/// </summary>
		public static Hue GetHue(int index)
		{
			if (m_List == null)
				m_List = Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine("art", "hues.png")));

			if (index < 0 || index >= m_List.Length)
				index = 0;

			return m_List[index];
		}

		private static Hue[] Load(string path)
		{
			using (Bitmap table = new Bitmap(path))
			{
				Hue[] list = new Hue[table.Height];
				for (int y = 0; y < table.Height; y++)
				{
					Color[] colors = new Color[table.Width];
					for (int x = 0; x < table.Width; x++)
						colors[x] = table.GetPixel(x, y);
					list[y] = new Hue(colors);
				}
				return list;
			}
		}
	}
}
