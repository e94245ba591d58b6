using System;
using System.Reflection;

namespace MisaTor.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target by a weak reference, so a subscriber can be collected
    /// while its action is still stored. Execute does nothing once the target is gone.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakAction(Action<T> action)
        {
            _method = action.Method;
            _target = action.Target == null ? null : new WeakReference(action.Target);
        }

        public void Execute(T parameter)
        {
            object target = _target?.Target;
            if (_target == null || target != null)
                _method.Invoke(target, [parameter]);
        }
    }
}
