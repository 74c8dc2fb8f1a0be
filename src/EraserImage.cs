/*
 * Lets the pointer scratch away a RawImage. GetTexture swaps the image's texture for a writable
 * ARGB32 copy, keeping its pixels in cols and a pristine set in origin_cols. While the pointer is
 * held, Update maps the mouse to texture pixels, and DoEraser zeroes alpha in a disc of radius
 * pixelrange, or along a band when the pointer jumped, then uploads cols. Reset restores the
 * original pixels.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Game.Logic;
using SLua;
using LuaInterface;

[CustomLuaClassAttribute]
[RequireComponent(typeof(RawImage))]
public class EraserImage : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private Texture2D temp;
    private Color[] cols;
    private Color[] origin_cols;
    /// <summary>
    /// Marks pixels erased during the current DoEraser call so overlapping passes skip them;
    /// cleared at each call.
    /// </summary>
    private bool[] check;
    private int xpixel;
    private int ypixel;
    /// <summary>
    /// Last erase position; if either coordinate is zero, there is taken to be no previous point.
    /// </summary>
    private int lastpx = -1;
    private int lastpy = -1;
    private bool ready = false;
    private bool draging = false;
    /// <summary>
    /// Pixels at or below this alpha count as already erased.
    /// </summary>
    private static float  minalpha = 0.01f;

    public int pixelrange = 30;
    public float strengthAdd = 26f;
    public Color eraseColor = new Color(1f, 1f, 1f, 0f);

    void Start()
    {
        GetTexture();
    }
    
    void Update()
    {
        if (ready && draging)
        {
            Vector3 pos = transform.InverseTransformPoint(GameContext.GetInstance().UICamera.ScreenToWorldPoint(Input.mousePosition));
            // Local coordinates are pivot-relative, so adding half the texture size gives a pixel
            // index; a 200-wide texture with local x of -30 gives column 70.
            int tempX = (int) (xpixel / 2 + pos.x);
            int tempY = (int) (ypixel / 2 + pos.y);
            DoEraser(tempX, tempY);
        }
    }

    public void GetTexture()
    {
        RawImage image = GetComponent<RawImage>();
        Texture2D myTex = (Texture2D)image.texture;
        if (myTex != null)
        {
            temp = new Texture2D(myTex.width, myTex.height, TextureFormat.ARGB32, false) {name = "tempTexture"};
            cols = myTex.GetPixels();
            origin_cols = myTex.GetPixels();
            check = new bool[cols.Length];
            temp.SetPixels(cols);
            temp.Apply();
            xpixel = temp.width;
            ypixel = temp.height;
            image.texture = temp;
            ready = true;
        }
    }
    void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
    {
        // Zeroing the last point makes a new press start with a single disc rather than bridging
        // from the previous stroke.
        lastpx = 0;
        lastpy = 0;
        draging = true;
    }

    void IPointerUpHandler.OnPointerUp(PointerEventData eventData)
    {
        lastpx = 0;
        lastpy = 0;
        draging = false;
    }
    private void DoEraser(int px, int py)
    {
        bool changed = false;
        for (int i = 0; i < check.Length; i++)
        {
            check[i] = false;
        }
        if (lastpx != 0 && lastpy != 0)
        {
            // A jump of more than one pixel in either axis is bridged by a band, but only if the
            // current point's index lies inside the texture.
            if (Mathf.Abs(px - lastpx) > 1 || Mathf.Abs(py - lastpy) > 1)
            {
                int cur_index = py * xpixel + px;
                if (cur_index >= 0 && cur_index < check.Length)
                {
                    changed |= EraserPoint(lastpx, lastpy, px, py);
                }
            }
            else
            {
                changed = EraserPoint(px, py);
            }
        }
        else
        {
            changed = EraserPoint(px, py);
        }
        lastpx = px;
        lastpy = py;
        if (changed)
        {
            temp.SetPixels(cols);
            temp.Apply();
        }
    }
    private bool EraserPoint(int px, int py)
    {
        bool result = false;
        // Squared distances avoid a square root; with pixelrange 30, offset (18, 24) gives 324 +
        // 576 = 900, exactly on the edge, so it is erased.
        int pixelrange_2 = pixelrange * pixelrange;
        for (int i = -pixelrange; i < pixelrange + 1; i++)
        {
            for (int j = -pixelrange; j < pixelrange + 1; j++)
            {
                int ex = px + i;
                int ey = py + j;
                int I = i * i;
                int J = j * j;
                int index = ey * xpixel + ex;
                // ex is tested on its own because the flat index alone would let an offset past
                // the right edge wrap into the next row.
                if (ex >= 0 && ex < xpixel && index >= 0 && index < check.Length && !check[index])
                {
                    if (cols[index].a > minalpha && (I + J) <= pixelrange_2)
                    {
                        cols[index].a = 0f;
                        result = true;
                        check[index] = true;
                    }

                }
            }
        }
        return result;
    }

    private bool EraserPoint(int px, int py, int epx, int epy)
    {
        bool result = false;
        bool b = EraserPoint(px, py);
        bool e = EraserPoint(epx, epy);
        Vector2 pot1 = new Vector2(px, py);
        Vector2 pot2 = new Vector2(epx, epy);
        Vector2 dir = pot2 - pot1;
        float dist = dir.magnitude;
        dir = dir.normalized;
        // nVector is perpendicular to the stroke; starting pixelrange along it and sweeping w up
        // to 2*pixelrange spans the band's full width.
        Vector2 nVector = new Vector2(-dir.y, dir.x).normalized;
        Vector2 start = pot1 + nVector * pixelrange;
        // Steps back from the end point in 0.4-pixel increments, stopping within one pixel of the
        // start, which its disc covers.
        while (dist >= 1)
        {
            for (float w = 0; w < 2 * pixelrange; w += 0.4f)
            {
                int tempx = (int)(start.x + dir.x * dist - nVector.x * w);
                int tempy = (int)(start.y + dir.y * dist - nVector.y * w);
                int index = tempy * xpixel + tempx;
                if (tempx >= 0 && tempx < xpixel && index < check.Length && index >= 0 && cols[index].a > minalpha && !check[index])
                {
                    cols[index].a = 0f;
                    result = true;
                    check[index] = true;
                }
            }
            dist -= 0.4f;
        }
        // The endpoint discs ran first, so their pixels are already marked and the band skips
        // them.
        return result || b || e;
    }
    /// <summary>
    /// Acts only after GetTexture succeeded, restoring cols, clearing marks and the last point, and
    /// re-uploading the originals.
    /// </summary>
    public void Reset()
    {
        if (ready)
        {
            check = new bool[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i] = origin_cols[i];
                check[i] = false;
            }
            lastpx = 0;
            lastpy = 0;
            temp.SetPixels(origin_cols);
            temp.Apply();
        }
    }
}
