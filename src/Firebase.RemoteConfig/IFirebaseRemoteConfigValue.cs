/*
 * Declares the managed view of a Java remote-config value, which can be read as a boolean, bytes,
 * a double, a long or a string, with an int source. Each member's Register attribute ties it to a
 * Java method name and a JNI signature. Its third argument names a handler method on
 * IFirebaseRemoteConfigValueInvoker that supplies the native callback for that member.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.RemoteConfig
{
	/// <summary>
	/// The third argument names IFirebaseRemoteConfigValueInvoker as the wrapper for Java objects
	/// seen only through this interface. A plain Java instance can then be used from managed code
	/// without a managed class that implements it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/firebase/remoteconfig/FirebaseRemoteConfigValue", "", "Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker")]
	public interface IFirebaseRemoteConfigValue : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigValue']/method[@name='asBoolean' and count(parameter)=0]"
		[global::Android.Runtime.Register("asBoolean", "()Z", "GetAsBooleanHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker, Xamarin.Firebase.Config")]
		bool AsBoolean();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigValue']/method[@name='asByteArray' and count(parameter)=0]"
		[global::Android.Runtime.Register("asByteArray", "()[B", "GetAsByteArrayHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker, Xamarin.Firebase.Config")]
		byte[]? AsByteArray();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigValue']/method[@name='asDouble' and count(parameter)=0]"
		[global::Android.Runtime.Register("asDouble", "()D", "GetAsDoubleHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker, Xamarin.Firebase.Config")]
		double AsDouble();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigValue']/method[@name='asLong' and count(parameter)=0]"
		[global::Android.Runtime.Register("asLong", "()J", "GetAsLongHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker, Xamarin.Firebase.Config")]
		long AsLong();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigValue']/method[@name='asString' and count(parameter)=0]"
		[global::Android.Runtime.Register("asString", "()Ljava/lang/String;", "GetAsStringHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker, Xamarin.Firebase.Config")]
		string? AsString();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.FirebaseRemoteConfigValue']/method[@name='getSource' and count(parameter)=0]"
		int Source {
			// Register sits on the getter rather than the property because the Java side is the
			// getSource method with signature ()I.
			[global::Android.Runtime.Register("getSource", "()I", "GetGetSourceHandler:Firebase.RemoteConfig.IFirebaseRemoteConfigValueInvoker, Xamarin.Firebase.Config")]
			get;
		}

	}
}
