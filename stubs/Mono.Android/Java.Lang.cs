// Stand-in for the Java.Lang part of the .NET for Android runtime: the bound java.lang.Object and the
// exceptions, with only the members that the binding in src/ uses.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// A C# class that implements a Java interface: it is its own Java object, and Java's calls on it
		// come back through the handlers that its interfaces' [Register] connectors name.
		public Object ()
		{
			SetHandle (JavaVM.ToHandle (this), JniHandleOwnership.DoNotTransfer);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Bind (this, value);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVM.Peers.Remove (Handle);
			Handle = IntPtr.Zero;
		}

		// The peer that the handle already has; else a new one, made through the bound class's
		// (IntPtr, JniHandleOwnership) constructor, or for a bound interface its Invoker's.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.Peers.TryGetValue (handle, out var peer))
				return (T) peer;
			var type = typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector, true) : typeof (T);
			var constructor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new[] { typeof (IntPtr), typeof (JniHandleOwnership) });
			return (T) constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);
	}

	public class Throwable : global::System.Exception, IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Bind (this, javaReference);
		}

		public IntPtr Handle { get; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;
	}

	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
