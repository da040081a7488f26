/*
 * Steps run in a fixed order: discovery starts, its accessory list is printed and it stops before
 * any connection, and PlaceAt gets the same host and port that DataManSystemWithHostname is given
 * later. Two ManualResetEventSlim waits, capped at 10000 ms each, hold Run until the GET NAME
 * reply and the first image arrive; a timeout is not checked and just lets the next step run.
 */
using System;
using System.Threading;
using ExternalAccessory;
using Foundation;
using MIBEBEX;
using ReaderSdk.iOS;
using UIKit;

// The app's iOS part: finds a reader accessory, then connects to a reader at a host, sends it commands and
// triggers a read, printing what comes back.
static class IosDemo
{
	class Listener : CDMDataManSystemDelegate
	{
		public readonly ManualResetEventSlim ImageArrived = new ();

		public override void DataManSystemDidConnect (CDMDataManSystem system) => Console.WriteLine ("  connected");

		public override void DataManSystemDidDisconnect (CDMDataManSystem system, NSError error) => Console.WriteLine ("  disconnected");

		public override void DataManSystem (CDMDataManSystem system, string readString, int resultId) => Console.WriteLine ($"  result {resultId}: read {readString}");

		public override void DataManSystem (CDMDataManSystem system, UIImage image, int resultId)
		{
			Console.WriteLine ($"  result {resultId}: image {image.Size.Width}x{image.Size.Height}");
			ImageArrived.Set ();
		}
	}

	public static void Run ()
	{
		Console.WriteLine ("iOS bindings");
		new Reader ().PlugIn ();
		var discoverer = (CDMEADiscoverer) CDMEADiscoverer.SharedDiscoverer;
		discoverer.StartDiscovery ();
		foreach (EAAccessory accessory in discoverer.CompatibleAccessories)
			Console.WriteLine ($"  accessory found: {accessory.Name}");
		discoverer.StopDiscovery ();

		new Reader { Code = "4006381333931" }.PlaceAt ("reader.local", 23);
		var listener = new Listener ();
		var system = CDMDataManSystem.DataManSystemWithHostname ("reader.local", 23, listener);
		// Connect is read as a property; false returns before any command is sent.
		if (!system.Connect)
			return;
		system.SendCommand ("SET NAME dock");
		var answered = new ManualResetEventSlim ();
		system.SendCommand ("GET NAME", response => {
			Console.WriteLine ($"  GET NAME: status {response.Status}, {response.Payload}");
			answered.Set ();
		});
		answered.Wait (10000);
		// Set before TRIGGER ON; ReadString | Image is 1 | 8 = 9.
		system.ResultTypes = CDMResultTypes.ReadString | CDMResultTypes.Image;
		system.SendCommand ("TRIGGER ON");
		listener.ImageArrived.Wait (10000);
		system.Disconnect ();
	}
}
