// Stand-in for SLua's LuaObject, the base of every binding: it registers a type's members as Lua
// tables and converts values between Lua's stack and C#.
using System;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;
using KLua = KeraLua.Lua;

namespace SLua
{
    public class LuaObject
    {
        private class Members
        {
            public string name;
            public readonly List<KeyValuePair<string, LuaCSFunction>>[] functions = { new List<KeyValuePair<string, LuaCSFunction>>(), new List<KeyValuePair<string, LuaCSFunction>>() };
            public readonly List<Tuple<string, LuaCSFunction, LuaCSFunction>>[] properties = { new List<Tuple<string, LuaCSFunction, LuaCSFunction>>(), new List<Tuple<string, LuaCSFunction, LuaCSFunction>>() };
        }

        // The type being registered, from getTypeTable to createTypeMetatable.
        private static Members registering;

        public static void getTypeTable(IntPtr l, string t)
        {
            // Only records the name and starts collecting members; SLua instead pushes new type
            // tables on the stack for addMember to fill. Every addMember call for a type must come
            // between this call and createTypeMetatable, which uses what was collected and then
            // clears it.
            registering = new Members { name = t };
        }

        /// <summary>A function named as its C# method; a trailing "_s" marks it static.</summary>
        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            addMember(l, func, !func.Method.Name.EndsWith("_s"));
        }

        public static void addMember(IntPtr l, LuaCSFunction func, bool instance)
        {
            string name = func.Method.Name;
            name = name.EndsWith("_s") ? name.Substring(0, name.Length - 2) : name;
            registering.functions[instance ? 1 : 0].Add(new KeyValuePair<string, LuaCSFunction>(name, func));
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            registering.properties[instance ? 1 : 0].Add(Tuple.Create(name, get, set));
        }

        /// <summary>An enum value, set on the table that getEnumTable left on the stack.</summary>
        public static void addMember(IntPtr l, int v, string name)
        {
            KLua lua;
            LuaState.of(l, out lua);
            lua.PushInteger(v);
            lua.SetField(-2, name);
        }

        /// <summary>Leaves the global table of that name on the stack; the binding pops it.</summary>
        public static void getEnumTable(IntPtr l, string t)
        {
            KLua lua;
            LuaState s = LuaState.of(l, out lua);
            s.helper(lua, "path");
            LuaState.pushString(lua, t);
            lua.Call(1, 1);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            KLua lua;
            LuaState s = LuaState.of(l, out lua);
            Members m = registering;
            // Unlike SLua, which builds the metatables in C#, this passes everything collected to
            // a Lua helper in one call. The 11 arguments are the name, the full name, the Type,
            // and the parent's name. Then, for statics and for instances, come a function table, a
            // getter table and a setter table, and last the constructor or nil. The helper's
            // result is kept as a registry reference for the type.
            s.helper(lua, "class");
            LuaState.pushString(lua, m.name);
            LuaState.pushString(lua, self.FullName);
            s.pushObject(lua, self, typeof(Type));
            pushValue(l, parent == null ? null : parent.FullName);
            for (int instance = 0; instance < 2; instance++)
            {
                lua.NewTable();
                foreach (KeyValuePair<string, LuaCSFunction> f in m.functions[instance])
                {
                    s.pushFunction(lua, f.Value);
                    lua.SetField(-2, f.Key);
                }
                for (int item = 1; item <= 2; item++)
                {
                    lua.NewTable();
                    foreach (Tuple<string, LuaCSFunction, LuaCSFunction> p in m.properties[instance])
                    {
                        LuaCSFunction f = item == 1 ? p.Item2 : p.Item3;
                        if (f == null) continue;
                        s.pushFunction(lua, f);
                        lua.SetField(-2, p.Item1);
                    }
                }
            }
            if (con == null) lua.PushNil();
            else s.pushFunction(lua, con);
            lua.Call(11, 1);
            s.metatables[self] = lua.Ref(LuaRegistry.Index);
            registering = null;
        }

