/*
 * Binding definitions that let managed code drive a native barcode reader device object and
 * receive its callbacks, with each member mapped to the Objective-C selector named in its Export
 * attribute. A reader comes from one of the two static factories: one builds it on the device
 * camera with a camera mode, preview options and a container view, and the other builds it for an
 * MX device. Most device operations, such as connecting, resetting configuration, toggling lights,
 * reading battery level and querying or setting symbologies, return nothing and report later
 * through a completion callback whose NSError argument carries any failure. Scanning is started
 * and stopped by plain calls. Availability changes, connection state changes and read results are
 * pushed to the object assigned as the delegate, whose three protocol methods are all optional.
 */
using System;
using UIKit;
using Foundation;
using ObjCRuntime;

namespace MIBEBEX
{
	// @interface CMBReaderDevice : NSObject
	[BaseType (typeof(NSObject))]
	interface CMBReaderDevice
	{
		// @property (assign, nonatomic) id<CMBReaderDeviceDelegate> delegate;
		[NullAllowed, Export ("delegate", ArgumentSemantic.Weak)]
		NSObject WeakDelegate { get; set; }

		/// <summary>
		/// The typed Delegate property stores nothing of its own: getting or setting it goes
		/// through WeakDelegate and so through the native "delegate" property. That property is
		/// declared with weak semantics, so the native reader does not keep the delegate alive.
		/// Code that assigns a delegate must hold its own reference to that object for as long as
		/// it should receive callbacks. The property allows null, so assigning null clears the
		/// delegate.
		/// </summary>
		[Wrap ("WeakDelegate")]
		CMBReaderDeviceDelegate Delegate { get; set; }

		// @property (assign, nonatomic) BOOL imageResultEnabled;
		[Export ("imageResultEnabled")]
		bool ImageResultEnabled { get; set; }

		// @property (assign, nonatomic) BOOL SVGResultEnabled;
		[Export ("SVGResultEnabled")]
		bool SVGResultEnabled { get; set; }

		// -(void)beep;
		[Export ("beep")]
		void Beep ();

		// -(void)connectWithCompletion:(void (^)(NSError *))completionBlock;
		[Export ("connectWithCompletion:")]
		void ConnectWithCompletion (Action<NSError> completionBlock);

		// +(id)readerOfDeviceCameraWithCameraMode:(CDMCameraMode)cameraMode previewOptions:(CDMPreviewOption)previewOptions previewView:(UIView *)previewContainer;
		[Static]
		[Export ("readerOfDeviceCameraWithCameraMode:previewOptions:previewView:")]
		CMBReaderDevice ReaderOfDeviceCameraWithCameraMode (CDMCameraMode cameraMode, CDMPreviewOption previewOptions, UIView previewContainer);

		// +(id)readerOfMXDevice;
		[Static]
		[Export ("readerOfMXDevice")]
		CMBReaderDevice ReaderOfMXDevice ();

		// -(void)resetConfigWithCompletion:(void (^)(NSError *))completionBlock;
		[Export ("resetConfigWithCompletion:")]
		void ResetConfigWithCompletion (Action<NSError> completionBlock);

		// -(void)disconnect;
		[Export ("disconnect")]
		void Disconnect ();

		// -(void)stopScanning;
		[Export ("stopScanning")]
		void StopScanning ();

		// -(CMBReaderAvailibility)availability;
		[Export ("availability")]
		CMBReaderAvailibility Availability { get; }

		// -(void)setLightsON:(BOOL)on completion:(void (^)(NSError *))completionBlock;
		[Export ("setLightsON:completion:")]
		void SetLightsON (bool on, Action<NSError> completionBlock);

		// -(void)getLightsStateWithCompletion:(void (^)(BOOL, NSError *))completionBlock;
		[Export ("getLightsStateWithCompletion:")]
		void GetLightsStateWithCompletion (Action<bool, NSError> completionBlock);

		// -(void)getDeviceBatteryLevelWithCompletion:(void (^)(int, NSError *))completionBlock;
		[Export ("getDeviceBatteryLevelWithCompletion:")]
		void GetDeviceBatteryLevelWithCompletion (Action<int, NSError> completionBlock);

		// -(void)isSymbologyEnabled:(CMBSymbology)symbology completion:(void (^)(BOOL, NSError *))completionBlock;
		[Export ("isSymbologyEnabled:completion:")]
		void IsSymbologyEnabled (CMBSymbology symbology, Action<bool, NSError> completionBlock);

		// -(void)setSymbology:(CMBSymbology)symbology enabled:(BOOL)enabled completion:(void (^)(NSError *))completionBlock;
		[Export ("setSymbology:enabled:completion:")]
		void SetSymbology (CMBSymbology symbology, bool enabled, Action<NSError> completionBlock);

		// -(void)startScanning;
		[Export ("startScanning")]
		void StartScanning ();

		// -(void)setPreviewContainer:(UIView *)previewContainer;
		[Export ("setPreviewContainer:")]
		void SetPreviewContainer (UIView previewContainer);

		// -(CMBConnectionState)connectionState;
		[Export ("connectionState")]
		CMBConnectionState ConnectionState { get; }

		// -(CDMDataManSystem *)dataManSystem;
		[Export ("dataManSystem")]
		CDMDataManSystem DataManSystem { get; }

		// -(DataManDeviceClass)deviceClass;
		[Export ("deviceClass")]
		DataManDeviceClass DeviceClass { get; }
	}

	// @protocol CMBReaderDeviceDelegate
	[Protocol]
	[Model]
	[BaseType (typeof(NSObject))]
	interface CMBReaderDeviceDelegate
	{
		// @optional -(void)availabilityDidChangeOfReader:(CMBReaderDevice *)reader;
		[Export ("availabilityDidChangeOfReader:")]
		void AvailabilityDidChangeOfReader (CMBReaderDevice reader);

		// @optional -(void)connectionStateDidChangeOfReader:(CMBReaderDevice *)reader;
		[Export ("connectionStateDidChangeOfReader:")]
		void ConnectionStateDidChangeOfReader (CMBReaderDevice reader);

		// @optional -(void)didReceiveReadResultFromReader:(CMBReaderDevice *)reader results:(CMBReadResults *)readResults;
		[Export ("didReceiveReadResultFromReader:results:")]
		void DidReceiveReadResultFromReader (CMBReaderDevice reader, CMBReadResults readResults);
	}
}
