/*
 * Checks the Android SDK's bound constants and exception. Java enums come back in declared order
 * with their integer Value, and ValueOf accepts only the exact Java name, throwing Java's
 * IllegalArgumentException otherwise. Constant classes expose plain ints and strings, and
 * DataManException can be thrown and caught as a managed exception that derives from
 * Java.Lang.Exception.
 */
using System.Linq;
using Android.Content;
using Com.Cognex.Dataman.Sdk;
using Com.Cognex.Dataman.Sdk.Exceptions;
using Xunit;

namespace XamarinDataManLibrary.Tests {
	public class AndroidSdkTests {
		[Fact]
		public void EnumConstantsComeFromJavaInDeclaredOrder ()
		{
			Assert.Equal (new [] { ConnectionState.Disconnected, ConnectionState.Connecting, ConnectionState.Connected, ConnectionState.Disconnecting }, ConnectionState.Values ());
			Assert.Same (ConnectionState.Connected, ConnectionState.ValueOf ("Connected"));
			Assert.Equal (new [] { TransferDirection.Incoming, TransferDirection.Outgoing }, TransferDirection.Values ());
			Assert.Same (TransferDirection.Outgoing, TransferDirection.ValueOf ("Outgoing"));
			Assert.Equal (new [] { 0, 1, 2, 3 }, new [] { ImageSize.Full, ImageSize.Quarter, ImageSize.Sixteenth, ImageSize.Sixtyfourth }.Select (s => s.Value));
			Assert.Equal (ImageSize.Values (), new [] { ImageSize.Full, ImageSize.Quarter, ImageSize.Sixteenth, ImageSize.Sixtyfourth });
			Assert.Same (ImageQuality.High, ImageQuality.ValueOf ("HIGH"));
			Assert.Equal (new [] { 0, 1, 2 }, ImageQuality.Values ().Select (q => q.Value));
			Assert.Equal ("READ_XML", ResultType.ValueOf ("READ_XML").ToString ());
			// ResultType values are 0 for NONE, then single bits from 1 to 64, and Values() lists
			// XML_STATISTICS before IMAGE.
			Assert.Equal (new [] { 0, 1, 2, 4, 8, 16, 32, 64 }, ResultType.Values ().Select (t => t.Value));
			Assert.Equal (new [] { ResultType.None, ResultType.ReadString, ResultType.ReadXml, ResultType.XmlStatistics, ResultType.Image, ResultType.ImageGraphics, ResultType.TrainingResults, ResultType.CodeQualityData }, ResultType.Values ());
		}

		[Fact]
		public void ValueOfAWrongNameThrowsJavasIllegalArgumentException ()
		{
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => ResultType.ValueOf ("READ_BARCODE"));
			Assert.Contains ("READ_BARCODE", e.Message);
			// Matching is case-sensitive: "connected" fails although Connected exists.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => ConnectionState.ValueOf ("connected"));
		}

		[Fact]
		public void ConstantClassesAndTheirObjects ()
		{
			Assert.Equal (new [] { 0, 1, 2, 3 }, new [] { CameraMode.NoAimer, CameraMode.PassiveAimer, CameraMode.ActiveAimer, CameraMode.FrontCamera });
			// PreviewOption values are combined with |, and NoZoomButton | Paused gives 9.
			Assert.Equal (9, PreviewOption.NoZoomButton | PreviewOption.Paused);
			Assert.Equal (new [] { 0, 2, 4, 16 }, new [] { PreviewOption.Defaults, PreviewOption.NoIlluminationButton, PreviewOption.HardwareTrigger, PreviewOption.AlwaysShow });
			Assert.StartsWith ("com.cognex.mxconnect.action.", MXHelper.ActionMxAttached);
			Assert.NotEqual (MXHelper.ActionMxAttached, MXHelper.ActionMxDetached);
			// These constant classes can also be instantiated, and each instance gets a Java peer.
			Assert.All (new Java.Lang.Object [] { new CameraMode (), new PreviewOption (), new MXHelper () }, o => Assert.NotEqual (System.IntPtr.Zero, o.Handle));
		}

		[Fact]
		public void CompanionAppIsInstalledOnlyWhereItsPackageIs ()
		{
			// Only the context given exactly com.cognex.mxconnect reports the app as installed; a
			// longer name that starts with it does not.
			Assert.True (MXHelper.IsMXConnectInstalled (new Context ("com.example.app", "com.cognex.mxconnect")));
			Assert.False (MXHelper.IsMXConnectInstalled (new Context ("com.example.app", "com.cognex.mxconnect.action")));
		}

		[Fact]
		public void DataManExceptionIsThrownAndCaughtWithItsMessage ()
		{
			DataManException e = null;
			try {
				throw new DataManException ("reader not found");
			} catch (DataManException caught) {
				e = caught;
			}
			Assert.Equal ("reader not found", e.Message);
			Assert.IsAssignableFrom<Java.Lang.Exception> (e);
		}
	}
}
