using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A set of tutoring texts by id (an asset, e.g. Resources/ITS/Texts.json); loadValues builds the
/// lookup that GetText reads.
/// </summary>
public class TextContainer : ScriptableObject
{
    public List<TextTuple> Texts = new List<TextTuple>();
    private Dictionary<string, string> _values = new Dictionary<string, string>();

    public void loadValues()
    {
        _values.Clear();
        foreach (TextTuple text in Texts)
        {
            _values[text.id] = text.text;
        }
    }

    public string GetText(string id)
    {
        return _values[id];
    }
}
