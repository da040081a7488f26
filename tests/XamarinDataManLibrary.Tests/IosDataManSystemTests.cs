/*
 * Drives CDMDataManSystem on iOS against Reader objects placed at a host or plugged in as
 * accessories, and watches it through recorder delegates whose Next waits for the following
 * callback. Connected gives each test its own host name and checks the connect callback, while
 * Answer turns a command with a completion callback into a blocking call. The tests cover each
 * connection kind, failed connects, command round trips, result delivery by type, heartbeats and
 * timeouts, live images, and dispatch of optional delegate methods.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using CoreGraphics;
using Foundation;
using MIBEBEX;
using ReaderSdk.iOS;
using UIKit;
using Xunit;

namespace XamarinDataManLibrary.Tests
{
	/// <summary>
	/// Tests in the same xUnit collection do not run in parallel with each other, and this
	/// collection is shared with IosResponseAndDiscoveryTests.
	/// </summary>
	[Collection ("ios")]
	public class IosDataManSystemTests
	{
		/// <summary>
		/// Counter for unique host names, shared by all tests through Interlocked.
		/// </summary>
		static int hosts;

		static (CDMDataManSystem, Reader) Connected (IosRecorder del)
		{
			// Yields reader1.local, reader2.local and so on, so a reader placed by an earlier test
			// is never reused.
			var host = $"reader{Interlocked.Increment (ref hosts)}.local";
			var reader = new Reader ();
			reader.PlaceAt (host, 23);
			var system = CDMDataManSystem.DataManSystemWithHostname (host, 23, del);
			// Connect is read as a bool property; reading it connects and reports whether that
			// worked.
			Assert.True (system.Connect);
			Assert.Equal ("connected", del.Next ());
			return (system, reader);
		}

		/// <summary>
		/// Hands send a callback that queues the response. Fails if the send is refused or if no
		/// response comes within 10000 ms.
		/// </summary>
		static CDMResponse Answer (Func<Action<CDMResponse>, bool> send)
		{
			var answers = new BlockingCollection<CDMResponse> ();
			Assert.True (send (answers.Add));
			Assert.True (answers.TryTake (out var answer, 10000), "no answer");
			return answer;
		}

		[Fact]
		public void ConnectsToAReaderAtAHostAsAnAccessoryAndAsTheCamera ()
		{
			var del = new IosRecorder ();
			new Reader ().PlaceAt ("reader.local", 23);
			var accessory = new Reader ().PlugIn ();
			// Five ways to build a system, each paired with its expected device class; the camera
			// system also works with a null view.
			var systems = new [] {
				(CDMDataManSystem.DataManSystemWithHostname ("reader.local", 23, del), DataManDeviceClass.Network),
				(CDMDataManSystem.DataManSystemWithAccessory (accessory, del), DataManDeviceClass.Accessory),
				(CDMDataManSystem.DataManSystemOfExternalAccessoryWithDelegate (del), DataManDeviceClass.Accessory),
				(CDMDataManSystem.DataManSystemWithCameraMode (CDMCameraMode.NoAimer, CDMPreviewOption.Defaults, new UIView (), del), DataManDeviceClass.Camera),
				(CDMDataManSystem.DataManSystemWithCameraMode (CDMCameraMode.NoAimer, CDMPreviewOption.Defaults, null, del), DataManDeviceClass.Camera),
			};
			// One delegate serves all five systems, so each connect and disconnect is read from
			// its queue in turn.
			foreach (var (system, deviceClass) in systems) {
				Assert.True (system.Connect);
				Assert.Equal ("connected", del.Next ());
				Assert.Equal ((true, CDMConnectionState.Connected, deviceClass), (system.Connected, system.ConnectionState, system.DeviceClass));
				Assert.Same (del, system.Delegate);
				system.Disconnect ();
				Assert.Equal ("disconnected", del.Next ());
				Assert.Equal ((false, CDMConnectionState.Disconnected), (system.Connected, system.ConnectionState));
			}
		}

		[Fact]
		public void AnUnknownHostOrAWrongPasswordFailsToConnect ()
		{
			var del = new IosRecorder ();
			var nowhere = CDMDataManSystem.DataManSystemWithHostname ("unknown.local", 23, del);
			// With no reader at the host, Connect returns false and the error comes through
			// DidDisconnect.
			Assert.False (nowhere.Connect);
			Assert.Equal ("disconnected: No reader found", del.Next ());
			// Commands fail while the system is not connected.
			Assert.False (nowhere.SendCommand ("TRIGGER ON"));

			new Reader { Password = "secret" }.PlaceAt ("locked.local", 23);
			var locked = CDMDataManSystem.DataManSystemWithHostname ("locked.local", 23, del);
			Assert.False (locked.Connect);
			Assert.Equal ("disconnected: Wrong password", del.Next ());
			// Wrong credentials fail again, and the right password then connects the same system.
			Assert.False (locked.ConnectWithUsername ("admin", "guess"));
			Assert.Equal ("disconnected: Wrong password", del.Next ());
			Assert.False (locked.Connected);
			Assert.True (locked.ConnectWithUsername ("admin", "secret"));
			Assert.Equal ("connected", del.Next ());
		}

		[Fact]
		public void CommandsReachTheReaderAndItsAnswersComeBack ()
		{
			var (system, _) = Connected (new IosRecorder ());
			// Without a callback, SendCommand only reports whether the command was sent.
			Assert.True (system.SendCommand ("SET NAME front door"));
			var name = Answer (done => system.SendCommand ("GET NAME", done));
			Assert.Equal ((Reader.Ok, "front door"), (name.Status, name.Payload));

			Assert.Equal (Reader.Ok, Answer (done => system.SendCommand ("SET LOGO", NSData.FromArray (new byte [] { 1, 2, 3 }), 5, false, done)).Status);
			// With true passed here, the bytes stored by SET LOGO come back in BinaryPayload.
			Assert.Equal (new byte [] { 1, 2, 3 }, Answer (done => system.SendCommand ("GET LOGO", NSData.FromArray (new byte [0]), 5, true, done)).BinaryPayload.ToArray ());

			var completed = new ManualResetEventSlim ();
			// completed.Set runs as the batch's completion, and afterwards GET B reads back 2.
			Assert.True (system.SendBatchCommands (new NSObject [] { new NSString ("SET A 1"), new NSString ("SET B 2") }, completed.Set));
			Assert.True (completed.Wait (10000));
			Assert.Equal ("2", Answer (done => system.SendCommand ("GET B", done)).Payload);

			// An unknown command is still sent and answered, with status Reader.Failed.
			Assert.Equal (Reader.Failed, Answer (done => system.SendCommand ("FLY AWAY", done)).Status);
		}

		[Fact]
		public void AReadSendsTheRequestedResultsUnderOneId ()
		{
			var del = new IosFullRecorder ();
			var (system, reader) = Connected (del);
			reader.Code = "4006381333931";
			// Four flag types are requested together; one TRIGGER ON gives four callbacks in this
			// order.
			system.ResultTypes = CDMResultTypes.ReadString | CDMResultTypes.ReadXml | CDMResultTypes.Image | CDMResultTypes.ImageGraphics;
			Assert.True (system.SendCommand ("TRIGGER ON"));
			var heard = new [] { del.Next (), del.Next (), del.Next (), del.Next () };
			// The reader chooses the id, so it is taken from the first message and required on the
			// other three.
			var id = heard [0].Split (' ') [0];
			Assert.Equal ($"{id} string 4006381333931", heard [0]);
			Assert.StartsWith ($"{id} xml <", heard [1]);
			Assert.Contains ("4006381333931", heard [1]);
			Assert.Equal ($"{id} image 1280x960", heard [2]);
			Assert.StartsWith ($"{id} graphics <svg", heard [3]);

			// A delegate without the optional XML method is not sent it; the types not asked for are not sent.
			var plain = new IosRecorder ();
			system.Delegate = plain;
			system.ResultTypes = CDMResultTypes.ReadXml | CDMResultTypes.Image;
			Assert.True (system.SendCommand ("TRIGGER ON"));
			// The next message the plain recorder hears is therefore the image.
			Assert.EndsWith (" image 1280x960", plain.Next ());
		}

		[Fact]
		public void AReaderThatStopsAnsweringMissesHeartbeatsAndCommandsTimeOut ()
		{
			var del = new IosFullRecorder ();
			var (system, reader) = Connected (del);
			// With a 0.05 interval and a silent reader, the missed-heartbeat callback follows.
			system.EnableHeartbeatWithInterval (0.05);
			Assert.True (system.HeartbeatEnabled);
			reader.Silent = true;
			Assert.Equal ("missed heartbeat", del.Next ());
			system.DisableHeartbeat ();
			Assert.False (system.HeartbeatEnabled);

			system.Timeout = 0.05;
			// The silent reader still gets a completion after the 0.05 Timeout, with status
			// Reader.NoAnswer.
			Assert.Equal (Reader.NoAnswer, Answer (done => system.SendCommand ("GET NAME", done)).Status);
		}

		[Fact]
		public void LiveImagesOfTheAskedSizeComeUntilDisabled ()
		{
			var system = CDMDataManSystem.DataManSystemWithCameraMode (CDMCameraMode.ActiveAimer, CDMPreviewOption.Defaults, new UIView (), new IosRecorder ());
			system.SetPreviewContainer (new UIView ());
			system.AcceptIncomingConnection (true);
			Assert.NotEmpty (CDMDataManSystem.Version);

			var sizes = new BlockingCollection<CGSize> ();
			// Quarter size yields 640x480 images here.
			system.EnableLiveImageWithFormat (CDMImageFormat.Jpeg, CDMImageSize.Quarter, CDMImageQuality.Medium, (image, response) => sizes.Add (image.Size));
			Assert.True (system.LiveImageEnabled);
			// Two frames in a row show that images keep coming.
			for (int i = 0; i < 2; i++) {
				Assert.True (sizes.TryTake (out var size, 10000));
				Assert.Equal (new CGSize (640, 480), size);
			}
			system.DisableLiveImage ();
			Assert.False (system.LiveImageEnabled);
			// After DisableLiveImage the count must not grow during a 200 ms pause.
			var count = sizes.Count;
			Thread.Sleep (200);
			Assert.Equal (count, sizes.Count);
		}

		[Fact]
		public void OptionalDelegateMethodsSentThroughTheProtocolReachTheOverrides ()
		{
			var del = new IosFullRecorder ();
			// Calls go through the protocol interface, so this checks that they dispatch to
			// IosFullRecorder's overrides.
			ICDMDataManSystemDelegate protocol = del;
			var system = CDMDataManSystem.DataManSystemWithHostname ("reader.local", 23, del);
			protocol.DataManSystemDidMissHeartbeatResponse (system);
			protocol.DataManSystem (system, NSData.FromArray ("stats"u8.ToArray ()));
			protocol.DataManSystem (system, NSData.FromArray ("<xml/>"u8.ToArray ()), 4);
			// The NSObject cast picks the graphics overload instead of the XML one, and the cast
			// further down picks the status overload.
			protocol.DataManSystem (system, (NSObject) NSData.FromArray ("<svg/>"u8.ToArray ()), 5);
			protocol.DataManSystem (system, "trained");
			protocol.DataManSystem (system, (NSObject) new NSString ("busy"));
			// Total comes before size in the arguments, and the recorder prints size/total, so 10,
			// 4 is heard as 4/10.
			protocol.DataManSystem (system, CDMTransferDirection.Outgoing, 10, 4);
			protocol.DataManSystem (system, (byte) 7);
			Assert.Equal (new [] { "missed heartbeat", "statistics stats", "4 xml <xml/>", "5 graphics <svg/>", "training trained", "status busy", "transfer Outgoing 4/10", "byte 7" }, del.Heard.ToArray ());
		}
	}
}
