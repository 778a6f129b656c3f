/*
 * Shows the images of the parent MouseOverFade while the pointer is over this UI element, and
 * hides them when the pointer leaves.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SliderZone : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    private MouseOverFade mouseOverFade;

    private void Start()
    {
        // Searches this object first, then its ancestors.
        mouseOverFade = GetComponentInParent<MouseOverFade>();
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        mouseOverFade.ShowImages();
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        mouseOverFade.HideImages();
    }
}
