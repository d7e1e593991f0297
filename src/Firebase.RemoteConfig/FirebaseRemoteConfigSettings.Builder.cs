/*
 * Wraps the Java builder for remote config settings so managed code can create one, read and set
 * its fetch timeout and minimum fetch interval, and build a settings object. Each managed member
 * forwards through the shared static _members table to the Java method named in its Register
 * attribute, and turns returned references into managed peers. Each member also has a static n_
 * callback and a lazily cached delegate. The runtime obtains that delegate through the handler
 * named in Register when Java calls into a managed subclass that overrides the member. The setters
 * return a Builder so calls can chain, and Build ends the chain with a
 * FirebaseRemoteConfigSettings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.RemoteConfig {
	public partial class FirebaseRemoteConfigSettings {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// There is one table per type, keyed by the Java class name and shared by every
			/// instance. It resolves and caches the class reference and the method IDs found
			/// through the __id keys below, so each Java lookup happens once rather than on every
			/// call.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder", typeof (Builder));

			/// <summary>
			/// Handle of the Java class held by _members, exposed to other code in the assembly
			/// that needs the raw class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark this binding's own Java class and managed
			/// type. When the object's actual managed type differs, as with a managed subclass,
			/// calls can be sent non-virtually to this class's Java implementation, so an override
			/// that calls base does not loop back into itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java object, and transfer says whether the
			/// wrapper takes ownership of the passed reference. Nothing else runs here, so no new
			/// Java object is created.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']/constructor[@name='FirebaseRemoteConfigSettings.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java side already created this object and is
				// activating its managed peer, so creating a second Java instance here would leave
				// one of the two unpaired.
				if (Handle != global::System.IntPtr.Zero)
					return;
		
				const string __id = "()V";
				// Passing GetType() rather than typeof(Builder) lets a managed subclass get an
				// instance of its own Java wrapper class. The call returns a local reference to an
				// allocated object whose Java constructor has not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any callbacks that constructor makes into managed overrides already find this
				// peer. TransferLocalRef hands the local reference to the wrapper, which keeps a
				// longer-lived reference in its place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Shared by all instances: built on the first request and reused afterwards.
			/// </summary>
			static Delegate cb_getFetchTimeoutInSeconds;
#pragma warning disable 0169
			// This method is called on our behalf by the XA.Android runtime.
			static Delegate GetGetFetchTimeoutInSecondsHandler ()
			{
				// The runtime asks for this when registering native methods for a managed subclass
				// that overrides FetchTimeoutInSeconds. Wrapping the callback through
				// JNINativeWrapper lets a managed exception be carried back across the JNI
				// boundary.
				if (cb_getFetchTimeoutInSeconds == null)
					cb_getFetchTimeoutInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFetchTimeoutInSeconds);
				return cb_getFetchTimeoutInSeconds;
			}

			/// <summary>
			/// This is the entry point from Java. native__this belongs to the JNI caller, hence
			/// DoNotTransfer. The lookup returns the existing managed peer, so the virtual property
			/// read reaches any managed override.
			/// </summary>
			static long n_GetFetchTimeoutInSeconds (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.FetchTimeoutInSeconds;
			}
#pragma warning restore 0169
		
			/// <summary>
			/// Reads the Java getter. The signature ()J means no arguments and a Java long, which
			/// maps straight to C# long with no conversion.
			/// </summary>
			public virtual unsafe long FetchTimeoutInSeconds {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']/method[@name='getFetchTimeoutInSeconds' and count(parameter)=0]"
				[Register ("getFetchTimeoutInSeconds", "()J", "GetGetFetchTimeoutInSecondsHandler")]
				get {
					// The key is the method name, a dot, then the JNI signature; _members uses it
					// to find and cache the method ID.
					const string __id = "getFetchTimeoutInSeconds.()J";
					// The threshold members above decide between a virtual and a non-virtual JNI
					// call, so a managed subclass reading base.FetchTimeoutInSeconds still gets
					// the Java value.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate cb_getMinimumFetchIntervalInSeconds;
#pragma warning disable 0169
			// This method is called on our behalf by the XA.Android runtime.
			static Delegate GetGetMinimumFetchIntervalInSecondsHandler ()
			{
				if (cb_getMinimumFetchIntervalInSeconds == null)
					cb_getMinimumFetchIntervalInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMinimumFetchIntervalInSeconds);
				return cb_getMinimumFetchIntervalInSeconds;
			}

			static long n_GetMinimumFetchIntervalInSeconds (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.MinimumFetchIntervalInSeconds;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same path as FetchTimeoutInSeconds, reading the minimum fetch interval getter
			/// instead.
			/// </summary>
			public virtual unsafe long MinimumFetchIntervalInSeconds {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']/method[@name='getMinimumFetchIntervalInSeconds' and count(parameter)=0]"
				[Register ("getMinimumFetchIntervalInSeconds", "()J", "GetGetMinimumFetchIntervalInSecondsHandler")]
				get {
					const string __id = "getMinimumFetchIntervalInSeconds.()J";
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			// This method is called on our behalf by the XA.Android runtime.
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java receives a new local reference that it owns after the callback returns; a
				// null result from Build becomes a null handle.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings;", "GetBuildHandler")]
			public virtual unsafe global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings Build ()
			{
				const string __id = "build.()Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference the Java method returned. It reuses a
				// managed peer already registered for that Java object, or creates a
				// FirebaseRemoteConfigSettings wrapper otherwise.
				return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setFetchTimeoutInSeconds_J;
#pragma warning disable 0169
			// This method is called on our behalf by the XA.Android runtime.
			static Delegate GetSetFetchTimeoutInSeconds_JHandler ()
			{
				if (cb_setFetchTimeoutInSeconds_J == null)
					cb_setFetchTimeoutInSeconds_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetFetchTimeoutInSeconds_J);
				return cb_setFetchTimeoutInSeconds_J;
			}

			static IntPtr n_SetFetchTimeoutInSeconds_J (IntPtr jnienv, IntPtr native__this, long duration)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetFetchTimeoutInSeconds (duration));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']/method[@name='setFetchTimeoutInSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFetchTimeoutInSeconds", "(J)Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder;", "GetSetFetchTimeoutInSeconds_JHandler")]
			public virtual unsafe global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder SetFetchTimeoutInSeconds (long duration)
			{
				const string __id = "setFetchTimeoutInSeconds.(J)Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder;";
				// A single argument slot on the stack is enough, since it only has to live for the
				// synchronous call below, so nothing is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes to Java unchanged as the J in the signature. This wrapper does no
				// range check, so zero or negative values are passed through as given.
				__args [0] = new JniArgumentValue (duration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the Java setter hands back the same builder, GetObject finds the already
				// registered peer, so chained calls keep working on this managed instance instead
				// of on new wrappers.
				return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setMinimumFetchIntervalInSeconds_J;
#pragma warning disable 0169
			// This method is called on our behalf by the XA.Android runtime.
			static Delegate GetSetMinimumFetchIntervalInSeconds_JHandler ()
			{
				if (cb_setMinimumFetchIntervalInSeconds_J == null)
					cb_setMinimumFetchIntervalInSeconds_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetMinimumFetchIntervalInSeconds_J);
				return cb_setMinimumFetchIntervalInSeconds_J;
			}

			static IntPtr n_SetMinimumFetchIntervalInSeconds_J (IntPtr jnienv, IntPtr native__this, long duration)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMinimumFetchIntervalInSeconds (duration));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings.Builder']/method[@name='setMinimumFetchIntervalInSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMinimumFetchIntervalInSeconds", "(J)Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder;", "GetSetMinimumFetchIntervalInSeconds_JHandler")]
			public virtual unsafe global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder SetMinimumFetchIntervalInSeconds (long duration)
			{
				const string __id = "setMinimumFetchIntervalInSeconds.(J)Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (duration);
				// Same call pattern as SetFetchTimeoutInSeconds, using the minimum fetch interval
				// setter and its own cached method key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
