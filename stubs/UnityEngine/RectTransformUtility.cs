// Plain stand-in of UnityEngine.RectTransformUtility: screen point to a rect's local plane (overlay when no camera).
namespace UnityEngine
{
	public sealed class RectTransformUtility
	{
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = Vector2.zero;
			Vector3 world = new Vector3(screenPoint.x, screenPoint.y, 0f);
			if (cam != null)
			{
				Vector3 p0 = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, cam.nearClipPlane));
				Vector3 dir = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, cam.farClipPlane)) - p0;
				Vector3 n = rect.rotation * Vector3.back;
				float d = Vector3.Dot(dir, n);
				if (Mathf.Approximately(d, 0f)) return false;
				world = p0 + dir * (Vector3.Dot(rect.position - p0, n) / d);
			}
			localPoint = rect.InverseTransformPoint(world);
			return true;
		}
	}
}
