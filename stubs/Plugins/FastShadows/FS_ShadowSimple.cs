// Stand-in of the Fast Shadows plug-in's FS_ShadowSimple: a blob shadow laid where a ray from the object along the light meets a collider.
using UnityEngine;

public class FS_ShadowSimple : MonoBehaviour
{
    public float maxProjectionDistance = 100f;
    public float girth = 1f;
    public float shadowHoverHeight = 0.2f;
    public LayerMask layerMask = ~0;
    public Material shadowMaterial;
    public bool isstatic;
    public bool useLightSource;
    public GameObject lightSource;
    public Vector3 lightDirection = new Vector3(0f, -1f, 0f);
    public bool isPerspectiveProjection;
    public bool doVisibilityCulling;
    public Rect uvs = new Rect(0f, 0f, 1f, 1f);
    public bool isStatic;

    private Vector3[] _corners = new Vector3[4];
    private Color _color = Color.clear;
    private Vector3 _normal = Vector3.up;
    private bool placed;

    /// <summary>
    /// The quad's corners, in the order of uvs' (xMin, yMin), (xMin, yMax), (xMax, yMax), (xMax, yMin).
    /// </summary>
    public Vector3[] corners { get { return _corners; } }

    /// <summary>
    /// Alpha fades from 1 at the object to 0 at maxProjectionDistance; 0 when there is no shadow.
    /// </summary>
    public Color color { get { return _color; } }

    public Vector3 normal { get { return _normal; } }

    private void LateUpdate()
    {
        // A static caster (either flag) is placed once.
        if ((isStatic || isstatic) && placed)
            return;
        _color = Color.clear;
        if (doVisibilityCulling)
        {
            Renderer r = GetComponent<Renderer>();
            if (r != null && !r.isVisible)
                return;
        }

        Vector3 from = transform.position;
        Vector3 dir = lightDirection;
        bool perspective = useLightSource && lightSource != null && isPerspectiveProjection;
        if (useLightSource && lightSource != null)
            dir = perspective ? from - lightSource.transform.position : lightSource.transform.rotation * Vector3.forward;

        RaycastHit hit;
        if (!Physics.Raycast(from, dir, out hit, maxProjectionDistance, layerMask))
            return;

        float size = girth;
        if (perspective)
        {
            Vector3 light = lightSource.transform.position;
            size *= Vector3.Distance(light, hit.point) / Vector3.Distance(light, from);
        }
        _normal = hit.normal;
        Vector3 t = Vector3.Cross(_normal, Vector3.forward);
        if (t.sqrMagnitude < 1e-6f)
            t = Vector3.Cross(_normal, Vector3.right);
        t = t.normalized * (size * 0.5f);
        Vector3 b = Vector3.Cross(t, _normal);
        Vector3 c = hit.point + _normal * shadowHoverHeight;
        _corners[0] = c - t - b;
        _corners[1] = c - t + b;
        _corners[2] = c + t + b;
        _corners[3] = c + t - b;
        _color = new Color(1f, 1f, 1f, 1f - hit.distance / maxProjectionDistance);
        placed = true;
    }
}
