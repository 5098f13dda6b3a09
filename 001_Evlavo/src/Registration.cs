/*
 * WPF window whose constructor loads its XAML-defined content; releasing the left mouse button
 * over label2 closes it.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for Registration.xaml
    /// </summary>
    public partial class Registration : Window
    {
        public Registration()
        {
            // Builds the controls and event hookups from the XAML, so none exist before this call.
            InitializeComponent();
        }

        private void label2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
            
        
        }

        private void label1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
           
        }
    }
}
