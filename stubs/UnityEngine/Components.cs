// Stands in for the engine's built-in components that the scripts use: Camera, renderers, colliders,
// Animator and ParticleSystem. Nothing is drawn or simulated; each keeps the values set on it.
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>())
                    if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        public float orthographicSize { get; set; } = 5f;
        public RenderTexture targetTexture { get; set; }
        public void Render() { }
    }

    public partial class Renderer : Component
    {
        Material shared = new Material { name = "Default-Material" };
        bool ownCopy;

        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public Material sharedMaterial { get { return shared; } set { shared = value; ownCopy = false; } }

        /// <summary>This renderer's own copy of its material, made on first use.</summary>
        public Material material
        {
            get
            {
                if (!ownCopy && shared != null) { shared = new Material(shared); ownCopy = true; }
                return shared;
            }
            set { shared = value; ownCopy = true; }
        }
    }

    public partial class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public partial class Collider2D : Behaviour
    {
        public Bounds bounds { get; internal set; }
    }

    /// <summary>A 2D hit; physics is not simulated, so none occurs.</summary>
    public partial class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public ContactPoint2D[] contacts { get; internal set; }
    }

    public partial struct ContactPoint2D
    {
        public Vector2 point { get; internal set; }
    }

    public partial class Animator : Behaviour
    {
        readonly System.Collections.Generic.Dictionary<string, bool> bools = new System.Collections.Generic.Dictionary<string, bool>();
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
        public void SetBool(string name, bool value) { bools[name] = value; }
    }

    public partial class ParticleSystem : Component { }
}
