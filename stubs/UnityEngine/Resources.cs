// Stand-in for Unity's Resources (assets read from files under <output>/Resources/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public sealed class Resources
    {
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        private static readonly string[] textExtensions = { ".txt", ".bytes", ".csv", ".xml", ".html", ".htm", ".yaml", ".md" };

        private static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string full = Path.Combine(Root, path);
            string dir = Path.GetDirectoryName(full);
            string asset = Path.GetFileName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            foreach (string file in Directory.GetFiles(dir, asset + ".*").OrderBy(f => f, StringComparer.Ordinal))
            {
                if (AssetName(file) == asset)
                {
                    Object loaded = LoadFile(file, systemTypeInstance);
                    if (loaded != null)
                    {
                        return loaded;
                    }
                }
            }
            return null;
        }

        public static Object[] LoadAll(string path)
        {
            return LoadAll(path, typeof(Object));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            return LoadAll(path, typeof(T)).Cast<T>().ToArray();
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string full = Path.Combine(Root, path);
            List<Object> result = new List<Object>();
            if (!Directory.Exists(full))
            {
                Object single = Load(path, systemTypeInstance);
                if (single != null)
                {
                    result.Add(single);
                }
                return result.ToArray();
            }
            foreach (string file in Directory.GetFiles(full, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                Object loaded = LoadFile(file, systemTypeInstance);
                if (loaded != null)
                {
                    result.Add(loaded);
                }
            }
            return result.ToArray();
        }

        internal static void ClearCache()
        {
            lock (cache)
            {
                cache.Clear();
            }
        }

        private static string AssetName(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            return DeclaredType(file) != null ? Path.GetFileNameWithoutExtension(name) : name;
        }

        // A file named "<asset>.<TypeName>.json" holds an asset of that UnityEngine.Object type.
        private static Type DeclaredType(string file)
        {
            if (!file.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string typeName = Path.GetExtension(Path.GetFileNameWithoutExtension(file)).TrimStart('.');
            if (typeName.Length == 0)
            {
                return null;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type t in SafeTypes(assembly))
                {
                    if ((t.Name == typeName || t.FullName == typeName) && typeof(Object).IsAssignableFrom(t))
                    {
                        return t;
                    }
                }
            }
            return null;
        }

        private static Type[] SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        private static Object LoadFile(string file, Type want)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            Type produce = DeclaredType(file);
            if (produce == null)
            {
                if (ext == ".png" || ext == ".jpg" || ext == ".jpeg")
                {
                    produce = typeof(Texture2D);
                }
                else if (ext == ".wav")
                {
                    produce = typeof(AudioClip);
                }
                else if (textExtensions.Contains(ext) || (ext == ".json" && want.IsAssignableFrom(typeof(TextAsset))))
                {
                    produce = typeof(TextAsset);
                }
                else if (ext == ".json" && !want.IsAbstract && typeof(Object).IsAssignableFrom(want))
                {
                    // Unity imports a .json file under Resources only as a TextAsset, while here
                    // it can also be read as the requested type.
                    produce = want;
                }
            }
            if (produce == null || !want.IsAssignableFrom(produce))
            {
                return null;
            }

            string key = file + "|" + produce.FullName;
            lock (cache)
            {
                Object cached;
                if (cache.TryGetValue(key, out cached) && cached != null)
                {
                    return cached;
                }
            }
            Object asset;
            try
            {
                asset = Create(file, produce);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
            if (asset == null)
            {
                return null;
            }
            asset.name = AssetName(file);
            lock (cache)
            {
                cache[key] = asset;
            }
            return asset;
        }

        private static Object Create(string file, Type type)
        {
            byte[] bytes = File.ReadAllBytes(file);
            if (type == typeof(TextAsset))
            {
                return new TextAsset(bytes);
            }
            if (type == typeof(Texture2D))
            {
                Texture2D texture = new Texture2D(2, 2);
                texture.LoadImage(bytes);
                return texture;
            }
            if (type == typeof(AudioClip))
            {
                return AudioClip.FromWav(bytes, AssetName(file));
            }

            JObject json = JObject.Parse(File.ReadAllText(file));
            JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings
            {
                ContractResolver = new UnityFieldsResolver(),
                ObjectCreationHandling = ObjectCreationHandling.Replace
            });
            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                ScriptableObject so = ScriptableObject.Construct(type);
                serializer.Populate(json.CreateReader(), so);
                so.Enable();
                return so;
            }
            Object obj = Construct(type, json, serializer);
            serializer.Populate(json.CreateReader(), obj);
            return obj;
        }

        // Uses the constructor whose parameters all appear in the JSON (most parameters first),
        // else the one with the fewest parameters, given default values.
        private static Object Construct(Type type, JObject json, JsonSerializer serializer)
        {
            ConstructorInfo[] ctors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderByDescending(c => c.GetParameters().Length).ToArray();
            foreach (ConstructorInfo ctor in ctors)
            {
                ParameterInfo[] ps = ctor.GetParameters();
                JToken[] tokens = ps.Select(p => json.GetValue(p.Name, StringComparison.OrdinalIgnoreCase)).ToArray();
                if (tokens.All(t => t != null))
                {
                    object[] args = new object[ps.Length];
                    for (int i = 0; i < ps.Length; i++)
                    {
                        args[i] = tokens[i].ToObject(ps[i].ParameterType, serializer);
                    }
                    return (Object)ctor.Invoke(args);
                }
            }
            if (ctors.Length == 0)
            {
                return (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            }
            ConstructorInfo fewest = ctors[ctors.Length - 1];
            object[] defaults = fewest.GetParameters()
                .Select(p => p.HasDefaultValue ? p.DefaultValue : (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null))
                .ToArray();
            return (Object)fewest.Invoke(defaults);
        }

        // Unity's serialization rules for scripts and [Serializable] classes: public fields and
        // [SerializeField] private ones; other types keep Newtonsoft's defaults.
        private sealed class UnityFieldsResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                bool unityRules = typeof(ScriptableObject).IsAssignableFrom(objectType) || typeof(MonoBehaviour).IsAssignableFrom(objectType)
                    || (objectType.IsDefined(typeof(SerializableAttribute), false) && !(objectType.Namespace ?? "").StartsWith("System"));
                if (!unityRules)
                {
                    return base.GetSerializableMembers(objectType);
                }
                List<MemberInfo> members = new List<MemberInfo>();
                for (Type t = objectType; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!f.IsNotSerialized && !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)))
                        {
                            members.Add(f);
                        }
                    }
                }
                return members;
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                if (member is FieldInfo)
                {
                    property.Readable = true;
                    property.Writable = true;
                }
                return property;
            }
        }
    }
}
