using System.Windows;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for UpdateSetting.xaml
    /// </summary>
    public partial class UpdateSetting : Window
    {
        public UpdateSetting()
        {
            InitializeComponent();
        }
    }
}
