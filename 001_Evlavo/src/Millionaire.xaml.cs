using System.Windows;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for Millionaire.xaml
    /// </summary>
    public partial class Millionaire : Window
    {
        public Millionaire()
        {
            InitializeComponent();
        }
    }
}
