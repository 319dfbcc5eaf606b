/*
 * Loads GameScene by name in place of the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIEventsController : MonoBehaviour
{
    public void LoadGameScene()
    {
        SceneManager.LoadScene("GameScene");
    }
}
