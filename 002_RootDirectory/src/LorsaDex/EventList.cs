using System;
using System.Collections.Generic;

namespace LorsaDex
{
    /// <summary>
    /// A List&lt;T&gt; that raises events when changed through its own members. These hide the base
    /// methods with new, so calls through a List&lt;T&gt;, IList&lt;T&gt; or ICollection&lt;T&gt;
    /// reference raise nothing. Insert, InsertRange and the indexer setter raise nothing either.
    /// </summary>
    public class EventList<T> : List<T>
    {
        public event EventHandler<EventListItemEvent<T>> ItemAdded;
        public event EventHandler<EventListItemEvent<T>> ItemRemoved;
        public event EventHandler ItemsCleared;
        /// <summary>
        /// Event data for List Item events
        /// </summary>
        public class EventListItemEvent<U> : EventArgs
        {
            U item;
            public EventListItemEvent(U item)
            {
                this.item = item;
            }
            public U Item
            {
                get { return item; }
            }
        }
        /// <summary>
        /// Default Constructor
        /// </summary>
        public EventList()
            : base()
        {
        }
        /// <summary>
        /// Constructor with data
        /// </summary>
        /// <param name="collection"></param>
        public EventList(IEnumerable<T> collection)
            : base(collection)
        {
        }
        /// <summary>
        /// Constructor with initial capacity
        /// </summary>
        /// <param name="capacity"></param>
        public EventList(int capacity)
            : base(capacity)
        {
        }
        /// <summary>
        /// Handlers run synchronously after the list has changed, so they already see the new
        /// contents.
        /// </summary>
        protected void OnItemAdded(EventListItemEvent<T> e)
        {
            if (this.ItemAdded != null)
                this.ItemAdded(this, e);
        }
        protected void OnItemRemoved(EventListItemEvent<T> e)
        {
            if (this.ItemRemoved != null)
                this.ItemRemoved(this, e);
        }
        protected void OnItemsCleared(EventArgs e)
        {
            if (this.ItemsCleared != null)
                this.ItemsCleared(this, e);
        }
        #region List methods
        //
        // Summary:
        //     Adds an object to the end of the System.Collections.Generic.List<T>.
        //
        // Parameters:
        //   item:
        //     The object to be added to the end of the System.Collections.Generic.List<T>.
        //     The value can be null for reference types.
        public new void Add(T item)
        {
            base.Add(item);
            this.OnItemAdded(new EventListItemEvent<T>(item));
        }
        //
        // Summary:
        //     Adds the elements of the specified collection to the end of the System.Collections.Generic.List<T>.
        //
        // Parameters:
        //   collection:
        //     The collection whose elements should be added to the end of the System.Collections.Generic.List<T>.
        //     The collection itself cannot be null, but it can contain elements that are
        //     null, if type T is a reference type.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     collection is null.
        public new void AddRange(IEnumerable<T> collection)
        {
            // The collection is enumerated a second time for the events, so it must yield the same
            // items again; a one-pass sequence raises no events.
            base.AddRange(collection);
            foreach (T item in collection)
                this.OnItemAdded(new EventListItemEvent<T>(item));
        }
        //
        // Summary:
        //     Removes all elements from the System.Collections.Generic.List<T>.
        public new void Clear()
        {
            // Copied first so each removed item can still be reported. ItemsCleared fires once,
            // then ItemRemoved fires for every former item in list order.
            List<T> items = new List<T>(this as IEnumerable<T>); 
            base.Clear();
            this.OnItemsCleared(new EventArgs());
            foreach (T item in items)
                this.OnItemRemoved(new EventListItemEvent<T>(item));
        }
        //
        // Summary:
        //     Removes the first occurrence of a specific object from the System.Collections.Generic.List<T>.
        //
        // Parameters:
        //   item:
        //     The object to remove from the System.Collections.Generic.List<T>. The value
        //     can be null for reference types.
        public new bool Remove(T item)
        {
            // Raised only when something was removed, and for a duplicate only its first
            // occurrence goes.
            if (!base.Remove(item))
                return false;
            this.OnItemRemoved(new EventListItemEvent<T>(item));
            return true;
        }
        //
        // Summary:
        //     Removes all the elements that match the conditions defined by the specified
        //     predicate.
        //
        // Parameters:
        //   match:
        //     The System.Predicate<T> delegate that defines the conditions of the elements
        //     to remove.
        //
        // Returns:
        //     The number of elements removed from the System.Collections.Generic.List<T>.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     match is null.
        public new int RemoveAll(Predicate<T> match)
        {
            // Found before removal so the events can name the items. The predicate runs twice per
            // element and must give the same answer both times.
            List<T> items = base.FindAll(match);
            int count = base.RemoveAll(match);
            foreach (T item in items)
                this.OnItemRemoved(new EventListItemEvent<T>(item));
            return count;
        }
        //
        // Summary:
        //     Removes the element at the specified index of the System.Collections.Generic.List<T>.
        //
        // Parameters:
        //   index:
        //     The zero-based index of the element to remove.
        //
        // Exceptions:
        //   System.ArgumentOutOfRangeException:
        //     index is less than 0.-or-index is equal to or greater than System.Collections.Generic.List<T>.Count.
        public new void RemoveAt(int index)
        {
            // Read first, so an invalid index throws before anything changes and the event can
            // carry the removed item.
            T item = this[index];
            base.RemoveAt(index);
            this.OnItemRemoved(new EventListItemEvent<T>(item));
        }
        //
        // Summary:
        //     Removes a range of elements from the System.Collections.Generic.List<T>.
        //
        // Parameters:
        //   index:
        //     The zero-based starting index of the range of elements to remove.
        //
        //   count:
        //     The number of elements to remove.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     index and count do not denote a valid range of elements in the System.Collections.Generic.List<T>.
        //
        //   System.ArgumentOutOfRangeException:
        //     index is less than 0.-or-count is less than 0.
        public new void RemoveRange(int index, int count)
        {
            // GetRange validates index and count, so a bad range throws before anything is
            // removed.
            List<T> items = this.GetRange(index, count);
            base.RemoveRange(index, count);
            foreach (T item in items)
                this.OnItemRemoved(new EventListItemEvent<T>(item));

        }
        #endregion
    }
}
