using System.Windows;

namespace TestWPF
{
    public partial class App : Application
    {
    }
}
