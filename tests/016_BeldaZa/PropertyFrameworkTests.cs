/*
 * A minimal owner with one int property is wired into the framework in two steps.
 * Part1StaticInitialize fills the shared descriptor's accessors and registers it once per type.
 * Part1Initialize then readies each instance's core. The tests then check four behaviours: the
 * order in which a value change runs its handler lists, that sets made inside changing handlers do
 * not take effect, that removed handlers stop being called, and the item events and name lookup of
 * a bindable collection.
 */
using System.Collections.Generic;
using Brinenia.Framework;
using Xunit;

namespace Tests.BrineniaFramework
{
    /// <summary>
    /// A property owner in the framework's own form: a core field, a static descriptor wired in
    /// Part1StaticInitialize, the core initialized in Part1Initialize.
    /// </summary>
    internal class LevelOwner : PropertyOwnerBase
    {
        /// <summary>
        /// The core is exposed by ref through _Level, so registrations and SetNewValue calls act on
        /// this field itself.
        /// </summary>
        private BindablePropertyCore<int> LevelPropertyCore;
        /// <summary>
        /// The default 0 is the old value that the changing handler in the first test reports.
        /// </summary>
        public static BindableProperty<int> LevelProperty = new BindableProperty<int>(typeof(LevelOwner), "Level", 0, BindablePropertyFlags.None);

        public int Level
        {
            get { return LevelPropertyCore.Value; }
            set { LevelPropertyCore.SetValue(this, value); }
        }
        public ref BindablePropertyCore<int> _Level
        {
            get { return ref LevelPropertyCore; }
        }

        /// <summary>
        /// Fills the static descriptor's accessors and equality delegates, then adds it to the
        /// type's property list and name map.
        /// </summary>
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            // GetCore and GetInnerCore return refs into whichever owner they are given, so the one
            // static descriptor reaches every instance's core.
            LevelProperty.GetCore = (m, p) => ref ((LevelOwner)m).LevelPropertyCore;
            LevelProperty.GetInnerCore = (m, p) => ref ((LevelOwner)m).LevelPropertyCore.Inner;
            LevelProperty.Equals = (a, b) => a == b;
            LevelProperty.Equals2 = (a, b) => a == b;
            TypeInfo.Properties.Add(LevelProperty);
            TypeInfo.PropertyByName[LevelProperty.Name] = LevelProperty;
        }
        protected override void Part1Initialize()
        {
            LevelPropertyCore.Initialize(LevelProperty);
            base.Part1Initialize();
        }
    }

    public class PropertyFrameworkTests
    {
        [Fact]
        public void ValueChangeRunsCoercingChangingChangedThenPropertyChanged()
        {
            var owner = new LevelOwner();
            var log = new List<string>();
            // The coercing handler clamps to 10; the clamped value reruns the coercing list.
            owner._Level.AddCoercing<IPropertyOwner>(owner, (o, p, par, r) =>
            {
                // NewValue holds the pending value; Value still holds the old one until the change
                // commits, as the later "changing:0->10" entry shows.
                var core = ((LevelOwner)o)._Level;
                log.Add("coercing:" + core.NewValue);
                // Trace for a set of 50: the log gets coercing:50, and SetNewValue(10) reruns the
                // list, which logs coercing:10. That run stops because 10 is not above 10, and
                // only then do changing, changed and PropertyChanged run.
                if (core.NewValue > 10)
                    ((LevelOwner)o)._Level.SetNewValue(o, 10);
            }, null, false);
            owner._Level.AddChanging<IPropertyOwner>(owner, (o, p, par, r) => log.Add("changing:" + ((LevelOwner)o)._Level.Value + "->" + ((LevelOwner)o)._Level.NewValue), null, false);
            owner._Level.AddChanged<IPropertyOwner>(owner, (o, p, par, r) => log.Add("changed:" + ((LevelOwner)o).Level), null, false);
            // PropertyChanged comes last, after every changed handler.
            owner.PropertyChanged += (s, e) => log.Add("PropertyChanged:" + e.PropertyName);

            owner.Level = 50;

            Assert.Equal(10, owner.Level);
            Assert.Equal(new[] { "coercing:50", "coercing:10", "changing:0->10", "changed:10", "PropertyChanged:Level" }, log);
        }

        [Fact]
        public void SetsFromChangingHandlersLeaveThePendingValue()
        {
            var owner = new LevelOwner();
            // While the changing list runs the value is locked: neither set may replace the 50.
            owner._Level.AddChanging<IPropertyOwner>(owner, (o, p, par, r) => ((LevelOwner)o).Level = 5, null, false);
            // The two handlers set different values, so the result shows that neither the first
            // nor the last set wins over the pending 50.
            owner._Level.AddChanging<IPropertyOwner>(owner, (o, p, par, r) => ((LevelOwner)o).Level = 7, null, false);

            owner.Level = 50;

            Assert.Equal(50, owner.Level);
        }

        [Fact]
        public void RemovedHandlersAreNoLongerCalled()
        {
            var owner = new LevelOwner();
            var log = new List<string>();
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> first = (o, p, par, r) => log.Add("first");
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> second = (o, p, par, r) => log.Add("second:" + par);
            BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> third = (o, p, par, r) => log.Add("third");
            // Only the first registration keeps its handle. The second is later removed by handler
            // and parameter "a", and the third stays, so the second set logs only "third".
            int firstHandle = owner._Level.AddChanged<IPropertyOwner>(owner, first, null, false);
            owner._Level.AddChanged<IPropertyOwner>(owner, second, "a", false);
            owner._Level.AddChanged<IPropertyOwner>(owner, third, null, false);
            owner.Level = 1;

            owner._Level.RemoveChanged<IPropertyOwner>(owner, first, firstHandle, null, false);
            // Removal works both ways: by the handle AddChanged returned, or by the handler with
            // the parameter it was added with.
            owner._Level.RemoveChanged<IPropertyOwner>(owner, second, "a", false);
            owner.Level = 2;

            Assert.Equal(new[] { "first", "second:a", "third", "third" }, log);
        }

        [Fact]
        public void CollectionRunsItemAddedMovedRemovedHandlers()
        {
            var owner = new LevelOwner();
            // The collection is created with its owner and a name, which makes it retrievable from
            // the owner as Names.
            var names = new BindableCollection<LevelOwner, string>(typeof(LevelOwner), "Names", owner, BindablePropertyFlags.None);
            var log = new List<string>();
            names.ItemAdded += (c, i, old, par, r) => log.Add("added " + c.Item + "@" + i);
            names.ItemMoved += (c, i, old, par, r) => log.Add("moved " + c.Item + " " + old + "->" + i);
            names.ItemRemoved += (c, i, old, par, r) => log.Add("removed " + c.Item + "@" + i);

            names.Add("a");
            names.Add("b");
            names.Add("c");
            // MoveItem(0, 2) on a, b, c gives b, c, a and reports a moving from 0 to 2. Removing b
            // then reports index 0 and leaves c, a, with a as LastItem.
            names.MoveItem(0, 2);
            names.Remove("b");

            Assert.Equal(new[] { "added a@0", "added b@1", "added c@2", "moved a 0->2", "removed b@0" }, log);
            Assert.Equal(new[] { "c", "a" }, names);
            Assert.Equal("a", names.LastItem);
            Assert.Same(names, owner.GetBindableCollection("Names"));
        }
    }
}
