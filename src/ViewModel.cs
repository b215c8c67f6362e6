/*
 * View model holding the item list and which item is maximized; AddItem appends a new item and
 * makes it the maximized one, raising change notification for MaximizedItem.
 */
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace TestWPF
{
    public class ViewModel : ViewModelBase
    {
        #region Private members

        ObservableCollection<MyItem> items = new ObservableCollection<MyItem>();
        private MyItem maximizedItem;

        #endregion

        #region Properties

        public MyItem MaximizedItem
        {
            get 
            { 
                return this.maximizedItem; 
            }
            set
            {
                // Reference comparison: assigning the same item again raises no notification.
                if (this.maximizedItem != value)
                {
                    this.maximizedItem = value;
                    this.OnPropertyChanged("MaximizedItem");
                }
            }
        }

        public ObservableCollection<MyItem> Items
        {
            get { return this.items; }
            set { this.items = value; }
        }

        #endregion

        internal void AddItem()
        {
            // Names are numbered by the count before adding: an empty list yields "Item 0", the
            // next call "Item 1".
            MyItem item = new MyItem
            {
                Name = "Item " + this.Items.Count
            };

            this.Items.Add(item);
            this.MaximizedItem = item;
        }
    }
}
