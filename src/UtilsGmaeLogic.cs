/*
 * Static helpers that let Lua read and write Unity transform, UI and colour values as separate
 * floats instead of vector or struct types. Getters return the components through ref parameters
 * and give zeros when the target is null. Setters build a Vector3, Vector2, Quaternion or Color
 * from the floats and do nothing when the target is null. A few helpers convert between world,
 * screen and rectangle-local coordinates, move a CharacterController, or cast a ray down to find
 * ground height.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;

[CustomLuaClass]
public class UtilsGmaeLogic {

    public static void GetPosition(Transform ts, ref float x, ref float y, ref float z)
    {
        // Unity's != treats a destroyed object as null, so a nil or destroyed transform yields zeros.
        if (ts != null)
        {
            x = ts.position.x;
            y = ts.position.y;
            z = ts.position.z;
            return;
        }

        x = 0; y = 0; z = 0;
    }

    public static void SetPosition(Transform ts, float x, float y, float z)
    {
        if (ts != null)
        {
            ts.position = new Vector3(x, y, z);
        }
    }

    /// <summary>
    /// Reads the position relative to the anchors, not the world position that GetPosition returns.
    /// </summary>
    public static void GetAPosition(RectTransform ts, ref float x, ref float y, ref float z)
    {
        if (ts != null)
        {
            x = ts.anchoredPosition3D.x;
            y = ts.anchoredPosition3D.y;
            z = ts.anchoredPosition3D.z;
            return;
        }

        x = 0; y = 0; z = 0;
    }

    public static void SetAPosition(RectTransform ts, float x, float y, float z = 0)
    {
        if (ts != null)
        {
            ts.anchoredPosition3D = new Vector3(x, y, z);
        }
    }

    public static void GetLocalPosition(Transform ts, ref float x, ref float y, ref float z)
    {
        if (ts != null)
        {
            x = ts.localPosition.x;
            y = ts.localPosition.y;
            z = ts.localPosition.z;

            return;
        }

        x = 0; y = 0; z = 0;
    }

    public static void SetLocalPosition(Transform ts, float x, float y, float z)
    {
        if (ts != null)
        {
            ts.localPosition = new Vector3(x, y, z);
        }
    }


    public static void GetLocalScale(Transform ts, ref float x, ref float y, ref float z)
    {

        if (ts != null)
        {
            x = ts.localScale.x;
            y = ts.localScale.y;
            z = ts.localScale.z;
            return;
        }

        x = 0; y = 0; z = 0;
    }

    public static void SetLocalScale(Transform ts, float x, float y, float z)
    {
        if (ts != null)
        {
            ts.localScale = new Vector3(x, y, z);
        }
    }

    /// <summary>
    /// Values come from Unity's Euler conversion, so they are degrees from 0 to 360; setting -90
    /// and reading it back gives 270.
    /// </summary>
    public static void GetRotationAngel(Transform ts, ref float x, ref float y, ref float z)
    {

        if (ts != null)
        {
            x = ts.rotation.eulerAngles.x;
            y = ts.rotation.eulerAngles.y;
            z = ts.rotation.eulerAngles.z;
            return;
        }

        x = 0; y = 0; z = 0;
    }
    /// <summary>
    /// Replaces the world rotation outright, while SetRotate adds to the current rotation.
    /// </summary>
    public static void SetRotationAngel(Transform ts, float x, float y, float z)
    {
        if (ts != null)
        {
            ts.rotation = Quaternion.Euler(new Vector3(x, y, z));
        }
    }


    public static void GetLocalRotationAngel(Transform ts, ref float x, ref float y, ref float z)
    {

        if (ts != null)
        {
            x = ts.localRotation.eulerAngles.x;
            y = ts.localRotation.eulerAngles.y;
            z = ts.localRotation.eulerAngles.z;
            return;
        }

        x = 0; y = 0; z = 0;
    }
    public static void SetLocalRotationAngel(Transform ts, float x, float y, float z)
    {
        if (ts != null)
        {
            ts.localRotation = Quaternion.Euler(new Vector3(x, y, z));
        }
    }

    /// <summary>
    /// Rotates by the given Euler degrees on top of the current orientation, in local space by
    /// Transform.Rotate's default.
    /// </summary>
    public static void SetRotate(Transform ts, float x, float y, float z)
    {
        if (ts != null)
        {
            ts.Rotate(new Vector3(x, y, z));
        }
    }

    /// <summary>
    /// Move takes a displacement, not a target position, and the controller applies collisions, so
    /// the caller passes the per-frame offset.
    /// </summary>
    public static void CharacterMove(CharacterController cc, float x, float y, float z)
    {
        if (cc != null)
        {
            cc.Move(new Vector3(x, y, z));
        }
    }

    /// <summary>
    /// Moves by the offset along world axes unless another Space is passed.
    /// </summary>
    public static void SetTranslate(Transform ts, float x, float y, float z, Space space = Space.World)
    {
        if (ts != null)
        {
            ts.Translate(new Vector3(x, y, z),space);
        }
    }


    /// <summary>
    /// Converts the screen point (sx, sy) into rt's local space as seen through cam; x and y
    /// receive the result.
    /// </summary>
    public static void GetScreenPos(RectTransform rt, float sx, float sy, Camera cam, ref float x, ref float y)
    {
        Vector2 pos = new Vector2();
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rt, new Vector2(sx, sy), cam, out pos);
        x = pos.x;
        y = pos.y;
    }


    public static void GetImgColor(Image img, ref float r, ref float g, ref float b, ref float a)
    {
        if (img != null)
        {
            r = img.color.r;
            g = img.color.g;
            b = img.color.b;
            a = img.color.a;

            return;
        }

        r = 0; g = 0; b = 0; a = 0;
    }
    /// <summary>
    /// Takes the components on Color's 0 to 1 scale, not 0 to 255.
    /// </summary>
    public static void SetImgColor(Image img, ref float r, ref float g, ref float b, ref float a)
    {
        if (img != null)
        {
            img.color = new Color(r, g, b, a);
        }
    }

    public static void GetTextColor(Text txt, ref float r, ref float g, ref float b, ref float a)
    {
        if (txt != null)
        {
            r = txt.color.r;
            g = txt.color.g;
            b = txt.color.b;
            a = txt.color.a;

            return;
        }

        r = 0; g = 0; b = 0; a = 0;
    }
    public static void SetTextColor(Text txt, ref float r, ref float g, ref float b, ref float a)
    {
        if (txt != null)
        {
            txt.color = new Color(r, g, b, a);
        }
    }

    /// <summary>
    /// x, y and z are both input and output: a world position goes in and a screen position comes
    /// out, with z as the distance from the camera. cam must not be null.
    /// </summary>
    public static void GetWorldToScreenPoint(Camera cam, ref float x, ref float y, ref float z)
    {
        Vector3 screenPos = cam.WorldToScreenPoint(new Vector3(x, y, z));
        x = screenPos.x;
        y = screenPos.y;
        z = screenPos.z;
    }

    public static void GetSizeDelta(RectTransform ts, ref float w, ref float h)
    {
        if (ts != null)
        {
            w = ts.sizeDelta.x;
            h = ts.sizeDelta.y;

            return;
        }

        w = 0; h = 0;
    }

    public static void SetSizeDelta(RectTransform ts, float w,float h)
    {
        if (ts != null)
        {
            ts.sizeDelta = new Vector2(w, h);
        }
    }

    /// <summary>
    /// Overload for a plain Transform that looks up its RectTransform, so the object must carry
    /// one.
    /// </summary>
    public static void GetSizeDelta(Transform ts, ref float w, ref float h)
    {

        if (ts != null)
        {
            var rt = ts.GetComponent<RectTransform>();
            w = rt.sizeDelta.x;
            h = rt.sizeDelta.y;
            return;
        }

        w = 0; h = 0;
    }

    public static void SetSizeDelta(Transform ts, float w, float h)
    {
        if (ts != null)
        {
            var rt = ts.GetComponent<RectTransform>();
            rt.sizeDelta = new Vector2(w, h);
        }
    }

    //获取位置地面高度
    public static float GetHeight(float x, float z, int maskval)
    {
        // Casts a ray straight down from y = 1000 over (x, z) for 2000 units, covering ground
        // between 1000 and -1000 on the layers in maskval. Returns 0 when nothing is hit, which
        // looks the same as ground at height 0.
        RaycastHit hit;
        var origin = new Vector3(x, 1000f, z);
        if (Physics.Raycast(origin, -Vector3.up, out hit, 2000.0f, maskval))
        {
            return hit.point.y;
        }
        return 0f;
    }
}
