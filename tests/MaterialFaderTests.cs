/*
 * Checks that MSMaterialFader.Fade brings the renderer material's alpha down over fadeTime: with
 * 0.5 s, the alpha is near 0.5 at 0.25 s and exactly 0 after 0.55 s.
 */
using UnityEngine;
using Xunit;

public class MaterialFaderTests : EngineTest
{
    [Fact]
    public void FadeTakesTheMaterialToTransparentOverFadeTime()
    {
        var go = new GameObject("fader", typeof(Renderer));
        var fader = go.AddComponent<MSMaterialFader>();
        fader.fadeTime = 0.5f;
        Material material = go.GetComponent<Renderer>().material;

        fader.Fade();
        EngineHost.RunSeconds(0.25f);
        Assert.InRange(material.color.a, 0.45f, 0.55f);

        EngineHost.RunSeconds(0.3f);
        Assert.Equal(0f, material.color.a);
    }
}
