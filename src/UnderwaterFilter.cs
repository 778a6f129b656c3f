/*
 * Switches global ambient light and fog between an underwater and a normal look as this object's
 * trigger enters or leaves colliders tagged Water. While inside, Update dims the first Light found
 * according to depth below the world's water level. If the water collider has been destroyed,
 * Update restores the normal look.
 */
using UnityEngine;

public class UnderwaterFilter : MonoBehaviour
{
    public bool inWater;
    Collider waterCollider;
    Light sun;

    private void Start()
    {
        sun = FindObjectOfType<Light>();
    }

    private void Update()
    {
        if (inWater)
        {
            if (!waterCollider)
            {
                SetRegularFilter();
                return;
            }
            
            // Depth is positive below the water level, so at y = level − 2.5 the depth is 2.5.
            float currentWaterDepth = -(transform.position.y - WorldBuilder.instance.waterLevel);
            // At or above the surface, the depth is zero or less and the intensity is left
            // unchanged.
            if (currentWaterDepth > 0 && currentWaterDepth <= 5f)
            {
                // Fades linearly over the first 5 units, so a depth of 2.5 gives an intensity of
                // 0.5.
                sun.intensity = 1f - (currentWaterDepth/5f);
            } else if (currentWaterDepth > 5f)
            {
                sun.intensity = 0f;
            }
        }
    }

    void SetUnderwaterFilter()
    {
        inWater = true;
        RenderSettings.ambientLight = new Color(0f, 0.12f, 0.19f, 1f);
        RenderSettings.fogColor = new Color(0f, 0.12f, 0.19f, 1f);
        RenderSettings.fogDensity = 0.1f;
        RenderSettings.fog = true;
    }

    void SetRegularFilter()
    {
        inWater = false;
        RenderSettings.ambientLight = new Color(1f, 1f, 1f, 1f);
        RenderSettings.fog = false;
        sun.intensity = 1f;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Water")
        {
            waterCollider = other;
            SetUnderwaterFilter();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Water")
        {
            SetRegularFilter();
        }
    }
}
