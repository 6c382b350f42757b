using System;
using System.Reflection;

namespace ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A delegate whose target is held weakly, so the holder does not keep it alive, unless told
    /// to keep it alive. Once the target is collected, running it does nothing.
    /// </summary>
    public abstract class WeakDelegate
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;
        private readonly object _keptTarget;

        protected WeakDelegate(Delegate action, bool keepTargetAlive)
        {
            _method = action.Method;
            _target = action.Target == null ? null : new WeakReference(action.Target);
            _keptTarget = keepTargetAlive ? action.Target : null;
        }

        public bool IsAlive => _target == null || _target.IsAlive;

        protected object Invoke(object[] arguments)
        {
            var target = _keptTarget ?? _target?.Target;
            return target == null && _target != null ? null : _method.Invoke(target, arguments);
        }
    }

    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(Action<T> action, bool keepTargetAlive = false) : base(action, keepTargetAlive)
        {
        }

        public void Execute(T parameter)
        {
            Invoke(new object[] { parameter });
        }
    }

    public class WeakFunc<TResult> : WeakDelegate
    {
        public WeakFunc(Func<TResult> func, bool keepTargetAlive = false) : base(func, keepTargetAlive)
        {
        }

        /// <summary>The delegate's result, or the default once its target is gone.</summary>
        public TResult Execute()
        {
            return Invoke(new object[0]) is TResult result ? result : default;
        }
    }
}
