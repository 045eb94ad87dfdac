// Stand-in for UnityEngine.Scripting: Preserve keeps code from being stripped in a Unity build.
using System;

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute
    {
    }
}
