/*
 * Binds the Java exception com/google/firebase/remoteconfig/FirebaseRemoteConfigException as a C#
 * peer deriving from Java.Lang.Exception, so it is also a System.Exception. The static _members
 * maps the JNI class name to this type, and the class handle and threshold values come from it.
 */
using System;
using Android.Runtime;

namespace Firebase.RemoteConfig {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='FirebaseRemoteConfigException']"
	[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/FirebaseRemoteConfigException", DoNotGenerateAcw=true)]
	public partial class FirebaseRemoteConfigException : global::Java.Lang.Exception {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/FirebaseRemoteConfigException", typeof (FirebaseRemoteConfigException));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the reference on to Throwable, which binds this object as the handle's peer so
		/// that later lookups of the handle return it.
		/// </summary>
		protected FirebaseRemoteConfigException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
