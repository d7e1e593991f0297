/*
 * Wraps a Java object implementing ConfigUpdateListenerRegistration so managed code can call
 * remove on it, and holds the callback that routes Java remove calls to managed implementations.
 * The constructor validates the handle's type and keeps the object's runtime class in a global
 * reference. Remove uses that class to find and cache its method ID, and Dispose releases the
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.RemoteConfig {
	[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/ConfigUpdateListenerRegistration", DoNotGenerateAcw=true)]
	internal class IConfigUpdateListenerRegistrationInvoker : global::Java.Lang.Object, global::Firebase.RemoteConfig.IConfigUpdateListenerRegistration {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/ConfigUpdateListenerRegistration", typeof (IConfigUpdateListenerRegistrationInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		public static IConfigUpdateListenerRegistration GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IConfigUpdateListenerRegistration> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so an object of the wrong Java type throws
			// InvalidCastException with its actual class name instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.remoteconfig.ConfigUpdateListenerRegistration"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is released only once: the field is zeroed so that repeated Dispose
			// calls skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigUpdateListenerRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would not outlive this JNI frame, so a global copy is kept
			// for later method lookups and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	#region IConfigUpdateListenerRegistration implementation
		static Delegate cb_remove;
	#pragma warning disable 0169
		// This method is called on our behalf by the XA.Android runtime.
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			// The this reference is borrowed from the JNI caller, and the call reaches whatever
			// managed type implements Remove.
			IConfigUpdateListenerRegistration __this = global::Java.Lang.Object.GetObject<global::Firebase.RemoteConfig.IConfigUpdateListenerRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
	#pragma warning restore 0169

		IntPtr id_remove;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.remoteconfig']/interface[@name='ConfigUpdateListenerRegistration']/method[@name='remove' and count(parameter)=0]"
		public unsafe void Remove ()
		{
			// Looked up on the first call only, against the object's own class, then reused for
			// this instance.
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			// The ()V method takes no arguments, so no argument buffer is built, and nothing is
			// returned.
			JNIEnv.CallVoidMethod  (Handle, id_remove);
		}

	#endregion
	}
}
