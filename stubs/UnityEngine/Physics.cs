// Plain stand-in of Unity's physics side: LayerMask, RaycastHit, Physics (no colliders, so rays hit nothing), CharacterController.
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
	}

	public class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	public class CharacterController : Component
	{
		public void Move(Vector3 motion) { transform.position += motion; }
	}
}
