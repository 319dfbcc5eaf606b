// Does the engine's part: lays out the scene, then makes the engine's call for each typed action.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Builds the UI objects once, then reads one command per line from standard input, calls the
// matching component method and prints the scene's state after every line. Invariant culture makes
// float.Parse take a dot decimal and prints floats the same way.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
// The plain objects are made before any component, because AddComponent runs each component's
// Start at once, and any lookup by name there can only find objects that already exist.
var disable = new GameObject("DisableBtn");
var enable = new GameObject("EnableBtn");
var button = new GameObject("PlayBtn");
var image = button.AddComponent<Image>();
var playButton = button.AddComponent<PlayButton>();
var visibility = button.AddComponent<PlayButtonVisibility>();
var text = new GameObject("ScoreText").AddComponent<Text>();
var canvas = new GameObject("Canvas");
var score = canvas.AddComponent<ScoreChangeController>();
var events = canvas.AddComponent<UIEventsController>();
var bar = new GameObject("HealthBar");
var rect = bar.AddComponent<RectTransform>();
var health = bar.AddComponent<HealthBarController>();

string line;
while ((line = Console.ReadLine()) != null)
{
    // Splits at the first space only, so "add 5" gives command "add" and value "5"; a bare command
    // gets an empty value, which makes the parse calls throw.
    var words = line.Split(' ', 2);
    var value = words.Length > 1 ? words[1] : "";
    try
    {
        switch (words[0])
        {
            case "enter": playButton.OnPointerEnter(null); visibility.OnPointerEnter(null); break;
            case "exit": playButton.OnPointerExit(null); visibility.OnPointerExit(null); break;
            case "score": score.SetScoreText(int.Parse(value)); break;
            case "add": score.SetScoreText(value); break;
            case "health": health.SetBarLocation(float.Parse(value)); break;
            case "play": events.LoadGameScene(); break;
        }
    }
    catch (Exception e)
    {
        // A failed parse is logged, the loop goes on and the state line still prints.
        Debug.Log(e.Message);
    }
    Console.WriteLine($"DisableBtn {disable.activeSelf}, EnableBtn {enable.activeSelf}, alpha {image.color.a}, " +
        $"score {text.text}, bar {rect.anchorMax.y}, scene {SceneManager.GetActiveScene().name}");
}
