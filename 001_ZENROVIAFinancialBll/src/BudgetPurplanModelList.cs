/*
 * A typed list of BudgetPurplanModel records that a data-binding consumer can edit, add to and
 * remove from, and that reports its own changes. Every change goes through CollectionBase's inner
 * List. Its insert, remove and clear hooks raise ListChanged with the matching change type and
 * index. AddNew builds a default record and appends it in the same way, so it also raises
 * ItemAdded. Sorting, searching and indexing are declared unsupported: their members throw
 * NotSupportedException, and only SupportsChangeNotification reports true.
 */
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace ZENROVIA.Financial.Bll
{
    public class BudgetPurplanModelList : CollectionBase, IBindingList
    {
        /// <summary>
        /// Holds the subscribers combined through the ListChanged accessors; it stays null until
        /// the first handler is added, which is why OnListChanged checks for null.
        /// </summary>
        private ListChangedEventHandler listChangedHandler;

        public void Add(BudgetPurplanModel record)
        {
            // Adding through List rather than InnerList is what triggers OnInsertComplete and so
            // the ItemAdded notification.
            List.Add(record);
        }

        public BudgetPurplanModel this[int idx]
        {
            // The indexer is read-only, and the cast assumes every stored item is a
            // BudgetPurplanModel.
            get { return (BudgetPurplanModel)List[idx]; }
        }

        public int IndexOf(BudgetPurplanModel record)
        {
            // Returns -1 when the record is not in the list, following IList.IndexOf.
            return List.IndexOf(record);
        }

        public object AddNew()
        {
            BudgetPurplanModel budgetPurplanModel = new BudgetPurplanModel();
            // The new record is appended at the end, so a list of 3 items raises ItemAdded with
            // index 3 and hands the same record back to the binding consumer.
            List.Add(budgetPurplanModel);
            return budgetPurplanModel;
        }

        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        public event ListChangedEventHandler ListChanged
        {
            add { listChangedHandler += value; }
            remove { listChangedHandler -= value; }
        }

        /// <summary>
        /// Raises the event synchronously on the caller's thread; because it is internal, other
        /// code in the assembly can also send notifications such as item edits.
        /// </summary>
        internal void OnListChanged(ListChangedEventArgs args)
        {
            if (listChangedHandler != null)
                listChangedHandler(this, args);
        } 
       
        protected override void OnRemoveComplete(int index, object value)
        {
            // The index is the position the item held before removal, so bound views can drop that
            // row.
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
       
        protected override void OnInsertComplete(int index, object value)
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        protected override void OnClearComplete()
        {
            // A clear has no single affected row, so it sends Reset with index -1 to make
            // listeners rebuild.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void AddIndex(PropertyDescriptor pd)
        {
            throw new NotSupportedException();
        }
        
        public void ApplySort(PropertyDescriptor pd, ListSortDirection dir)
        {
            throw new NotSupportedException();
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always false, which matches SupportsSorting returning false.
        /// </summary>
        public bool IsSorted
        {
            get { return false; }
        }

        public void RemoveIndex(PropertyDescriptor pd)
        {
            throw new NotSupportedException();
        }

        public void RemoveSort()
        {
            throw new NotSupportedException();
        }

        public ListSortDirection SortDirection
        {
            // Throws instead of returning a default, so binding code must check SupportsSorting
            // before reading SortDirection or SortProperty.
            get { throw new NotSupportedException(); }
        }

        public PropertyDescriptor SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return false; }
        }
    }
}
