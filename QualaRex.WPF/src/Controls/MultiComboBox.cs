/*
 * A templated control that shows a text summary of the checked entries of a collection of
 * CheckItem<CodeName>, written into a ComboBox named comboBox from its template. Each item of
 * ItemsSource is subscribed to at most once and tracked in hookedItems; collection changes add or
 * drop these subscriptions. Any item change refreshes the text and calls delay.Delay(100), whose
 * action raises OnSelectedChanged. The text is also rebuilt when the drop-down closes. Init runs
 * on each ItemsSource property change: it resubscribes the collection and rebuilds the item set,
 * or unhooks all items when the value becomes null.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Framework.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.WPF.Controls
{
	public class MultiComboBox : Control
	{
		private ComboBox comboBox;

		private DelayAction delay;

		public static readonly DependencyProperty ItemsSourceProperty;

        public event Action OnSelectedChanged;

        public ObservableCollection<CheckItem<CodeName>> ItemsSource
		{
			get
			{
				return (ObservableCollection<CheckItem<CodeName>>)GetValue(ItemsSourceProperty);
			}
			set
			{
				// Setting through this wrapper moves the CollectionChanged handler from the old
				// collection to the new one. Bindings bypass the wrapper, which is why Init also
				// hooks the collection.
				if (this.ItemsSource != null)
				{
					this.ItemsSource.CollectionChanged -= ItemsSource_CollectionChanged;
				}
				SetValue(ItemsSourceProperty, value);
				if (this.ItemsSource != null)
				{
					this.ItemsSource.CollectionChanged += ItemsSource_CollectionChanged;
				}
			}
		}
		/// <summary>
		/// Items whose OnChanged is currently handled. HashSet.Add returning false keeps an item
		/// from being hooked twice.
		/// </summary>
		private HashSet<CheckItem<CodeName>> hookedItems = new HashSet<CheckItem<CodeName>>();

		static MultiComboBox()
		{
			ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(ObservableCollection<CheckItem<CodeName>>), typeof(MultiComboBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, delegate (DependencyObject x, DependencyPropertyChangedEventArgs y)
			{
				MultiComboBox multiComboBox = x as MultiComboBox;
				multiComboBox.Init();
			}));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiComboBox), new FrameworkPropertyMetadata(typeof(MultiComboBox)));
		}

		public MultiComboBox()
		{
            delay = new DelayAction(() => 
			{ 
				if(this.OnSelectedChanged != null)
                {
					this.OnSelectedChanged();
                }
			});
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			comboBox = (GetTemplateChild("comboBox") as ComboBox);
			// The template must contain a ComboBox named comboBox; otherwise comboBox is null and
			// this line throws.
			comboBox.DropDownClosed += ComboBox_DropDownClosed;
		}

		public void SetText()
		{
			// Before the template is applied there is no ComboBox to write to, so the call does
			// nothing and the text stays unset until a later call.
			if (comboBox == null)
			{
				return;
			}
			if (ItemsSource.IsNullOrEmpty())
			{
				comboBox.Text = string.Empty;
				return;
			}
			// Only checked items with non-null Content and Name count toward the text.
			List<CheckItem<CodeName>> items = (from x in ItemsSource
											  where x.IsChecked && x.Content != null && x.Content.Name != null
											  select x).ToList();
			if (items == null)
			{
				comboBox.Text = string.Empty;
				return;
			}
			// Up to three names are joined by commas, and more collapse to the first name plus
			// "...". Checked A, B, C give "A,B,C", while A, B, C, D give "A...".
			if (items.Count <= 3)
			{
				comboBox.Text = string.Join(",", from x in items
												 select x.Content.Name);
			}
			else
			{
				comboBox.Text = items.First().Content.Name + "...";
			}
		}

		private void AddEvent(IList<CheckItem<CodeName>> items)
		{
			if (items == null)
			{
				return;
			}
			foreach (CheckItem<CodeName> checkItem in items)
			{
				if (hookedItems.Add(checkItem))
				{
					checkItem.OnChanged += CheckItem_OnChanged;
				}
			}
		}

		private void ComboBox_DropDownClosed(object sender, EventArgs e)
		{
			SetText();
		}

        private void Init()
		{
			lock (this)
			{
				if (this.ItemsSource == null)
				{
					hookedItems.ToList().ForEach(x => x.OnChanged -= CheckItem_OnChanged);
					hookedItems.Clear();
				}
				else
				{
					// Removing before adding keeps a collection already hooked by the setter from
					// getting the handler twice.
					this.ItemsSource.CollectionChanged -= ItemsSource_CollectionChanged;
					this.ItemsSource.CollectionChanged += ItemsSource_CollectionChanged;
					Reset();
					this.SetText();
				}
			}
		}

		private void ItemsSource_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			lock (this)
			{
				// Add hooks new items, Remove unhooks old ones, Replace does both and Reset rebuilds
				// the set; any other action only refreshes the text.
				if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Add)
				{
					if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
					{
						if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
						{
							Reset();
						}
						else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace)
						{
							if (e.OldItems != null)
							{
								foreach (CheckItem<CodeName> replacedItem in e.OldItems.Cast<CheckItem<CodeName>>())
								{
									replacedItem.OnChanged -= CheckItem_OnChanged;
									hookedItems.Remove(replacedItem);
								}
							}
							if (e.NewItems != null)
							{
								this.AddEvent(e.NewItems.Cast<CheckItem<CodeName>>().ToList());
							}
						}
					}
					else
					{
						// A Remove without OldItems returns before refreshing the text.
						if (e.OldItems == null)
						{
							return;
						}
						foreach(CheckItem<CodeName> removeItem in e.OldItems.Cast<CheckItem<CodeName>>())
						{
							removeItem.OnChanged -= CheckItem_OnChanged;
							hookedItems.Remove(removeItem);
						}
					}
                } else
                {
					if (e.NewItems == null)
					{
						return;
					}
					this.AddEvent(e.NewItems.Cast<CheckItem<CodeName>>().ToList());
				}	
				this.SetText();
			}
		}

		private void Reset()
		{
			// Unhooks every tracked item and then hooks each current item, so the set matches
			// ItemsSource after a Reset action or a new collection.
			this.hookedItems.ToList().ForEach(x => x.OnChanged -= CheckItem_OnChanged);
			this.hookedItems.Clear();
			AddEvent(ItemsSource);
		}

		private void CheckItem_OnChanged(CheckItem<CodeName> obj)
		{
			// The text updates at once, while OnSelectedChanged is left to the delayed action.
			delay.Delay(100);
			this.SetText();
		}
	}
}
