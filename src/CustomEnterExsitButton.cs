using UnityEngine.EventSystems;
using SLua;

/// <summary>
/// A button that reports the pointer entering and leaving it and its drags. In hardcoreModel the
/// enter and exit count only while the button is held, e.g. sliding off and back onto it.
/// </summary>
[CustomLuaClass]
public class CustomEnterExsitButton : CustomButton, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public bool hardcoreModel = false;
    public ButtonEnterEvent onEnter = new ButtonEnterEvent();
    public ButtonExsitDragEvent onExsit = new ButtonExsitDragEvent();
    public ButtonBeginDragEvent onBeginDrag = new ButtonBeginDragEvent();
    public ButtonDragEvent onDrag = new ButtonDragEvent();
    public ButtonEndDragEvent onEndDrag = new ButtonEndDragEvent();
    private bool pressed = false;

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        pressed = true;
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        pressed = false;
    }

    public override void OnPointerEnter(PointerEventData eventData)
    {
        base.OnPointerEnter(eventData);
        if (IsInteractable() && (pressed || !hardcoreModel))
        {
            onEnter.Invoke();
        }
    }

    public override void OnPointerExit(PointerEventData eventData)
    {
        base.OnPointerExit(eventData);
        if (IsInteractable() && (pressed || !hardcoreModel))
        {
            onExsit.Invoke();
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        onBeginDrag.Invoke(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        onDrag.Invoke(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        onEndDrag.Invoke(eventData);
    }
}
