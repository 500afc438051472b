/*
 * Marks the assembly with one Type, passed to the single constructor and exposed read-only as
 * Type; it applies only at assembly level.
 */
using System;

namespace ReactiveMarbles.ObservableEvents
{
    /// <summary>
    /// A ObservableEventAttribute for Observable.
    /// </summary>
    /// <seealso cref="System.Attribute" />
    [AttributeUsage(AttributeTargets.Assembly)]
    internal class GenerateStaticEventObservablesAttribute : Attribute
    {
        public GenerateStaticEventObservablesAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }
}
