/*
 * Checks that ViewModel.AddItem names items by index, maximizes the newest item and notifies
 * MaximizedItem once per call, and that reassigning the same item stays silent.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace TestWPF.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void AddItemAppendsNumberedItemAndMaximizesIt()
        {
            ViewModel viewModel = new ViewModel();
            List<string> changes = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            viewModel.AddItem();
            viewModel.AddItem();

            Assert.Equal(new[] { "Item 0", "Item 1" }, viewModel.Items.Select(item => item.Name));
            Assert.Same(viewModel.Items[1], viewModel.MaximizedItem);
            Assert.Equal(new[] { "MaximizedItem", "MaximizedItem" }, changes);

            // This is the item already maximized, so no third notification is expected.
            viewModel.MaximizedItem = viewModel.Items[1];
            Assert.Equal(2, changes.Count);
        }
    }
}
