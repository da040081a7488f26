// Stands in for Xamarin.iOS's UIKit: UIView, UIColor, and UIImage over a native image that has only a size.
using System;
using CoreGraphics;
using Foundation;
using Objc;

namespace UIKit
{
	public class UIView : NSObject { }

	public class UIColor : NSObject { }

	[Register ("UIImage", true)]
	public class UIImage : NSObject
	{
		protected internal UIImage (IntPtr handle) : base (handle) { }

		public CGSize Size {
			get {
				var image = (NativeImage) Native.Get (Handle);
				return new CGSize (image.Width, image.Height);
			}
		}
	}
}

namespace Objc
{
	[NativeClass ("UIImage")]
	class NativeImage : NativeObject
	{
		internal int Width, Height;
	}
}
