using System;
using System.Reflection;

namespace MisaTor.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that holds its target by a weak reference. Execute gives the default value once
    /// the target is gone.
    /// </summary>
    public class WeakFunc<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakFunc(Func<T> func)
        {
            _method = func.Method;
            _target = func.Target == null ? null : new WeakReference(func.Target);
        }

        public T Execute()
        {
            object target = _target?.Target;
            if (_target == null || target != null)
                return (T)_method.Invoke(target, null);
            return default;
        }
    }
}
