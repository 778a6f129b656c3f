using UnityEngine;
using UnityEngine.UI;

public class SliderZone : MonoBehaviour, UnityEngine.EventSystems.IPointerEnterHandler, UnityEngine.EventSystems.IPointerExitHandler
{
    private MouseOverFade mouseOverFade;

    private void Start()
    {
        // Searches this object and its parents; both pointer handlers assume a MouseOverFade was
        // found here.
        mouseOverFade = GetComponentInParent<MouseOverFade>();
    }

    public void OnPointerEnter(UnityEngine.EventSystems.PointerEventData eventData)
    {
        mouseOverFade.ShowImages();
    }

    public void OnPointerExit(UnityEngine.EventSystems.PointerEventData eventData)
    {
        mouseOverFade.HideImages();
    }
}
