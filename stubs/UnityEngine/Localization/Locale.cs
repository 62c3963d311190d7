// Stand-in for Unity Localization's Locale and LocaleIdentifier (a language the project offers).
namespace UnityEngine.Localization
{
    public struct LocaleIdentifier
    {
        public LocaleIdentifier(string code)
        {
            Code = code;
        }

        public string Code { get; }

        public override string ToString()
        {
            return Code;
        }
    }

    public class Locale : ScriptableObject
    {
        public LocaleIdentifier Identifier { get; set; }

        public static Locale CreateLocale(string code)
        {
            Locale locale = CreateInstance<Locale>();
            locale.Identifier = new LocaleIdentifier(code);
            return locale;
        }
    }
}
