/*
 * Binds the Java class com/google/firebase/remoteconfig/ConfigUpdate as a C# peer with no members
 * of its own. The static _members ties that JNI class name to this type, and the class handle,
 * JniPeerMembers and threshold values all read from it. The protected constructor wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Firebase.RemoteConfig {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.remoteconfig']/class[@name='ConfigUpdate']"
	[global::Android.Runtime.Register ("com/google/firebase/remoteconfig/ConfigUpdate", DoNotGenerateAcw=true)]
	public partial class ConfigUpdate : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/remoteconfig/ConfigUpdate", typeof (ConfigUpdate));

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
		/// GetObject&lt;ConfigUpdate&gt; finds this (IntPtr, JniHandleOwnership) constructor by
		/// reflection when a handle has no peer yet.
		/// </summary>
		protected ConfigUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
