/*
 * Exposes two Objective-C classes to C# as Xamarin binding interfaces, where each Export names the
 * selector a property forwards to. CMBReadResult holds one read's symbology, text, XML, graphics,
 * image and good-read flag, and CMBReadResults holds an XML string plus a result array.
 */
using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;

namespace MIBEBEX
{
	// @interface CMBReadResult : NSObject
	[BaseType (typeof(NSObject))]
	interface CMBReadResult
	{
		// @property unsigned long long symbology;
		[Export ("symbology", ArgumentSemantic.Assign)]
		CMBSymbology Symbology { get; set; }

		[Export ("readString")]
		string ReadString { get; set; }

		[Export ("XML", ArgumentSemantic.Assign)]
		NSData XML { get; set; }

		[Export ("imageGraphics", ArgumentSemantic.Assign)]
		NSData ImageGraphics { get; set; }

		[Export ("image", ArgumentSemantic.Assign)]
		UIImage Image { get; set; }

		// @property (assign, nonatomic) BOOL goodRead;
		[Export ("goodRead")]
		bool GoodRead { get; set; }
	}

	// @interface CMBReadResults : NSObject
	[BaseType (typeof(NSObject))]
	interface CMBReadResults
	{
		/// <summary>
		/// Typed as string here, while CMBReadResult exposes its XML as NSData.
		/// </summary>
		[Export ("XML")]
		string XML { get; }

		/// <summary>
		/// Elements arrive typed as NSObject, so callers must cast each one to its concrete type.
		/// </summary>
		[Export ("readResults")]
		NSObject[] ReadResults { get; }
	}
}
