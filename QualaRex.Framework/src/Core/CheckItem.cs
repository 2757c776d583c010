/*
 * Wraps a value of type T with bindable checked, enabled and key flags. Each setter raises a
 * property-change notification, and setting IsChecked also passes the item to OnChanged
 * subscribers so that a holder can react to selection.
 */
using System;

namespace QualaRex.Framework.Core
{
    public class CheckItem<T> : NotifyPropertyChanged,IChecked
    {
        public event Action<CheckItem<T>> OnChanged;
        private bool isChecked;

        public bool IsChecked
        {
            get { return isChecked; }
            // Notifies listeners and fires OnChanged on every assignment, even when the new value
            // equals the old one.
            set { isChecked = value;
                OnPropertyChanged("IsChecked");
                if (OnChanged != null)
                {
                    OnChanged(this);
                }
            }
        }


        private T content;

        public T Content
        {
            get { return content; }
            set { content = value;
                OnPropertyChanged("Content");
            }
        }

        private bool isEnabled=true;

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        private string key;

        public string Key
        {
            get { return key; }
            set { key = value;
                OnPropertyChanged("Key");
            }
        }

        public CheckItem(T content)
        {
            this.Content = content;
        }

      
    }
}
