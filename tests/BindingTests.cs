/*
 * Tests the binding against the in-process Java VM, in both directions. Java objects from the
 * JavaSide namespace get handles from JNIEnv.ToLocalJniHandle and are wrapped by
 * Java.Lang.Object.GetObject, which for a bound interface builds the peer through the type named
 * by its Register connector. C# classes deriving from Java.Lang.Object bind to their own handle
 * when constructed, and JavaVM.Call reaches their methods through the handlers that their
 * interfaces' connectors name. Handles and peers sit in static tables that all tests share.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Firebase.RemoteConfig;
using Xunit;
using JavaSide = com.google.firebase.remoteconfig;

// The host's part: Java objects made on the Java side of stubs/, handed to the binding as handles.
public class BindingTests {
	/// <summary>
	/// A new Java object has no peer yet, so GetObject makes one through the interface's invoker.
	/// </summary>
	static T FromJava<T> (object javaObject) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (JNIEnv.ToLocalJniHandle (javaObject), JniHandleOwnership.TransferLocalRef);

	[Fact]
	public void Settings_are_built_and_copied_back_to_a_builder ()
	{
		var builder = new FirebaseRemoteConfigSettings.Builder ();
		// The setter hands back the same builder, so calls can be chained.
		Assert.Same (builder, builder.SetFetchTimeoutInSeconds (30));
		builder.SetMinimumFetchIntervalInSeconds (3600);
		Assert.Equal (30, builder.FetchTimeoutInSeconds);

		var settings = builder.Build ();
		Assert.Equal (30, settings.FetchTimeoutInSeconds);
		Assert.Equal (3600, settings.MinimumFetchIntervalInSeconds);

		var copy = settings.ToBuilder ();
		// ToBuilder gives a fresh builder that carries the settings' values.
		Assert.NotSame (builder, copy);
		Assert.Equal (3600, copy.MinimumFetchIntervalInSeconds);
	}

	[Fact]
	public void A_Java_value_is_read_through_its_invoker ()
	{
		// The value holds "42", so each conversion is expected to read that text.
		var value = FromJava<IFirebaseRemoteConfigValue> (new JavaSide.FirebaseRemoteConfigValueImpl ("42", 2));
		Assert.Equal ("42", value.AsString ());
		Assert.Equal (42, value.AsLong ());
		Assert.Equal (42.0, value.AsDouble ());
		Assert.Equal ("42"u8.ToArray (), value.AsByteArray ());
		Assert.Equal (2, value.Source);
		Assert.True (FromJava<IFirebaseRemoteConfigValue> (new JavaSide.FirebaseRemoteConfigValueImpl ("true", 2)).AsBoolean ());
	}

	[Fact]
	public void Fetch_info_hands_back_bound_settings ()
	{
		var javaSettings = new JavaSide.FirebaseRemoteConfigSettings.Builder ().setFetchTimeoutInSeconds (5).build ();
		var info = FromJava<IFirebaseRemoteConfigInfo> (new JavaSide.FirebaseRemoteConfigInfoImpl (javaSettings, 1700000000000, -1));
		Assert.Equal (1700000000000, info.FetchTimeMillis);
		Assert.Equal (-1, info.LastFetchStatus);
		// ConfigSettings comes back as a bound settings object over the Java one built above, with
		// its timeout of 5.
		Assert.Equal (5, info.ConfigSettings.FetchTimeoutInSeconds);
	}

	/// <summary>
	/// Its parameterless base constructor binds it to its own handle, so Java can call it back.
	/// </summary>
	class Listener : Java.Lang.Object, IConfigUpdateListener {
		public readonly List<Java.Lang.Object> Updates = new ();
		public readonly List<FirebaseRemoteConfigException> Errors = new ();

		public void OnUpdate (ConfigUpdate update) => Updates.Add (update);

		public void OnError (FirebaseRemoteConfigException error) => Errors.Add (error);
	}

	[Fact]
	public void A_listener_gets_updates_and_errors_until_it_is_removed ()
	{
		var listener = new Listener ();
		var updates = new JavaSide.ConfigUpdateListeners ();
		var registration = FromJava<IConfigUpdateListenerRegistration> (updates.addOnConfigUpdateListener (listener));
		var update = new JavaSide.ConfigUpdate ();
		var error = new JavaSide.FirebaseRemoteConfigException ("fetch failed");

		updates.sendUpdate (update);
		updates.sendError (error);
		// The update sent after this must not arrive, which the Assert.Single checks confirm.
		registration.Remove ();
		updates.sendUpdate (new JavaSide.ConfigUpdate ());

		// ToLocalJniHandle gives the same handle for the same object, so equal handles show that
		// the very object sent was received.
		Assert.Equal (JNIEnv.ToLocalJniHandle (update), Assert.Single (listener.Updates).Handle);
		Assert.Equal (JNIEnv.ToLocalJniHandle (error), Assert.Single (listener.Errors).Handle);
	}

	/// <summary>
	/// Only AsLong and AsString are called; the other members throw, so any call to them shows up.
	/// </summary>
	class Value : Java.Lang.Object, IFirebaseRemoteConfigValue {
		public bool AsBoolean () => throw new NotSupportedException ();
		public byte[] AsByteArray () => throw new NotSupportedException ();
		public double AsDouble () => throw new NotSupportedException ();
		public long AsLong () => 7;
		public string AsString () => "seven";
		public int Source => throw new NotSupportedException ();
	}

	[Fact]
	public void Java_calls_a_CSharp_value_through_its_handlers ()
	{
		var value = new Value ();
		// GetMethodID ignores the class; the call is matched by name and signature against the
		// Register attributes on Value's interfaces.
		var clazz = JNIEnv.GetObjectClass (value.Handle);
		Assert.Equal (7, JNIEnv.CallLongMethod (value.Handle, JNIEnv.GetMethodID (clazz, "asLong", "()J")));
		// The 'L' return type makes JavaVM.Call turn the handler's handle back into the string.
		var text = JNIEnv.CallObjectMethod (value.Handle, JNIEnv.GetMethodID (clazz, "asString", "()Ljava/lang/String;"));
		Assert.Equal ("seven", JNIEnv.GetString (text, JniHandleOwnership.TransferLocalRef));
	}

	[Fact]
	public void An_object_that_is_not_a_value_is_refused_by_the_invoker ()
	{
		var e = Assert.Throws<InvalidCastException> (() => FromJava<IFirebaseRemoteConfigValue> (new JavaSide.ConfigUpdate ()));
		Assert.Equal ("Unable to convert instance of type 'com.google.firebase.remoteconfig.ConfigUpdate' to type 'com.google.firebase.remoteconfig.FirebaseRemoteConfigValue'.", e.Message);
	}
}
