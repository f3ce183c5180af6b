// Stand-in for the Unity engine (UnityEngine): time, screen, touches, saved preferences, scene
// loading, resources, logging and the immediate-mode GUI the game's scripts call. Nothing is drawn:
// what OnGUI draws is recorded for the host to print.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	/// <summary>
	/// The host sets the size of the screen it stands for.
	/// </summary>
	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
	}

	/// <summary>
	/// This frame's touches, set by the host.
	/// </summary>
	public static class Input
	{
		internal static Touch[] toques = new Touch[0];

		public static int touchCount { get { return toques.Length; } }

		public static Touch GetTouch(int index)
		{
			return toques[index];
		}
	}

	/// <summary>
	/// Saved values, kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue) { return valores.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static void SetInt(string key, int value) { valores[key] = value; }
		public static string GetString(string key, string defaultValue) { return valores.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static void SetString(string key, string value) { valores[key] = value; }
		public static void DeleteAll() { valores.Clear(); }
	}

	public static class Application
	{
		/// <summary>
		/// Records the scene asked for; the host loads it once the frame is over.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Anfitrion.nivel_pedido = name;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// What the host registered under that path; missing art is a blank placeholder, made once
		/// so every caller shares it.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (!Anfitrion.recursos.TryGetValue(path, out Object o) && (systemTypeInstance == typeof(Material) || systemTypeInstance == typeof(Texture2D)))
			{
				o = (Object)Activator.CreateInstance(systemTypeInstance);
				o.name = path;
				Anfitrion.recursos[path] = o;
			}
			return o;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(Convert.ToString(message, CultureInfo.InvariantCulture));
		}

		public static void Log(object message, Object context)
		{
			Log(message);
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class RectOffset
	{
		public int left, right, top, bottom;
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public float fixedWidth;
		public float fixedHeight;
		public int fontSize;
		public RectOffset padding = new RectOffset();
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
		public GUIStyle horizontalSlider = new GUIStyle();
		public GUIStyle horizontalSliderThumb = new GUIStyle();
	}

	public static class GUI
	{
		public static GUISkin skin;
		internal static Matrix4x4 matriz;

		public static Matrix4x4 matrix { get { return matriz; } set { matriz = value; } }

		public static void DrawTexture(Rect position, Texture image)
		{
			string giro = matriz.angulo == 0 ? "" : string.Format(CultureInfo.InvariantCulture, " girada {0:F1} grados", matriz.angulo);
			Anfitrion.dibujos.Add("textura " + (image == null ? "" : image.name) + " en " + position + giro);
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matriz.angulo += angle;
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void Space(float pixels) { }

		public static void Label(string text)
		{
			Anfitrion.dibujos.Add("etiqueta " + text);
		}

		/// <summary>
		/// Returns the value the host set for this slider (counted in drawing order within the
		/// frame), held to the slider's range; otherwise the value passed in.
		/// </summary>
		public static float HorizontalSlider(float value, float leftValue, float rightValue)
		{
			int indice = Anfitrion.deslizadores_dibujados++;
			if (Anfitrion.deslizadores.TryGetValue(indice, out float nuevo))
			{
				Anfitrion.deslizadores.Remove(indice);
				value = Mathf.Clamp(nuevo, leftValue, rightValue);
			}
			Anfitrion.dibujos.Add(string.Format(CultureInfo.InvariantCulture, "deslizador {0}: {1:0.###} [{2:0.###}, {3:0.###}]", indice, value, leftValue, rightValue));
			return value;
		}
	}
}
