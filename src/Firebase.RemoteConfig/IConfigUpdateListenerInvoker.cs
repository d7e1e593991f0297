/*
 * Lets managed code call a Java object that implements the config update listener, and holds the
 * static callbacks that carry Java calls into managed implementations of the interface. On
 * construction it checks the handle's Java type, then keeps a global reference to the object's
 * runtime class. OnError and OnUpdate use that class to look up their method IDs and cache them
 * per instance. Dispose releases the class reference before base disposal runs. The n_ methods go
 * the other way: they find the managed implementation for the Java this and call its OnError or
 * OnUpdate.
 */
using System;
using Android.Runtime;

namespace Firebase.RemoteConfig {
	[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/ConfigUpdateListener", DoNotGenerateAcw=true)]
	internal class IConfigUpdateListenerInvoker : global::Java.Lang.Object, global::Firebase.RemoteConfig.IConfigUpdateListener {
		/// <summary>
		/// Keyed to the interface, not to the object's class; the java_class_ref derived from it is
		/// what Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/ConfigUpdateListener", typeof (IConfigUpdateListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, owned by this instance from
		/// construction until Dispose, and zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own class, captured in the constructor, rather than the
		/// interface's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Finds or creates the managed peer for a handle, with transfer deciding who owns the
		/// reference.
		/// </summary>
		public static IConfigUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IConfigUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor. A handle whose Java object does not implement
			// the interface therefore throws InvalidCastException naming its actual class, and no
			// wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.remoteconfig.ConfigUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard keeps a second Dispose from deleting an already released reference, and
			// zeroing the field afterwards keeps the guard accurate.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that survives later calls, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	#region IConfigUpdateListener implementation
		static Delegate cb_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_;
	#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetOnError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_Handler ()
		{
			// The runtime requests this when a managed type implementing the interface is
			// registered, so Java calls to onError land in the n_ method below. The delegate is
			// created once and shared by all instances.
			if (cb_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_ == null)
				cb_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_);
			return cb_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_;
		}

		static void n_OnError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IConfigUpdateListener __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IConfigUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both references belong to the Java caller, so neither is taken over. The exception
			// argument is wrapped as a managed FirebaseRemoteConfigException and passed to the
			// implementation found for this.
			global::Firebase.RemoteConfig.FirebaseRemoteConfigException? p0 = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.FirebaseRemoteConfigException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}
	#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and looked up lazily on the first call.
		/// </summary>
		IntPtr id_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/interface[@name='ConfigUpdateListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.google.firebase.remoteconfig.FirebaseRemoteConfigException']]"
		public unsafe void OnError (global::Firebase.RemoteConfig.FirebaseRemoteConfigException p0)
		{
			// Zero means the ID has not been looked up yet. It is taken from the object's own
			// class, which class_ref keeps referenced.
			if (id_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_ == IntPtr.Zero)
				id_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/google/firebase/remoteconfig/FirebaseRemoteConfigException;)V");
			JValue* __args = stackalloc JValue [1];
			// One JValue on the stack carries the exception's Java reference for the synchronous
			// call; a null p0 is passed as a Java null.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_google_firebase_remoteconfig_FirebaseRemoteConfigException_, __args);
		}

		static Delegate cb_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_;
	#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetOnUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_Handler ()
		{
			if (cb_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_ == null)
				cb_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_);
			return cb_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_;
		}

		static void n_OnUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IConfigUpdateListener __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IConfigUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrowed-reference handling as the onError callback, but the argument is
			// wrapped as ConfigUpdate.
			global::Firebase.RemoteConfig.ConfigUpdate? p0 = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.ConfigUpdate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpdate (p0);
		}
	#pragma warning restore 0169

		IntPtr id_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/interface[@name='ConfigUpdateListener']/method[@name='onUpdate' and count(parameter)=1 and parameter[1][@type='com.google.firebase.remoteconfig.ConfigUpdate']]"
		public unsafe void OnUpdate (global::Firebase.RemoteConfig.ConfigUpdate p0)
		{
			// Same lazy lookup and call pattern as OnError, for onUpdate with a ConfigUpdate
			// argument.
			if (id_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_ == IntPtr.Zero)
				id_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_ = JNIEnv.GetMethodID (class_ref, "onUpdate", "(Lcom/google/firebase/remoteconfig/ConfigUpdate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpdate_Lcom_google_firebase_remoteconfig_ConfigUpdate_, __args);
		}

	#endregion
	}
}
