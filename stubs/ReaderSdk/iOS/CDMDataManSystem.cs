// Stands in for the reader SDK's Objective-C class CDMDataManSystem: the connection to one reader (at a host and
// port, an external accessory or the device's camera). It sends the reader commands and tells its delegate of the
// connection, of what a read gives (as its result types ask), of a missed heartbeat; live images go to a callback.
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Foundation;
using Objc;

namespace ReaderSdk.iOS
{
	[NativeClass ("CDMDataManSystem")]
	class CDMDataManSystem : NativeObject
	{
		// Values of CDMConnectionState, DataManDeviceClass and CDMResultTypes.
		const long Disconnected = 0, Connected = 2;
		const long Network = 0, Accessory = 1, Camera = 2;
		const long ReadString = 1, ReadXml = 2, Image = 8, ImageGraphics = 16;

		object key, del;
		long deviceClass, state, resultTypes;
		double timeout = 5;
		int lastId;
		Reader reader;
		Timer heartbeat, liveImage;
		IntPtr liveImageBlock;

		// Where the camera would show what it sees.
		internal object PreviewContainer;

		static CDMDataManSystem Make (object key, long deviceClass, object del) => new () { key = key, deviceClass = deviceClass, del = del };

		[Export ("dataManSystemWithHostname:port:delegate:")]
		static CDMDataManSystem WithHostname (string hostname, int port, object del) => Make (hostname + ":" + port, Network, del);

		[Export ("dataManSystemWithAccessory:delegate:")]
		static CDMDataManSystem WithAccessory (object accessory, object del) => Make (accessory, Accessory, del);

		[Export ("dataManSystemOfExternalAccessoryWithDelegate:")]
		static CDMDataManSystem OfExternalAccessory (object del) => Make (CDMEADiscoverer.ReaderAccessories ().FirstOrDefault (), Accessory, del);

		[Export ("dataManSystemWithCameraMode:previewOptions:nullablePreviewView:delegate:")]
		static CDMDataManSystem WithCamera (long cameraMode, long previewOptions, object previewView, object del)
		{
			var system = Make (Reader.CameraKey, Camera, del);
			system.PreviewContainer = previewView;
			return system;
		}

		[Export ("getVersion")]
		static string Version () => "1.0 (stand-in)";

		[Export ("delegate")]
		object Delegate () => del;

		[Export ("setDelegate:")]
		void SetDelegate (object value) => del = value;

		[Export ("deviceClass")]
		long DeviceClass () => deviceClass;

		[Export ("connect")]
		bool Connect () => Open (null);

		[Export ("connectWithUsername:password:")]
		bool Connect (string username, string password) => Open (password);

		bool Open (string password)
		{
			var found = Reader.Find (key);
			var error = found == null ? "No reader found" : found.Password != null && found.Password != password ? "Wrong password" : null;
			if (error != null) {
				Tell ("dataManSystemDidDisconnect:withError:", this, new NativeError { Description = error });
				return false;
			}
			(reader, state) = (found, Connected);
			Tell ("dataManSystemDidConnect:", this);
			return true;
		}

		[Export ("disconnect")]
		void Disconnect ()
		{
			DisableHeartbeat ();
			DisableLiveImage ();
			(reader, state) = (null, Disconnected);
			Tell ("dataManSystemDidDisconnect:withError:", this, null);
		}

		[Export ("isConnected")]
		bool IsConnected () => state == Connected;

		[Export ("connectionState")]
		long ConnectionState () => state;

		// The reader stand-in never opens a connection to the device, so there is none to accept or refuse.
		[Export ("acceptIncomingConnection:")]
		void AcceptIncomingConnection (bool accept) { }

		[Export ("setPreviewContainer:")]
		void SetPreviewContainer (object view) => PreviewContainer = view;

		[Export ("timeout")]
		double Timeout () => timeout;

		[Export ("setTimeout:")]
		void SetTimeout (double value) => timeout = value;

		[Export ("resultTypes")]
		long ResultTypes () => resultTypes;

		[Export ("setResultTypes:")]
		void SetResultTypes (long value) => resultTypes = value;

		[Export ("sendCommand:")]
		bool SendCommand (string command) => Send (command, null, timeout, false, IntPtr.Zero);

		[Export ("sendCommand:withCallback:")]
		bool SendCommand (string command, IntPtr callback) => Send (command, null, timeout, false, callback);

		[Export ("sendCommand:withData:timeout:expectBinaryResponse:callback:")]
		bool SendCommand (string command, byte[] data, double timeout, bool expectBinaryResponse, IntPtr callback) =>
			Send (command, data, timeout, expectBinaryResponse, callback);

