/*
 * Adds a check box, ticks it with a tap on its GameObject through UICamera and unticks it with a
 * second tap, checking the CheckMark child and the values passed to OnToggle.
 */
using UnityEngine;
using Xunit;

public class CheckBoxTests : EngineTest
{
    [Fact]
    public void TapThroughUICameraTicksTheBoxAndTellsItsListener()
    {
        var box = new GameObject("CheckBox").AddComponent<MSCheckBox>();
        GameObject checkMark = box.transform.Find("CheckMark").gameObject;
        var told = new List<bool>();
        box.OnToggle = told.Add;
        EngineHost.RunFrame();

        Assert.True(UICamera.Tap(box.gameObject));
        Assert.True(box.checkMarked);
        Assert.True(checkMark.activeSelf);

        // The second tap's return value is not checked; the mark and the listener's record of true
        // then false are.
        UICamera.Tap(box.gameObject);
        Assert.False(checkMark.activeSelf);
        Assert.Equal(new[] { true, false }, told);
    }
}
