// Stand-in for the Unity engine's JNI bridge: a Java class is the C# class of the same full name
// (see stubs/AndroidPlugin), and its static methods and fields are reached by name.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly Type type;

		public AndroidJavaClass(string className)
		{
			type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
			if (type == null)
			{
				throw new Exception("java.lang.ClassNotFoundException: " + className);
			}
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			return (T)Method(methodName).Invoke(null, args);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Method(methodName).Invoke(null, args);
		}

		public T GetStatic<T>(string fieldName)
		{
			return (T)type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static).GetValue(null);
		}

		MethodInfo Method(string methodName)
		{
			MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static);
			if (method == null)
			{
				throw new Exception("java.lang.NoSuchMethodError: " + methodName);
			}
			return method;
		}
	}
}
