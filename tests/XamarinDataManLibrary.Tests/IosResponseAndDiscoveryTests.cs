/*
 * Checks that CDMResponse returns its constructor values, and that the shared CDMEADiscoverer
 * lists only reader accessories, and only between StartDiscovery and StopDiscovery.
 */
using System.Linq;
using ExternalAccessory;
using Foundation;
using MIBEBEX;
using ReaderSdk.iOS;
using Xunit;

namespace XamarinDataManLibrary.Tests
{
	[Collection ("ios")]
	public class IosResponseAndDiscoveryTests
	{
		[Fact]
		public void ResponseKeepsWhatItWasMadeWith ()
		{
			var response = new CDMResponse (7, 3, "payload", NSData.FromArray (new byte [] { 1, 2 }));
			Assert.Equal ((7, 3, "payload"), (response.ResponseId, response.Status, response.Payload));
			Assert.Equal (new byte [] { 1, 2 }, response.BinaryPayload.ToArray ());
		}

		[Fact]
		public void DiscovererListsReaderAccessoriesOnlyWhileDiscovering ()
		{
			var reader = new Reader ().PlugIn ();
			var other = EAAccessory.Attach ("Keyboard", "com.example.keyboard");
			var discoverer = (CDMEADiscoverer) CDMEADiscoverer.SharedDiscoverer;
			// Nothing is listed before discovery starts, although a reader is plugged in.
			Assert.Empty (discoverer.CompatibleAccessories);
			discoverer.StartDiscovery ();
			var found = discoverer.CompatibleAccessories;
			Assert.Contains (reader, found);
			Assert.DoesNotContain (other, found);
			// Each entry is an EAAccessory, so Contains matches the plugged-in reader object
			// directly.
			Assert.All (found, a => Assert.IsType<EAAccessory> (a));
			discoverer.StopDiscovery ();
			Assert.Empty (discoverer.CompatibleAccessories);
		}
	}
}
