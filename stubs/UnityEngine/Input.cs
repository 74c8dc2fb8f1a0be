// Plain stand-in of UnityEngine.Input: the pointer position, set by the host.
namespace UnityEngine
{
	public class Input
	{
		public static Vector3 mousePosition { get; set; }
	}
}
