/*
 * Invokes the onClick delegate, if one is set, when Unity reports a mouse press on this object's
 * collider.
 */
using SLua;
using System;
using UnityEngine;

[CustomLuaClass]
public class Mouse3DClicker : MonoBehaviour
{
    public Mouse3DClicker()
    {
    }

    private void OnMouseDown()
    {
        if (this.onClick != null)
        {
            this.onClick();
        }
    }

    public Action onClick;
}
