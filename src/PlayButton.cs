using UnityEngine;
using UnityEngine.EventSystems;

public class PlayButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{

    GameObject DisableBtn;
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("PB1");
        // Find only returns active objects, so DisableBtn must be active when the scene starts.
        DisableBtn = GameObject.Find("DisableBtn");
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        Debug.Log("PB2");
        // Hovering hides DisableBtn and showing it again on exit restores it.
        DisableBtn.SetActive(false);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        Debug.Log("PB3");
        DisableBtn.SetActive(true);
    }
}
