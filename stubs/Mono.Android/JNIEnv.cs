// Stand-in for the Android host (Mono.Android): Android.Runtime.JNIEnv with no Java VM; it hands out handles and ids, remembers what each names, and returns zero, null or false.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Android.Runtime {

	public static class JNIEnv {

		static readonly object locker = new object ();
		static long last;
		// The Java class of each class handle, object handle and member id.
		static readonly Dictionary<IntPtr, string> classes = new Dictionary<IntPtr, string> ();
		// "name signature" of each method or field id.
		static readonly Dictionary<IntPtr, string> members = new Dictionary<IntPtr, string> ();
		// Class handles and member ids by their names, so a name always gets the same id.
		static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();
		// The managed wrapper of each handle.
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();
		static readonly bool print = Environment.GetEnvironmentVariable ("ANDROID_STANDIN_TRACE") == "1";

		/// <summary>
		/// Receives one line "class.name signature" for each Java member a call reaches, as stdout
		/// does when ANDROID_STANDIN_TRACE=1.
		/// </summary>
		public static TextWriter Trace { get; set; }

		static IntPtr NewHandle (string className)
		{
			lock (locker) {
				var handle = new IntPtr (++last);
				classes [handle] = className;
				return handle;
			}
		}

		static IntPtr Id (string className, string name, string signature)
		{
			string key = className + "." + name + " " + signature;
			lock (locker) {
				IntPtr id;
				if (!ids.TryGetValue (key, out id)) {
					ids [key] = id = NewHandle (className);
					members [id] = name + " " + signature;
				}
				return id;
			}
		}

		static string ClassOf (IntPtr handle)
		{
			lock (locker) {
				string name;
				return classes.TryGetValue (handle, out name) ? name : null;
			}
		}

		// A virtual call reaches the member of the instance's own class; other calls the member the id names.
		static void Reach (IntPtr instance, IntPtr member, bool dispatch)
		{
			string name;
			lock (locker)
				members.TryGetValue (member, out name);
			string line = ((dispatch ? ClassOf (instance) : null) ?? ClassOf (member)) + "." + name;
			if (print)
				Console.WriteLine (line);
			Trace?.WriteLine (line);
		}

		internal static string JavaName (Type type)
		{
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			return "java/lang/Object";
		}

		internal static IntPtr NewObject (Type type)
		{
			return NewHandle (JavaName (type));
		}

		internal static void Remember (IJavaObject value)
		{
			lock (locker)
				peers [value.Handle] = new WeakReference (value);
		}

		internal static void Forget (IntPtr handle)
		{
			lock (locker)
				peers.Remove (handle);
		}

		internal static T GetObject<T> (IntPtr handle) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			WeakReference peer;
			lock (locker)
				peers.TryGetValue (handle, out peer);
			if (peer?.Target is T known)
				return known;
			Type type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'));
			else if (type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker");
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		/// <summary>
		/// Any name gets a handle here, and the same name always gets the same handle;
		/// Mono.Android's FindClass throws when the Java class cannot be found.
		/// </summary>
		public static IntPtr FindClass (string classname)
		{
			lock (locker) {
				IntPtr handle;
				if (!ids.TryGetValue (classname, out handle))
					ids [classname] = handle = NewHandle (classname);
				return handle;
			}
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (ClassOf (jobject));
		public static string GetClassNameFromInstance (IntPtr jobject) => ClassOf (jobject)?.Replace ('/', '.');
		// No VM holds the class hierarchy, so every instance passes.
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => true;

		/// <summary>
		/// Ids are made up here for any name and signature, whether or not such a member exists;
		/// Mono.Android throws when the VM finds no such method or field.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Id (ClassOf (kls), name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Id (ClassOf (jclass), name, sig);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Id (ClassOf (jclass), name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Id (ClassOf (jclass), name, sig);

		/// <summary>
		/// Only a new handle of the class is made, and the constructor arguments are ignored.
		/// FinishCreateInstance just reports the "&lt;init&gt;" member it reaches, whereas
		/// Mono.Android creates the Java object and runs its constructor.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => NewObject (type);
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => NewHandle (jniClassName);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => NewHandle (ClassOf (jclass));
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) => Reach (IntPtr.Zero, Id (ClassOf (instance), "<init>", jniCtorSignature), false);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => Reach (IntPtr.Zero, constructorId, false);

		/// <summary>
		/// Returns the very same handle, where Mono.Android makes a new global reference; the two
		/// delete calls below release nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) {}
		public static void DeleteLocalRef (IntPtr jobject) {}
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		/// <summary>
		/// The text is not kept, so GetString gives null for this handle, whereas in Mono.Android
		/// it gives the string back.
		/// </summary>
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewHandle ("java/lang/String");
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : NewHandle ("[" + typeof (T).Name);
		/// <summary>
		/// Copies nothing and gives null, where Mono.Android copies the Java array's elements into
		/// managed arrays.
		/// </summary>
		public static void CopyArray<T> (IntPtr src, T [] dest) {}
		public static T [] GetArray<T> (IntPtr array_ptr) => null;
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;

		/// <summary>
		/// Every call and field access below only reports the member it reaches (see Reach) and
		/// returns zero, IntPtr.Zero or false. Mono.Android runs the Java method or field access
		/// and may throw the Java exception it raises.
		/// </summary>
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Reach (jobject, jmethod, true);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Reach (jobject, jmethod, true);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Reach (jobject, jmethod, true);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Reach (jobject, jmethod, false);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Reach (jobject, jmethod, false);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => Reach (jclass, jmethod, false);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Reach (jclass, jmethod, false);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Reach (jclass, jmethod, false);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Returns (jobject, jmethod, true, IntPtr.Zero);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, true, IntPtr.Zero);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Returns (jobject, jmethod, true, IntPtr.Zero);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Returns (jobject, jmethod, false, IntPtr.Zero);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, false, IntPtr.Zero);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jobject, jmethod, false, IntPtr.Zero);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Returns (jclass, jmethod, false, IntPtr.Zero);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Returns (jclass, jmethod, false, IntPtr.Zero);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jclass, jmethod, false, IntPtr.Zero);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Returns (jobject, jmethod, true, 0);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, true, 0);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Returns (jobject, jmethod, true, 0);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Returns (jobject, jmethod, false, 0);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, false, 0);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jobject, jmethod, false, 0);
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jclass, jmethod, false, 0);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Returns (jobject, jmethod, true, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, true, false);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Returns (jobject, jmethod, true, false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Returns (jobject, jmethod, false, false);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jobject, jmethod, false, false);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => Returns (jclass, jmethod, false, false);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jclass, jmethod, false, false);

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Returns (jobject, jmethod, true, 0L);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, true, 0L);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Returns (jobject, jmethod, false, 0L);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Returns (jobject, jmethod, false, 0L);
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Returns (jclass, jmethod, false, 0f);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Returns (jobject, jfieldID, false, IntPtr.Zero);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Returns (jclass, jfieldID, false, IntPtr.Zero);
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Returns (jobject, jfieldID, false, 0);
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Returns (jobject, jfieldID, false, false);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Returns (jobject, jfieldID, false, 0L);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Reach (jobject, jfieldID, false);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Reach (jobject, jfieldID, false);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Reach (jobject, jfieldID, false);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => Reach (jobject, jfieldID, false);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Reach (jclass, jfieldID, false);

		static T Returns<T> (IntPtr instance, IntPtr member, bool dispatch, T value)
		{
			Reach (instance, member, dispatch);
			return value;
		}
	}
}
