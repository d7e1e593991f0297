// Stand-in for the Java library Firebase Remote Config (com.google.firebase.remoteconfig), which can't be had
// here: its classes and interfaces that src/ names, as plain C# types named like them, with the Java method
// names that src/ calls. The Java VM of JavaVM.cs finds them by their JNI names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace com.google.firebase.remoteconfig {
	public class FirebaseRemoteConfigSettings {
		readonly long fetchTimeoutInSeconds;
		readonly long minimumFetchIntervalInSeconds;

		FirebaseRemoteConfigSettings (Builder builder)
		{
			fetchTimeoutInSeconds = builder.getFetchTimeoutInSeconds ();
			minimumFetchIntervalInSeconds = builder.getMinimumFetchIntervalInSeconds ();
		}

		public long getFetchTimeoutInSeconds () => fetchTimeoutInSeconds;

		public long getMinimumFetchIntervalInSeconds () => minimumFetchIntervalInSeconds;

		public Builder toBuilder () => new Builder ().setFetchTimeoutInSeconds (fetchTimeoutInSeconds).setMinimumFetchIntervalInSeconds (minimumFetchIntervalInSeconds);

		public class Builder {
			// Firebase's documented defaults: a 60 second fetch timeout, a 12 hour minimum fetch interval.
			long fetchTimeoutInSeconds = 60;
			long minimumFetchIntervalInSeconds = 12 * 60 * 60;

			/// <summary>
			/// This stub stores any value, negative ones too; Firebase's builder throws
			/// IllegalArgumentException for a negative duration, in this setter and in
			/// setMinimumFetchIntervalInSeconds.
			/// </summary>
			public Builder setFetchTimeoutInSeconds (long duration)
			{
				fetchTimeoutInSeconds = duration;
				return this;
			}

			public Builder setMinimumFetchIntervalInSeconds (long duration)
			{
				minimumFetchIntervalInSeconds = duration;
				return this;
			}

			public long getFetchTimeoutInSeconds () => fetchTimeoutInSeconds;

			public long getMinimumFetchIntervalInSeconds () => minimumFetchIntervalInSeconds;

			public FirebaseRemoteConfigSettings build () => new FirebaseRemoteConfigSettings (this);
		}
	}

	public interface FirebaseRemoteConfigValue {
		string asString ();
		long asLong ();
		double asDouble ();
		bool asBoolean ();
		byte[] asByteArray ();
		int getSource ();
	}

	public class FirebaseRemoteConfigValueImpl : FirebaseRemoteConfigValue {
		readonly string value;
		readonly int source;

		public FirebaseRemoteConfigValueImpl (string value, int source)
		{
			this.value = value;
			this.source = source;
		}

		public string asString () => value;

		public long asLong () => long.Parse (value.Trim (), CultureInfo.InvariantCulture);

		public double asDouble () => double.Parse (value.Trim (), CultureInfo.InvariantCulture);

		/// <summary>
		/// bool.Parse takes only "true" or "false", in any case, and throws FormatException
		/// otherwise; Firebase's asBoolean also accepts values such as "1", "yes" or "on" and
		/// throws IllegalArgumentException for text it cannot read.
		/// </summary>
		public bool asBoolean () => bool.Parse (value.Trim ());

		public byte[] asByteArray () => Encoding.UTF8.GetBytes (value);

		public int getSource () => source;
	}

	public interface FirebaseRemoteConfigInfo {
		FirebaseRemoteConfigSettings getConfigSettings ();
		long getFetchTimeMillis ();
		int getLastFetchStatus ();
	}

	public class FirebaseRemoteConfigInfoImpl : FirebaseRemoteConfigInfo {
		readonly FirebaseRemoteConfigSettings configSettings;
		readonly long fetchTimeMillis;
		readonly int lastFetchStatus;

		public FirebaseRemoteConfigInfoImpl (FirebaseRemoteConfigSettings configSettings, long fetchTimeMillis, int lastFetchStatus)
		{
			this.configSettings = configSettings;
			this.fetchTimeMillis = fetchTimeMillis;
			this.lastFetchStatus = lastFetchStatus;
		}

		public FirebaseRemoteConfigSettings getConfigSettings () => configSettings;

		public long getFetchTimeMillis () => fetchTimeMillis;

		public int getLastFetchStatus () => lastFetchStatus;
	}

	public class ConfigUpdate {
	}

	public class FirebaseRemoteConfigException : Exception {
		public FirebaseRemoteConfigException (string message) : base (message)
		{
		}
	}

	public interface ConfigUpdateListenerRegistration {
		void remove ();
	}

	// Firebase's realtime updates: the listeners added, each a ConfigUpdateListener (a C# one is its own Java
	// object), are called with each update or error while their registration stands.
	public class ConfigUpdateListeners {
		readonly List<object> listeners = new List<object> ();

		public ConfigUpdateListenerRegistration addOnConfigUpdateListener (object listener)
		{
			listeners.Add (listener);
			return new Registration (() => listeners.Remove (listener));
		}

		public void sendUpdate (ConfigUpdate update) => Send ("onUpdate", "(Lcom/google/firebase/remoteconfig/ConfigUpdate;)V", update);

		public void sendError (FirebaseRemoteConfigException error) => Send ("onError", "(Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigException;)V", error);

		void Send (string method, string signature, object argument)
		{
			foreach (var listener in listeners.ToArray ())
				JavaVM.Call (listener, method, signature, new[] { argument });
		}

		class Registration : ConfigUpdateListenerRegistration {
			readonly Action removal;

			public Registration (Action removal)
			{
				this.removal = removal;
			}

			public void remove () => removal ();
		}
	}
}
