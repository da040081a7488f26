/*
 * Declares a Xamarin.iOS binding whose members map onto selectors of the Objective-C class
 * MWOverlay; the binding generator writes the calling code from these Export attributes. Nearly
 * every member is Static, so it calls a class method and acts on class-level state rather than on
 * an instance. The members attach the overlay to an AVCaptureVideoPreviewLayer, style its viewport
 * and blinking line, and detach it.
 */
using System;
using ObjCRuntime;
using Foundation;
using CoreGraphics;
using AVFoundation;
using UIKit;


// This is an extension to the MibeBex to display visual overlay
// information for Barcode

namespace MIBEBEX
{
	/// <summary>
	/// DisableDefaultCtor stops the generator from emitting a parameterless C# constructor, so
	/// construction goes only through the exported init below.
	/// </summary>
	[BaseType (typeof (NSObject))]
	[DisableDefaultCtor]
	interface MWOverlay
	{
		[Export("init")]
		IntPtr Constructor();

		[Static]
		[Export("addToPreviewLayer:")]
		void AddToPreviewLayer(AVCaptureVideoPreviewLayer videoPreviewLayer);

		[Static]
		[Export("removeFromPreviewLayer")]
		void RemoveFromPreviewLayer();

		[Static]
		[Export("setBlinkingLineAlpha:")]
		void SetBlinkingLineAlpha(float value);

		[Static]
		[Export("setBlinkingLineRGBColor:")]
		void SetBlinkingLineRGBColor(int value);

		[Static]
		[Export("setBlinkingLineUIColor:")]
		void SetBlinkingLineUIColor(UIColor value);

		[Static]
		[Export("setBlinkingLineVisible:")]
		void SetBlinkingLineVisible(bool value);

		[Static]
		[Export("setBlinkingLineWidth:")]
		void SetBlinkingLineWidth(float value);

		[Static]
		[Export("setBlinkingSpeed:")]
		void SetBlinkingSpeed(float value);

		[Static]
		[Export("setPauseMode:")]
		void SetPauseMode(PauseMode pMode);

		[Static]
		[Export("setPaused:")]
		void SetPaused(bool paused);

		[Static]
		[Export("setViewportAlpha:")]
		void SetViewportAlpha(float value);


		[Static]
		[Export("setViewportLineAlpha:")]
		void SetViewportLineAlpha(float value);

		[Static]
		[Export("setViewportLineRGBColor:")]
		void SetViewportLineRGBColor(int value);

		[Static]
		[Export("setViewportLineUIColor:")]
		void SetViewportLineUIColor(UIColor value);

		[Static]
		[Export("setViewportLineWidth:")]
		void SetViewportLineWidth(float value);

		[Static]
		[Export("setViewportVisible:")]
		void SetViewportVisible(bool value);

		[Static]
		[Export("showLocation:imageWidth:imageHeight:")]
		void ShowLocation(CGPoint points, int width, int height);

		[Static]
		[Export("updateOverlay")]
		void UpdateOverlay();

		/// <summary>
		/// Static read-only property bound to the class getter isAttached, with no setter exported.
		/// </summary>
		[Static]
		[Export("isAttached")]
		bool IsAttached {get;}
	}
}
