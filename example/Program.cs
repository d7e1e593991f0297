// The binding at work on its own input; the Java objects come from the Java side of stubs/.
using System;
using Android.Runtime;
using Firebase.RemoteConfig;
using JavaSide = com.google.firebase.remoteconfig;

// ToLocalJniHandle gives the Java-side object a handle, and GetObject returns the peer already
// bound to that handle or builds one; for an interface type it builds the Invoker class that the
// interface's Register connector names.
static T FromJava<T> (object javaObject) where T : class, IJavaObject =>
	Java.Lang.Object.GetObject<T> (JNIEnv.ToLocalJniHandle (javaObject), JniHandleOwnership.TransferLocalRef);

// 1. Settings
var settings = new FirebaseRemoteConfigSettings.Builder ().SetFetchTimeoutInSeconds (30).SetMinimumFetchIntervalInSeconds (3600).Build ();
// ToBuilder copies both values back into a new builder, so its fetch timeout reads 30, the value
// set above.
Console.WriteLine ($"settings: fetch timeout {settings.FetchTimeoutInSeconds} s, minimum fetch interval {settings.MinimumFetchIntervalInSeconds} s; back to a builder: {settings.ToBuilder ().FetchTimeoutInSeconds} s");

// 2. Config values
var number = FromJava<IFirebaseRemoteConfigValue> (new JavaSide.FirebaseRemoteConfigValueImpl ("42", 2));
var flag = FromJava<IFirebaseRemoteConfigValue> (new JavaSide.FirebaseRemoteConfigValueImpl ("true", 2));
// "42" parses to long 42 and double 42, and AsByteArray gives the UTF-8 bytes of its text, [52,
// 50].
Console.WriteLine ($"value \"{number.AsString ()}\": long {number.AsLong ()}, double {number.AsDouble ()}, bytes [{string.Join (", ", number.AsByteArray ()!)}], source {number.Source}; value \"{flag.AsString ()}\": boolean {flag.AsBoolean ()}");

// 3. Fetch info
var javaSettings = new JavaSide.FirebaseRemoteConfigSettings.Builder ().setFetchTimeoutInSeconds (10).build ();
// The Java-side builder sets only the timeout, so ConfigSettings reads back 10 s.
var info = FromJava<IFirebaseRemoteConfigInfo> (new JavaSide.FirebaseRemoteConfigInfoImpl (javaSettings, 1700000000000, -1));
Console.WriteLine ($"fetch info: fetched at {info.FetchTimeMillis} ms, last status {info.LastFetchStatus}, settings' fetch timeout {info.ConfigSettings!.FetchTimeoutInSeconds} s");

// 4. Update listeners
var updates = new JavaSide.ConfigUpdateListeners ();
var registration = FromJava<IConfigUpdateListenerRegistration> (updates.addOnConfigUpdateListener (new Listener ()));
updates.sendUpdate (new JavaSide.ConfigUpdate ());
updates.sendError (new JavaSide.FirebaseRemoteConfigException ("fetch failed"));
// After Remove the listener is out of the list, so the final sendUpdate reaches no one and prints
// nothing.
registration.Remove ();
Console.WriteLine ("listener removed");
updates.sendUpdate (new JavaSide.ConfigUpdate ());

/// <summary>
/// Deriving from Java.Lang.Object lets the parameterless constructor make this its own Java object,
/// which the Java side then calls through the interface's Register connectors.
/// </summary>
class Listener : Java.Lang.Object, IConfigUpdateListener {
	public void OnUpdate (ConfigUpdate update) => Console.WriteLine ($"listener: OnUpdate got a {update.GetType ().Name}");

	public void OnError (FirebaseRemoteConfigException error) => Console.WriteLine ($"listener: OnError got a {error.GetType ().Name}");
}
