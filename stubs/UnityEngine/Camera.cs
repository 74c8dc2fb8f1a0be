// Plain stand-in of UnityEngine.Camera: view and projection math from its transform and the host's screen size.
namespace UnityEngine
{
	[System.Flags]
	public enum DepthTextureMode { None = 0, Depth = 1 }

	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public DepthTextureMode depthTextureMode;

		readonly System.Collections.Generic.List<Rendering.CommandBuffer>[] buffers = new System.Collections.Generic.List<Rendering.CommandBuffer>[8];
		System.Collections.Generic.List<Rendering.CommandBuffer> Buffers(Rendering.CameraEvent evt) { return buffers[(int)evt] ?? (buffers[(int)evt] = new System.Collections.Generic.List<Rendering.CommandBuffer>()); }
		public void AddCommandBuffer(Rendering.CameraEvent evt, Rendering.CommandBuffer buffer) { Buffers(evt).Add(buffer); }
		public void RemoveCommandBuffer(Rendering.CameraEvent evt, Rendering.CommandBuffer buffer) { Buffers(evt).Remove(buffer); }
		public Rendering.CommandBuffer[] GetCommandBuffers(Rendering.CameraEvent evt) { return Buffers(evt).ToArray(); }

		/// <summary>
		/// Always the host's screen size; Unity uses the camera's own pixel rect or target texture.
		/// </summary>
		public int pixelWidth { get { return Screen.width; } }
		public int pixelHeight { get { return Screen.height; } }
		/// <summary>
		/// Always derived from the screen size; in Unity, aspect can also be set.
		/// </summary>
		public float aspect { get { return (float)pixelWidth / pixelHeight; } }

		/// <summary>
		/// Read-only and rebuilt on every read; in Unity, projectionMatrix can also be set.
		/// </summary>
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (!orthographic) return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
				Matrix4x4 m = Matrix4x4.identity;
				m.m00 = 1f / (orthographicSize * aspect);
				m.m11 = 1f / orthographicSize;
				m.m22 = -2f / (farClipPlane - nearClipPlane);
				m.m23 = -(farClipPlane + nearClipPlane) / (farClipPlane - nearClipPlane);
				return m;
			}
		}

		public Matrix4x4 cameraToWorldMatrix
		{
			get
			{
				Matrix4x4 flip = Matrix4x4.identity;
				flip.m22 = -1f;
				return Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one) * flip;
			}
		}
		public Matrix4x4 worldToCameraMatrix { get { return cameraToWorldMatrix.inverse; } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = worldToCameraMatrix.MultiplyPoint(position);
			Vector3 ndc = projectionMatrix.MultiplyPoint(v);
			return new Vector3((ndc.x + 1f) * 0.5f * pixelWidth, (ndc.y + 1f) * 0.5f * pixelHeight, -v.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float x = position.x * 2f - 1f, y = position.y * 2f - 1f, d = position.z;
			float h = orthographic ? orthographicSize : d * Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			return cameraToWorldMatrix.MultiplyPoint(new Vector3(x * h * aspect, y * h, -d));
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
		}
	}
}
