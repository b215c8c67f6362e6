/*
 * Wires the main window to a ViewModel and manages RadDropDownButton popups: leaving an open
 * button closes it, and moving over an open one hit-tests the whole window at the pointer,
 * collecting every visual under it and checking each for a Popup or RadDropDownButton ancestor.
 * Add-item clicks go to the view model.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Telerik.Windows.Controls;
using System.Windows.Media;

namespace TestWPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();

            // OnAddItemClick casts DataContext back to ViewModel, so it relies on this assignment.
            this.DataContext = new ViewModel();
        }

        private void RadDropDownButton_MouseMove(object sender, MouseEventArgs e)
        {
            RadDropDownButton button = sender as RadDropDownButton;

            if (button == null || !button.IsOpen)
                return;

            // Recreated on each move so the hit-test callback, which appends to this field, fills
            // a fresh list.
            visualHits = new List<DependencyObject>();
            Point p = e.GetPosition(this);
            // With no filter and a callback that returns Continue, every visual under the point is
            // collected.
            VisualTreeHelper.HitTest(this, null, new HitTestResultCallback(MyHitTestResult), new PointHitTestParameters(p));

            var isInPopup = false;
            foreach (var visualHit in this.visualHits)
            {
                RadDropDownButton parentButton = visualHit.ParentOfType<RadDropDownButton>();
                Popup parentPopup = visualHit.ParentOfType<Popup>();

                if (parentPopup != null)
                {
                    isInPopup = true;
                }

                if (parentButton != null)
                {
                    isInPopup = true;
                }
            }
        }

        List<DependencyObject> visualHits;
        private HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            this.visualHits.Add(result.VisualHit);
            return HitTestResultBehavior.Continue;
        }

        private void RadDropDownButton_MouseLeave(object sender, MouseEventArgs e)
        {
            RadDropDownButton button = sender as RadDropDownButton;

            if (button == null || !button.IsOpen)
                return;

            button.IsOpen = false;
        }

        private void OnAddItemClick(object sender, RoutedEventArgs e)
        {
            ((ViewModel)this.DataContext).AddItem();
        }
    }
}
