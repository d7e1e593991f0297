/*
 * Lets managed code read a Java FirebaseRemoteConfigInfo object: its settings, its fetch time and
 * its last fetch status. The constructor checks the handle's type and keeps a global reference to
 * the object's runtime class. Each property getter looks up its method ID against that class on
 * first use, caches it per instance, and makes a direct JNI call. Static n_ callbacks cover the
 * reverse direction: they read the property from the managed implementation that Java is calling
 * and return it in JNI form.
 */
using System;
using Android.Runtime;

namespace Firebase.RemoteConfig {
	[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/FirebaseRemoteConfigInfo", DoNotGenerateAcw=true)]
	internal class IFirebaseRemoteConfigInfoInvoker : global::Java.Lang.Object, global::Firebase.RemoteConfig.IFirebaseRemoteConfigInfo {
		/// <summary>
		/// Keyed to the interface; its class handle is used only to validate incoming handles.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/FirebaseRemoteConfigInfo", typeof (IFirebaseRemoteConfigInfoInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Concrete Java class of the wrapped object, held as a global reference from construction
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IFirebaseRemoteConfigInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real class when that class does not
			// implement the interface. Because this runs inside the base constructor call, no
			// wrapper is returned in that case.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.remoteconfig.FirebaseRemoteConfigInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus the zeroing let repeated Dispose calls skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFirebaseRemoteConfigInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame, so it is
			// copied to a global reference for later calls and the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getConfigSettings;
#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetGetConfigSettingsHandler ()
		{
			if (cb_getConfigSettings == null)
				cb_getConfigSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigSettings);
			return cb_getConfigSettings;
		}

		static IntPtr n_GetConfigSettings (IntPtr jnienv, IntPtr native__this)
		{
			IFirebaseRemoteConfigInfo __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null ConfigSettings becomes a null handle; otherwise Java receives a new local
			// reference that it owns.
			return JNIEnv.ToLocalJniHandle (__this.ConfigSettings);
		}
#pragma warning restore 0169

		IntPtr id_getConfigSettings;
		public unsafe global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings ConfigSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/interface[@name='FirebaseRemoteConfigInfo']/method[@name='getConfigSettings' and count(parameter)=0]"
			get {
				// The method ID is resolved once per instance on class_ref, then reused.
				if (id_getConfigSettings == IntPtr.Zero)
					id_getConfigSettings = JNIEnv.GetMethodID (class_ref, "getConfigSettings", "()Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigSettings;");
				// GetObject takes over the local reference returned by CallObjectMethod. It gives
				// the existing peer for that Java object if one is registered, or a new settings
				// wrapper otherwise; a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigSettings>  (JNIEnv.CallObjectMethod (Handle, id_getConfigSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFetchTimeMillis;
#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetGetFetchTimeMillisHandler ()
		{
			if (cb_getFetchTimeMillis == null)
				cb_getFetchTimeMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFetchTimeMillis);
			return cb_getFetchTimeMillis;
		}

		static long n_GetFetchTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			IFirebaseRemoteConfigInfo __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The this reference is borrowed from the JNI caller, and the value read from the
			// managed implementation goes back to Java as a jlong.
			return __this.FetchTimeMillis;
		}
#pragma warning restore 0169

		IntPtr id_getFetchTimeMillis;
		public unsafe long FetchTimeMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/interface[@name='FirebaseRemoteConfigInfo']/method[@name='getFetchTimeMillis' and count(parameter)=0]"
			get {
				if (id_getFetchTimeMillis == IntPtr.Zero)
					id_getFetchTimeMillis = JNIEnv.GetMethodID (class_ref, "getFetchTimeMillis", "()J");
				// The ()J call returns the Java long directly, so there is no reference to
				// release.
				return JNIEnv.CallLongMethod (Handle, id_getFetchTimeMillis);
			}
		}

		static Delegate cb_getLastFetchStatus;
#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetGetLastFetchStatusHandler ()
		{
			if (cb_getLastFetchStatus == null)
				cb_getLastFetchStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastFetchStatus);
			return cb_getLastFetchStatus;
		}

		static int n_GetLastFetchStatus (IntPtr jnienv, IntPtr native__this)
		{
			IFirebaseRemoteConfigInfo __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastFetchStatus;
		}
#pragma warning restore 0169

		IntPtr id_getLastFetchStatus;
		public unsafe int LastFetchStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/interface[@name='FirebaseRemoteConfigInfo']/method[@name='getLastFetchStatus' and count(parameter)=0]"
			get {
				// Same once-per-instance lookup as the other getters, with signature ()I.
				if (id_getLastFetchStatus == IntPtr.Zero)
					id_getLastFetchStatus = JNIEnv.GetMethodID (class_ref, "getLastFetchStatus", "()I");
				// No mapping is applied here, so callers get the Java int as is.
				return JNIEnv.CallIntMethod (Handle, id_getLastFetchStatus);
			}
		}

	}
}
