// Stand-in for the game engine's drawing components (not a renderer): they only hold the colours
// and texts that the scripts set, for the host to show.
namespace UnityEngine
{
    public class Material
    {
        public Color color;
    }

    public class Renderer : Component
    {
        // Each renderer has a material of its own, so a colour set on one object stays there.
        public Material material = new Material();
    }

    public class Light : Component
    {
        public Color color;
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color;
    }
}
