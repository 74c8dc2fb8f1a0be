/*
 * Every Unity message and the pointer click go to a matching delegate field, and each is skipped
 * while its field is null, so Lua assigns only the callbacks it needs.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

/// <summary>
/// Hands an NPC's life, visibility, clicks and triggers to Lua. A click passes this object's
/// instance id, a trigger the other collider's object's.
/// </summary>
[CustomLuaClass]
public class NpcCtrl : MonoBehaviour, IPointerClickHandler
{
    public Action onStart;
    public Action onDestroy;
    public Action onVisable;
    public Action onInVisable;
    public Action<int> onClick;
    public Action<int> triggerEnter;
    public Action<int> triggerStay;
    public Action<int> triggerExit;

    private void Start()
    {
        if (onStart != null) onStart();
    }

    private void OnDestroy()
    {
        if (onDestroy != null) onDestroy();
    }

    private void OnBecameVisible()
    {
        if (onVisable != null) onVisable();
    }

    private void OnBecameInvisible()
    {
        if (onInVisable != null) onInVisable();
    }

    /// <summary>
    /// Unity delivers this only through an EventSystem whose raycaster hits this object's graphic
    /// or collider.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null) onClick(gameObject.GetInstanceID());
    }

    /// <summary>
    /// Unity sends trigger messages only when one collider is a trigger and at least one side has a
    /// Rigidbody; Stay repeats every physics step while they overlap.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (triggerEnter != null) triggerEnter(other.gameObject.GetInstanceID());
    }

    private void OnTriggerStay(Collider other)
    {
        if (triggerStay != null) triggerStay(other.gameObject.GetInstanceID());
    }

    private void OnTriggerExit(Collider other)
    {
        if (triggerExit != null) triggerExit(other.gameObject.GetInstanceID());
    }
}
