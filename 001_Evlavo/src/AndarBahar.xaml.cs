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

        /// <summary>
        /// The menu keeps this window for the session: closing it hides it, which ends the menu's ShowDialog.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
