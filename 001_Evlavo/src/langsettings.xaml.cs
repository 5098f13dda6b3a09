/*
 * A window that closes itself when its OK image is clicked, touched, or touched over, or when that
 * image fails to load.
 */
namespace Evlavo {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Threading;
    using System.Xml.Serialization;
    using System.Windows.Interop;
    
    public partial class langsettings : System.Windows.Window {
        
        public langsettings() {
            this.InitializeComponent();
            // The image is read from an absolute local file path, so how it looks depends on that
            // file being present on the machine.
            OKButton.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"c:\EvlavoClient\SettingOK.png"));
        }
        
        /// <summary>
        /// Closes the window instead of leaving it open when the OK image cannot be shown.
        /// </summary>
        private void OKButton_ImageFailed(object sender, System.Windows.ExceptionRoutedEventArgs e) {
            this.Close();
        }
        
        private void OKButton_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.Close();
        }

        private void OKButton_TouchDown(object sender, TouchEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// TouchEnter also closes the window, so a touch sliding onto the image dismisses it
        /// without a press starting there.
        /// </summary>
        private void OKButton_TouchEnter(object sender, TouchEventArgs e)
        {
            this.Close();
        }




    }
}
