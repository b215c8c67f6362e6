// Stand-in for the Telerik UI for WPF library (Telerik.Windows.Controls.dll), which no
// package registry here serves: only the members that TestWPF uses.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Derives from the WPF Button, while the Telerik control derives from RadButton; here a click
    /// just toggles a plain Popup placed below the button.
    /// </summary>
    public class RadDropDownButton : Button
    {
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
            "IsOpen", typeof(bool), typeof(RadDropDownButton),
            new PropertyMetadata(false, (d, e) => ((RadDropDownButton)d).popup.IsOpen = (bool)e.NewValue));

        private readonly Popup popup = new Popup();

        public RadDropDownButton()
        {
            this.popup.PlacementTarget = this;
            this.popup.Placement = PlacementMode.Bottom;
            this.AddLogicalChild(this.popup);
        }

        public bool IsOpen
        {
            get { return (bool)this.GetValue(IsOpenProperty); }
            set { this.SetValue(IsOpenProperty, value); }
        }

        /// <summary>
        /// Typed as UIElement, so only elements can be set, while the Telerik property accepts any
        /// object.
        /// </summary>
        public UIElement DropDownContent
        {
            get { return this.popup.Child; }
            set { this.popup.Child = value; }
        }

        protected override void OnClick()
        {
            this.IsOpen = !this.IsOpen;
            base.OnClick();
        }
    }

    public static class ParentOfTypeExtensions
    {
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parent = element;
            do
            {
                DependencyObject visualParent = parent is Visual ? VisualTreeHelper.GetParent(parent) : null;
                parent = visualParent ?? LogicalTreeHelper.GetParent(parent);
            }
            while (parent != null && !(parent is T));

            return (T)parent;
        }
    }
}
