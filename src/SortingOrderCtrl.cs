using UnityEngine;
using SLua;

/// <summary>
/// Gives every renderer under this object Order as its sorting order, e.g. effects over the UI.
/// Awake collects the renderers; calling it again picks up ones added since.
/// </summary>
[CustomLuaClass]
public class SortingOrderCtrl : MonoBehaviour
{
    [SerializeField]
    private int order = 0;
    private Renderer[] renderers = new Renderer[0];

    public void Awake()
    {
        renderers = GetComponentsInChildren<Renderer>(true);
        Order = order;
    }

    public int Order
    {
        get { return order; }
        set
        {
            order = value;
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].sortingOrder = value;
            }
        }
    }
}
