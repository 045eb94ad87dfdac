// Stand-in for SLua's LuaDelegation: turns a Lua function into a C# delegate of the type that a
// binding asks for; calling the delegate calls the Lua function with the delegate's arguments.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SLua
{
    public static class LuaDelegation
    {
        public static void checkDelegate<T>(IntPtr l, int p, out T ua) where T : class
        {
            LuaFunction f;
            LuaObject.checkType(l, p, out f);
            ua = f == null ? null : make<T>(f);
        }

        private static T make<T>(LuaFunction f)
        {
            MethodInfo invoke = typeof(T).GetMethod("Invoke");
            ParameterExpression[] args = invoke.GetParameters().Select(a => Expression.Parameter(a.ParameterType, a.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("call"),
                Expression.NewArrayInit(typeof(object), args.Select(a => Expression.Convert(a, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
            {
                call = Expression.Convert(call, invoke.ReturnType);
            }
            return Expression.Lambda<T>(call, args).Compile();
        }
    }
}
