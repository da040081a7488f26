/*
 * Exercises the Android result collector binding. Each test builds a ResultCollector over one
 * connected DataManSystem and feeds it simple results through its On...Arrived callbacks or
 * ParseAndStoreResponse. It then reads two blocking queues, which the ComplexResultArrived and
 * SimpleResultDropped events fill. Later tests check ComplexResultEntry, SimpleResult and
 * SimpleResultId directly, and check through JNI that Java calls reach a managed subclass's
 * override.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Com.Cognex.Dataman.Sdk;
using Com.Cognex.Mobile.Barcode.Sdk.Resultcollector;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;
using Xunit;

namespace XamarinDataManLibrary.Tests {
	/// <summary>
	/// xUnit makes a new instance for each test, so every test has its own reader connection and
	/// its own empty queues.
	/// </summary>
	public class AndroidResultCollectorTests {
		// The app's part: an executor that runs the collector's callbacks at once, and the
		// system the SDK hands out when a reader is connected.
		class InlineExecutor : Java.Lang.Object, IExecutor {
			/// <summary>
			/// Runs the command on the calling thread, so a handler queued by the collector fires
			/// before the feeding call returns. That makes an Assert.Empty right after a feed
			/// meaningful.
			/// </summary>
			public void Execute (IRunnable command) => command.Run ();
		}

		/// <summary>
		/// Upper bound for each TryTake on the queues, so a missing event fails the test instead of
		/// hanging it.
		/// </summary>
		static readonly TimeSpan Wait = TimeSpan.FromSeconds (10);
		/// <summary>
		/// Connect returns a raw JNI local reference; TransferLocalRef gives that reference to the
		/// managed wrapper, which then owns it.
		/// </summary>
		readonly DataManSystem reader = Java.Lang.Object.GetObject<DataManSystem> (ReaderSdk.Java.DataManSystem.Connect (), JniHandleOwnership.TransferLocalRef);
		/// <summary>
		/// Filled by the ComplexResultArrived handler wired in Collector, in the order the results
		/// are emitted.
		/// </summary>
		readonly BlockingCollection<ComplexResult> arrived = new BlockingCollection<ComplexResult> ();
		/// <summary>
		/// Filled by the SimpleResultDropped handler wired in Collector.
		/// </summary>
		readonly BlockingCollection<SimpleResult> dropped = new BlockingCollection<SimpleResult> ();

		/// <summary>
		/// Builds a collector for the given types, wires both events to the queues and sets
		/// ResultTimeOut to 60000, far above the 50 used where a drop is wanted. At least one type
		/// is required: EnumSet.Of takes the first type on its own and the rest as varargs, so an
		/// empty call throws at types[0].
		/// </summary>
		ResultCollector Collector (params ResultType [] types)
		{
			var collector = new ResultCollector (reader, EnumSet.Of (types [0], types.Skip (1).ToArray ()), new InlineExecutor ());
			collector.ComplexResultArrived += (s, e) => arrived.Add (e.P0);
			collector.SimpleResultDropped += (s, e) => dropped.Add (e.P0);
			collector.ResultTimeOut = 60000;
			return collector;
		}

		/// <summary>
		/// SimpleResultId takes a Java Integer, so the int is boxed as one here.
		/// </summary>
		static SimpleResultId Id (ResultType type, int id) => new SimpleResultId (type, new Integer (id));

		/// <summary>
		/// Renders each simple result as TYPE:id=data in the result's own order, for example
		/// READ_STRING:7=ABC-123, so a whole complex result can be compared as one string array.
		/// </summary>
		static string [] Describe (ComplexResult result) => result.SimpleResults.Select (r => r.ResultId.Type + ":" + r.ResultId.ResultId + "=" + r.DataAsString).ToArray ();

		[Fact]
		public void EveryRequestedTypeOfOneIdMakesOneComplexResult ()
		{
			// All seven types are requested. The statistics, code quality and training callbacks
			// carry no id, yet the check below lists them under 7, so they join the pending result
			// for id 7.
			var collector = Collector (ResultType.ReadString, ResultType.ReadXml, ResultType.Image, ResultType.ImageGraphics, ResultType.XmlStatistics, ResultType.CodeQualityData, ResultType.TrainingResults);
			collector.OnReadStringArrived (reader, 7, "ABC-123");
			collector.OnXmlResultArrived (reader, 7, "<result id=\"7\"/>");
			collector.OnImageArrived (reader, 7, Bitmap.CreateBitmap (640, 480));
			collector.OnImageGraphicsArrived (reader, 7, "<svg/>");
			collector.OnXmlStatisticsArrived (reader, "<statistics/>");
			collector.OnCodeQualityDataArrived (reader, "grade A");
			// Six of the seven types are in, so nothing has been emitted yet; the training result
			// on the next line completes the set.
			Assert.Empty (arrived);
			collector.OnTrainingResultArrived (reader, "trained");

			Assert.True (arrived.TryTake (out var result, Wait));
			Assert.True (result.IsComplete);
			// The image's text form is not fixed, so it is filtered out here and checked by the
			// bitmap's width instead.
			Assert.Equal (new [] { "READ_STRING:7=ABC-123", "READ_XML:7=<result id=\"7\"/>", "IMAGE_GRAPHICS:7=<svg/>", "XML_STATISTICS:7=<statistics/>", "CODE_QUALITY_DATA:7=grade A", "TRAINING_RESULTS:7=trained" },
				Describe (result).Where (d => !d.StartsWith ("IMAGE:")));
			Assert.Equal (640, ((Bitmap) result.SimpleResults.Single (r => r.ResultId.Type == ResultType.Image).Data).Width);
			// The whole id yields exactly one complex result.
			Assert.Empty (arrived);
		}

		[Fact]
		public void ResultsOfOtherIdsAndUnrequestedTypesStayApart ()
		{
			// Only READ_STRING and READ_XML are requested.
			var collector = Collector (ResultType.ReadString, ResultType.ReadXml);
			collector.OnReadStringArrived (reader, 1, "first");
			collector.OnReadStringArrived (reader, 2, "second");
			// IMAGE is not requested, so this bitmap never appears in a result.
			collector.OnImageArrived (reader, 1, Bitmap.CreateBitmap (8, 8));
			// ParseAndStoreResponse accepts any Java object as data; the Integer 42 later reads as
			// the string 42.
			collector.ParseAndStoreResponse (ResultType.ReadXml, 2, new Integer (42));
			Assert.True (arrived.TryTake (out var result, Wait));
			// Only id 2 has both requested types. Id 1 still lacks READ_XML and stays pending, so
			// just one result comes out.
			Assert.Equal (new [] { "READ_STRING:2=second", "READ_XML:2=42" }, Describe (result));
			Assert.Empty (arrived);
		}

		[Fact]
		public void AnIncompleteResultIsDroppedAfterTheTimeout ()
		{
			var collector = Collector (ResultType.ReadString, ResultType.ReadXml);
			// Lowered from the 60000 set in Collector, so the lone read string ages out while the
			// test waits.
			collector.ResultTimeOut = 50;
			Assert.Equal (50, collector.ResultTimeOut);
			collector.OnReadStringArrived (reader, 3, "alone");
			// The drop is not triggered by any feeding call, so the test waits for it for up to
			// the Wait limit.
			Assert.True (dropped.TryTake (out var result, Wait));
			Assert.Equal ("alone", result.DataAsString);
			// Once dropped, id 3 is gone: the late XML starts a new pending entry and does not
			// complete a result.
			collector.OnXmlResultArrived (reader, 3, "<late/>");
			Assert.Empty (arrived);
		}

		[Fact]
		public void AFullCachePushesOutTheOldestResult ()
		{
			var collector = Collector (ResultType.ReadString, ResultType.ReadXml);
			// With room for one pending entry, adding id 2 evicts id 1, and the eviction is
			// reported through SimpleResultDropped.
			collector.ResultCacheLength = 1;
			collector.OnReadStringArrived (reader, 1, "old");
			collector.OnReadStringArrived (reader, 2, "new");
			Assert.True (dropped.TryTake (out var result, Wait));
			Assert.Equal (1, result.ResultId.ResultId);
			collector.OnXmlResultArrived (reader, 2, "<xml/>");
			Assert.True (arrived.TryTake (out var complete, Wait));
			Assert.Equal (new [] { "READ_STRING:2=new", "READ_XML:2=<xml/>" }, Describe (complete));
			// Completing id 2 causes no further drop.
			Assert.Empty (dropped);
		}

		[Fact]
		public void ClearingForgetsWaitingResultsAndEmptyingHandsThemOverIncomplete ()
		{
			var collector = Collector (ResultType.ReadString, ResultType.ReadXml);
			collector.OnReadStringArrived (reader, 5, "cleared");
			// Discards pending entries without reporting them as dropped.
			collector.ClearCachedResults ();
			collector.OnXmlResultArrived (reader, 5, "<xml/>");
			// The XML for id 5 now waits alone, because the read string was cleared.
			Assert.Empty (arrived);
			// EmptyResultQueue emits pending entries through ComplexResultArrived even when they
			// are incomplete, so IsComplete is false below.
			collector.EmptyResultQueue ();
			Assert.True (arrived.TryTake (out var result, Wait));
			Assert.False (result.IsComplete);
			Assert.Equal (new [] { "READ_XML:5=<xml/>" }, Describe (result));
			// A second call finds nothing pending and emits nothing.
			collector.EmptyResultQueue ();
			Assert.Empty (arrived);
		}

		[Fact]
		public void ReleaseStopsTheCollector ()
		{
			var collector = Collector (ResultType.ReadString, ResultType.ReadXml);
			collector.ResultTimeOut = 50;
			collector.OnReadStringArrived (reader, 6, "released");
			// After Release, neither the timeout drop of id 6 nor a completion by its XML produces
			// an event within 300 ms.
			collector.Release ();
			collector.OnXmlResultArrived (reader, 6, "<xml/>");
			Assert.False (dropped.TryTake (out _, TimeSpan.FromMilliseconds (300)));
			Assert.Empty (arrived);
		}

		[Fact]
		public void RemovingTheLastHandlerDetachesTheJavaListener ()
		{
			// Built directly rather than through Collector, so no handler is attached at the
			// start.
			var collector = new ResultCollector (reader, EnumSet.Of (ResultType.ReadString), new InlineExecutor ());
			// Looks up the Java object's listener field by JNI, so the test can see whether the
			// binding has registered a Java listener.
			var field = JNIEnv.GetFieldID (JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector"), "listener", "Lcom/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener;");
			Func<bool> attached = () => JNIEnv.GetObjectField (collector.Handle, field) != IntPtr.Zero;
			EventHandler<ResultCollector.ComplexResultArrivedEventArgs> onArrived = (s, e) => arrived.Add (e.P0);
			EventHandler<ResultCollector.SimpleResultDroppedEventArgs> onDropped = (s, e) => dropped.Add (e.P0);

			Assert.False (attached ());
			collector.ComplexResultArrived += onArrived;
			collector.SimpleResultDropped += onDropped;
			// One handler is still subscribed, so the listener stays set. It is cleared only after
			// the last handler of either event is removed.
			collector.ComplexResultArrived -= onArrived;
			Assert.True (attached ());
			collector.SimpleResultDropped -= onDropped;
			Assert.False (attached ());

			// Subscribing again attaches the listener again, as the delivery below shows.
			collector.ComplexResultArrived += onArrived;
			collector.OnReadStringArrived (reader, 1, "again");
			Assert.True (arrived.TryTake (out _, Wait));
		}

		[Fact]
		public void ComplexResultEntryGathersJoinsAndConverts ()
		{
			var read = new ComplexResultEntry ();
			// The (type, int) constructor makes a result that has not arrived yet; SetData fills
			// in its data and time.
			var result = new SimpleResult (ResultType.ReadString, 4);
			result.SetData (new Integer (99), new Date (1000));
			read.AddSimpleResult (new SimpleResultEntry (result));
			var image = new ComplexResultEntry ();
			image.AddSimpleResult (new SimpleResultEntry (new SimpleResult (Id (ResultType.Image, 4), Bitmap.CreateBitmap (4, 4), new Date (2000))));

			Assert.True (read.IsComplete (EnumSet.Of (ResultType.ReadString)));
			Assert.False (read.IsComplete (EnumSet.Of (ResultType.ReadString, ResultType.Image)));
			// Before joining, the read-string entry refers to image 4 and the image entry refers
			// to result 4, and neither entry holds the other's id.
			Assert.Equal ("4", read.ReferredImageIdsAsString);
			Assert.Equal ("4", image.ReferredResultIdsAsString);
			Assert.Equal ("", image.ContainedResultIdsAsString);

			var other = new ComplexResultEntry ();
			other.AddSimpleResult (new SimpleResultEntry (new SimpleResult (ResultType.ReadXml, 5)));
			// JoinInto returns false for the READ_XML:5 entry and true for image 4, which read
			// refers to.
			Assert.False (other.JoinInto (read));
			Assert.True (image.JoinInto (read));

			Assert.True (read.IsComplete (EnumSet.Of (ResultType.ReadString, ResultType.Image)));
			Assert.Equal ("READ_STRING:4, IMAGE:4", read.SimpleResultsAsString);
			// After the join both ids count as contained and none is referred to any more.
			Assert.Equal (("4", "4", "", ""), (read.ContainedResultIdsAsString, read.ContainedImageIdsAsString, read.ReferredResultIdsAsString, read.ReferredImageIdsAsString));
			// SimpleResults is keyed by SimpleResultId, so an Id built anew finds the stored
			// entry.
			Assert.Equal ("99", read.SimpleResults [Id (ResultType.ReadString, 4)].SimpleResult.DataAsString);
			Assert.Equal (2, read.CollectedResultTypes.Size ());
			Assert.True (read.CollectedResultTypes.Contains (ResultType.Image));
			// IsComplete looks at CollectedResultTypes, not at the stored results. After this
			// overwrite it reports complete for READ_XML although no READ_XML result is held.
			read.CollectedResultTypes = EnumSet.Of (ResultType.ReadXml);
			Assert.True (read.IsComplete (EnumSet.Of (ResultType.ReadXml)));

			// The completeness flag comes from the argument, and the simple results keep the order
			// in which they were added.
			var complex = ComplexResultEntry.ConvertToComplexResult (read, true);
			Assert.True (complex.IsComplete);
			Assert.Equal (new [] { ResultType.ReadString, ResultType.Image }, complex.SimpleResults.Select (r => r.ResultId.Type));
		}

		[Fact]
		public void WhichResultTypesACollectedSetHolds ()
		{
			// Each helper tests one membership in the set. IsResultIdCollected is true for
			// READ_XML and false for IMAGE with XML_STATISTICS.
			Assert.True (ComplexResultEntry.IsImageCollected (EnumSet.Of (ResultType.ReadString, ResultType.Image)));
			Assert.False (ComplexResultEntry.IsImageCollected (EnumSet.Of (ResultType.ImageGraphics)));
			Assert.True (ComplexResultEntry.IsImageGraphicsCollected (EnumSet.Of (ResultType.ImageGraphics)));
			Assert.False (ComplexResultEntry.IsImageGraphicsCollected (EnumSet.Of (ResultType.Image)));
			Assert.True (ComplexResultEntry.IsResultIdCollected (EnumSet.Of (ResultType.ReadXml)));
			Assert.False (ComplexResultEntry.IsResultIdCollected (EnumSet.Of (ResultType.Image, ResultType.XmlStatistics)));
		}

		[Fact]
		public void SimpleResultArrivesWithItsDataAndIdsCompareByContent ()
		{
			// A result made from an id alone is pending: it has no data and no arrival time.
			var pending = new SimpleResult (Id (ResultType.ReadXml, 9));
			Assert.False (pending.IsArrived);
			Assert.Null (pending.Data);
			Assert.Null (pending.ArrivedAtUtc);
			// Date takes milliseconds since the epoch, and ArrivedAtUtc.Time returns the same
			// 1234.
			pending.SetData (new Integer (3), new Date (1234));
			Assert.True (pending.IsArrived);
			Assert.Equal (3, ((Integer) pending.Data).IntValue ());
			Assert.Equal ("3", pending.DataAsString);
			Assert.Equal (1234, pending.ArrivedAtUtc.Time);

			var made = new SimpleResult (ResultType.ReadString, 2);
			Assert.Equal ((ResultType.ReadString, 2), (made.ResultId.Type, made.ResultId.ResultId));
			Assert.False (made.IsArrived);
			// The three-argument constructor makes a result that has already arrived.
			Assert.True (new SimpleResult (Id (ResultType.Image, 1), new Integer (0), new Date (1)).IsArrived);

			// Ids compare by type and number rather than by reference, and a null id is unequal.
			Assert.True (SimpleResultId.Equals (Id (ResultType.ReadString, 2), made.ResultId));
			Assert.False (SimpleResultId.Equals (Id (ResultType.ReadString, 3), made.ResultId));
			Assert.False (SimpleResultId.Equals (Id (ResultType.ReadXml, 2), made.ResultId));
			Assert.False (SimpleResultId.Equals (null, made.ResultId));
		}

		/// <summary>
		/// Adds a prefix to DataAsString, so a call from Java that runs the override can be told
		/// apart from one that does not.
		/// </summary>
		class Tagged : SimpleResult {
			public Tagged (ResultType type, int id) : base (type, id) {}
			public override string DataAsString => "tagged " + base.DataAsString;
		}

		[Fact]
		public void AManagedSubclassOverridesWhatJavaCalls ()
		{
			var tagged = new Tagged (ResultType.ReadString, 1);
			tagged.SetData (new Integer (5), new Date (0));
			Assert.Equal ("tagged 5", tagged.DataAsString);
			var entry = new ComplexResultEntry ();
			entry.AddSimpleResult (new SimpleResultEntry (tagged));
			// The complex result hands back the same managed instance, not a new wrapper.
			Assert.Same (tagged, ComplexResultEntry.ConvertToComplexResult (entry, true).SimpleResults [0]);
			// Calls getDataAsString through JNI and bypasses the managed property, so the prefix
			// can only come from Java dispatching to the override.
			var getDataAsString = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResult"), "getDataAsString", "()Ljava/lang/String;");
			Assert.Equal ("tagged 5", JNIEnv.GetString (JNIEnv.CallObjectMethod (tagged.Handle, getDataAsString), JniHandleOwnership.TransferLocalRef));
		}
	}
}
