// Stands in for the reader SDK's Objective-C class CDMEADiscoverer: while discovering, it lists the accessories
// connected to the device (the ExternalAccessory stand-in's) that speak the reader's protocol.
using System.Linq;
using Foundation;
using Objc;

namespace ReaderSdk.iOS
{
	[NativeClass ("CDMEADiscoverer")]
	class CDMEADiscoverer : NativeObject
	{
		static readonly CDMEADiscoverer shared = new ();
		bool discovering;

		[Export ("sharedDiscoverer")]
		static CDMEADiscoverer SharedDiscoverer () => shared;

		[Export ("startDiscovery")]
		void StartDiscovery () => discovering = true;

		[Export ("stopDiscovery")]
		void StopDiscovery () => discovering = false;

		[Export ("compatibleAccessories")]
		object[] CompatibleAccessories () => discovering ? ReaderAccessories () : [];

		internal static object[] ReaderAccessories ()
		{
			lock (NativeAccessory.Connected)
				return NativeAccessory.Connected.Where (a => a.Protocols.Contains (Reader.Protocol)).ToArray ();
		}
	}
}
