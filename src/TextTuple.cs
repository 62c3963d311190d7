/*
 * A serializable pair of an id and its text.
 */
using System;

[Serializable]
public struct TextTuple
{
    public string id;
    public string text;
}
