// Stand-in for the Java.Interop part of the .NET for Android runtime: only the members that the binding in
// src/ uses, each doing its work on the in-process Java VM of JavaVM.cs.
using System;

namespace Java.Interop {
	public interface IJavaPeerable {
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// A JNI argument: a long.
	public readonly struct JniArgumentValue {
		internal readonly long value;

		public JniArgumentValue (long value)
		{
			this.value = value;
		}
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public Type ManagedPeerType { get; }

		internal Type JavaClass => JavaVM.FindClass (jniPeerTypeName);

		public JniType JniPeerType => new JniType (JavaVM.ToHandle (JavaClass));

		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed class JniType {
		internal JniType (IntPtr handle)
		{
			PeerReference = new JniObjectReference (handle);
		}

		public JniObjectReference PeerReference { get; }
	}

	// Calls by "name.signature", as the binding encodes them.
	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		// Makes the whole Java object, so FinishCreateInstance has nothing left to do.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.ToHandle (Activator.CreateInstance (members.JavaClass, JavaVM.Arguments (constructorSignature, (long*) parameters))));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Invoke (encodedMember, self, parameters);

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ToHandle (Invoke (encodedMember, self, parameters)));

		static object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			return JavaVM.Call (((Android.Runtime.IJavaObject) self).Handle, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1), (long*) parameters);
		}
	}
}
