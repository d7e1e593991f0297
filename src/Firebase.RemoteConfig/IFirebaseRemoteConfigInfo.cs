/*
 * Declares the managed form of the Java FirebaseRemoteConfigInfo interface, with three read-only
 * properties: the current settings object, a fetch time and a last fetch status code. The Register
 * attribute on each getter names a handler in IFirebaseRemoteConfigInfoInvoker, which also wraps
 * Java objects of this interface for managed callers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.RemoteConfig
{
	[global::Android.Runtime.RegisterAttribute("com/google/firebase/remoteconfig/FirebaseRemoteConfigInfo", "", "Firebase.RemoteConfig.IFirebaseRemoteConfigInfoInvoker")]
	public interface IFirebaseRemoteConfigInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigInfo']/method[@name='getConfigSettings' and count(parameter)=0]"
		FirebaseRemoteConfigSettings? ConfigSettings {
			[global::Android.Runtime.Register("getConfigSettings", "()Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings;", "GetGetConfigSettingsHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigInfoInvoker, Xamarin.Firebase.Config")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigInfo']/method[@name='getFetchTimeMillis' and count(parameter)=0]"
		long FetchTimeMillis {
			// The Java long (J) is returned as is; this interface converts neither the value nor
			// its unit.
			[global::Android.Runtime.Register("getFetchTimeMillis", "()J", "GetGetFetchTimeMillisHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigInfoInvoker, Xamarin.Firebase.Config")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigInfo']/method[@name='getLastFetchStatus' and count(parameter)=0]"
		int LastFetchStatus {
			// The Java int (I) is passed through unchanged; no managed enum is defined here for
			// its values.
			[global::Android.Runtime.Register("getLastFetchStatus", "()I", "GetGetLastFetchStatusHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigInfoInvoker, Xamarin.Firebase.Config")]
			get;
		}

	}
}