        public static object checkSelf(IntPtr l)
        {
            KLua lua;
            object o;
            if (!LuaState.of(l, out lua).tryObject(lua, 1, out o) || o == null)
            {
                throw new Exception("expect a C# object as self, got " + lua.TypeName(lua.Type(1)));
            }
            return o;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            object o;
            if (!to(l, p, typeof(T), false, out o))
            {
                KLua lua;
                LuaState.of(l, out lua);
                throw new Exception("expect " + typeof(T).Name + " at arg " + p + ", got " + lua.TypeName(lua.Type(p)));
            }
            v = (T)o;
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v)
        {
            return checkType(l, p, out v);
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] v)
        {
            return checkType(l, p, out v);
        }

        /// <summary>Every argument from `from` to the top, as C# objects.</summary>
        public static bool checkParams(IntPtr l, int from, out object[] v)
        {
            v = new object[Math.Max(0, LuaDLL.lua_gettop(l) - from + 1)];
            for (int i = 0; i < v.Length; i++)
            {
                checkType(l, from + i, out v[i]);
            }
            return true;
        }

        /// <summary>True when the arguments from `from` to the top are exactly of the types given.</summary>
        public static bool matchType(IntPtr l, int from, params Type[] t)
        {
            return matchType(l, LuaDLL.lua_gettop(l), from, t);
        }

        public static bool matchType(IntPtr l, int argc, int from, params Type[] t)
        {
            if (argc - from + 1 != t.Length) return false;
            object unused;
            for (int i = 0; i < t.Length; i++)
            {
                if (!to(l, from + i, t[i], true, out unused)) return false;
            }
            return true;
        }

        /// <summary>Converts the value at p to t; with dry set, only says whether it can.</summary>
        private static bool to(IntPtr l, int p, Type t, bool dry, out object o)
        {
            KLua lua;
            LuaState s = LuaState.of(l, out lua);
            LuaType lt = lua.Type(p);
            o = null;
            if (lt == LuaType.Nil || lt == LuaType.None) return !t.IsValueType;
            if (t == typeof(object))
            {
                if (dry) return true;
                switch (lt)
                {
                    case LuaType.Boolean: o = lua.ToBoolean(p); break;
                    case LuaType.Number: o = lua.ToNumber(p); break;
                    case LuaType.String: o = LuaState.str(lua, p); break;
                    case LuaType.Table: o = new LuaTable(s, lua, p); break;
                    case LuaType.Function: o = new LuaFunction(s, lua, p); break;
                    default: s.tryObject(lua, p, out o); break;
                }
                return true;
            }
            if (lt == LuaType.Number && (t.IsEnum || t.IsPrimitive && t != typeof(bool)))
            {
                object n = lua.IsInteger(p) ? (object)lua.ToInteger(p) : lua.ToNumber(p);
                o = dry ? null : t.IsEnum ? Enum.ToObject(t, Convert.ToInt64(n)) : Convert.ChangeType(n, t);
                return true;
            }
            if (t == typeof(string) && (lt == LuaType.String || lt == LuaType.Number))
            {
                o = dry ? null : LuaState.str(lua, p);
                return true;
            }
            if (t == typeof(bool) && lt == LuaType.Boolean)
            {
                o = lua.ToBoolean(p);
                return true;
            }
            if (t == typeof(LuaFunction) && lt == LuaType.Function)
            {
                o = dry ? null : new LuaFunction(s, lua, p);
                return true;
            }
            if (t == typeof(LuaTable) && lt == LuaType.Table)
            {
                o = dry ? null : new LuaTable(s, lua, p);
                return true;
            }
            if (t == typeof(Vector3) && lt == LuaType.Table)
            {
                float[] xyz = new float[3];
                for (int i = 0; i < 3; i++)
                {
                    lua.GetField(p, "xyz".Substring(i, 1));
                    xyz[i] = (float)lua.ToNumber(-1);
                    lua.Pop(1);
                }
                o = new Vector3(xyz[0], xyz[1], xyz[2]);
                return true;
            }
            if (t.IsArray && lt == LuaType.Table)
            {
                // A Lua array, each element converted to the element type.
                Array a = Array.CreateInstance(t.GetElementType(), (int)lua.RawLen(p));
                for (int i = 0; i < a.Length; i++)
                {
                    lua.RawGetInteger(p, i + 1);
                    object e;
                    bool ok = to(l, lua.GetTop(), t.GetElementType(), dry, out e);
                    lua.Pop(1);
                    if (!ok) return false;
                    if (!dry) a.SetValue(e, i);
                }
                o = dry ? null : a;
                return true;
            }
            if (t == typeof(Type) && lt == LuaType.String)
            {
                o = dry ? null : findType(LuaState.str(lua, p));
                return dry || o != null;
            }
            if (t == typeof(Type) && lt == LuaType.Table && lua.GetMetaTable(p))
            {
                // A bound type's table carries its Type in its metatable.
                lua.GetField(-1, "__type");
                bool found = s.tryObject(lua, -1, out o);
                lua.Pop(2);
                return found;
            }
            return s.tryObject(lua, p, out o) && t.IsInstanceOfType(o);
        }

        private static Type findType(string name)
        {
            // Searches only mscorlib, the calling assembly and the assembly of LuaObject, so a
            // type in any other assembly gives null and the conversion fails; SLua's lookup also
            // goes through the other loaded assemblies.
            Type t = Type.GetType(name) ?? typeof(LuaObject).Assembly.GetType(name);
            return t;
        }

        public static void pushValue(IntPtr l, object o)
        {
            KLua lua;
            LuaState s = LuaState.of(l, out lua);
            if (o == null) lua.PushNil();
            else if (o is bool) lua.PushBoolean((bool)o);
            else if (o is string) LuaState.pushString(lua, (string)o);
            else if (o is byte[]) lua.PushBuffer((byte[])o);
            else if (o is Enum) lua.PushInteger(Convert.ToInt64(o));
            else if (o is float || o is double || o is decimal) lua.PushNumber(Convert.ToDouble(o));
            else if (o.GetType().IsPrimitive && o is IConvertible) lua.PushInteger(Convert.ToInt64(o));
            else if (o is LuaVar) ((LuaVar)o).push(lua);
            else if (o is Vector3)
            {
                Vector3 v = (Vector3)o;
                lua.NewTable();
                lua.PushNumber(v.x);
                lua.SetField(-2, "x");
                lua.PushNumber(v.y);
                lua.SetField(-2, "y");
                lua.PushNumber(v.z);
                lua.SetField(-2, "z");
            }
            else s.pushObject(lua, o, o.GetType());
        }

        /// <summary>Pushes o so that Lua sees it as the type t, an interface it implements.</summary>
        public static void pushInterface(IntPtr l, object o, Type t)
        {
            KLua lua;
            LuaState.of(l, out lua).pushObject(lua, o, t);
        }

        public static int error(IntPtr l, Exception e)
        {
            return error(l, e.Message);
        }

        public static int error(IntPtr l, string err)
        {
            pushValue(l, false);
            pushValue(l, err);
            return 2;
        }
    }
}
