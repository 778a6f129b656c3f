/*
 * Runs every frame this camera renders through the outline material as one full-screen pass.
 */
using UnityEngine;

public class HighlightCamera : MonoBehaviour
{
    public Material outlineMaterial;
    public Camera cam;

    void Awake()
    {
        cam = GetComponent<Camera>();
        // Makes a scene depth texture available to the outline material's shader.
        cam.depthTextureMode = DepthTextureMode.Depth;
    }

    private void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, outlineMaterial);
    }
}
