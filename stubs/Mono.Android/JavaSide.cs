/*
 * Stand-in for the Java classes of the Android platform that the bindings and the reader SDK's
 * Java code use (java.lang, java.util, android.content, android.graphics), written as the
 * Java-side classes of the in-process Java VM stand-in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jvm;

namespace JavaSide {
	[JavaClass ("java/lang/Throwable")]
	public class Throwable : System.Exception {
		public Throwable (string message) : base (message) {}
		public string getMessage () => Message;
	}

	[JavaClass ("java/lang/Exception")]
	public class Exception : Throwable {
		public Exception (string message) : base (message) {}
	}

	[JavaClass ("java/lang/IllegalArgumentException")]
	public class IllegalArgumentException : Exception {
		public IllegalArgumentException (string message) : base (message) {}
	}

	[JavaClass ("java/lang/Integer")]
	public sealed class Integer {
		readonly int value;
		public Integer (int value) { this.value = value; }
		public int intValue () => value;
		public override bool Equals (object obj) => obj is Integer other && other.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString ();
	}

	[JavaClass ("java/lang/Enum")]
	public abstract class Enum {
		readonly string name;
		readonly int ordinal;

		protected Enum (string name, int ordinal)
		{
			this.name = name;
			this.ordinal = ordinal;
		}

		public int Ordinal => ordinal;
		public override string ToString () => name;

		protected static T ValueOf<T> (T [] values, string name) where T : Enum
		{
			return values.FirstOrDefault (v => v.name == name) ?? throw new IllegalArgumentException ("No enum constant " + typeof (T).Name + "." + name);
		}
	}

	/// <summary>A set of constants of one enum, kept in their declared order.</summary>
	[JavaClass ("java/util/EnumSet")]
	public sealed class EnumSet {
		/// <summary>
		/// Ordering and matching go by ordinal alone. Java's EnumSet also checks the enum type, but
		/// here contains is true for a constant of another enum at the same ordinal.
		/// </summary>
		readonly SortedSet<Enum> items = new SortedSet<Enum> (Comparer<Enum>.Create ((a, b) => a.Ordinal - b.Ordinal));

		public static EnumSet of (Enum first, Enum [] rest)
		{
			var set = new EnumSet ();
			set.items.Add (first);
			set.items.UnionWith (rest);
			return set;
		}

		public bool add (object e) => items.Add ((Enum) e);
		public bool contains (object o) => o is Enum e && items.Contains (e);
		public bool containsAll (EnumSet other) => items.IsSupersetOf (other.items);
		public int size () => items.Count;
	}

	/// <summary>Keys compare through equals and hashCode; entries keep the order they were put in.</summary>
	[JavaClass ("java/util/HashMap")]
	public sealed class HashMap {
		internal readonly Dictionary<object, object> entries = new Dictionary<object, object> ();

		/// <summary>
		/// Java's put returns the previous value and accepts a null key; this put returns nothing,
		/// and a null key throws.
		/// </summary>
		public void put (object key, object value) => entries [key] = value;
		public IEnumerable<object> Values => entries.Values;
	}

	[JavaClass ("java/util/Date")]
	public sealed class Date {
		readonly long time;
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) {}
		public Date (long time) { this.time = time; }
		public long getTime () => time;
		public override bool Equals (object obj) => obj is Date other && other.time == time;
		public override int GetHashCode () => time.GetHashCode ();
	}

	[JavaClass ("java/lang/Runnable")]
	public interface Runnable {
		void run ();
	}

	[JavaClass ("java/util/concurrent/Executor")]
	public interface Executor {
		void execute (Runnable command);
	}

	/// <summary>A Java-side Runnable that runs a C# action.</summary>
	public sealed class Task : Runnable {
		readonly Action action;
		public Task (Action action) { this.action = action; }
		public void run () => action ();
	}

	[JavaClass ("java/util/TimerTask")]
	public abstract class TimerTask : Runnable {
		internal System.Threading.Timer timer;
		public abstract void run ();
		public bool cancel ()
		{
			var t = Interlocked.Exchange (ref timer, null);
			t?.Dispose ();
			return t != null;
		}
	}

	/// <summary>Runs each task once on a thread of its own after its delay in milliseconds.</summary>
	[JavaClass ("java/util/Timer")]
	public sealed class Timer {
		public void schedule (TimerTask task, long delay)
		{
			// Java's Timer runs its tasks one after another on a single thread; here each task
			// fires on a thread-pool thread, so tasks can overlap.
			var timer = new System.Threading.Timer (_ => {
				if (task.cancel ())
					task.run ();
			});
			task.timer = timer;
			timer.Change (delay, Timeout.Infinite);
		}
	}

	[JavaClass ("android/content/Context")]
	public class Context {
		readonly HashSet<string> packages;
		public Context (string [] installedPackages) { packages = new HashSet<string> (installedPackages); }
		/// <summary>Whether the device stand-in has the package installed.</summary>
		public bool isInstalled (string packageName) => packages.Contains (packageName);
	}

	[JavaClass ("android/graphics/Bitmap")]
	public sealed class Bitmap {
		readonly int width, height;
		Bitmap (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
		public static Bitmap createBitmap (int width, int height) => new Bitmap (width, height);
		public int getWidth () => width;
		public int getHeight () => height;
	}
}
