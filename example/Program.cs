// The example app: it uses the library as an app on a phone would, here on the stand-ins.
using System;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Com.Cognex.Dataman.Sdk;
using Com.Cognex.Dataman.Sdk.Exceptions;
using Com.Cognex.Mobile.Barcode.Sdk.Resultcollector;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;

// Runs the collector's callbacks on the thread that hands them over.
class InlineExecutor : Java.Lang.Object, IExecutor {
	public void Execute (IRunnable command) => command.Run ();
}

static class Program {
	static void Main ()
	{
		Console.WriteLine ("Android bindings");
		Console.WriteLine ("  connection states: " + string.Join (", ", (object []) ConnectionState.Values ()));
		Console.WriteLine ("  result types: " + string.Join (", ", Array.ConvertAll (ResultType.Values (), t => t + "=" + t.Value)));
		Console.WriteLine ("  image size QUARTER has value " + ImageSize.ValueOf ("QUARTER").Value);
		// ValueOf is expected to throw IllegalArgumentException for a name that is not one of the
		// constants, as Java's Enum.valueOf does; any other exception type leaves Main.
		try {
			ImageQuality.ValueOf ("BEST");
		} catch (Java.Lang.IllegalArgumentException e) {
			Console.WriteLine ("  ImageQuality.ValueOf (\"BEST\") threw: " + e.Message);
		}
		Console.WriteLine ("  camera mode ActiveAimer = " + CameraMode.ActiveAimer + ", preview NoZoomButton|Paused = " + (PreviewOption.NoZoomButton | PreviewOption.Paused));
		Console.WriteLine ("  companion app installed on a phone with it: " + MXHelper.IsMXConnectInstalled (new Context ("com.cognex.mxconnect")));
		Console.WriteLine ("  companion app installed on a phone without it: " + MXHelper.IsMXConnectInstalled (new Context ()));
		try {
			throw new DataManException ("no reader attached");
		} catch (DataManException e) {
			Console.WriteLine ("  caught DataManException: " + e.Message);
		}
		CollectResults ();
		IosDemo.Run ();
	}

	static void CollectResults ()
	{
		// The SDK hands out the system of a connected reader; the app wraps it.
		var reader = Java.Lang.Object.GetObject<DataManSystem> (ReaderSdk.Java.DataManSystem.Connect (), JniHandleOwnership.TransferLocalRef);
		// The collector is asked for two result types per result id: a read string and XML.
		var collector = new ResultCollector (reader, EnumSet.Of (ResultType.ReadString, ResultType.ReadXml), new InlineExecutor ());
		// In milliseconds, as the drop handler's message prints it.
		collector.ResultTimeOut = 100;
		// Set only by the drop handler, so the wait below ends as soon as a simple result is
		// dropped.
		var dropped = new ManualResetEventSlim ();
		// Each simple result in e.P0 prints as its id followed by its data as a string.
		collector.ComplexResultArrived += (s, e) => Console.WriteLine ("  collected: " + string.Join (", ", e.P0.SimpleResults.Select (r => r.ResultId + " " + r.DataAsString)));
		collector.SimpleResultDropped += (s, e) => {
			Console.WriteLine ("  dropped after " + collector.ResultTimeOut + " ms: " + e.P0.ResultId + " " + e.P0.DataAsString);
			dropped.Set ();
		};
		// Result id 1 gets both requested types; id 2 gets only a read string, with no XML after
		// it.
		collector.OnReadStringArrived (reader, 1, "0123456789");
		collector.OnXmlResultArrived (reader, 1, "<result id=\"1\"/>");
		collector.OnReadStringArrived (reader, 2, "no XML follows");
		// Returns false after 5 s if nothing was dropped; the result is ignored and Release runs
		// either way.
		dropped.Wait (TimeSpan.FromSeconds (5));
		collector.Release ();
	}
}
