// Plain stand-in for the Unity engine: only what src/ calls. It renders nothing; no frames pass.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static List<Component> components = new();

        public static implicit operator bool(Object o) => o != null;

        public static T FindObjectOfType<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class GameObject : Object
    {
        public string tag;
        public Transform transform { get; }

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            // Sends only Awake; Unity also sends OnEnable, and Start before the first Update.
            component.SendMessage("Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault(c => c.gameObject == gameObject);

        public T GetComponentInParent<T>() where T : Component => GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>();

        /// <summary>
        /// Calls only this component's method and quietly skips a missing one; Unity sends to every
        /// script on the object.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component { public Vector3 position; public Transform parent; }

    public record struct Vector3(float x, float y, float z);

    public record struct Color(float r, float g, float b, float a);

    public enum DepthTextureMode { None, Depth }

    public class Camera : Component { public DepthTextureMode depthTextureMode; }

    public class Light : Component { public float intensity = 1f; }

    public class Collider : Component { }

    public class RenderTexture { }

    public class Material { public RenderTexture mainTexture; }

    public static class Graphics
    {
        public static void Blit(RenderTexture source, RenderTexture dest, Material mat) => mat.mainTexture = source;
    }

    public static class RenderSettings
    {
        public static Color ambientLight, fogColor;
        public static float fogDensity;
        public static bool fog;
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public float alpha;

        /// <summary>
        /// Sets alpha at once, ignoring duration; Unity fades it over time.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => this.alpha = alpha;
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }

    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }

    public class PointerEventData { }
}
