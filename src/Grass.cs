using UnityEngine;

/// <summary>
/// One grass blade drawn by instancing (materix). It sways gently with the shared globalStep,
/// its selfStep giving a wave across the field; StartMove sets off a faster, wider sway that
/// fades out over fastSpeedCircle steps. Speeds are degrees per step; sway ranges bend the tip.
/// </summary>
public class Grass
{
    public static int globalStep = 0;
    public static int hitRange = 1;
    public static int normalSpeed = 3;
    public static int fastSpeed = 30;
    public static int fastSpeedCircle = 20;
    public static float normalSwayRange = 0.05f;
    public static float fastSwayRange = 0.3f;

    public Vector2 offset;
    public Vector3 pos;
    public bool isplay;
    public int selfStep;
    public int passStep;
    public int mat_id;
    public Quaternion rotation;
    public Vector4 color;
    public Matrix4x4 materix;
    public float scale;
    public bool isshow;
    public int posKey;

    public Grass(Vector3 pos, Quaternion rotation, float scale, Vector4 color, int mat_id)
    {
        this.pos = pos;
        this.rotation = rotation;
        this.scale = scale;
        this.color = color;
        this.mat_id = mat_id;
        posKey = GetPosKey(Mathf.FloorToInt(pos.x), Mathf.FloorToInt(pos.z));
        selfStep = Mathf.RoundToInt((pos.x + pos.z) * 10f);
        materix = Matrix4x4.TRS(pos, rotation, Vector3.one * scale);
    }

    /// <summary>
    /// Key of the 1x1 ground cell (x, z).
    /// </summary>
    public static int GetPosKey(int x, int z)
    {
        return x * 10000 + z;
    }

    public static void MoveStep()
    {
        globalStep++;
    }

    public void StartMove()
    {
        isplay = true;
        passStep = 0;
    }

    public void MoveFast()
    {
        passStep++;
        Sway(passStep * fastSpeed, fastSwayRange * (1f - (float)passStep / fastSpeedCircle));
        if (passStep >= fastSpeedCircle)
        {
            isplay = false;
            passStep = 0;
        }
    }

    public void Move()
    {
        if (isplay)
            MoveFast();
        else
            Sway((globalStep + selfStep) * normalSpeed, normalSwayRange);
    }

    // Shears the blade: its root stays, a point at local height h moves by offset * h * scale.
    void Sway(float degrees, float range)
    {
        float s = Mathf.Sin(degrees * Mathf.Deg2Rad) * range;
        offset = new Vector2(s, s);
        materix = Matrix4x4.TRS(pos, rotation, Vector3.one * scale);
        materix.m01 += offset.x * scale;
        materix.m21 += offset.y * scale;
    }
}
