// Stand-in for SLua: the attribute that marks a class for SLua's binding generator.
using System;

namespace SLua
{
    public class CustomLuaClassAttribute : Attribute
    {
    }
}
