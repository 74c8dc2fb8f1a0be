// Plain stand-in of the event data of UnityEngine.EventSystems: BaseEventData, PointerEventData, RaycastResult.
namespace UnityEngine.EventSystems
{
	public class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem) { }
	}

	public class PointerEventData : BaseEventData
	{
		public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

		public RaycastResult pointerCurrentRaycast;
		public RaycastResult pointerPressRaycast;
	}

	public struct RaycastResult
	{
		public GameObject gameObject;
		public Vector3 worldPosition;
	}
}
