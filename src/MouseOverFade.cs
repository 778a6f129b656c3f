/*
 * Fades every image in images to opaque or transparent over fadeDuration seconds; a null images
 * array throws when either method runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class MouseOverFade : MonoBehaviour
{
    public Image[] images;
    public float fadeDuration = 0.2f;

    public void ShowImages()
    {
        foreach (Image image in images)
        {
            image.CrossFadeAlpha(1f, fadeDuration, false);
        }
    }

    public void HideImages()
    {
        foreach (Image image in images)
        {
            image.CrossFadeAlpha(0f, fadeDuration, false);
        }
    }
}
