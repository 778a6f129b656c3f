/*
 * Runs three checks on the src scripts: a camera render hook, a pointer-driven UI fade, and a
 * player in water at each command-line height. The stub sends only Awake, so Start, Update,
 * trigger and render messages are sent here by hand.
 */
#:project ../src
// Does Unity's part: builds one scene, sends the engine's messages, prints what each script did.
using UnityEngine;
using UnityEngine.UI;

new GameObject().AddComponent<WorldBuilder>().waterLevel = 10;
Light sun = new GameObject().AddComponent<Light>();

GameObject cameraObject = new();
cameraObject.AddComponent<Camera>();
HighlightCamera highlight = cameraObject.AddComponent<HighlightCamera>();
highlight.outlineMaterial = new();
RenderTexture frame = new();
highlight.SendMessage("OnRenderImage", frame, new RenderTexture());
// The stub's Blit stores its source in the material's mainTexture, so true means frame went
// through the outline material.
Console.WriteLine($"camera {highlight.cam.depthTextureMode}, outline drew {highlight.outlineMaterial.mainTexture == frame}");

GameObject panel = new();
Image image = panel.AddComponent<Image>();
panel.AddComponent<MouseOverFade>().images = new[] { image };
GameObject slider = new();
slider.transform.parent = panel.transform;
SliderZone zone = slider.AddComponent<SliderZone>();
zone.SendMessage("Start");
zone.OnPointerEnter(new());
float over = image.alpha;
zone.OnPointerExit(new());
Console.WriteLine($"image alpha {over} over the slider, {image.alpha} off it");

UnderwaterFilter player = new GameObject().AddComponent<UnderwaterFilter>();
Collider water = new GameObject { tag = "Water" }.AddComponent<Collider>();
player.SendMessage("Start");
player.SendMessage("OnTriggerEnter", water);
// Each argument must parse as a float or float.Parse throws; one Update runs per height.
foreach (string height in args)
{
    player.transform.position = new(0f, float.Parse(height), 0f);
    player.SendMessage("Update");
    Console.WriteLine($"y {height}: fog {RenderSettings.fog}, sun {sun.intensity}");
}
player.SendMessage("OnTriggerExit", water);
Console.WriteLine($"out of water: fog {RenderSettings.fog}, sun {sun.intensity}");
