// Stand-in for the ThumbnailCreator of the maker's NucleusCore library: a real thumbnail of an image file
// made with System.Drawing, at most 128 x 128 pixels, keeping the aspect ratio.
using System;
using System.Drawing;

namespace NucleusCore.Framework.NETComponents
{
	public class ThumbnailCreator
	{
		private const int iMaxSize = 128;

		public ThumbnailCreator()
		{
		}

		/// <summary>
		/// Returns the thumbnail of the image file, or null when the file can't be read as an image.
		/// </summary>
		public Bitmap GetThumbnail(string path)
		{
			try
			{
				// Read through a FileStream: Mono's Image.FromFile hands the path to GDI+ without MONO_IOMAP's mapping of backslashes.
				using (System.IO.FileStream oStream = System.IO.File.OpenRead(path))
				using (Image oImage = Image.FromStream(oStream))
				{
					double dScale = Math.Min(1.0, Math.Min((double)iMaxSize / oImage.Width, (double)iMaxSize / oImage.Height));
					int iWidth = Math.Max(1, (int)Math.Round(oImage.Width * dScale));
					int iHeight = Math.Max(1, (int)Math.Round(oImage.Height * dScale));
					Bitmap oThumb = new Bitmap(iWidth, iHeight);
					using (Graphics oGraphics = Graphics.FromImage(oThumb))
					{
						oGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
						oGraphics.DrawImage(oImage, 0, 0, iWidth, iHeight);
					}
					return oThumb;
				}
			}
			catch
			{
				return null;
			}
		}
	}
}
