// Plain stand-in of Unity's physics side: LayerMask, RaycastHit, BoxCollider (axis-aligned, rotation ignored), Physics.Raycast against those, CharacterController.
namespace UnityEngine
{
	public struct LayerMask
	{
		public int value;
		public static implicit operator int(LayerMask mask) { return mask.value; }
		public static implicit operator LayerMask(int intVal) { return new LayerMask { value = intVal }; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
		public float distance;
	}

	public class Collider : Component { }

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}

	public class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			direction = direction.normalized;
			bool hit = false;
			foreach (var go in Host.objects)
			{
				if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
				foreach (var box in go.GetComponents<BoxCollider>())
				{
					Vector3 c = box.transform.TransformPoint(box.center), e = Vector3.Scale(box.transform.lossyScale, box.size) * 0.5f;
					float near = 0f, far = hit ? hitInfo.distance : maxDistance;
					int axis = -1;
					for (int i = 0; i < 3 && near <= far; i++)
					{
						if (Mathf.Abs(direction[i]) < 1e-6f) { if (Mathf.Abs(origin[i] - c[i]) > Mathf.Abs(e[i])) far = -1f; continue; }
						float t1 = (c[i] - Mathf.Abs(e[i]) - origin[i]) / direction[i], t2 = (c[i] + Mathf.Abs(e[i]) - origin[i]) / direction[i];
						if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
						if (t1 > near) { near = t1; axis = i; }
						if (t2 < far) far = t2;
					}
					if (near > far || axis < 0) continue;
					var n = Vector3.zero;
					n[axis] = -Mathf.Sign(direction[axis]);
					hitInfo = new RaycastHit { point = origin + direction * near, normal = n, distance = near };
					hit = true;
				}
			}
			return hit;
		}
	}

	public class CharacterController : Component
	{
		/// <summary>
		/// The motion is added straight to the position in this stub, unlike Unity, where
		/// collisions can stop or slide the controller.
		/// </summary>
		public void Move(Vector3 motion) { transform.position += motion; }
	}
}
