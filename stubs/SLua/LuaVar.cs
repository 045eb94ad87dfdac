// Stand-in for SLua's LuaVar, LuaFunction and LuaTable: a Lua value that C# keeps, held by a
// registry reference until the C# object is collected.
using System;
using KeraLua;
using KLua = KeraLua.Lua;

namespace SLua
{
    public class LuaVar
    {
        private readonly LuaState state;
        private readonly int valueref;

        internal LuaVar(LuaState state, KLua lua, int p)
        {
            this.state = state;
            lua.PushCopy(p);
            valueref = lua.Ref(LuaRegistry.Index);
        }

        ~LuaVar()
        {
            // Finalizers run on another thread: the reference is released by the state's own thread.
            if (!state.closed) state.releases.Enqueue(valueref);
        }

        internal KLua push(KLua lua)
        {
            if (state.closed)
            {
                throw new ObjectDisposedException("LuaState", "the Lua state of this value is closed");
            }
            state.drain();
            lua.RawGetInteger(LuaRegistry.Index, valueref);
            return lua;
        }

        internal LuaState luaState
        {
            get { return state; }
        }
    }

    public class LuaFunction : LuaVar
    {
        internal LuaFunction(LuaState state, KLua lua, int p) : base(state, lua, p)
        {
        }

        /// <summary>Calls the function protected; a Lua error becomes an exception. Gives its one
        /// result, an array of several, or null for none.</summary>
        public object call(params object[] args)
        {
            KLua lua = push(luaState.L);
            int top = lua.GetTop() - 1;
            foreach (object a in args)
            {
                LuaObject.pushValue(lua.Handle, a);
            }
            if (lua.PCall(args.Length, -1, 0) != LuaStatus.OK)
            {
                string message = LuaState.str(lua, -1);
                lua.SetTop(top);
                throw new Exception(message);
            }
            object[] results = new object[lua.GetTop() - top];
            for (int i = 0; i < results.Length; i++)
            {
                LuaObject.checkType(lua.Handle, top + 1 + i, out results[i]);
            }
            lua.SetTop(top);
            return results.Length == 0 ? null : results.Length == 1 ? results[0] : results;
        }
    }

    public class LuaTable : LuaVar
    {
        internal LuaTable(LuaState state, KLua lua, int p) : base(state, lua, p)
        {
        }
    }
}
