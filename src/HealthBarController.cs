/*
 * Sizes a health bar by moving the top of its anchor box.
 */
using UnityEngine;
public class HealthBarController : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }

    public void SetBarLocation(float y)
    {
        // anchorMax is a fraction of the parent's size, so y = 0.5 puts the bar's top at half the
        // parent's height.
        gameObject.GetComponent<RectTransform>().anchorMax = new Vector2(1, y);
    }
}
