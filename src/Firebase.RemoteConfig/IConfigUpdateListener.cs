/*
 * Declares the managed form of the Java listener that receives remote config updates and errors.
 * Managed classes implement OnUpdate and OnError. The Register attributes name handler methods in
 * IConfigUpdateListenerInvoker, which the runtime uses to route Java calls to those
 * implementations. That same invoker type also wraps Java objects implementing this interface that
 * have no managed peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.RemoteConfig
{
	/// <summary>
	/// The third argument names the invoker type used whenever a Java object of this interface must
	/// be wrapped for managed code.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/firebase/remoteconfig/ConfigUpdateListener", "", "Firebase.RemoteConfig.IConfigUpdateListenerInvoker")]
	public interface IConfigUpdateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.ConfigUpdateListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.google.firebase.remoteconfig.FirebaseRemoteConfigException']]"
		[global::Android.Runtime.Register("onError", "(Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigException;)V", "GetOnError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_Handler:Firebase.RemoteConfig.IConfigUpdateListenerInvoker, Xamarin.Firebase.Config")]
		void OnError(FirebaseRemoteConfigException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.ConfigUpdateListener']/method[@name='onUpdate' and count(parameter)=1 and parameter[1][@type='com.google.firebase.remoteconfig.ConfigUpdate']]"
		[global::Android.Runtime.Register("onUpdate", "(Lcom/google/firebase/remoteconfig/ConfigUpdate;)V", "GetOnUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_Handler:Firebase.RemoteConfig.IConfigUpdateListenerInvoker, Xamarin.Firebase.Config")]
		void OnUpdate(ConfigUpdate p0);
	}
}
