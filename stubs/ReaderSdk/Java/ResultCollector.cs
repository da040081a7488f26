/*
 * Stand-in for the reader SDK's Java result collector (com.cognex.mobile.barcode.sdk.resultcollector)
 * and for its DataManSystem, written from their bindings' names, signatures and comments. The
 * collector gathers the simple results a reader sends per result id; once every requested type
 * for an id is in, it hands a complex result to its listener through its executor. Results left
 * incomplete past the timeout, or pushed out of a full cache, are reported to the listener as
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jvm;
using JavaSide;

namespace ReaderSdk.Java {
	/// <summary>A connected reader system. The SDK makes one when an app connects a reader; here
	/// Connect makes the Java-side object and hands its reference to the app, which wraps it.</summary>
	[JavaClass ("com/cognex/dataman/sdk/DataManSystem")]
	public sealed class DataManSystem {
		public static IntPtr Connect () => Vm.NewRef (new DataManSystem ());
	}

	[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResultId")]
	public class SimpleResultId {
		readonly ResultType type;
		readonly int resultId;

		public SimpleResultId (ResultType type, Integer resultId)
		{
			this.type = type;
			this.resultId = resultId == null ? -1 : resultId.intValue ();
		}

		public int getResultId () => resultId;
		public ResultType getType () => type;

		public static bool equals (SimpleResultId a, SimpleResultId b) => a == null ? b == null : a.Equals (b);
		public override bool Equals (object obj) => obj is SimpleResultId other && other.type == type && other.resultId == resultId;
		public override int GetHashCode () => type.GetHashCode () * 31 + resultId;
		public override string ToString () => type + ":" + resultId;
	}

	[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResult")]
	public class SimpleResult {
		readonly SimpleResultId resultId;
		object data;
		Date arrivedAtUtc;

		public SimpleResult (SimpleResultId resultId, object data, Date arrivedAtUtc)
		{
			this.resultId = resultId;
			setData (data, arrivedAtUtc);
		}

		public SimpleResult (ResultType type, int resultId) : this (new SimpleResultId (type, new Integer (resultId))) {}

		public SimpleResult (SimpleResultId resultId) : this (resultId, null, null) {}

		/// <summary>A result has arrived once its data came with an arrival time.</summary>
		public void setData (object data, Date arrivedAtUtc)
		{
			this.data = data;
			this.arrivedAtUtc = arrivedAtUtc;
		}

		public bool isArrived () => arrivedAtUtc != null;
		public object getData () => data;
		public string getDataAsString () => data?.ToString ();
		public Date getArrivedAtUtc () => arrivedAtUtc;
		public SimpleResultId getResultId () => resultId;
		public override string ToString () => resultId.ToString ();
	}

	[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/SimpleResultEntry")]
	public sealed class SimpleResultEntry {
		readonly SimpleResult result;
		public SimpleResultEntry (SimpleResult result) { this.result = result; }
		public SimpleResult getSimpleResult () => result;
	}

	[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/ComplexResult")]
	public sealed class ComplexResult {
		readonly SimpleResult [] results;
		readonly bool complete;

		public ComplexResult (SimpleResult [] results, bool complete)
		{
			this.results = results;
			this.complete = complete;
		}

		public SimpleResult [] getSimpleResults () => results;
		public bool isComplete () => complete;
	}

	/// <summary>The simple results gathered for one read. Read strings and XML carry the result
	/// id; images and image graphics carry the id of the read they were taken for. A result
	/// refers to the image of its id, an image to the result of its id.</summary>
	[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/ComplexResultEntry")]
	public class ComplexResultEntry {
		public EnumSet collectedResultTypes = new EnumSet ();
		readonly HashMap simpleResults = new HashMap ();

		public ComplexResultEntry () {}

		public void addSimpleResult (SimpleResultEntry entry)
		{
			var id = entry.getSimpleResult ().getResultId ();
			simpleResults.put (id, entry);
			collectedResultTypes.add (id.getType ());
		}

		public bool isComplete (EnumSet types) => collectedResultTypes.containsAll (types);

		/// <summary>Moves this entry's results into other when the two share a result or image id.</summary>
		public bool joinInto (ComplexResultEntry other)
		{
			if (!Ids (null).Intersect (other.Ids (null)).Any ())
				return false;
			foreach (SimpleResultEntry entry in simpleResults.Values)
				other.addSimpleResult (entry);
			return true;
		}

		public HashMap getSimpleResults () => simpleResults;
		public string getSimpleResultsAsString () => string.Join (", ", Results ());
		public string getContainedResultIdsAsString () => Join (Ids (false));
		public string getContainedImageIdsAsString () => Join (Ids (true));
		public string getReferredResultIdsAsString () => Join (Ids (true).Except (Ids (false)));
		public string getReferredImageIdsAsString () => Join (Ids (false).Except (Ids (true)));

		public static bool isImageCollected (EnumSet types) => types.contains (ResultType.IMAGE);
		public static bool isImageGraphicsCollected (EnumSet types) => types.contains (ResultType.IMAGE_GRAPHICS);
		public static bool isResultIdCollected (EnumSet types) => types.contains (ResultType.READ_STRING) || types.contains (ResultType.READ_XML);

		public static ComplexResult convertToComplexResult (ComplexResultEntry entry, bool complete)
		{
			return new ComplexResult (entry.Results ().ToArray (), complete);
		}

		IEnumerable<SimpleResult> Results () => simpleResults.Values.Cast<SimpleResultEntry> ().Select (e => e.getSimpleResult ());

		IEnumerable<int> Ids (bool? images)
		{
			return Results ().Select (r => r.getResultId ()).Where (id => images == null || IsImage (id.getType ()) == images)
				.Select (id => id.getResultId ()).Distinct ().OrderBy (id => id);
		}

		static bool IsImage (ResultType type) => type == ResultType.IMAGE || type == ResultType.IMAGE_GRAPHICS;

		static string Join (IEnumerable<int> ids) => string.Join (",", ids);
	}

	[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector")]
	public class ResultCollector {
		[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultCollectorListener")]
		public interface ResultCollectorListener {
			void onComplexResultArrived (ComplexResult result);
			void onSimpleResultDropped (SimpleResult result);
		}

		/// <summary>Drops its entry when the entry is still waiting for results.</summary>
		[JavaClass ("com/cognex/mobile/barcode/sdk/resultcollector/ResultCollector$ResultTimeOutTimerTask")]
		public sealed class ResultTimeOutTimerTask : TimerTask {
			readonly ResultCollector collector;
			readonly ComplexResultEntry entry;

			internal ResultTimeOutTimerTask (ResultCollector collector, ComplexResultEntry entry)
			{
				this.collector = collector;
				this.entry = entry;
			}

			public override void run ()
			{
				lock (collector.cache) {
					if (collector.cache.Contains (entry)) {
						collector.Drop (entry);
						collector.Forget (entry);
					}
				}
			}
		}

		readonly EnumSet resultTypes;
		readonly Executor executor;
		readonly List<ComplexResultEntry> cache = new List<ComplexResultEntry> ();
		readonly Dictionary<ComplexResultEntry, ResultTimeOutTimerTask> timeOuts = new Dictionary<ComplexResultEntry, ResultTimeOutTimerTask> ();
		readonly Timer timer = new Timer ();
		public ResultCollectorListener listener;
		int resultCacheLength = 20;
		long resultTimeOut = 2000;
		int lastResultId = -1;

		public ResultCollector (DataManSystem system, EnumSet resultTypes, Executor executor)
		{
			this.resultTypes = resultTypes;
			this.executor = executor;
		}

		public int getResultCacheLength () => resultCacheLength;
		public void setResultCacheLength (int length) => resultCacheLength = length;
		/// <summary>In milliseconds.</summary>
		public long getResultTimeOut () => resultTimeOut;
		public void setResultTimeOut (long timeOut) => resultTimeOut = timeOut;
		public void setResultCollectorListener (ResultCollectorListener listener) => this.listener = listener;

		public void onReadStringArrived (DataManSystem system, int resultId, string readString) => parseAndStoreResponse (ResultType.READ_STRING, resultId, readString);
		public void onXmlResultArrived (DataManSystem system, int resultId, string xml) => parseAndStoreResponse (ResultType.READ_XML, resultId, xml);
		public void onImageArrived (DataManSystem system, int resultId, Bitmap image) => parseAndStoreResponse (ResultType.IMAGE, resultId, image);
		public void onImageGraphicsArrived (DataManSystem system, int resultId, string graphics) => parseAndStoreResponse (ResultType.IMAGE_GRAPHICS, resultId, graphics);
		// These arrive without an id: they belong to the read that came last.
		public void onCodeQualityDataArrived (DataManSystem system, string data) => parseAndStoreResponse (ResultType.CODE_QUALITY_DATA, lastResultId, data);
		public void onTrainingResultArrived (DataManSystem system, string data) => parseAndStoreResponse (ResultType.TRAINING_RESULTS, lastResultId, data);
		public void onXmlStatisticsArrived (DataManSystem system, string data) => parseAndStoreResponse (ResultType.XML_STATISTICS, lastResultId, data);

		/// <summary>Stores a result of a requested type with the others of its id; a complete
		/// entry goes to the listener, a new one waits at most the timeout in a bounded cache.</summary>
		public void parseAndStoreResponse (ResultType type, int resultId, object data)
		{
			lock (cache) {
				if (!resultTypes.contains (type))
					return;
				if (type == ResultType.READ_STRING || type == ResultType.READ_XML || type == ResultType.IMAGE || type == ResultType.IMAGE_GRAPHICS)
					lastResultId = resultId;
				var entry = new ComplexResultEntry ();
				entry.addSimpleResult (new SimpleResultEntry (new SimpleResult (new SimpleResultId (type, new Integer (resultId)), data, new Date ())));
				var joined = cache.FirstOrDefault (entry.joinInto);
				if (joined != null)
					entry = joined;
				if (entry.isComplete (resultTypes)) {
					Forget (entry);
					Deliver (ComplexResultEntry.convertToComplexResult (entry, true));
				} else if (joined == null) {
					cache.Add (entry);
					timeOuts [entry] = new ResultTimeOutTimerTask (this, entry);
					timer.schedule (timeOuts [entry], resultTimeOut);
					while (cache.Count > Math.Max (resultCacheLength, 0)) {
						Drop (cache [0]);
						Forget (cache [0]);
					}
				}
			}
		}

		public void clearCachedResults ()
		{
			lock (cache) {
				while (cache.Count > 0)
					Forget (cache [0]);
			}
		}

		/// <summary>Hands every waiting entry to the listener as it is, incomplete.</summary>
		public void emptyResultQueue ()
		{
			lock (cache) {
				while (cache.Count > 0) {
					Deliver (ComplexResultEntry.convertToComplexResult (cache [0], false));
					Forget (cache [0]);
				}
			}
		}

		public void release ()
		{
			clearCachedResults ();
			listener = null;
		}

		void Forget (ComplexResultEntry entry)
		{
			cache.Remove (entry);
			if (timeOuts.Remove (entry, out var task))
				task.cancel ();
		}

		void Deliver (ComplexResult result)
		{
			var to = listener;
			if (to != null)
				executor.execute (new JavaSide.Task (() => to.onComplexResultArrived (result)));
		}

		void Drop (ComplexResultEntry entry)
		{
			var to = listener;
			foreach (SimpleResultEntry e in entry.getSimpleResults ().Values)
				if (to != null)
					executor.execute (new JavaSide.Task (() => to.onSimpleResultDropped (e.getSimpleResult ())));
		}
	}
}
