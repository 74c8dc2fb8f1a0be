// Plain stand-in of UnityEngine.EventSystems.EventSystem: raycasts answer what the host sets (Host.raycastResults).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public class EventSystem : UIBehaviour
	{
		public static EventSystem current { get; set; }

		public GameObject currentSelectedGameObject { get; private set; }
		public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }

		protected override void OnEnable() { base.OnEnable(); current = this; }
		protected override void OnDisable() { if (current == this) current = null; base.OnDisable(); }

		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
		{
			raycastResults.Clear();
			raycastResults.AddRange(Host.raycastResults);
		}

		public bool IsPointerOverGameObject() { return Host.raycastResults.Count > 0; }
		public bool IsPointerOverGameObject(int pointerId) { return Host.raycastResults.Count > 0; }
	}

	public abstract class BaseRaycaster : UIBehaviour
	{
		public virtual Camera eventCamera { get { return null; } }
		public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
	}
}
