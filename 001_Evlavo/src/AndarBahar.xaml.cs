using System.Windows;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for AndarBahar.xaml
    /// </summary>
    public partial class AndarBahar : Window
    {
        /// <summary>
        /// Balance the menu pushes in with txtCredit before the window is shown.
        /// </summary>
        public double val_score;

        public AndarBahar()
        {
            InitializeComponent();
        }
    }
}
