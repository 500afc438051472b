/*
 * Flattens whatever sequence the factory returns into one lazy stream, walking nested sequences
 * depth-first. The factory is called again on every enumeration, so Changed only raises a Reset
 * event, and the next enumeration reads fresh items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ch.iterate.mountainduck.windows.Collections
{
    public class CallbackMenuEnumerable : IEnumerable, INotifyCollectionChanged
    {
        private readonly Func<IEnumerable> factory;

        public event NotifyCollectionChangedEventHandler CollectionChanged;
         
        public CallbackMenuEnumerable(Func<IEnumerable> factory)
        {
            this.factory = factory;
        }

        public void Changed()
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public IEnumerator GetEnumerator()
        {
            var stack = new Stack<IEnumerator>();
            stack.Push(factory().GetEnumerator());

            while (stack.Count > 0)
            {
                var current = stack.Pop();
                if (current.MoveNext())
                {
                    // The parent goes back on the stack before its child, so iteration resumes
                    // with the parent's next item once the child is done; [a, [b, c], d] yields a,
                    // b, c, d. An exhausted enumerator is simply not pushed back.
                    stack.Push(current);

                    // Any IEnumerable is descended into, except a string, which stays one item.
                    if (current.Current is IEnumerable enumerable && !(current.Current is string))
                    {
                        stack.Push(enumerable.GetEnumerator());
                    }
                    else
                    {
                        yield return current.Current;
                    }
                }
            }
        }
    }
}
