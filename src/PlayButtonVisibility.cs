/*
 * Shows the object named EnableBtn while the pointer is over this object and hides it when the
 * pointer leaves. Both handlers also set this object's Image to full alpha.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PlayButtonVisibility : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    GameObject EnableBtn;
    Image image;

    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("PV1");
        // GameObject.Find only finds active objects, so EnableBtn must be active when Start runs,
        // or the handlers fail on a null reference.
        EnableBtn = GameObject.Find("EnableBtn");
        image = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        EnableBtn.SetActive(true);
        Color temp = image.color;
        temp.a = 1f;
        image.color = temp;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        EnableBtn.SetActive(false);
        Color temp = image.color;
        temp.a = 1f;
        image.color = temp;
    }
}
