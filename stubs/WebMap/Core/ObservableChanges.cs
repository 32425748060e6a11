// Stand-in for the host framework's change tracking: compares each value with the one last sent
// for the same observable.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Miberia.WebMap.Common.Core
{
    public static class ObservableChanges
    {
        private static readonly ConditionalWeakTable<IObservable, Dictionary<string, object>> sent =
            new ConditionalWeakTable<IObservable, Dictionary<string, object>>();

        /// <summary>
        /// The property's value when it differs from the value last sent (the first time, always),
        /// else null.
        /// </summary>
        public static TValue? GetChange<TObservable, TValue>(this TObservable observable, Expression<Func<TObservable, TValue>> property)
            where TObservable : IObservable
            where TValue : struct
        {
            var value = property.Compile()(observable);
            return Changed(observable, MemberName(property), value) ? value : null;
        }

        /// <summary>
        /// Name to whether a handler is attached, for each listed handler whose state differs from
        /// the one last sent.
        /// </summary>
        public static Dictionary<string, bool> GetChangedDelegates<TObservable>(this TObservable observable, params Expression<Func<TObservable, Delegate>>[] handlers)
            where TObservable : IObservable
        {
            var changes = new Dictionary<string, bool>();
            foreach (var handler in handlers)
            {
                string name = MemberName(handler);
                bool attached = handler.Compile()(observable) != null;
                if (Changed(observable, name, attached))
                {
                    changes[name] = attached;
                }
            }
            return changes;
        }

        private static bool Changed(IObservable observable, string name, object value)
        {
            var last = sent.GetOrCreateValue(observable);
            if (last.TryGetValue(name, out var previous) && Equals(previous, value))
            {
                return false;
            }
            last[name] = value;
            return true;
        }

        private static string MemberName(LambdaExpression member)
        {
            var body = member.Body is UnaryExpression conversion ? conversion.Operand : member.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
