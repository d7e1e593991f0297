/*
 * Wraps a Java object known only through the interface so managed code can call it, and supplies
 * the native callbacks for Java calls on a managed implementation. The constructor checks the
 * handle's class and keeps a global reference to the object's runtime class. Each outbound call
 * looks up its JNI method ID against that class on first use, caches it in a per-instance field
 * and invokes it on Handle. Each inbound n_ callback finds the managed peer of native__this, calls
 * the matching interface member and turns any reference result back into a JNI handle. Dispose
 * releases the class reference before the base object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.RemoteConfig
{
	[global::Android.Runtime.Register("com/google/firebase/remoteconfig/FirebaseRemoteConfigValue", DoNotGenerateAcw=true)]
	internal class IFirebaseRemoteConfigValueInvoker : Java.Lang.Object, IFirebaseRemoteConfigValue
	{
		/// <summary>
		/// Binds the Java interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/remoteconfig/FirebaseRemoteConfigValue", typeof(IFirebaseRemoteConfigValueInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Reports the wrapped object's own runtime class held in class_ref, not the interface
		/// class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's actual class, set in the constructor and
		/// cleared in Dispose; every method ID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		public static IFirebaseRemoteConfigValue GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFirebaseRemoteConfigValue>(handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before any wrapper state exists. The message
		/// names the object's real Java class.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
							throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							        JNIEnv.GetClassNameFromInstance(handle), "com.google.firebase.remoteconfig.FirebaseRemoteConfigValue"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// The zero check, together with the reset that follows, keeps a second Dispose from
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

	/// <summary>
	/// Validate runs first through the base call, and the class lookup below then uses the Handle
	/// the base has set.
	/// </summary>
	public IFirebaseRemoteConfigValueInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass gives a local reference that lasts only for the current JNI frame, so
			// it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Created on first request and reused afterwards; each cb_ field below follows the same
		/// lazy pattern.
		/// </summary>
		static Delegate cb_getSource;
#pragma warning disable 0169
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSource);
			return cb_getSource;
		}

		/// <summary>
		/// Entry point for Java calls on a managed implementation. DoNotTransfer leaves ownership
		/// of native__this with the caller, and the read goes through the interface, so any
		/// implementing class answers.
		/// </summary>
		static int n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Source;
		}
#pragma warning restore 0169

		IntPtr id_getSource;
		public int Source {
			get {
				// Zero means the ID has not been looked up yet. The ID is fetched once per wrapper
				// and then reused, as with every id_ field here.
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSource);
			}
		}

		static Delegate cb_asBoolean;
#pragma warning disable 0169
		static Delegate GetAsBooleanHandler ()
		{
			if (cb_asBoolean == null)
				cb_asBoolean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AsBoolean);
			return cb_asBoolean;
		}

		static bool n_AsBoolean (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsBoolean ();
		}
#pragma warning restore 0169

		IntPtr id_asBoolean;
		public bool AsBoolean ()
		{
			if (id_asBoolean == IntPtr.Zero)
				id_asBoolean = JNIEnv.GetMethodID (class_ref, "asBoolean", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_asBoolean);
		}

		static Delegate cb_asByteArray;
#pragma warning disable 0169
		static Delegate GetAsByteArrayHandler ()
		{
			if (cb_asByteArray == null)
				cb_asByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsByteArray);
			return cb_asByteArray;
		}

		static IntPtr n_AsByteArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java array, and that array's handle is what
			// Java receives.
			return JNIEnv.NewArray (__this.AsByteArray ());
		}
#pragma warning restore 0169

		IntPtr id_asByteArray;
		public byte[] AsByteArray ()
		{
			if (id_asByteArray == IntPtr.Zero)
				id_asByteArray = JNIEnv.GetMethodID (class_ref, "asByteArray", "()[B");
			// TransferLocalRef gives GetArray ownership of the local reference returned by
			// CallObjectMethod, so it is not released here; the result is then cast to byte[].
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_asByteArray), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_asDouble;
#pragma warning disable 0169
		static Delegate GetAsDoubleHandler ()
		{
			if (cb_asDouble == null)
				cb_asDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_AsDouble);
			return cb_asDouble;
		}

		static double n_AsDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsDouble ();
		}
#pragma warning restore 0169

		IntPtr id_asDouble;
		public double AsDouble ()
		{
			if (id_asDouble == IntPtr.Zero)
				id_asDouble = JNIEnv.GetMethodID (class_ref, "asDouble", "()D");
			return JNIEnv.CallDoubleMethod (Handle, id_asDouble);
		}

		static Delegate cb_asLong;
#pragma warning disable 0169
		static Delegate GetAsLongHandler ()
		{
			if (cb_asLong == null)
				cb_asLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_AsLong);
			return cb_asLong;
		}

		static long n_AsLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsLong ();
		}
#pragma warning restore 0169

		IntPtr id_asLong;
		public long AsLong ()
		{
			if (id_asLong == IntPtr.Zero)
				id_asLong = JNIEnv.GetMethodID (class_ref, "asLong", "()J");
			return JNIEnv.CallLongMethod (Handle, id_asLong);
		}

		static Delegate cb_asString;
#pragma warning disable 0169
		static Delegate GetAsStringHandler ()
		{
			if (cb_asString == null)
				cb_asString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsString);
			return cb_asString;
		}

		static IntPtr n_AsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IFirebaseRemoteConfigValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_AsByteArray, the managed string goes back to Java as a new string handle.
			return JNIEnv.NewString (__this.AsString ());
		}
#pragma warning restore 0169

		IntPtr id_asString;
		public string AsString ()
		{
			if (id_asString == IntPtr.Zero)
				id_asString = JNIEnv.GetMethodID (class_ref, "asString", "()Ljava/lang/String;");
			// Same ownership rule as AsByteArray: the local string reference is handed to
			// GetString with TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_asString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
