/*
 * Scales this object's x by the screen aspect over a reference aspect, once at Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIEffectScale : MonoBehaviour
{
	public float screenx = 1280f;

	public float screeny = 720f;

	private void Start()
	{
		float aspect = (float)Screen.width / (float)Screen.height;
		// E.g. 2400x1080 against 1280x720 gives 1.25 times the width.
		base.transform.localScale = new Vector3(aspect / (this.screenx / this.screeny) * base.transform.localScale.x, base.transform.localScale.y, 1f);
	}
}
