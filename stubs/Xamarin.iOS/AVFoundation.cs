// Stands in for Xamarin.iOS's AVFoundation: AVCaptureVideoPreviewLayer, a type of the binding definitions.
using Foundation;

namespace AVFoundation
{
	public class AVCaptureVideoPreviewLayer : NSObject { }
}
