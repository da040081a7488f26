using System;
using ExternalAccessory;
using Foundation;
using MIBEBEX;
using ReaderSdk.iOS;

// The app's iOS part: finds a reader accessory.
static class IosDemo
{
	public static void Run ()
	{
		new Reader ().PlugIn ();
		var discoverer = (CDMEADiscoverer) CDMEADiscoverer.SharedDiscoverer;
		discoverer.StartDiscovery ();
		foreach (EAAccessory accessory in discoverer.CompatibleAccessories)
			Console.WriteLine ($"accessory found: {accessory.Name}");
		discoverer.StopDiscovery ();
	}
}
