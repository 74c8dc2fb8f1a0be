// Plain stand-in of Unity's Shader and Material: names and property values kept, nothing rendered.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

		/// <summary>
		/// Any name gives a shader in this stub, made and cached on first request, unlike Unity,
		/// whose Shader.Find returns null when no shader of that name can be found.
		/// </summary>
		public static Shader Find(string name)
		{
			Shader s;
			lock (found)
				if (!found.TryGetValue(name, out s)) found[name] = s = new Shader { name = name };
			return s;
		}

		static readonly Dictionary<string, Vector4> globals = new Dictionary<string, Vector4>();
		public static void SetGlobalVector(string name, Vector4 value) { lock (globals) globals[name] = value; }
		public static Vector4 GetGlobalVector(string name) { Vector4 v; lock (globals) globals.TryGetValue(name, out v); return v; }
	}

	public sealed class MaterialPropertyBlock
	{
		readonly Dictionary<string, Vector4[]> arrays = new Dictionary<string, Vector4[]>();
		public void SetVectorArray(string name, Vector4[] values) { arrays[name] = (Vector4[])values.Clone(); }
		public Vector4[] GetVectorArray(string name) { Vector4[] v; arrays.TryGetValue(name, out v); return v; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> props = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			props = new Dictionary<string, object>(source.props);
		}

		public Shader shader { get; }

		T Get<T>(string name) { object v; return props.TryGetValue(name, out v) && v is T ? (T)v : default(T); }

		public void SetFloat(string name, float value) { props[name] = value; }
		public float GetFloat(string name) { return Get<float>(name); }
		public void SetInt(string name, int value) { props[name] = (float)value; }
		public void SetColor(string name, Color value) { props[name] = value; }
		public Color GetColor(string name) { return Get<Color>(name); }
		public void SetMatrix(string name, Matrix4x4 value) { props[name] = value; }
		public Matrix4x4 GetMatrix(string name) { return Get<Matrix4x4>(name); }
		public void SetTexture(string name, Texture value) { props[name] = value; }
		public Texture GetTexture(string name) { return Get<Texture>(name); }
	}
}
