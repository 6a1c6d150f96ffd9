/*
 * Drives the scripts through 0.5 s stub frames and checks each menu button's scene, the
 * Space-toggled spin and the delayed text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
    /// <summary>
    /// Runs one frame per entry with that key pressed, or none for null, and reads the value after
    /// that frame's Update.
    /// </summary>
    static List<T> Frames<T>(KeyCode?[] keys, Func<T> reading) =>
        keys.Select(key => { Engine.Frame(0.5f, key); return reading(); }).ToList();

    [Theory]
    [InlineData("RStart", "Experiment_Particles")]
    [InlineData("RCredits", "Credits")]
    [InlineData("RBack", "Menu")]
    public void MenuButtonLoadsItsScene(string button, string scene)
    {
        new Menu().SendMessage(button);
        Assert.Equal(scene, SceneManager.loading);
    }

    [Fact]
    public void SpaceTogglesASpinThatStopsAtTheCutoff()
    {
        var holder = new ScrewHolder { rotationAxis = ScrewHolder.RotationAxis.Y, cutoff = 2 };
        var child = new GameObject();
        child.transform.parent = holder.transform;
        KeyCode? space = KeyCode.Space;
        var angles = Frames(new[] { space, null, space, space, null, null, null, null }, () => holder.transform.eulerAngles.y);
        Assert.Same(child, holder.screw);
        // Each spinning frame adds 90; the second Space pauses the spin so 180 repeats, the third
        // resumes it, and the last frame holds at 540.
        Assert.Equal(new float[] { 90, 180, 180, 270, 360, 450, 540, 540 }, angles);
    }

    [Fact]
    public void TextShowsOnceItsDelayHasPassed()
    {
        var text = new TextMeshProUGUI();
        new ShowTextAfterDelay { textToShow = text, delaySeconds = 1 };
        Assert.Equal(new[] { false, false, true, true }, Frames(new KeyCode?[4], () => text.gameObject.activeSelf));
    }
}
