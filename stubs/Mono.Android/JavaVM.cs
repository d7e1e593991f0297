// Stand-in for the Java VM that the .NET for Android runtime talks to: an in-process one, in which a handle
// names a Java object held in this process (a Java string is a string, a byte array a byte[]), a Java class
// is the C# type of the same name in this assembly (see com.google.firebase.remoteconfig.cs), and a method
// runs by its Java name and signature.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

static class JavaVM {
	static readonly List<object> objects = new List<object> ();
	static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);

	// The managed peer of each handle that has one.
	internal static readonly Dictionary<IntPtr, IJavaObject> Peers = new Dictionary<IntPtr, IJavaObject> ();

	internal static IntPtr ToHandle (object value)
	{
		if (value == null)
			return IntPtr.Zero;
		if (!handles.TryGetValue (value, out var handle)) {
			objects.Add (value);
			handles.Add (value, handle = objects.Count);
		}
		return handle;
	}

	internal static object ToObject (IntPtr handle) => handle == IntPtr.Zero ? null : objects [(int) handle - 1];

	internal static IntPtr Bind (IJavaObject peer, IntPtr handle)
	{
		Peers [handle] = peer;
		return handle;
	}

	internal static Type FindClass (string name) => typeof (JavaVM).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'), true);

	// The arguments of a JNI call, each read as the signature says: a long or an object's handle.
	internal static unsafe object[] Arguments (string signature, long* args)
	{
		var arguments = new List<object> ();
		for (int i = 1; signature [i] != ')'; i++) {
			char kind = signature [i];
			while (signature [i] == '[')
				i++;
			if (signature [i] == 'L')
				i = signature.IndexOf (';', i);
			long value = args [arguments.Count];
			arguments.Add (kind == 'J' ? value : ToObject ((IntPtr) value));
		}
		return arguments.ToArray ();
	}

	internal static unsafe object Call (IntPtr obj, string name, string signature, long* args) => Call (ToObject (obj), name, signature, Arguments (signature, args));

	// Java calling a method: a Java object's own, or, on a C# peer, the handler that the [Register]
	// connector of that method on its interfaces names, with (jnienv, its handle, each argument as a handle or value).
	internal static object Call (object target, string name, string signature, object[] args)
	{
		if (!(target is IJavaObject peer))
			return target.GetType ().GetMethod (name).Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		var register = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
			.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
			.First (r => r?.Name == name && r.Signature == signature);
		var connector = register.Connector.Split (':', 2);
		var handler = (Delegate) Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, null);
		var result = handler.DynamicInvoke (new object[] { IntPtr.Zero, peer.Handle }.Concat (args.Select (a => a is ValueType ? a : ToHandle (a))).ToArray ());
		return signature [signature.IndexOf (')') + 1] is 'L' or '[' ? ToObject ((IntPtr) result) : result;
	}
}
