/*
 * Makes a BindingList apply its changes on the thread of a given SynchronizationContext, so
 * anything bound to the list sees each change there. Until Ctx is set, every operation runs
 * directly on the base list on the calling thread. After that, each change is wrapped in a
 * DataTransaction and passed to the context in one of three ways. In the async model it is posted
 * without waiting; in the queued model a BackgroundWorker replays it in order; otherwise it is
 * sent and the caller waits. UpdateBindingList and ExecuteTransaction then apply it through the
 * base implementations. Ctx resets both models to false, so set it before choosing a model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Pridevex.ZWave.Logging
{
    /// <summary>
    /// Class, that helps to fire events and items adding to list in correct thread.
    /// </summary>
    public class ThreadedBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Null means no marshalling: every override falls through to the base list.
        /// </summary>
        private SynchronizationContext mSyncContext;
        private SendOrPostCallback mUpdateCallback;

        /// <summary>
        /// When true, changes are posted and the caller returns at once. This is checked before the
        /// queued model, so it wins when both are set.
        /// </summary>
        private bool mIsAsyncModel = false;
        /// <summary>
        /// When true, changes other than count reads go through innerQueue and the worker instead
        /// of a blocking Send.
        /// </summary>
        private bool mIsQueuedModel = false;

        /// <summary>
        /// Guards innerQueue and the check-then-start of the worker, so an enqueue and a worker
        /// start do not interleave.
        /// </summary>
        private object lockObject = new object();
        private Queue<DataTransaction> innerQueue = new Queue<DataTransaction>();
        /// <summary>
        /// The worker created here has no handlers attached. Only a worker created by the
        /// IsQueuedModel setter drains the queue.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();

        public bool IsAsyncModel
        {
            set { mIsAsyncModel = value; }
            get { return mIsAsyncModel; }
        }

        /// <summary>
        /// Setting true replaces an idle worker with a fresh one wired to this list's handlers; a
        /// busy worker is already wired and goes on draining alone.
        /// </summary>
        public bool IsQueuedModel
        {
            set
            {
                mIsQueuedModel = value;
                // Setting false creates nothing and stops nothing. A worker already running keeps
                // draining what is queued, while new changes go through a direct Send.
                if (mIsQueuedModel && !bgWorker.IsBusy)
                {
                    bgWorker = new BackgroundWorker();
                    bgWorker.WorkerSupportsCancellation = true;
                    bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
                    bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
                }
            }
            get { return mIsQueuedModel; }
        }

        /// <summary>
        /// A change queued while the worker was ending found it still busy, so it is run now.
        /// </summary>
        void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same lock as SyncSend, so a change enqueued during completion is started either
            // there or here.
            lock (lockObject)
                if (innerQueue.Count > 0 && !bgWorker.IsBusy)
                    bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a background thread. Each dequeued transaction is sent to the context and waited
        /// for before the next one is taken, so changes reach the list one at a time in enqueue
        /// order.
        /// </summary>
        void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTransaction dt = null;
            while (innerQueue.Count > 0)
            {
                lock (lockObject)
                    dt = innerQueue.Dequeue();
                mSyncContext.Send(mUpdateCallback, dt);
            }
        }

        /// <summary>
        /// Write-only. Each assignment re-runs Initialize, which turns both models off again.
        /// </summary>
        public SynchronizationContext Ctx
        {
            set { Initialize(value); }
        }
        
        private void Initialize(SynchronizationContext synchronizationContext)
        {
            mSyncContext = synchronizationContext;
            mUpdateCallback = new SendOrPostCallback(UpdateBindingList);
            // Goes through the property setter. With false, no worker is created and a running one
            // is left alone.
            IsQueuedModel = false;
            IsAsyncModel = false;
        }

        /// <summary>
        /// Hides rather than overrides the base Count, so only callers holding a
        /// ThreadedBindingList reference get the marshalled count. Code using a base or interface
        /// reference reads base.Count directly.
        /// </summary>
        public new int Count
        {
            get
            {
                if (mSyncContext == null)
                    return base.Count;

                // The count is always read with a blocking Send, even in the queued model, because
                // SyncSend skips the queue for GetCount. Changes still posted or queued may not be
                // counted yet.
                DataTransaction dt = new DataTransaction(DataOperationKind.GetCount, null, -1);                
                this.SyncSend(dt);

                // The result is set on the context thread before Send returns, so it is filled in
                // here.
                return ((int)dt.TransactionResult);
            }
        }

        /// <summary>
        /// Hides the base Add. Adds made through a base-typed reference reach InsertItem instead,
        /// with an index fixed at call time.
        /// </summary>
        public new void Add(T item)
        {
            if (mSyncContext == null)
            {                
                base.Add(item);
                return;
            }
            if (mIsAsyncModel)
            {
                // Post returns before the item is added, so the item may not be in the list yet
                // when Add returns.
                mSyncContext.Post(mUpdateCallback,  new DataTransaction(DataOperationKind.Add, item, -1));                
            }
            else
            {
                this.SyncSend(new DataTransaction(DataOperationKind.Add, item, -1));
            }
        }

        /// <summary>
        /// Used by the non-async path of every change and by Count. In the queued model the caller
        /// returns without waiting; otherwise Send blocks until the context has applied the change.
        /// </summary>
        private void SyncSend(DataTransaction dataTransaction)
        {
            if (this.IsQueuedModel && dataTransaction.DataOperationKind != DataOperationKind.GetCount)
            {
                lock (lockObject)
                {
                    // Pending changes would be wiped by the Clear anyway, so they are dropped
                    // first. For example, a queue of [Add a, Add b] followed by Clear becomes just
                    // [Clear].
                    if (dataTransaction.DataOperationKind == DataOperationKind.Clear)
                        this.innerQueue.Clear();
                    this.innerQueue.Enqueue(dataTransaction);
                    // A worker that is already running picks up the new item in its loop. If it is
                    // just finishing, RunWorkerCompleted starts it again.
                    if (!this.bgWorker.IsBusy)
                        this.bgWorker.RunWorkerAsync();
                }
            }
            else
                mSyncContext.Send(mUpdateCallback, dataTransaction);
        }

        protected override object AddNewCore()
        {
            if (mSyncContext == null)
            {
                return base.AddNewCore();
            }

            // The new item is read back from TransactionResult, which is set only once the
            // transaction has run on the context, so it is sent and waited for in every model.
            DataTransaction dt = new DataTransaction(DataOperationKind.AddNewItem, null, -1);            
            mSyncContext.Send(mUpdateCallback, dt);

            return dt.TransactionResult;
        }

        /// <summary>
        /// Reached from Clear. It is marshalled like the other changes and does not empty the list
        /// on the calling thread.
        /// </summary>
        protected override void ClearItems()
        {
            if (mSyncContext == null)
            {
                base.ClearItems();
                return;
            }
            if (mIsAsyncModel)
            {
                mSyncContext.Post(mUpdateCallback, new DataTransaction(DataOperationKind.Clear, null, -1));
            }
            else
            {
                this.SyncSend(new DataTransaction(DataOperationKind.Clear, null, -1));
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (mSyncContext == null)
            {
                base.InsertItem(index, item);
                return;
            }
            // The index is captured now, so if earlier posted or queued changes shift the list,
            // the item is inserted at that position in the list as it stands when the change is
            // applied.
            DataTransaction dt = new DataTransaction(DataOperationKind.InsertItem, item, index);
            if (mIsAsyncModel)
            {
                mSyncContext.Post(mUpdateCallback, dt);
            }
            else
            {
                this.SyncSend(dt);
            }
        }

        /// <summary>
        /// The index refers to the list as it stands when the removal is applied on the context,
        /// not when it is requested.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            if (mSyncContext == null)
            {
                base.RemoveItem(index);
                return;
            }
            if (mIsAsyncModel)
            {
                mSyncContext.Post(mUpdateCallback, new DataTransaction(DataOperationKind.RemoveItem, null, index));
            }
            else
            {
                this.SyncSend(new DataTransaction(DataOperationKind.RemoveItem, null, index));
            }
        }

        /// <summary>
        /// Replaces the item at the index, with the same marshalling rules as InsertItem.
        /// </summary>
        protected override void SetItem(int index, T item)
        {
            if (mSyncContext == null)
            {
                base.SetItem(index, item);
                return;
            }
            if (mIsAsyncModel)
            {
                mSyncContext.Post(mUpdateCallback, new DataTransaction(DataOperationKind.SetItem, item, index));
            }
            else
            {
                this.SyncSend(new DataTransaction(DataOperationKind.SetItem, item, index));
            }
        }

        /// <summary>
        /// Discards a pending AddNew item at the index, marshalled like any other change.
        /// </summary>
        public override void CancelNew(int itemIndex)
        {
            if (mSyncContext == null)
            {
                base.CancelNew(itemIndex);
                return;
            }
            if (mIsAsyncModel)
            {
                mSyncContext.Post(mUpdateCallback, new DataTransaction(DataOperationKind.CancelNew, null, itemIndex));
            }
            else
            {
                this.SyncSend(new DataTransaction(DataOperationKind.CancelNew, null, itemIndex));
            }
        }

        /// <summary>
        /// Commits a pending AddNew item at the index, marshalled like any other change.
        /// </summary>
        public override void EndNew(int itemIndex)
        {
            if (mSyncContext == null)
            {
                base.EndNew(itemIndex);
                return;
            }
            if (mIsAsyncModel)
            {
                mSyncContext.Post(mUpdateCallback, new DataTransaction(DataOperationKind.EndNew, null, itemIndex));
            }
            else
            {
                this.SyncSend(new DataTransaction(DataOperationKind.EndNew, null, itemIndex));
            }
        }
        /// <summary>
        /// Left empty, so sort requests leave the item order unchanged.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
        }

        protected override void RemoveSortCore()
        {
        }

        /// <summary>
        /// Answers -1 for any property and key.
        /// </summary>
        protected override int FindCore(PropertyDescriptor prop, object key)
        {
            return -1;
        }

        #region DataTransaction

        /// <summary>
        /// The operation a DataTransaction asks the context thread to perform.
        /// </summary>
        enum DataOperationKind
        {
            Clear,
            InsertItem,
            RemoveItem,
            SetItem,
            AddNewItem,
            Add,
            EndNew,
            CancelNew,
            GetCount,
            ApplySort,
            RemoveSort,
            Find,
        }

        /// <summary>
        /// One requested operation with its item and index, plus a result slot. The context thread
        /// writes the result and the caller reads it after a blocking Send.
        /// </summary>
        class DataTransaction
        {
            DataOperationKind kind;
            Object obj;
            Object result;
            int index;

            public DataTransaction(DataOperationKind kind, object obj, int index)
            {
                this.kind = kind;
                this.obj = obj;
                this.index = index;
            }

            public DataOperationKind DataOperationKind
            {
                get
                {
                    return kind;
                }
            }

            public Object DataObject
            {
                get
                {
                    return obj;
                }
            }

            public int Index
            {
                get
                {
                    return index;
                }
            }

            /// <summary>
            /// Set only for AddNewItem and GetCount. For the other kinds it stays null.
            /// </summary>
            public Object TransactionResult
            {
                get
                {
                    return result;
                }
                set
                {
                    result = value;
                }
            }

        }
        #endregion

        /// <summary>
        /// The callback passed to Send and Post. An argument that is not a DataTransaction is
        /// ignored.
        /// </summary>
        void UpdateBindingList(object arg)
        {
            DataTransaction dt = arg as DataTransaction;
            if (dt == null)
                return;

            ExecuteTransaction(dt);                        
        }

        /// <summary>
        /// Runs on the context thread and calls the base implementations directly, so the overrides
        /// do not marshal the change a second time.
        /// </summary>
        void ExecuteTransaction(DataTransaction transaction)
        {
            switch (transaction.DataOperationKind)
            {
                case DataOperationKind.Clear:

                    base.ClearItems();
                    break;
                
                case DataOperationKind.InsertItem:
                    
                    base.InsertItem(transaction.Index, (T)transaction.DataObject);
                    break;
                
                case DataOperationKind.RemoveItem:
                    
                    base.RemoveItem(transaction.Index);
                    break;
                
                case DataOperationKind.SetItem:
                    
                    base.SetItem(transaction.Index, (T)transaction.DataObject);
                    break;
                
                case DataOperationKind.AddNewItem:
                    
                    Object newItem = base.AddNewCore();
                    transaction.TransactionResult = newItem;
                    break;
                
                case DataOperationKind.Add:
                    
                    // The end index is read when the change is applied, so the item lands last
                    // even if other changes ran before it.
                    base.InsertItem(base.Count, (T)transaction.DataObject);
                    break;
                
                case DataOperationKind.EndNew:
                    
                    base.EndNew(transaction.Index);
                    break;
                
                case DataOperationKind.CancelNew:
                    
                    base.CancelNew(transaction.Index);
                    break;
                
                case DataOperationKind.GetCount:

                    transaction.TransactionResult = base.Count;
                    break;
                
                // Any other kind leaves the list unchanged.
                default:
                    break;
            }
        }        
    }    
}
