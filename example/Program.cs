// The example app: it uses the library as an app on a phone would, here on the stand-ins.
using System;
using Android.Content;
using Com.Cognex.Dataman.Sdk;
using Com.Cognex.Dataman.Sdk.Exceptions;

static class Program {
	static void Main ()
	{
		Console.WriteLine ("Android bindings");
		Console.WriteLine ("  connection states: " + string.Join (", ", (object []) ConnectionState.Values ()));
		Console.WriteLine ("  result types: " + string.Join (", ", Array.ConvertAll (ResultType.Values (), t => t + "=" + t.Value)));
		Console.WriteLine ("  image size QUARTER has value " + ImageSize.ValueOf ("QUARTER").Value);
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
	}
}
