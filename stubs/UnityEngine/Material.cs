// Stand-in for Unity's Material and Shader: named property store (colours, floats, textures, keywords); nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> Shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, int> Ids = new Dictionary<string, int>();

        private Shader(string name)
        {
            this.name = name;
        }

        public static Shader Find(string name)
        {
            // Any name gives a shader, made on first request, unlike Unity, whose Shader.Find
            // returns null for a shader it cannot find.
            if (!Shaders.TryGetValue(name, out Shader s) || s == null)
            {
                s = new Shader(name);
                Shaders[name] = s;
            }
            return s;
        }

        public static int PropertyToID(string name)
        {
            lock (Ids)
            {
                if (!Ids.TryGetValue(name, out int id))
                {
                    id = Ids.Count + 1;
                    Ids[name] = id;
                }
                return id;
            }
        }
    }

    public class Material : Object
    {
        private Dictionary<string, Color> _colors = new Dictionary<string, Color>();
        private Dictionary<string, float> _floats = new Dictionary<string, float>();
        private Dictionary<string, Texture> _textures = new Dictionary<string, Texture>();
        private Dictionary<string, Vector2> _scales = new Dictionary<string, Vector2>();
        private HashSet<string> _keywords = new HashSet<string>();

        public Shader shader { get; set; }

        public Material(Shader shader)
        {
            this.shader = shader;
            name = "";
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            _colors = new Dictionary<string, Color>(source._colors);
            _floats = new Dictionary<string, float>(source._floats);
            _textures = new Dictionary<string, Texture>(source._textures);
            _scales = new Dictionary<string, Vector2>(source._scales);
            _keywords = new HashSet<string>(source._keywords);
        }

        // The built-in and URP names of the main colour and main texture are one property here.
        private static string Canon(string name)
        {
            switch (name)
            {
                case "_BaseColor": return "_Color";
                case "_BaseMap": return "_MainTex";
                default: return name;
            }
        }

        private static string NameOf(int id)
        {
            // An id that no string setter has registered becomes the key "#" plus the id. So
            // SetColor(id, c) for such an id stores under that key, and GetColor by name does not
            // find it, unlike Unity, where an id and its property name reach the same value.
            return IdNames.TryGetValue(id, out string n) ? n : "#" + id;
        }

        private static readonly Dictionary<int, string> IdNames = new Dictionary<int, string>();

        private static string Register(string name)
        {
            IdNames[Shader.PropertyToID(name)] = name;
            return name;
        }

        public Color color
        {
            get => GetColor("_Color");
            set => SetColor("_Color", value);
        }

        public Texture mainTexture
        {
            get => GetTexture("_MainTex");
            set => SetTexture("_MainTex", value);
        }

        public Vector2 mainTextureScale
        {
            get => GetTextureScale("_MainTex");
            set => SetTextureScale("_MainTex", value);
        }

        public void SetColor(string name, Color value) => _colors[Canon(Register(name))] = value;
        public void SetColor(int nameID, Color value) => SetColor(NameOf(nameID), value);

        public Color GetColor(string name)
        {
            string n = Canon(name);
            if (_colors.TryGetValue(n, out Color c))
            {
                return c;
            }
            return n == "_Color" ? Color.white : Color.clear;
        }

        public Color GetColor(int nameID) => GetColor(NameOf(nameID));

        public void SetFloat(string name, float value) => _floats[Canon(Register(name))] = value;
        public void SetFloat(int nameID, float value) => SetFloat(NameOf(nameID), value);
        public float GetFloat(string name) => _floats.TryGetValue(Canon(name), out float f) ? f : 0f;
        public float GetFloat(int nameID) => GetFloat(NameOf(nameID));

        public void SetTexture(string name, Texture value) => _textures[Canon(Register(name))] = value;
        public void SetTexture(int nameID, Texture value) => SetTexture(NameOf(nameID), value);
        public Texture GetTexture(string name) => _textures.TryGetValue(Canon(name), out Texture t) ? t : null;
        public Texture GetTexture(int nameID) => GetTexture(NameOf(nameID));

        public void SetTextureScale(string name, Vector2 value) => _scales[Canon(name)] = value;
        public Vector2 GetTextureScale(string name) => _scales.TryGetValue(Canon(name), out Vector2 v) ? v : new Vector2(1f, 1f);

    }
}
