/*
 * Keeps a control's ItemsSource of CheckItem<T> wrappers in step with the DataContext store for T.
 * On the first Loaded it calls PreInit, subscribes to updates for T, schedules a full reload
 * through refreshDelayAction, and then calls OnBaseLoad. Incoming batches are buffered in newItems
 * under a lock and flushed either at once when 200 or more are waiting or through delayAction;
 * each flush inserts new items at the top. hashSets records every key added, so an item appears
 * once until ResetItemsSource clears it, and subclasses shape the result through Filter, SetCheck,
 * InitData and the other virtual hooks.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.WPF.Core;
using galretra;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Common.Core
{
    public class ViewBase<T> : Control, IDisposable, INotifyPropertyChanged where T : IKeyDataBase<T>
    {
        private ObservableCollection<CheckItem<T>> itemsSource;
        public ObservableCollection<CheckItem<T>> ItemsSource
        {
            get
            {
                if (itemsSource == null)
                    itemsSource = new ObservableCollection<CheckItem<T>>();
                return itemsSource;
            }
            set
            {
                itemsSource = value;
                OnPropertyChanged("ItemsSource");
            }
        }

        /// <summary>
        /// Binds two-way by default; a null value adds no filtering on top of Filter.
        /// </summary>
        public static readonly DependencyProperty FuncFilterProperty =
               DependencyProperty.Register("FuncFilter", typeof(Func<T, bool>), typeof(ViewBase<T>),
               new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
               FrameworkPropertyMetadataOptions.Journal));

        public Func<T, bool> FuncFilter
        {
            get
            {
                return (Func<T, bool>)this.GetValue(FuncFilterProperty);
            }
            set
            {
                this.SetValue(FuncFilterProperty, value);
            }
        }

        /// <summary>
        /// 去重
        /// </summary>
        protected readonly HashSet<long> hashSets = new HashSet<long>();
        private readonly List<T> newItems = new List<T>();

        private int count;
        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
                OnPropertyChanged("Count");
            }
        }

        public ViewBase()
        {
            // In design mode no Loaded handler or delay action is created, which is why Refresh
            // checks for null.
            if (WPFHelper.IsInDesignMode)
                return;

            Loaded += ViewBase_Loaded;
            refreshDelayAction = new DelayAction(() =>
            {
                ResetItemsSource();
            });
            delayAction = new DelayAction(() =>
            {
                OnSubscribeAction();
            });
        }

        private void ViewBase_Loaded(object sender, RoutedEventArgs e)
        {
            PreInit();
            QualaRex.Framework.Context.DataContext.Subscribe<T>(Subscribe);
            Refresh();
            OnBaseLoad();
            // Unhooking the handler makes this setup run once, even if the control is loaded
            // again.
            Loaded -= ViewBase_Loaded;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void ResetItemsSource()
        {
            WPFHelper.Invoke(() =>
            {
                // Clearing hashSets as well lets every stored item pass AddChecked again during
                // the rebuild.
                Clear();
                var tempList = InitData();
                if (Utils.HasValue(tempList))
                    ItemsSource.AddRange(tempList.Select(x => { return new CheckItem<T>(x) { IsChecked = false }; }));
                InitDataEnd();
                Count = ItemsSource.Count;
            });
        }

        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public virtual void Dispose()
        {
            QualaRex.Framework.Context.DataContext.UnSubscribe<T>(Subscribe);
        }

        private DelayAction delayAction = null;

        private DelayAction refreshDelayAction = null;
        /// <summary>
        /// Requests a rebuild through refreshDelayAction after the given delay (10 by default); it
        /// does nothing in design mode.
        /// </summary>
        public virtual void Refresh(int delay = 10)
        {
            if (refreshDelayAction != null)
                refreshDelayAction.Delay(delay);
        }

        protected virtual void PreInit()
        {

        }
        protected virtual List<T> InitData()
        {
            // Items come out with the largest key first. AddChecked runs inside the Where, so each
            // kept key is recorded in hashSets.
            return QualaRex.Framework.Context.DataContext.Get<T>().Where(x => AddChecked(x)).OrderByDescending(x => x.Key).ToList();
        }
        protected virtual void InitDataEnd()
        {
        }
        protected virtual void OnBaseLoad()
        {
        }

        protected virtual bool Filter(T message)
        {
            return true;
        }

        protected virtual void Subscribe(ActionType type, T[] items)
        {
            int bufferedCount = 0;
            // The batch is copied in under the lock because this can run while OnSubscribeAction
            // is draining the same list.
            lock (((ICollection)newItems).SyncRoot)
            {
                newItems.AddRange(items);
                bufferedCount = newItems.Count;
            }
            // A backlog of 200 or more items is flushed at once; smaller ones are passed to
            // delayAction with 25.
            if (bufferedCount >= 200)
                OnSubscribeAction();
            else
                delayAction.Delay(25);
        }

        /// <summary>
        /// Returns true only for an item that passes both Filter and FuncFilter and whose key is
        /// new. Passing items are recorded and rejected ones are not, so a filtered-out item can
        /// still be added later.
        /// </summary>
        protected bool AddChecked(T next)
        {
            if (Filter(next) && (FuncFilter == null || FuncFilter(next)))
            {
                if (hashSets.Add(next.Key))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        protected virtual void Clear()
        {
            ItemsSource.Clear();
            hashSets.Clear();
        }

        protected virtual bool SetCheck(T item)
        {
            return false;
        }

        private void OnSubscribeAction()
        {
            List<T> templist = null;
            // Swapping the buffer out under the lock lets Subscribe keep adding items while the
            // flush runs.
            lock (((ICollection)newItems).SyncRoot)
            {
                templist = newItems.ToList();
                newItems.Clear();
            }
            WPFHelper.Invoke(() =>
            {
                try
                {
                    // Ascending order plus insertion at index 0 puts the largest key first. For
                    // example, keys 3, 1, 2 sort to 1, 2, 3 and end up shown as 3, 2, 1, which
                    // matches the descending order from InitData.
                    var newList = templist.Where(x => AddChecked(x)).OrderBy(x => x.Key).ToList();
                    if (Utils.IsNullOrEmpty(newList))
                        return;
                    foreach (var item in newList)
                    {
                        ItemsSource.Insert(0, new CheckItem<T>(item) { IsChecked = SetCheck(item) });
                    }
                    Count = ItemsSource.Count;
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
