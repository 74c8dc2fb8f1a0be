/*
 * Grades the camera image through curve lookup textures. OnRenderImage first checks that the
 * shaders give materials and copies the image unchanged if they do not. Otherwise it bakes the
 * curves when updateTextures is set or no textures exist yet. It then blits through the curves
 * material. With selectiveCc set, it blits again through the selective material via a temporary
 * texture.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

/// <summary>
/// Colour grading by curves. UpdateParameters bakes the curves into 256-wide lookup textures
/// (x = input 0..1); the image is drawn through the simple or the advanced (depth) shader, then
/// through the selective shader when selectiveCc is set.
/// </summary>
public class ColorCorrectionCurvesComponent : PostEffectsBase
{
    public enum ColorCorrectionMode
    {
        Simple = 0,
        Advanced = 1
    }

    /// <summary>
    /// Each curve starts as the identity, so an untouched channel passes through unchanged.
    /// </summary>
    public AnimationCurve redChannel = Linear();
    public AnimationCurve greenChannel = Linear();
    public AnimationCurve blueChannel = Linear();

    /// <summary>
    /// Takes effect only in Advanced mode; Simple mode ignores this flag and the depth curves.
    /// </summary>
    public bool useDepthCorrection = false;

    public AnimationCurve zCurve = Linear();
    public AnimationCurve depthRedChannel = Linear();
    public AnimationCurve depthGreenChannel = Linear();
    public AnimationCurve depthBlueChannel = Linear();

    public float saturation = 1f;

    public bool selectiveCc = false;
    public Color selectiveFromColor = Color.white;
    public Color selectiveToColor = Color.white;

    public ColorCorrectionMode mode;

    /// <summary>
    /// When set, the curves are rebaked every rendered frame so edits show at once. When cleared,
    /// they are baked only when the textures are first made.
    /// </summary>
    public bool updateTextures = true;

    public Shader colorCorrectionCurvesShader = null;
    public Shader simpleColorCorrectionCurvesShader = null;
    public Shader colorCorrectionSelectiveShader = null;

    private Material ccMaterial;
    private Material selectiveCcMaterial;
    private Texture2D rgbChannelTex;
    private Texture2D rgbDepthChannelTex;
    private Texture2D zCurveTex;

    static AnimationCurve Linear()
    {
        // Keys at (0,0) and (1,1) with tangents of 1 make the curve the line y = x.
        return new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
    }

    public override bool CheckResources()
    {
        bool advanced = mode == ColorCorrectionMode.Advanced;
        // Depth support is required only when the advanced shader will read depth.
        CheckSupport(advanced && useDepthCorrection);
        ccMaterial = CheckShaderAndCreateMaterial(advanced ? colorCorrectionCurvesShader : simpleColorCorrectionCurvesShader, ccMaterial);
        if (selectiveCc)
        {
            selectiveCcMaterial = CheckShaderAndCreateMaterial(colorCorrectionSelectiveShader, selectiveCcMaterial);
        }
        // The selective material is required only when selectiveCc is set.
        return isSupported && ccMaterial != null && (!selectiveCc || selectiveCcMaterial != null);
    }

    public void UpdateParameters()
    {
        // The three textures are made together, so rgbChannelTex alone tells whether they exist.
        if (rgbChannelTex == null)
        {
            rgbChannelTex = NewLookup();
            rgbDepthChannelTex = NewLookup();
            zCurveTex = NewLookup();
        }
        for (int i = 0; i < 256; i++)
        {
            // Maps the pixel column to the curve input; for example, column 128 samples t = 128 /
            // 255, about 0.502.
            float t = i / 255f;
            rgbChannelTex.SetPixel(i, 0, new Color(Bake(redChannel, t), Bake(greenChannel, t), Bake(blueChannel, t)));
            rgbDepthChannelTex.SetPixel(i, 0, new Color(Bake(depthRedChannel, t), Bake(depthGreenChannel, t), Bake(depthBlueChannel, t)));
            float z = Bake(zCurve, t);
            // The depth curve's single value goes into all four channels.
            zCurveTex.SetPixel(i, 0, new Color(z, z, z, z));
        }
        // Apply uploads the written pixels; until then the shader samples the previous contents.
        rgbChannelTex.Apply();
        rgbDepthChannelTex.Apply();
        zCurveTex.Apply();
    }

    static Texture2D NewLookup()
    {
        Texture2D tex = new Texture2D(256, 1, TextureFormat.ARGB32, false);
        // Clamp keeps inputs at 0 and 1 from wrapping to the other end, and bilinear filtering
        // blends between neighbouring columns.
        tex.wrapMode = TextureWrapMode.Clamp;
        tex.filterMode = FilterMode.Bilinear;
        return tex;
    }

    static float Bake(AnimationCurve curve, float t)
    {
        // Clamped because an ARGB32 channel holds only 0 to 1; a curve overshooting to 1.2 bakes
        // as 1.
        return Mathf.Clamp01(curve.Evaluate(t));
    }

    private void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (!CheckResources())
        {
            Graphics.Blit(source, destination);
            return;
        }
        if (updateTextures || rgbChannelTex == null)
        {
            UpdateParameters();
        }

        ccMaterial.SetTexture("_RgbTex", rgbChannelTex);
        ccMaterial.SetFloat("_Saturation", saturation);
        // The depth textures are set only when CheckResources chose the advanced shader and depth
        // is in use.
        if (mode == ColorCorrectionMode.Advanced && useDepthCorrection)
        {
            ccMaterial.SetTexture("_RgbDepthTex", rgbDepthChannelTex);
            ccMaterial.SetTexture("_ZCurve", zCurveTex);
        }

        // With selective correction, the first pass goes to a temporary texture of the source
        // size. That texture is released after the second pass writes destination.
        RenderTexture target = selectiveCc ? RenderTexture.GetTemporary(source.width, source.height) : destination;
        Graphics.Blit(source, target, ccMaterial);
        if (selectiveCc)
        {
            selectiveCcMaterial.SetColor("_FromColor", selectiveFromColor);
            selectiveCcMaterial.SetColor("_ToColor", selectiveToColor);
            Graphics.Blit(target, destination, selectiveCcMaterial);
            RenderTexture.ReleaseTemporary(target);
        }
    }
}
