// Stand-in for Unity Localization's table references (which string table, which entry).
namespace UnityEngine.Localization.Tables
{
    public struct TableReference
    {
        public string TableCollectionName { get; private set; }

        public static implicit operator TableReference(string tableCollectionName)
        {
            return new TableReference { TableCollectionName = tableCollectionName };
        }

        public override string ToString()
        {
            return TableCollectionName;
        }
    }

    public struct TableEntryReference
    {
        public string Key { get; private set; }

        public static implicit operator TableEntryReference(string key)
        {
            return new TableEntryReference { Key = key };
        }

        public override string ToString()
        {
            return Key;
        }
    }
}
