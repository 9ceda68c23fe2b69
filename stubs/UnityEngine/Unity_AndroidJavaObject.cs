// Stand-in for the Unity engine's AndroidJavaClass / AndroidJavaObject (the JNI bridge to the native SDK):
// there is no Java side, so each call is logged; calls on the activity go to the native SDK stand-in (NativeSDK),
// the others answer the default value (0 / null).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string className;

        public AndroidJavaObject(string className) { this.className = className; }

        public T GetStatic<T>(string fieldName)
        {
            Debug.Log("[JNI] " + className + "." + fieldName);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(className + "." + fieldName);
            return default(T);
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("[JNI] " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
            if (className.EndsWith(".currentActivity")) NativeSDK.Call(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Debug.Log("[JNI] " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
            object got = className.EndsWith(".currentActivity") ? NativeSDK.Call(methodName, args) : null;
            return got is T ? (T)got : default(T);
        }

        /// <summary>
        /// This releases nothing; Unity's Dispose frees the reference to the Java object.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
