using System;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace MIBEBEX {
	// @interface MWResult : NSMutableDictionary
	[BaseType (typeof(NSMutableDictionary))]
	interface MWResult {
		// @property (atomic, copy) NSString * text;
		[Export ("text", ArgumentSemantic.Copy)]
		string Text { get; set; }

		// @property (atomic, copy) NSString * typeName;
		[Export ("typeName", ArgumentSemantic.Copy)]
		string TypeName { get; set; }

		// @property (nonatomic) int type;
		[Export ("type")]
		int Type { get; set; }

		// @property (nonatomic) int subtype;
		[Export ("subtype")]
		int Subtype { get; set; }

		// @property (nonatomic) BOOL isGS1;
		[Export ("isGS1")]
		bool IsGS1 { get; set; }

		// @property (nonatomic) BOOL isKanji;
		[Export ("isKanji")]
		bool IsKanji { get; set; }

		// @property (nonatomic) float skew;
		[Export ("skew")]
		float Skew { get; set; }

		// @property (atomic, strong) MWLocation * locationPoints;
		[Export ("locationPoints", ArgumentSemantic.Strong)]
		MWLocation LocationPoints { get; set; }

		// @property (atomic) char encryptedResult;
		[Export ("encryptedResult")]
		byte EncryptedResult { get; set; }

		// @property (atomic) char bytes;
		[Export ("bytes")]
		byte Bytes { get; set; }

		// @property (atomic) int bytesLength;
		[Export ("bytesLength")]
		int BytesLength { get; set; }

		// @property (nonatomic) int modulesCountX;
		[Export ("modulesCountX")]
		int ModulesCountX { get; set; }

		// @property (nonatomic) int modulesCountY;
		[Export ("modulesCountY")]
		int ModulesCountY { get; set; }

		// @property (nonatomic) float moduleSizeX;
		[Export ("moduleSizeX")]
		float ModuleSizeX { get; set; }

		// @property (nonatomic) float moduleSizeY;
		[Export ("moduleSizeY")]
		float ModuleSizeY { get; set; }

		// @property (atomic, strong) UIImage * scannedImage;
		[Export ("scannedImage", ArgumentSemantic.Strong)]
		UIImage ScannedImage { get; set; }

		// @property (nonatomic) int imageWidth;
		[Export ("imageWidth")]
		int ImageWidth { get; set; }

		// @property (nonatomic) int imageHeight;
		[Export ("imageHeight")]
		int ImageHeight { get; set; }
	}


	// @interface MWResults : NSObject
	[BaseType (typeof(NSObject))]
	interface MWResults {
		// @property (nonatomic, strong) NSMutableArray * results;
		[Export ("results", ArgumentSemantic.Strong)]
		NSMutableArray Results { get; set; }

		// @property (nonatomic) int version;
		[Export ("version")]
		int Version { get; set; }

		// @property (nonatomic) int count;
		[Export ("count")]
		int Count { get; set; }

		// -(instancetype)initWithBuffer:(unsigned char)buffer;
		[Export ("initWithBuffer:")]
		IntPtr Constructor (byte buffer);

		// -(MWResult *)resultAtIntex:(int)index;
		[Export ("resultAtIntex:")]
		MWResult ResultAtIntex (int index);
	}
}
