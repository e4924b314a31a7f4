// Stand-in for the Unity engine, drawing IMGUI on the console.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public bool enabled = true;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class GUILayout
	{
		public static void BeginHorizontal()
		{
		}

		public static void EndHorizontal()
		{
			Console.WriteLine();
		}

		public static void Label(string text, params object[] options)
		{
			Console.Write(text + " ");
		}

		public static bool Button(string text)
		{
			Label("[" + text + "]");
			// True when the input line equals the caption; Unity reports a click instead.
			return text == Input.Line;
		}

		public static object Height(int height)
		{
			return null;
		}
	}

	public static class Time
	{
		public static float unscaledDeltaTime;
	}

	public static class Input
	{
		public static string Line;

		public static bool GetKey(string name)
		{
			return Line.Contains(name);
		}
	}
}
