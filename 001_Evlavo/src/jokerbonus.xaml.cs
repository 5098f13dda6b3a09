using System.Windows;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for jokerbonus.xaml
    /// </summary>
    public partial class jokerbonus : Window
    {
        public jokerbonus()
        {
            InitializeComponent();
        }
    }
}
