/*
 * Plain data object holding an item's name, assigned by ViewModel.AddItem.
 */
namespace TestWPF
{
    public class MyItem
    {
        public string Name
        {
            get;
            set;
        }
    }
}
