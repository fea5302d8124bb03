// Stands in for the Unity engine: only the members that the script calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void SendMessage(string methodName)
		{
			// Unlike Unity, which logs an error for a missing method, this throws.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class Transform
	{
	}

	public struct Vector3
	{
		public float x;
	}

	public class RangeAttribute : System.Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}

	public static class Input
	{
		/// <summary>
		/// Writable here, while Unity's is read-only.
		/// </summary>
		public static Vector3 acceleration;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, float> values = new Dictionary<string, float>();

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static int GetInt(string key)
		{
			return (int)GetFloat(key);
		}
	}
}
