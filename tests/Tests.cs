/*
 * xUnit tests build the same objects as the console program, call each component directly and
 * check object and scene state. Objects stay in one static scene list across tests, and the active
 * scene name is static too.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The stand-in keeps every object, so each test makes its own names.
public class Tests
{
    [Fact]
    public void HoverHidesDisabledLookAndShowsEnabledOneUntilExit()
    {
        var disable = new GameObject("DisableBtn");
        var enable = new GameObject("EnableBtn");
        var button = new GameObject("PlayBtn");
        button.AddComponent<Image>();
        // Image is added first so it exists when the two handlers' Start runs; the foreach casts
        // throw if either component lacks the handler interface.
        var handlers = new MonoBehaviour[] { button.AddComponent<PlayButton>(), button.AddComponent<PlayButtonVisibility>() };
        foreach (IPointerEnterHandler handler in handlers) handler.OnPointerEnter(null);
        Assert.False(disable.activeSelf);
        Assert.True(enable.activeSelf);
        foreach (IPointerExitHandler handler in handlers) handler.OnPointerExit(null);
        Assert.True(disable.activeSelf);
        Assert.False(enable.activeSelf);
    }

    [Fact]
    public void ScoreIsSetThenAddedToAndNonNumericTextIsRefused()
    {
        var text = new GameObject("ScoreText").AddComponent<Text>();
        var score = new GameObject("Canvas").AddComponent<ScoreChangeController>();
        // Set to 10, then add "5": 10 + 5 gives "15".
        score.SetScoreText(10);
        score.SetScoreText("5");
        Assert.Equal("15", text.text);
        // A non-numeric add throws FormatException and leaves the shown score at 15.
        Assert.Throws<FormatException>(() => score.SetScoreText("x"));
        Assert.Equal("15", text.text);
    }

    [Fact]
    public void HealthBarTopFollowsTheFraction()
    {
        var bar = new GameObject("HealthBar");
        var rect = bar.AddComponent<RectTransform>();
        bar.AddComponent<HealthBarController>().SetBarLocation(0.5f);
        // Only y follows the fraction; x stays 1.
        Assert.Equal(new Vector2(1, 0.5f), rect.anchorMax);
    }

    [Fact]
    public void PlayLoadsTheGameScene()
    {
        new GameObject("Menu").AddComponent<UIEventsController>().LoadGameScene();
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }
}
