// Stand-in for SLua's LuaSvr: makes a Lua state with the standard libraries, runs every
// [LuaBinder] class's bindings on it, and runs the main script through the loader.
using System;
using System.Linq;
using System.Reflection;
using KeraLua;

namespace SLua
{
    public class LuaSvr : IDisposable
    {
        public readonly LuaState luaState;

        /// <summary>loader gives the bytes of a script by name (null when there is none); require goes through it too.</summary>
        public LuaSvr(Func<string, byte[]> loader)
        {
            luaState = new LuaState(loader);
            var binders = typeof(LuaSvr).Assembly.GetTypes()
                .Select(t => new { t, attr = t.GetCustomAttribute<LuaBinderAttribute>() })
                .Where(b => b.attr != null)
                .OrderBy(b => b.attr.order);
            foreach (var b in binders)
            {
                foreach (Action<IntPtr> reg in (Action<IntPtr>[])b.t.GetMethod("GetBindList").Invoke(null, null))
                {
                    reg(luaState.L.Handle);
                }
            }
        }

        /// <summary>Runs the script that the loader gives for main; a Lua error becomes an exception.</summary>
        public void start(string main)
        {
            byte[] bytes = luaState.loader(main);
            if (bytes == null)
            {
                throw new Exception("no script '" + main + "' from the loader");
            }
            Lua lua = luaState.L;
            if (lua.LoadBuffer(bytes, "@" + main) != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK)
            {
                string message = LuaState.str(lua, -1);
                lua.Pop(1);
                throw new Exception(message);
            }
        }

        public void Dispose()
        {
            luaState.Dispose();
        }
    }
}
