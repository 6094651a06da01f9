using System;
using System.Collections.Generic;

namespace ScaleExpertCommon.Communication
{
    /// <summary>
    /// A List&lt;T&gt; that raises events on Add, AddRange, Clear, Insert and InsertRange. These
    /// use 'new', not override, so calls through a List&lt;T&gt; or IList&lt;T&gt; reference raise
    /// no event. RemoveAt and Remove never raise one either.
    /// </summary>
    public class ListVE<T> : List<T>
    {
        //Объявим делегат и событие. Делегат определяет тип события.
        public event EventHandler<ListEventArgs<T>> ListAdd;
        public event EventHandler<ListEventArgsRange<T>> ListAddRange;
        public event EventHandler ListClear;
        public event EventHandler<ListEventArgs<T>> ListInsert;
        public event EventHandler<ListEventArgsRange<T>> ListInsertRange;

        public new void Add(T Item)
        {
            base.Add(Item);
            if (ListAdd != null)
                ListAdd(this, new ListEventArgs<T>(Item));  //Здесь происходит запуск события.
        }

        public new void AddRange(IEnumerable<T> itemsCollection)
        {
            // The event gets the same enumerable that was passed in. A lazy sequence is enumerated
            // again by any handler that reads it.
            base.AddRange(itemsCollection);
            if (ListAddRange != null)
                ListAddRange(this, new ListEventArgsRange<T>(itemsCollection));  //Здесь происходит запуск события.
        }

        public new void Clear()
        {
            base.Clear();
            // Clear passes null event args to handlers.
            if (ListClear != null)
                ListClear(this, null);  //Здесь происходит запуск события.
        }

        public new void Insert(int index, T item)
        {
            base.Insert(index, item);
            if (ListInsert != null)
                ListInsert(this, new ListEventArgs<T>(item));
        }

        public new void InsertRange(int index, IEnumerable<T> itemsCollection)
        {
            base.InsertRange(index, itemsCollection);
            if (ListInsertRange != null)
                ListInsertRange(this, new ListEventArgsRange<T>(itemsCollection));
        }
    }

    //ListEventArgs будет происходить с аргументом ListString.
    public class ListEventArgs<T> : EventArgs
    {
        //Свойство ListString_ одиночного элемента добавляемого в список
        private T ListString_;

        //Объявим свойство
        public T ListItem
        {
            get { return ListString_; }
        }

        public ListEventArgs(T listItem)
        {
            ListString_ = listItem;
        }
    }

    //ListEventArgsRange будет происходить с аргументом ListItemsArray_.
    public class ListEventArgsRange<T> : EventArgs
    {
        //Свойство ListItemsArray_ добавляемый в список
        private IEnumerable<T> ListItemsArray_;

        //Объявим свойство
        public IEnumerable<T> ListItemsArray
        {
            get { return ListItemsArray_; }
        }

        public ListEventArgsRange(IEnumerable<T> itemsCollection)
        {
            ListItemsArray_ = itemsCollection;
        }
    }
}
