/*
 * Tests CallbackMenuEnumerable, which takes its items from a callback and flattens any nested
 * enumerables depth first while keeping strings whole. After Changed it raises a single Reset, and
 * enumerating again shows what the callback now yields. The first test uses a lazy iterator, so
 * the items it gives depend on when it is enumerated.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using ch.iterate.mountainduck.windows.Collections;
using Xunit;

namespace TrayClient.Tests.Collections
{
    public class CallbackMenuEnumerableTests
    {
        // Menu entries stand for MenuItems.
        private static readonly object About = new object(), Help = new object(), Quit = new object();

        /// <summary>
        /// Menu reads this setting on each enumeration. The first test flips it between two
        /// enumerations.
        /// </summary>
        private bool helpEnabled;

        // Shaped like TrayController.Menu: a lazy iterator that reads a setting on each enumeration.
        private IEnumerable Menu()
        {
            yield return About;
            if (helpEnabled)
            {
                yield return Help;
            }

            yield return Quit;
        }

        [Fact]
        public void MenuFollowsTheSettingAfterChanged()
        {
            var calls = 0;
            var menu = new CallbackMenuEnumerable(() =>
            {
                calls++;
                // The iterator itself is returned, not a list, so the flattened items follow
                // helpEnabled as it is when enumerated.
                return new object[] {Menu()};
            });
            var resets = new List<NotifyCollectionChangedAction>();
            menu.CollectionChanged += (sender, e) => resets.Add(e.Action);

            Assert.Equal(new[] {About, Quit}, menu.Cast<object>());
            helpEnabled = true;
            menu.Changed();

            Assert.Equal(NotifyCollectionChangedAction.Reset, Assert.Single(resets));
            Assert.Equal(new[] {About, Help, Quit}, menu.Cast<object>());
            // The callback runs twice in all, across the two enumerations and the one Changed
            // between them.
            Assert.Equal(2, calls);
        }

        [Fact]
        public void NestedItemsAreFlattenedDepthFirstInOrder()
        {
            var menu = new CallbackMenuEnumerable(() =>
                new object[] {1, new object[] {2, new object[0], new List<int> {3, 4}}, 5});

            // The empty array adds nothing, and the List<int> is flattened like the arrays, so 1
            // to 5 keep their source order.
            Assert.Equal(new object[] {1, 2, 3, 4, 5}, menu.Cast<object>());
        }

        [Fact]
        public void TextItemsStayWhole()
        {
            var menu = new CallbackMenuEnumerable(() => new object[] {"ab", new[] {"c"}});

            // A string is itself an enumerable of chars, yet "ab" must come out as one item, not
            // 'a' and 'b'.
            Assert.Equal(new object[] {"ab", "c"}, menu.Cast<object>());
        }
    }
}
