// Stand-in for the Unity engine's scene objects and assets: GameObject, Material, Renderer, AudioClip,
// AudioSource and UI Text, holding their state in memory; nothing is drawn or heard.
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        bool active = true;

        public bool activeSelf => active;

        public void SetActive(bool value)
        {
            active = value;
        }
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Object
    {
        public Material material = new Material();
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Object
    {
        public AudioClip clip;
        public float volume = 1;
        // The clip that Play last started.
        public AudioClip played;

        public void Play()
        {
            played = clip;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Object
    {
        public string text;
    }
}
