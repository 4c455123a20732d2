// Stand-in for the Unity engine's plain values: Vector3, Quaternion, Color, Mathf, Random, Time, KeyCode and
// RuntimePlatform, with only the members that the game's scripts and the example host use.
using System;
using System.Globalization;

namespace UnityEngine {

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, z, w);
		}
	}

	public struct Color {
		public static readonly Color red = new Color(1, 0, 0, 1);
		public static readonly Color green = new Color(0, 1, 0, 1);
		public static readonly Color gray = new Color(0.5f, 0.5f, 0.5f, 1);
		public static readonly Color white = new Color(1, 1, 1, 1);

		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	public static class Mathf {
		public static float Floor (float f) {
			return (float)Math.Floor(f);
		}

		public static float Round (float f) {
			return (float)Math.Round(f);
		}
	}

	public static class Random {
		private static readonly System.Random random = new System.Random();

		// from min to max, max excluded
		public static int Range (int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Time {
		// the game time in seconds, moved on by the host's frames
		public static float time;
	}

	public enum KeyCode {
		Backspace,
		Escape
	}

	public enum RuntimePlatform {
		OSXEditor,
		WindowsPlayer,
		IPhonePlayer,
		Android,
		WP8Player,
		MetroPlayerX86,
		MetroPlayerX64,
		MetroPlayerARM
	}
}
