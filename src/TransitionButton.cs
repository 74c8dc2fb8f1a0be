/*
 * Pointer down sets isstart and, when enabled, shrinks and plays the sound; pointer up clears
 * isstart and restores full size. Every target is originScale times a rate, so a scale set after
 * Awake is overwritten on the next press.
 */
using System.Collections;
using Game.Logic;
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

/// <summary>
/// Shrinks on press and grows back on release, at once by scaleRate (Normal) or over newScaleTime
/// to newScaleRate (New); a press also plays soundId through CSSoundManager.
/// </summary>
[CustomLuaClass]
public class TransitionButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public enum ButtonType
    {
        Normal = 0,
        New = 1,
    }

    public bool isstart = false;
    public ButtonType buttonType = ButtonType.Normal;
    public bool scaleSetting = true;
    public float scaleRate = 0.9f;
    public float newScaleRate = 0.9f;
    public float newScaleTime = 0.1f;
    public bool soundSetting = true;
    public int soundId = 0;
    private Vector3 originScale;

    private void Awake()
    {
        originScale = transform.localScale;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isstart = true;
        if (scaleSetting)
        {
            ScaleTo(buttonType == ButtonType.New ? newScaleRate : scaleRate);
        }
        if (soundSetting)
        {
            CSSoundManager.GetInstance().PlayButton(soundId);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isstart = false;
        if (scaleSetting)
        {
            ScaleTo(1f);
        }
    }

    private void ScaleTo(float rate)
    {
        // Stopping any running tween first means a release during the shrink tweens back from the
        // scale already reached, instead of two tweens fighting.
        StopAllCoroutines();
        // A New button with newScaleTime 0 or less snaps like Normal.
        if (buttonType == ButtonType.New && newScaleTime > 0f)
        {
            StartCoroutine(Scaling(originScale * rate));
        }
        else
        {
            transform.localScale = originScale * rate;
        }
    }

    private IEnumerator Scaling(Vector3 to)
    {
        Vector3 from = transform.localScale;
        // With newScaleTime 0.1 and 0.04 s frames the factor runs 0, 0.4, 0.8, then the loop ends
        // and the last line sets the exact target.
        for (float t = 0f; t < newScaleTime; t += Time.deltaTime)
        {
            transform.localScale = Vector3.Lerp(from, to, t / newScaleTime);
            yield return null;
        }
        transform.localScale = to;
    }
}
