/*
 * Checks that the iTween samples ask for the expected tween when started, and that SampleInfo
 * draws its layout and opens its link when its button is clicked. The checks read the state
 * recorded by GUILayout and Application.
 */
using UnityEngine;
using Xunit;

public class SampleTests
{
    /// <summary>
    /// Sends Start by message and reads the iTween component the sample added. The object is
    /// destroyed first, so only the recorded type and arguments are checked.
    /// </summary>
    private static iTween StartOn<T>() where T : MonoBehaviour
    {
        GameObject go = new GameObject("sample");
        go.AddComponent<T>();
        go.SendMessage("Start");
        UnityEngine.Object.Destroy(go);
        return go.GetComponent<iTween>();
    }

    [Fact]
    public void MoveSampleAsksForAPingPongMove()
    {
        iTween tween = StartOn<MoveSample>();
        Assert.Equal("moveBy", tween.type);
        Assert.Equal(2, tween.tweenArguments["x"]);
        Assert.Equal("easeInOutExpo", tween.tweenArguments["easeType"]);
        Assert.Equal("pingPong", tween.tweenArguments["loopType"]);
        Assert.Equal(.1, tween.tweenArguments["delay"]);
    }

    [Fact]
    public void RotateSampleAsksForAPingPongRotation()
    {
        iTween tween = StartOn<RotateSample>();
        Assert.Equal("rotateBy", tween.type);
        Assert.Equal(.25, tween.tweenArguments["x"]);
        Assert.Equal("easeInOutBack", tween.tweenArguments["easeType"]);
        Assert.Equal("pingPong", tween.tweenArguments["loopType"]);
        Assert.Equal(.4, tween.tweenArguments["delay"]);
    }

    [Fact]
    public void SampleInfoShowsItsLinkAndOpensItOnClick()
    {
        GameObject go = new GameObject("info");
        go.AddComponent<SampleInfo>();
        // GUILayout.drawn is static, so it is cleared before counting the five entries that one
        // OnGUI pass draws.
        GUILayout.drawn.Clear();
        go.SendMessage("OnGUI");
        Assert.Equal(5, GUILayout.drawn.Count);
        Assert.StartsWith("Label: iTween can spin", GUILayout.drawn[0]);
        Assert.Equal("BeginHorizontal", GUILayout.drawn[1]);
        Assert.StartsWith("Label: iTween works with C#", GUILayout.drawn[2]);
        Assert.Equal("Button: http://itween.pixelplacement.com", GUILayout.drawn[3]);
        Assert.Equal("EndHorizontal", GUILayout.drawn[4]);
        // No click has been set yet, so the first pass opens nothing.
        Assert.Null(Application.openedURL);

        // Setting clicked to the button's text makes the next OnGUI pass report that button as
        // pressed, which opens the link.
        GUILayout.clicked = "http://itween.pixelplacement.com";
        go.SendMessage("OnGUI");
        Assert.Equal("http://itween.pixelplacement.com", Application.openedURL);
        UnityEngine.Object.Destroy(go);
    }
}
