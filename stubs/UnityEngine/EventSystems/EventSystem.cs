// Plain stand-in of UnityEngine.EventSystems.EventSystem: raycasts answer what the host sets (Host.raycastResults).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public class EventSystem : UIBehaviour
	{
		public static EventSystem current { get; set; }

		protected override void OnEnable() { base.OnEnable(); current = this; }
		protected override void OnDisable() { if (current == this) current = null; base.OnDisable(); }

		/// <summary>
		/// Ignores eventData and copies Host.raycastResults; Unity queries its raycasters.
		/// </summary>
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
		{
			raycastResults.Clear();
			raycastResults.AddRange(Host.raycastResults);
		}
	}
}
