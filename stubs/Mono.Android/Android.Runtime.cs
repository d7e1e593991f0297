// Stand-in for the Android.Runtime part of the .NET for Android runtime (Mono.Android): only the members
// that the binding in src/ uses, each doing its work on the in-process Java VM of JavaVM.cs.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	// Object references: the VM keeps each Java object for the life of the process, so they need no deleting.
	public static unsafe class JNIEnv {
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) JavaVM.ToObject (clazz)).IsInstanceOfType (JavaVM.ToObject (obj));

		public static string GetClassNameFromInstance (IntPtr obj) => JavaVM.ToObject (obj).GetType ().FullName.Replace ('+', '$');

		public static IntPtr GetObjectClass (IntPtr obj) => JavaVM.ToHandle (JavaVM.ToObject (obj).GetType ());

		public static IntPtr NewGlobalRef (IntPtr obj) => obj;

		public static void DeleteGlobalRef (IntPtr obj) { }

		public static void DeleteLocalRef (IntPtr obj) { }

		// A method is found by its name and signature on the object that it is called on.
		public static IntPtr GetMethodID (IntPtr clazz, string name, string sig) => JavaVM.ToHandle ((name, sig));

		public static int CallIntMethod (IntPtr obj, IntPtr method) => (int) Call (obj, method, null);

		public static bool CallBooleanMethod (IntPtr obj, IntPtr method) => (bool) Call (obj, method, null);

		public static long CallLongMethod (IntPtr obj, IntPtr method) => (long) Call (obj, method, null);

		public static double CallDoubleMethod (IntPtr obj, IntPtr method) => (double) Call (obj, method, null);

		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => JavaVM.ToHandle (Call (obj, method, null));

		public static void CallVoidMethod (IntPtr obj, IntPtr method) => Call (obj, method, null);

		public static void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args);

		static object Call (IntPtr obj, IntPtr method, JValue* args)
		{
			var (name, signature) = ((string, string)) JavaVM.ToObject (method);
			return JavaVM.Call (obj, name, signature, (long*) args);
		}

		public static IntPtr NewString (string text) => JavaVM.ToHandle (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVM.ToObject (value);

		public static IntPtr NewArray (byte[] array) => JavaVM.ToHandle (array);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Array) JavaVM.ToObject (array_ptr);

		// A bound object gives its own handle; any other object is a Java object, and gets one.
		public static IntPtr ToLocalJniHandle (object value) => value is IJavaObject peer ? peer.Handle : JavaVM.ToHandle (value);
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// A JNI argument: an object's handle.
	public struct JValue {
		internal readonly long value;

		public JValue (IJavaObject value)
		{
			this.value = (long) (value?.Handle ?? IntPtr.Zero);
		}
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
