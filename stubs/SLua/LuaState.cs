// Stand-in for SLua's Lua state, running a real Lua 5.4 through KeraLua. It keeps the C# objects
// that Lua holds (a userdata carries an id into `objects`), the metatable of each bound type, and
// the Lua helpers that turn the bindings' true/false protocol into results or Lua errors. Members
// that no binding registers (those of an unbound base type, say) are read by reflection.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using KLua = KeraLua.Lua;

namespace SLua
{
    public class LuaState : IDisposable
    {
        private static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        // Every function handed to native Lua stays referenced here, so it is never collected.
        private static readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> natives = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();

        private const string Boot = @"
local gc, eq, str, reflect, len, loadmodule = ...
local classes = {}
local function check(ok, ...)
  if ok then return ... end
  error((...), 2)
end
local function wrap(raw)
  return function(...) return check(raw(...)) end
end
gc, eq, str, reflect, len, loadmodule = wrap(gc), wrap(eq), wrap(str), wrap(reflect), wrap(len), wrap(loadmodule)
local function path(name, leaf)
  local t, parts = _G, {}
  for p in string.gmatch(name, '[^%.]+') do parts[#parts + 1] = p end
  for i = 1, #parts - 1 do
    local n = rawget(t, parts[i])
    if n == nil then n = {}; rawset(t, parts[i], n) end
    t = n
  end
  local k, old = parts[#parts], rawget(t, parts[#parts])
  if leaf then
    if type(old) == 'table' then for key, v in pairs(old) do rawset(leaf, key, v) end end
    old = leaf
  end
  old = old or {}
  rawset(t, k, old)
  return old
end
local function find(cls, part, k)
  local c = classes[cls]
  while c do
    local v = c[part][k]
    if v ~= nil then return v end
    c = classes[c.parent]
  end
end
local function class(name, cls, typeobj, parent, sm, sg, ss, im, ig, is, ctor)
  classes[cls] = {parent = parent, methods = im, getters = ig, setters = is}
  setmetatable(sm, {
    __index = function(t, k) local g = sg[k]; if g then return g(t) end end,
    __newindex = function(t, k, v) local s = ss[k]; if s then s(t, v) else rawset(t, k, v) end end,
    __call = ctor, __type = typeobj,
  })
  path(name, sm)
  return {
    cs = true, __name = name, __gc = gc, __eq = eq, __tostring = str,
    __index = function(u, k)
      local m = find(cls, 'methods', k)
      if m ~= nil then return m end
      local g = find(cls, 'getters', k)
      if g then return g(u) end
      return reflect(u, k)
    end,
    __newindex = function(u, k, v)
      local s = find(cls, 'setters', k)
      if not s then error('no member ' .. tostring(k) .. ' to set on ' .. name, 2) end
      s(u, v)
    end,
  }
end
table.insert(package.searchers, 2, function(name)
  local chunk, err = loadmodule(name)
  if chunk then return chunk, name end
  return err
end)
return {wrap = wrap, path = path, class = class,
  generic = {cs = true, __index = reflect, __len = len, __gc = gc, __eq = eq, __tostring = str}}
";

        /// <summary>
        /// Unlike SLua, whose LuaState holds the native state as an IntPtr, L here is a KeraLua
        /// object, and binding code is handed its Handle.
        /// </summary>
        public readonly KLua L;
        public bool closed { get; private set; }
        internal readonly Func<string, byte[]> loader;
        internal readonly Dictionary<Type, int> metatables = new Dictionary<Type, int>();
        internal readonly ConcurrentQueue<int> releases = new ConcurrentQueue<int>();
        private readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        private int nextId;
        private readonly int helpers;
        private readonly int generic;

        public LuaState(Func<string, byte[]> loader)
        {
            this.loader = loader;
            L = new KLua();
            states[L.Handle] = this;
            L.LoadBuffer(Encoding.UTF8.GetBytes(Boot), "=slua");
            foreach (LuaCSFunction f in new LuaCSFunction[] { Gc, Eq, Str, Reflect, Len, LoadModule })
            {
                L.PushCFunction(native(f));
            }
            L.Call(6, 1);
            L.GetField(-1, "generic");
            generic = L.Ref(LuaRegistry.Index);
            helpers = L.Ref(LuaRegistry.Index);
        }

        internal static LuaState of(IntPtr l, out KLua lua)
        {
            LuaState s;
            if (states.TryGetValue(l, out s))
            {
                lua = s.L;
                return s;
            }
            lua = KLua.FromIntPtr(l);
            if (lua == null || !states.TryGetValue(lua.MainThread.Handle, out s))
            {
                throw new InvalidOperationException("not a Lua state of this program");
            }
            return s;
        }

        private static KeraLua.LuaFunction native(LuaCSFunction f)
        {
            lock (natives)
            {
                KeraLua.LuaFunction n;
                if (!natives.TryGetValue(f, out n))
                {
                    n = l =>
                    {
                        try { return f(l); }
                        catch (Exception e) { return LuaObject.error(l, e); }
                    };
                    natives[f] = n;
                }
                return n;
            }
        }

        /// <summary>Pushes the named helper of the boot chunk.</summary>
        internal void helper(KLua lua, string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, helpers);
            lua.GetField(-1, name);
            lua.Remove(-2);
        }

        /// <summary>Pushes f as a Lua function that returns f's results or raises its message.</summary>
        internal void pushFunction(KLua lua, LuaCSFunction f)
        {
            helper(lua, "wrap");
            lua.PushCFunction(native(f));
            lua.Call(1, 1);
        }

        internal void pushObject(KLua lua, object o, Type t)
        {
            // Each push makes a new userdata and a new id, even for an object pushed before, so
            // one C# object can appear in Lua as several distinct userdata, and Eq compares the
            // objects behind them. SLua instead reuses one cached userdata per reference object.
            int id = ++nextId;
            objects[id] = o;
            Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
            int mt = generic;
            for (Type x = t; x != null; x = x.BaseType)
            {
                if (metatables.TryGetValue(x, out mt)) break;
                mt = generic;
            }
            lua.RawGetInteger(LuaRegistry.Index, mt);
            lua.SetMetaTable(-2);
        }

        /// <summary>The C# object of a userdata that this state made, or false.</summary>
        internal bool tryObject(KLua lua, int p, out object o)
        {
            o = null;
            if (lua.Type(p) != LuaType.UserData || !lua.GetMetaTable(p))
            {
                return false;
            }
            bool ours = lua.GetField(-1, "cs") == LuaType.Boolean;
            lua.Pop(2);
            return ours && objects.TryGetValue(Marshal.ReadInt32(lua.ToUserData(p)), out o);
        }

        internal static string str(KLua lua, int p)
        {
            byte[] b = lua.ToBuffer(p, false);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        internal static void pushString(KLua lua, string s)
        {
            lua.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        /// <summary>Releases the references that collected LuaFunctions and LuaTables gave up.</summary>
        internal void drain()
        {
            int r;
            while (releases.TryDequeue(out r))
            {
                L.Unref(LuaRegistry.Index, r);
            }
        }

        private static int Gc(IntPtr l)
        {
            KLua lua;
            LuaState s = of(l, out lua);
            s.objects.Remove(Marshal.ReadInt32(lua.ToUserData(1)));
            return 0;
        }

        private static int Eq(IntPtr l)
        {
            KLua lua;
            LuaState s = of(l, out lua);
            object a, b;
            s.tryObject(lua, 1, out a);
            s.tryObject(lua, 2, out b);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, Equals(a, b));
            return 2;
        }

        private static int Str(IntPtr l)
        {
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, LuaObject.checkSelf(l).ToString());
            return 2;
        }

        /// <summary>Reads an object with no binding: a dictionary by key, a list by position from 1, else a public field or property.</summary>
        private static int Reflect(IntPtr l)
        {
            object o = LuaObject.checkSelf(l), key, value = null;
            LuaObject.checkType(l, 2, out key);
            IDictionary d = o as IDictionary;
            IList list = o as IList;
            if (d != null)
            {
                Type[] kt = d.GetType().GetGenericArguments();
                key = kt.Length > 0 && key is IConvertible ? Convert.ChangeType(key, kt[0]) : key;
                value = d.Contains(key) ? d[key] : null;
            }
            else if (list != null && key is double)
            {
                int i = (int)(double)key - 1;
                value = i >= 0 && i < list.Count ? list[i] : null;
            }
            else if (key is string)
            {
                System.Reflection.PropertyInfo pi = o.GetType().GetProperty((string)key);
                System.Reflection.FieldInfo fi = o.GetType().GetField((string)key);
                value = pi != null ? pi.GetValue(o) : fi != null ? fi.GetValue(o) : null;
            }
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, value);
            return 2;
        }

        private static int Len(IntPtr l)
        {
            ICollection c = LuaObject.checkSelf(l) as ICollection;
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, c == null ? 0 : c.Count);
            return 2;
        }

        /// <summary>require's searcher: the loaded chunk of a module, or nil and why there is none.</summary>
        private static int LoadModule(IntPtr l)
        {
            KLua lua;
            LuaState s = of(l, out lua);
            string name = str(lua, 1);
            byte[] bytes = s.loader == null ? null : s.loader(name);
            LuaObject.pushValue(l, true);
            if (bytes == null)
            {
                lua.PushNil();
                pushString(lua, "no file from the loader for '" + name + "'");
                return 3;
            }
            if (lua.LoadBuffer(bytes, "@" + name) != LuaStatus.OK)
            {
                return LuaObject.error(l, str(lua, -1));
            }
            return 2;
        }

        public void Dispose()
        {
            if (closed) return;
            IntPtr handle = L.Handle;
            L.Close();
            closed = true;
            states.Remove(handle);
            objects.Clear();
        }
    }
}
