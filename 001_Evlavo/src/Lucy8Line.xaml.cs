using System.Windows;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for Lucy8Line.xaml
    /// </summary>
    public partial class Lucy8Line : Window
    {
        public Lucy8Line()
        {
            InitializeComponent();
        }
    }
}
