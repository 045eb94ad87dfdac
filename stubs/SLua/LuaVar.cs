// Stand-in for SLua's LuaVar, LuaFunction and LuaTable: a Lua value that C# keeps, held by a
// registry reference until the C# object is collected.
using System;
using System.Collections;
using System.Collections.Generic;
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

        public LuaState luaState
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

    public class LuaTable : LuaVar, IEnumerable<KeyValuePair<object, object>>
    {
        internal LuaTable(LuaState state, KLua lua, int p) : base(state, lua, p)
        {
        }

        /// <summary>A new empty table.</summary>
        public LuaTable(LuaState state) : this(state, newTable(state), -1)
        {
            state.L.Pop(1);
        }

        private static KLua newTable(LuaState state)
        {
            state.L.NewTable();
            return state.L;
        }

        /// <summary>The length of its array part, as Lua's # gives it.</summary>
        public int length()
        {
            KLua lua = push(luaState.L);
            int n = lua.RawLen(-1);
            lua.Pop(1);
            return n;
        }

        /// <summary>The value at a position from 1; null sets nil.</summary>
        public object this[int index]
        {
            get
            {
                KLua lua = push(luaState.L);
                lua.RawGetInteger(-1, index);
                object o;
                LuaObject.checkType(lua.Handle, -1, out o);
                lua.Pop(2);
                return o;
            }
            set
            {
                KLua lua = push(luaState.L);
                LuaObject.pushValue(lua.Handle, value);
                lua.RawSetInteger(-2, index);
                lua.Pop(1);
            }
        }

        /// <summary>Every key and value, as they were when the enumeration began.</summary>
        public IEnumerator<KeyValuePair<object, object>> GetEnumerator()
        {
            List<KeyValuePair<object, object>> pairs = new List<KeyValuePair<object, object>>();
            KLua lua = push(luaState.L);
            lua.PushNil();
            while (lua.Next(-2))
            {
                object k, v;
                LuaObject.checkType(lua.Handle, -2, out k);
                LuaObject.checkType(lua.Handle, -1, out v);
                pairs.Add(new KeyValuePair<object, object>(k, v));
                lua.Pop(1);
            }
            lua.Pop(1);
            return pairs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
