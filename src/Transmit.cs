/*
 * Forwards pointer events on a UI object to every other object the pointer's ray hits, so a press
 * or click also reaches objects beneath the top hit. Each handler raycasts through
 * EventSystem.current and re-executes the same event on those objects; a click sends a submit
 * event first, then a click event.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;

[CustomLuaClass]
public class Transmit : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
	public void OnPointerDown(PointerEventData eventData)
	{
		this.PassEvent<IPointerDownHandler>(eventData, ExecuteEvents.pointerDownHandler);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		this.PassEvent<IPointerUpHandler>(eventData, ExecuteEvents.pointerUpHandler);
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		this.PassEvent<ISubmitHandler>(eventData, ExecuteEvents.submitHandler);
		this.PassEvent<IPointerClickHandler>(eventData, ExecuteEvents.pointerClickHandler);
	}

	public void PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function) where T : IEventSystemHandler
	{
		List<RaycastResult> list = new List<RaycastResult>();
		EventSystem.current.RaycastAll(data, list);
		GameObject current = data.pointerCurrentRaycast.gameObject;
		for (int i = 0; i < list.Count; i++)
		{
			// Skips the object the EventSystem already delivered this event to, so it is not
			// handled twice.
			if (current != list[i].gameObject)
			{
				ExecuteEvents.Execute<T>(list[i].gameObject, data, function);
			}
		}
	}
}
