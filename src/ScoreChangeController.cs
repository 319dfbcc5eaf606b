/*
 * Shows the score on the Canvas/ScoreText label. The int overload must run first, because it is
 * the one that finds the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreChangeController : MonoBehaviour
{
    Text scoreText;
    void Start()
    {
    }
    void Update()
    {
    }

    public void SetScoreText(int value)
    {
        scoreText = GameObject.Find("Canvas/ScoreText").GetComponent<Text>();
        scoreText.text = value.ToString();
    }

    public void SetScoreText(string value)
    {
        // Adds value to the number already shown: with text "10" and value "5" the label becomes
        // "15".
        scoreText.text = (int.Parse(scoreText.text) + int.Parse(value)).ToString();
    }
}
