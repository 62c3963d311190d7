// Stand-in for Unity's Preserve attribute (keeps code through managed code stripping; here only a mark).
using System;

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute
    {
    }
}
