/*
 * A WPF contact window that checks a name, mobile number, email address and details typed by the
 * user, then emails them as one plain-text enquiry over SMTP. The constructor loads the background
 * and glow images and wires the input filters and mouse handlers. The Submit and Close buttons are
 * not controls: mouse positions are tested against fixed rectangles to show glow images and
 * trigger actions. Submitting runs the checks in a fixed order, stops at the first failure with a
 * red message in lblError, and otherwise sends the mail. The flagsumbmit field blocks a second
 * submit while a send is in progress.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Net.Mail;
namespace Evlavo
{
    /// <summary>
    /// Interaction logic for contactus.xaml
    /// </summary>
    public partial class contactus : Window
    {
        Canvas contcanvas;
        /// <summary>
        /// Becomes true only at the end of the constructor, is cleared while a mail is being sent,
        /// and is set back to true after success or failure.
        /// </summary>
        Boolean  flagsumbmit=false;

       
        public contactus()
        {
            InitializeComponent();
            ImageLoad();
            this.MouseMove += new MouseEventHandler(Contactus_MouseMove);
            this.MouseLeftButtonDown += new MouseButtonEventHandler(Contactus_MouseLeftButtonDown);
            this.KeyDown += new KeyEventHandler(Contactus_KeyDown);
            txtMobileNo.PreviewKeyDown += new KeyEventHandler(txtMobileNo_PreviewKeyDown);
            txtFullName.PreviewKeyDown += new KeyEventHandler(txtFullName_PreviewKeyDown);
            flagsumbmit = true;
        }

        /// <summary>
        /// Lets through only letters, Backspace and Space. Every other key, including Tab, Delete
        /// and the arrow keys, is marked handled so the TextBox never sees it. Shift is not
        /// checked, so capital letters pass.
        /// </summary>
        private void txtFullName_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key >= Key.A && e.Key <= Key.Z || e.Key == Key.Back || e.Key == Key.Space)
                return;
            e.Handled = true;
        }

        private void txtMobileNo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Shift plus a digit key types a symbol, so any key pressed with Shift held is
            // rejected and a message is shown. Because e.Handled is then true, the next test
            // returns early.
            if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                lblError.Content = "Please provide Numbers Only.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;

            }
            // Top-row digits, keypad digits and Backspace pass; all other keys are swallowed.
            if (e.Handled || (e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.Back)
                return;
            e.Handled = true;
        }
        void Contactus_KeyDown(object sender, KeyEventArgs e)
        {
            // While Alt is held, WPF reports the real key in SystemKey, so Alt+F4 is caught here
            // and the window can't be closed that way.
            if (Keyboard.Modifiers == (ModifierKeys.Alt) && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            // Any key pressed with Alt as the only modifier is swallowed too.
            if (Keyboard.Modifiers != ModifierKeys.Alt) return;
            e.Handled = true;
        }
        void Contactus_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The hit rectangles are fixed coordinates. For example, a click at (200, 380) falls
            // in the Submit box (X 180–290, Y 360–400), and a click at (400, 380) falls in the
            // Close box (X 340–430).
            Point p = e.GetPosition(contcanvas);
            //Submit Button
            if ((p.X >= 180 && p.X <= 290) && (p.Y >= 360 && p.Y <= 400))
            {
                this.Cursor = Cursors.Hand;
                UpdateMailSubmitbutton();
            }
            //close Button
            if ((p.X >= 340 && p.X <= 430) && (p.Y >= 360 && p.Y <= 400))
            {
                this.Cursor = Cursors.Hand;
                UpdateCloseButton();
            }
        }
        void Contactus_MouseMove(object sender, MouseEventArgs e)
        {
            // Uses the same rectangles as the click handler: it shows the glow image of the button
            // under the pointer. Outside both rectangles it hides both glows and restores the
            // arrow cursor.
            Point p = e.GetPosition(contcanvas);
            //Submit Button
            if ((p.X >= 180 && p.X <= 290) && (p.Y >= 360 && p.Y <= 400))
            {
                this.Cursor = Cursors.Hand;
                consubmitglow.Visibility = Visibility.Visible;
            }
            //Close Button
            else if ((p.X >= 340 && p.X <= 430) && (p.Y >= 360 && p.Y <= 400))
            {
                this.Cursor = Cursors.Hand;
                contcloseglow.Visibility = Visibility.Visible;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
                consubmitglow.Visibility = Visibility.Hidden;
                contcloseglow.Visibility = Visibility.Hidden;
            }
        }
        void UpdateCloseButton()
        {   
            Close();
        }
        private void UpdateMailSubmitbutton()
        {
            // Each check below overwrites this text and returns at the first failure. The full
            // name and details are compared untrimmed, so text made only of spaces passes those
            // checks, while the mobile number is trimmed first.
            lblError.Content = " Please Wait";
            lblError.Foreground = System.Windows.Media.Brushes.Red;
            lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
            if (txtFullName.Text == "")
            {
                lblError.Content = "Please provide Full Name.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                return;
            }
            if (txtMobileNo.Text.Trim() == "")
            {
                lblError.Content = "Please provide valid Mobile Number.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                return;
            }
            if (!CheckNumber(txtMobileNo.Text.Trim()))
            {
                lblError.Content = "Please provide 10 digit Mobile Number.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                return;
            }
            if (txtEmailID.Text == "")
            {
                lblError.Content = "Please provide Email ID.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                return;
            }
            if (!CheckEmailID(txtEmailID.Text.Trim()))
            {
                lblError.Content = "Please provide valid Email ID.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                return;
            }
            if (txtDetails.Text == "")
            {
                lblError.Content = "Please provide Details.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                return;
            }
            // False means an earlier send has not finished.
            if (!flagsumbmit)
            {
                
                return;
            }
            //Mail send
            try
            {
                flagsumbmit = false;
                string blockbody="Full Name : " + txtFullName.Text + "\nMobile No. : " + txtMobileNo.Text
                    + "\nEmail ID : " + txtEmailID.Text+ "\nDetails : "+ txtDetails.Text+ "\n";

                // The account the mail is sent with comes from the mailSettings in App.config.
                SmtpClient smtpClient = new SmtpClient();
                // These values are set in code and replace any host, port or SSL setting in the
                // config file. Port 587 with EnableSsl starts TLS on a plain connection.
                smtpClient.Host = "smtp.gmail.com";
                smtpClient.Port = 587;
                smtpClient.EnableSsl = true;
                MailMessage message = new MailMessage();
                message.To.Add("enquiry1@mail.example");
                message.To.Add("enquiry2@mail.example");
               message.From = new MailAddress("sender@mail.example", "Sample Studio Pvt. Ltd.");
                message.Subject = "Enquiry";
                message.Body = blockbody;
                // Send is synchronous, so the window stays unresponsive until the server answers
                // or the call throws.
                smtpClient.Send(message);
           
                lblError.Content = "Mail sent successfully.";
                lblError.Foreground = System.Windows.Media.Brushes.Green;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                // The fields are cleared only after a successful send. On failure the user's input
                // is kept so they can try again.
                txtFullName.Text = "";
                txtMobileNo.Text = "";
                txtEmailID.Text = "";
                txtDetails.Text = "";
                flagsumbmit=true;
            }
            catch (Exception)
            {
                // Any exception from building or sending the message ends up here. The cause is
                // not shown, and the flag is restored so the user can submit again.
                lblError.Content = "Mail is not Sent please try again later.";
                lblError.Foreground = System.Windows.Media.Brushes.Red;
                lblError.HorizontalContentAlignment = HorizontalAlignment.Center;
                flagsumbmit = true;
            }

        }
        public static bool CheckNumber(string strPhoneNumber)
        {

            // The pattern is not anchored, so any run of 10 digits anywhere passes. "98765432101"
            // (11 digits) matches, while "987654321" (9 digits) does not.
            string MobilePattern = @"[0-9]{10}";
            return strPhoneNumber != null && System.Text.RegularExpressions.Regex.IsMatch(strPhoneNumber, MobilePattern);
        }
        public static bool CheckEmailID(string strEmailID)
        {
            string MatchEmailPattern = @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$";
            return strEmailID != null && System.Text.RegularExpressions.Regex.IsMatch(strEmailID, MatchEmailPattern);
        }
        private void ImageLoad()
        {
            try
            {
                // The images are read from fixed absolute file paths, so a missing file throws
                // here.
                contactbg.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\ContactUs.jpg"));
                consubmitglow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\conSubmitGlow.jpg"));
                contcloseglow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\conCloseGlow.jpg"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                // ImageLoad runs inside the constructor before the window is shown, so closing is
                // postponed until the Loaded event fires.
                this.Loaded += new RoutedEventHandler((s, args) => this.Close());
            }
        }

    }
}
