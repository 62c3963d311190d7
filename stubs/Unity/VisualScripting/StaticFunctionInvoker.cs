// Stand-in for Unity Visual Scripting's StaticFunctionInvoker and InvokerBase (call a static method with one or two arguments through reflection).
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        private readonly MethodInfo methodInfo;
        private readonly int parameterCount;

        protected InvokerBase(MethodInfo methodInfo, int parameterCount)
        {
            this.methodInfo = methodInfo;
            this.parameterCount = parameterCount;
        }

        public object Invoke(object target, params object[] args)
        {
            if (args.Length != parameterCount)
            {
                throw new TargetParameterCountException($"The method takes {parameterCount} arguments, not {args.Length}.");
            }
            return methodInfo.Invoke(null, args);
        }
    }

    public sealed class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo, 1)
        {
        }
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo, 2)
        {
        }
    }
}
