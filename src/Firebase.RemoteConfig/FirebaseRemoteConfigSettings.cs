/*
 * Wraps the Java settings object that the builder produces, giving read access to its fetch
 * timeout and minimum fetch interval and a way back to a builder through ToBuilder. There is no
 * public constructor. Instances come from Builder.Build, or from the runtime wrapping an existing
 * Java object through the protected constructor. Calls go through the static _members table. Each
 * member pairs with a static n_ callback and a cached delegate, which the runtime uses when Java
 * invokes an override in a managed subclass.
 */
using System;
using Android.Runtime;

namespace Firebase.RemoteConfig {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings']"
	[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings", DoNotGenerateAcw=true)]
	public partial class FirebaseRemoteConfigSettings : global::Java.Lang.Object {
		/// <summary>
		/// Shared per-type lookup table for this Java class. Method IDs resolved through the __id
		/// keys are cached here for all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings", typeof (FirebaseRemoteConfigSettings));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this binding's own Java class and managed type, so calls from a managed subclass
		/// can be sent non-virtually to the Java implementation instead of recursing into the
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Besides Builder.Build, this is the only way to get an instance. It wraps a reference
		/// already obtained from Java, and transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected FirebaseRemoteConfigSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getFetchTimeoutInSeconds;
#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetGetFetchTimeoutInSecondsHandler ()
		{
			if (cb_getFetchTimeoutInSeconds == null)
				cb_getFetchTimeoutInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFetchTimeoutInSeconds);
			return cb_getFetchTimeoutInSeconds;
		}

		/// <summary>
		/// Java-to-managed entry. The this reference belongs to the JNI caller, so it is not taken
		/// over, and the property read dispatches to any managed override.
		/// </summary>
		static long n_GetFetchTimeoutInSeconds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FetchTimeoutInSeconds;
		}
#pragma warning restore 0169

		public virtual unsafe long FetchTimeoutInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings']/method[@name='getFetchTimeoutInSeconds' and count(parameter)=0]"
			[Register ("getFetchTimeoutInSeconds", "()J", "GetGetFetchTimeoutInSecondsHandler")]
			get {
				const string __id = "getFetchTimeoutInSeconds.()J";
				// Forwarded to the Java getter with signature ()J; the Java long comes back as the
				// C# long, unchanged.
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
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumFetchIntervalInSeconds;
		}
#pragma warning restore 0169

		public virtual unsafe long MinimumFetchIntervalInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings']/method[@name='getMinimumFetchIntervalInSeconds' and count(parameter)=0]"
			[Register ("getMinimumFetchIntervalInSeconds", "()J", "GetGetMinimumFetchIntervalInSecondsHandler")]
			get {
				const string __id = "getMinimumFetchIntervalInSeconds.()J";
				// Same cached-ID virtual call path as FetchTimeoutInSeconds, for the minimum fetch
				// interval getter.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_toBuilder;
#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetToBuilderHandler ()
		{
			if (cb_toBuilder == null)
				cb_toBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBuilder);
			return cb_toBuilder;
		}

		static IntPtr n_ToBuilder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Builder is converted to a fresh local reference that Java owns once the callback
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.ToBuilder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigSettings']/method[@name='toBuilder' and count(parameter)=0]"
		[Register ("toBuilder", "()Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder;", "GetToBuilderHandler")]
		public virtual unsafe global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder ToBuilder ()
		{
			const string __id = "toBuilder.()Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings$Builder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference and yields a Builder wrapper. A
			// caller can then change values on it and call Build to get another settings object.
			return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
