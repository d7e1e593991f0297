/*
 * Declares the managed form of the Java ConfigUpdateListenerRegistration interface, which has one
 * Remove method. The Register attributes point the runtime at
 * IConfigUpdateListenerRegistrationInvoker, both for wrapping Java objects of this interface and
 * for the handler that routes Java remove calls to managed implementations.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.RemoteConfig
{
	[global::Android.Runtime.RegisterAttribute("com/google/firebase/remoteconfig/ConfigUpdateListenerRegistration", "", "Firebase.RemoteConfig.IConfigUpdateListenerRegistrationInvoker")]
	public interface IConfigUpdateListenerRegistration : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig.ConfigUpdateListenerRegistration']/method[@name='remove' and count(parameter)=0]"
		[global::Android.Runtime.Register("remove", "()V", "GetRemoveHandler:Firebase.RemoteConfig.IConfigUpdateListenerRegistrationInvoker, Xamarin.Firebase.Config")]
		void Remove();
	}
}
