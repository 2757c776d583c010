/*
 * Keeps a DataGrid scrolled to the top when rows are added, but only while the user is still at
 * the top. The grid's ScrollChanged events record the current vertical offset. Each Add to the
 * grid's Items made while that offset is zero calls delayAction.Delay(100). The action behind it
 * finds the grid's inner ScrollViewer once, caches it, and scrolls it to the top on the dispatcher
 * thread.
 */
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.WPF.Core;
using Microsoft.Xaml.Behaviors;
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.WPF.Controls
{
    public class AutoScrollBehavior : Behavior<DataGrid>
    {
        /// <summary>
        /// Last vertical offset seen. It starts at 0, so rows added before any scroll event still
        /// trigger scrolling to the top.
        /// </summary>
        private double verticalOffset = 0;
        private ScrollViewer scrollViewer;
        private DelayAction delayAction;

        public AutoScrollBehavior()
		{
            delayAction = new DelayAction(() =>
            {
                // Invoke runs the scroll on this object's dispatcher thread, which WPF requires
                // for touching the ScrollViewer.
                this.Dispatcher.Invoke(() => {SetScrollViewToTop(); });
            });
        }

        protected override void OnAttached()
        {
            AssociatedObject.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(ScrollViewer_ScrollChanged));
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged += new NotifyCollectionChangedEventHandler(AutoScrollBehavior_CollectionChanged);
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            AssociatedObject.RemoveHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(ScrollViewer_ScrollChanged));
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged -= new NotifyCollectionChangedEventHandler(AutoScrollBehavior_CollectionChanged);
            base.OnDetaching();
        }

        private void AutoScrollBehavior_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // Example: after the user scrolls to offset 120, added rows leave the view where
                // it is; scrolling back to 0 turns the auto-scroll on again.
                if (e.Action == NotifyCollectionChangedAction.Add && verticalOffset == 0)
                {
                    this.delayAction.Delay(100);
                }
            }
            catch (Exception ex)
            {

                LogHelper.Error(ex);
            }
            

        }

        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            verticalOffset = e.VerticalOffset;
        }

        private void SetScrollViewToTop()
        {
            try
            {
                if(this.scrollViewer == null)
                {
                    this.scrollViewer = WPFHelper.GetVisualChild<ScrollViewer>(AssociatedObject);
                }
                if(this.scrollViewer != null)
                {
                    this.scrollViewer.ScrollToTop();
                }
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

    }
}
