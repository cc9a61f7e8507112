/*
 * Keeps this collection mirroring one or more source lists. Attach records a change handler per
 * source and runs Mirror once. Mirror then runs again on every CollectionChanged of that source,
 * until Detach removes the handler. Mirror reuses items that Matches accepts, creates the rest,
 * and disposes leftovers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Brinenia.Framework
{
    /// <summary>
    /// Mirroring of a source list: Attach keeps this collection holding one item per item of the
    /// source (made by Create, or an existing item that Matches it), in the source's order, until
    /// Detach.
    /// </summary>
    internal partial class BindableCollection<TCollectionOwner, TItem>
    {
        private readonly Dictionary<object, NotifyCollectionChangedEventHandler> AttachedSources = new Dictionary<object, NotifyCollectionChangedEventHandler>();

        public void Attach<TSource>(IList<TSource> Source, Func<TSource, TItem, bool> Matches, Func<TSource, TItem> Create)
        {
            // Attaching the same source again first drops its old handler, so it is never
            // subscribed twice.
            Detach(Source);
            // The handler ignores the event details and redoes the whole pass with the Matches and
            // Create given here.
            NotifyCollectionChangedEventHandler Handler = (sender, e) => Mirror(Source, Matches, Create);
            AttachedSources[Source] = Handler;
            if (Source is INotifyCollectionChanged Notifying)
                Notifying.CollectionChanged += Handler;
            // A source without change notification is synced only here.
            Mirror(Source, Matches, Create);
        }

        public void Detach<TSource>(IList<TSource> Source)
        {
            // A null or unattached source does nothing.
            if (Source != null && AttachedSources.TryGetValue(Source, out var Handler))
            {
                if (Source is INotifyCollectionChanged Notifying)
                    Notifying.CollectionChanged -= Handler;
                AttachedSources.Remove(Source);
            }
        }

        private void Mirror<TSource>(IList<TSource> Source, Func<TSource, TItem, bool> Matches, Func<TSource, TItem> Create)
        {
            for (int i = 0; i < Source.Count; i++)
            {
                int Found = -1;
                // The search starts at i, since slots before i already hold their source items.
                for (int j = i; j < Count; j++)
                {
                    if (Matches(Source[i], this[j]))
                    {
                        Found = j;
                        break;
                    }
                }
                // Example: items [B,A] with source [A,B]. At i=0, A is found at 1 and moved to 0,
                // giving [A,B]. At i=1, B is already in place.
                if (Found == i)
                    continue;
                if (Found > i)
                {
                    var Item = this[Found];
                    RemoveAt(Found);
                    Insert(i, Item);
                }
                else
                {
                    Insert(i, Create(Source[i]));
                }
            }
            // Items left past the source's count matched nothing; they are removed from the end
            // and disposed.
            while (Count > Source.Count)
            {
                var Item = this[Count - 1];
                RemoveAt(Count - 1);
                (Item as IDisposable)?.Dispose();
            }
        }
    }
}
