using System.Windows;
using System.Windows.Input;
using Evlavo.App_Code;
using WpfApplication1.ServiceReference1;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml, the login window the program starts with.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Made at the first login and shown again at every later one; its log off hides it and
        /// shows this window again.
        /// </summary>
        private MenuScreen menu;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnlogin_Click(object sender, RoutedEventArgs e)
        {
            if (txtuserid.Text == string.Empty || txtpassword.Password == string.Empty)
            {
                txtmsg.Text = "Please Enter User ID And Password";
                return;
            }
            string msgtext = string.Empty;
            Service1Client Sees = new Service1Client();
            try
            {
                // OldId holds the user who last logged off here; it is empty until the first log off.
                msgtext = Sees.Login(txtuserid.Text, txtpassword.Password, ClassSession.OldId);
            }
            catch (System.Exception)
            {
                txtmsg.Text = "Could Not Connect To Server";
                return;
            }
            finally
            {
                Sees.CloseOrAbort();
            }
            // Reply format: "OK,<designation>,<session id>"; any other reply is the message shown.
            string[] reply = msgtext.Split(',');
            if (reply.Length < 3 || reply[0] != "OK")
            {
                txtmsg.Text = msgtext;
                return;
            }
            ClassSession.Uname = txtuserid.Text;
            ClassSession.Designation = reply[1];
            ClassSession.SessionId = reply[2];
            txtpassword.Clear();
            txtmsg.Text = string.Empty;
            this.Hide();
            if (menu == null)
            {
                // The first Show raises Loaded, which runs the menu's Load.
                menu = new MenuScreen();
                menu.MainForm = this;
                menu.Show();
            }
            else
            {
                menu.Show();
                menu.Load();
            }
        }

        private void lblcontactus_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                contactus frm_contact = new contactus();
                frm_contact.ShowDialog();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
