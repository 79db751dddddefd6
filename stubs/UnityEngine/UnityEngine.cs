// Stand-in for the Unity engine (UnityEngine.dll): not Unity, only the members that src/ calls, and what
// the host's part (the example and the tests) needs to play Unity's role: choosing the platform, sending
// the behaviour its messages, and an Android device's JVM with the little that src/ asks of it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		LinuxPlayer,
		WindowsEditor,
		WindowsPlayer,
		OSXEditor,
		IPhonePlayer,
		Android
	}

	public static class Application
	{
		// A game is built for one platform; here the host's part sets it.
		public static RuntimePlatform platform { get; set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class MonoBehaviour
	{
		// Unity delivers a message to the behaviour's method of that name, private ones included.
		public void SendMessage(string methodName, object value = null)
		{
			// A method name the behaviour lacks throws NullReferenceException here, whereas Unity
			// logs an error and goes on.
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
		}
	}

	// A Java object on the Android side: it keeps its class name and the calls made on it.
	public class AndroidJavaObject
	{
		public static readonly List<AndroidJavaObject> created = new List<AndroidJavaObject>();

		public readonly string className;
		public readonly List<object[]> calls = new List<object[]>();

		public AndroidJavaObject(string className, params object[] args)
		{
			this.className = className;
			created.Add(this);
		}

		public void Call(string methodName, params object[] args)
		{
			List<object> call = new List<object> { methodName };
			call.AddRange(args);
			calls.Add(call.ToArray());
		}
	}

	public struct jvalue
	{
		public IntPtr l;
	}

	// An Android device's JVM, as far as src/ asks it: handles are IntPtr, a class is its name, a string its
	// text, an object its class, a method or field its name.
	public static class AndroidJNI
	{
		// The device's state, which the host's part sets.
		public static int ringerMode = 2;
		public static bool wiredHeadsetOn;
		public static bool bluetoothA2dpOn;

		private static readonly List<string> refs = new List<string> { null };

		private static IntPtr NewRef(string value)
		{
			refs.Add(value);
			return new IntPtr(refs.Count - 1);
		}

		private static string Ref(IntPtr handle)
		{
			return refs[handle.ToInt32()] ?? throw new NullReferenceException("JNI: deleted or null reference");
		}

		/// <summary>
		/// Any class name gives a handle here, whereas JNI gives a null handle for a class it
		/// cannot find.
		/// </summary>
		public static IntPtr FindClass(string name) { return NewRef(name); }

		public static IntPtr GetMethodID(IntPtr clazz, string name, string sig) { return NewRef(name); }

		public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig) { return NewRef(name); }

		public static IntPtr NewStringUTF(string bytes) { return NewRef(bytes); }

		public static IntPtr GetObjectClass(IntPtr obj) { return NewRef(Ref(obj)); }

		public static void DeleteLocalRef(IntPtr obj) { refs[obj.ToInt32()] = null; }

		public static IntPtr GetStaticObjectField(IntPtr clazz, IntPtr fieldID)
		{
			if (Ref(clazz) == "com/unity3d/player/UnityPlayer" && Ref(fieldID) == "currentActivity") {
				return NewRef("android/app/Activity");
			}
			throw new MissingFieldException(Ref(clazz), Ref(fieldID));
		}

		public static IntPtr CallObjectMethod(IntPtr obj, IntPtr methodID, jvalue[] args)
		{
			if (Ref(obj) == "android/app/Activity" && Ref(methodID) == "getAssets") {
				return NewRef("android/content/res/AssetManager");
			}
			if (Ref(obj) == "android/app/Activity" && Ref(methodID) == "getSystemService" && Ref(args[0].l) == "audio") {
				return NewRef("android/media/AudioManager");
			}
			throw new MissingMethodException(Ref(obj), Ref(methodID));
		}

		public static int CallIntMethod(IntPtr obj, IntPtr methodID, jvalue[] args)
		{
			if (Ref(obj) == "android/media/AudioManager" && Ref(methodID) == "getRingerMode") {
				return ringerMode;
			}
			throw new MissingMethodException(Ref(obj), Ref(methodID));
		}

		public static bool CallBooleanMethod(IntPtr obj, IntPtr methodID, jvalue[] args)
		{
			if (Ref(obj) == "android/media/AudioManager") {
				switch (Ref(methodID)) {
				case "isWiredHeadsetOn": return wiredHeadsetOn;
				case "isBluetoothA2dpOn": return bluetoothA2dpOn;
				}
			}
			throw new MissingMethodException(Ref(obj), Ref(methodID));
		}
	}
}
