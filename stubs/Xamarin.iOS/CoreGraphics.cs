// Stands in for Xamarin.iOS's CoreGraphics: CGPoint (a type of the binding definitions) and CGSize (a UIImage's size).
using System.Runtime.InteropServices;

namespace CoreGraphics
{
	public struct CGPoint { }

	public struct CGSize
	{
		public NFloat Width, Height;

		public CGSize (NFloat width, NFloat height) { Width = width; Height = height; }
	}
}
