/*
 * Defines two delegates that record each callback as a short line in a blocking queue, which tests
 * read back in arrival order through Next. IosRecorder overrides only the connection callbacks and
 * the string and image results. IosFullRecorder adds every optional callback and decodes data as
 * UTF-8.
 */
using System.Collections.Concurrent;
using System.Text;
using Foundation;
using MIBEBEX;
using UIKit;
using Xunit;

namespace XamarinDataManLibrary.Tests
{
	// An app's delegate with the required methods only; it notes what it hears.
	class IosRecorder : CDMDataManSystemDelegate
	{
		/// <summary>
		/// BlockingCollection is thread-safe, so callbacks can add lines while a test waits in
		/// Next.
		/// </summary>
		public readonly BlockingCollection<string> Heard = new ();

		public string Next ()
		{
			// Takes the oldest entry and fails the test after 10000 ms without one.
			Assert.True (Heard.TryTake (out var heard, 10000), "the delegate heard nothing");
			return heard;
		}

		public override void DataManSystemDidConnect (CDMDataManSystem system) => Heard.Add ("connected");

		/// <summary>
		/// A null error means a plain disconnect; otherwise the localized description is appended,
		/// as in "disconnected: Wrong password".
		/// </summary>
		public override void DataManSystemDidDisconnect (CDMDataManSystem system, NSError error) =>
			Heard.Add (error == null ? "disconnected" : "disconnected: " + error.LocalizedDescription);

		public override void DataManSystem (CDMDataManSystem system, string readString, int resultId) => Heard.Add ($"{resultId} string {readString}");

		public override void DataManSystem (CDMDataManSystem system, UIImage image, int resultId) => Heard.Add ($"{resultId} image {image.Size.Width}x{image.Size.Height}");
	}

	// An app's delegate that also overrides each optional method.
	class IosFullRecorder : IosRecorder
	{
		/// <summary>
		/// Casts to NSData, so graphics or data of any other NSObject type throws
		/// InvalidCastException.
		/// </summary>
		static string Text (NSObject data) => Encoding.UTF8.GetString (((NSData) data).ToArray ());

		public override void DataManSystem (CDMDataManSystem system, NSData xml) => Heard.Add ("statistics " + Text (xml));

		public override void DataManSystem (CDMDataManSystem system, NSData xml, int resultId) => Heard.Add ($"{resultId} xml {Text (xml)}");

		public override void DataManSystem (CDMDataManSystem system, NSObject graphics, int resultId) => Heard.Add ($"{resultId} graphics {Text (graphics)}");

		public override void DataManSystem (CDMDataManSystem system, string trainingResult) => Heard.Add ("training " + trainingResult);

		public override void DataManSystem (CDMDataManSystem system, NSObject data) => Heard.Add ("status " + data);

		/// <summary>
		/// Prints size before total.
		/// </summary>
		public override void DataManSystem (CDMDataManSystem system, CDMTransferDirection direction, nint total, nint size) => Heard.Add ($"transfer {direction} {size}/{total}");

		public override void DataManSystem (CDMDataManSystem system, byte @byte) => Heard.Add ("byte " + @byte);

		public override void DataManSystemDidMissHeartbeatResponse (CDMDataManSystem system) => Heard.Add ("missed heartbeat");
	}
}
