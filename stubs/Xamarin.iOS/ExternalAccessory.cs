// Stands in for Xamarin.iOS's ExternalAccessory: EAAccessory, an accessory connected to the device, over a native
// accessory that names the protocols it speaks. EAAccessory.Attach is the stand-in's own: it plugs one in.
using System;
using System.Collections.Generic;
using Foundation;
using ObjCRuntime;
using Objc;

namespace ExternalAccessory
{
	[Register ("EAAccessory", true)]
	public class EAAccessory : NSObject
	{
		protected internal EAAccessory (IntPtr handle) : base (handle) { }

		public string Name => ((NativeAccessory) Native.Get (Handle)).Name;

		public static EAAccessory Attach (string name, params string[] protocols)
		{
			var accessory = new NativeAccessory { Name = name, Protocols = protocols };
			lock (NativeAccessory.Connected)
				NativeAccessory.Connected.Add (accessory);
			return Runtime.GetNSObject<EAAccessory> (Native.Handle (accessory));
		}
	}
}

namespace Objc
{
	[NativeClass ("EAAccessory")]
	class NativeAccessory : NativeObject
	{
		internal static readonly List<NativeAccessory> Connected = new ();
		internal string Name;
		internal string[] Protocols;
	}
}