		// The reader answers at once; a read's results and the answer reach the app later, on another thread.
		bool Send (string command, byte[] data, double wait, bool binary, IntPtr callback)
		{
			var to = reader;
			if (to == null)
				return false;
			var answer = to.Execute (command, data);
			var id = Interlocked.Increment (ref lastId);
			var block = callback == IntPtr.Zero ? IntPtr.Zero : Native.CopyBlock (callback);
			Task.Run (() => {
				if (answer?.Read is string code)
					SendResults (code, id);
				if (block == IntPtr.Zero)
					return;
				if (answer == null)
					Thread.Sleep (TimeSpan.FromSeconds (wait));
				var (status, bytes) = answer is { } a ? (a.Status, a.Answer) : (Reader.NoAnswer, []);
				CallOnce (block, new CDMResponse ().Init (id, status, binary ? "" : Encoding.UTF8.GetString (bytes), binary ? bytes : []));
			});
			return true;
		}

		[Export ("sendBatchCommands:completed:")]
		bool SendBatchCommands (object[] commands, IntPtr completed)
		{
			if (reader == null)
				return false;
			foreach (string command in commands)
				Send (command, null, timeout, false, IntPtr.Zero);
			var block = Native.CopyBlock (completed);
			Task.Run (() => CallOnce (block));
			return true;
		}

		static void CallOnce (IntPtr block, params object[] args)
		{
			Native.CallBlock (block, args);
			Native.ReleaseBlock (block);
		}

		void SendResults (string code, int id)
		{
			var types = resultTypes;
			if ((types & ReadString) != 0)
				Tell ("dataManSystem:didReceiveReadString:withId:", this, code, id);
			if ((types & ReadXml) != 0)
				Tell ("dataManSystem:didReceiveXmlResult:withId:", this, Encoding.UTF8.GetBytes ($"<result id=\"{id}\"><read>{code}</read></result>"), id);
			if ((types & Image) != 0)
				Tell ("dataManSystem:didReceiveImage:withId:", this, Picture (0), id);
			if ((types & ImageGraphics) != 0)
				Tell ("dataManSystem:didReceiveImageGraphics:withId:", this, Encoding.UTF8.GetBytes ($"<svg><text>{code}</text></svg>"), id);
		}

		// A picture at a CDMImageSize: full, or a quarter, a sixteenth, a sixty-fourth of the area.
		static NativeImage Picture (long size) => new () { Width = 1280 >> (int) size, Height = 960 >> (int) size };

		// Any answer, even to a command the reader does not know, shows the reader is there.
		[Export ("enableHeartbeatWithInterval:")]
		void EnableHeartbeat (double interval)
		{
			var every = TimeSpan.FromSeconds (interval);
			lock (this) {
				heartbeat?.Dispose ();
				heartbeat = new Timer (_ => {
					if (reader?.Execute ("") == null)
						Tell ("dataManSystemDidMissHeartbeatResponse:", this);
				}, null, every, every);
			}
		}

		[Export ("disableHeartbeat")]
		void DisableHeartbeat ()
		{
			lock (this) {
				heartbeat?.Dispose ();
				heartbeat = null;
			}
		}

		[Export ("isHeartbeatEnabled")]
		bool IsHeartbeatEnabled () => heartbeat != null;

		[Export ("enableLiveImageWithFormat:imageSize:imageQuality:callback:")]
		void EnableLiveImage (long format, long size, long quality, IntPtr callback)
		{
			lock (this) {
				DisableLiveImage ();
				var block = liveImageBlock = Native.CopyBlock (callback);
				liveImage = new Timer (_ => {
					lock (this)
						if (liveImageBlock == block)
							Native.CallBlock (block, Picture (size), new CDMResponse ().Init (0, Reader.Ok, "", []));
				}, null, 0, 50);
			}
		}

		[Export ("disableLiveImage")]
		void DisableLiveImage ()
		{
			lock (this) {
				if (liveImage == null)
					return;
				liveImage.Dispose ();
				Native.ReleaseBlock (liveImageBlock);
				(liveImage, liveImageBlock) = (null, IntPtr.Zero);
			}
		}

		[Export ("isLiveImageEnabled")]
		bool IsLiveImageEnabled () => liveImage != null;

		// Sends the delegate a message it implements (it may leave an optional one out).
		void Tell (string selector, params object[] args)
		{
			if (del != null && Native.RespondsTo (del, selector))
				Native.Send (del, selector, args);
		}
	}
}
