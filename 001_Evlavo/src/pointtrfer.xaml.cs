/*
 * A window that lets the signed-in user send points to another member id through a web service
 * client. Keystroke filters and an empty context menu limit what can be typed or pasted into the
 * three inputs. Enter, or a click on the transfer area, runs UpdateSubmitButton, which first calls
 * CheckToMemId (local checks plus a server balance check) and only then sends the transfer. The
 * flagreq field blocks a new request while one is in progress. Every status text is shown in
 * Ptrmsg, and timer_ptmsg makes it blink.
 */
namespace Evlavo
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using Evlavo.App_Code;
    using System.Windows.Threading;
    using WpfApplication1.ServiceReference1;


    public partial class pointtrfer : Window
    {
        public pointtrfer()
        {
            this.InitializeComponent();
            // ImageLoad must follow InitializeComponent, because it sets the Source of image
            // controls that InitializeComponent creates.
            this.ImageLoad();
            base.Loaded += new RoutedEventHandler(this.PointTrfer_Loaded);
            base.MouseMove += new MouseEventHandler(this.PointTrfer_MouseMove);
            base.MouseLeftButtonDown += new MouseButtonEventHandler(this.PointTrfer_MouseLeftButtonDown);
            this.txtamt.PreviewTextInput += new TextCompositionEventHandler(this.txtamt_PreviewTextInput);
            this.txtpin.PreviewTextInput += new TextCompositionEventHandler(this.txtpin_PreviewTextInput);
            this.txttomember.PreviewTextInput += new TextCompositionEventHandler(this.txttomember_PreviewTextInput);
            this.txtamt.PreviewKeyDown += new KeyEventHandler(this.txtamt_PreviewKeyDown);
            this.txtpin.PreviewKeyDown += new KeyEventHandler(this.txtpin_PreviewKeyDown);
            this.txttomember.PreviewKeyDown += new KeyEventHandler(this.txttomember_PreviewKeyDown);
            this.KeyDown += new KeyEventHandler(this.PointTrfer_KeyDown);
            // At 200 ms per tick, the 20 ticks allowed in timer_ptmsg_Tick make one blink run last
            // about 4 seconds.
            timer_ptmsg.Interval = TimeSpan.FromMilliseconds(200);
            timer_ptmsg.Tick += timer_ptmsg_Tick;
            blink_ptmsgcnt = 0;
            blink_ptmsgflag = false;

        }

        /// <summary>
        /// Stops the blink timer so that its Tick does not keep touching Ptrmsg after the window
        /// has closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            timer_ptmsg.Stop();

        }

        private void txttomember_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Rejects every Ctrl shortcut, such as Ctrl+V, so a member id cannot be pasted in past
            // the character filter.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
        }

        private void txtpin_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
            // Rejects the space key so the PIN sent to the server never contains spaces.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void txtamt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Toggles Ptrmsg on each tick. Odd ticks show it and even ticks hide it, so tick 20 hides
        /// it. The count check then stops the timer and forces the text visible, which leaves the
        /// final message on screen.
        /// </summary>
        void timer_ptmsg_Tick(object sender, EventArgs e)
        {
            blink_ptmsgcnt++;
            blink_ptmsgflag = !(blink_ptmsgflag);

            if (blink_ptmsgflag == true)
            {
                Ptrmsg.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                Ptrmsg.Visibility = System.Windows.Visibility.Hidden;
            }

            if (blink_ptmsgcnt >= 20)
            {

                // The count is reset here so the next Start begins a full 20-tick run.
                blink_ptmsgcnt = 0;
                timer_ptmsg.Stop();
                Ptrmsg.Visibility = System.Windows.Visibility.Visible;

            }

        }
        int blink_ptmsgcnt;
        /// <summary>
        /// Window-level shortcuts: Enter submits and Escape closes.
        /// </summary>
        private void PointTrfer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.UpdateSubmitButton();
            }
            if (e.Key == Key.Escape)
            {
                this.UpdateCloseButton();
            }

            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            // Every Alt combination is swallowed. That includes Alt+F4, so the window cannot be
            // closed that way, and the check above it is already covered by this one.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
        }

        private void PointTrfer_Loaded(object sender, RoutedEventArgs e)
        {
            // One empty menu shared by all three inputs replaces the default Cut/Copy/Paste menu,
            // so right-click offers nothing.
            ContextMenu cntMenu = new ContextMenu();
            this.txtamt.ContextMenu = cntMenu;
            this.txtpin.ContextMenu = cntMenu;
            this.txttomember.ContextMenu = cntMenu;
            this.txttomember.Focus();

            this.flagreq = false;
            // The transfer-type radio buttons appear for any designation starting with "ADM".
            // UpdateSubmitButton reads them only when the designation is exactly "ADMIN".
            if (ClassSession.Designation.StartsWith("ADM"))
            {
                this.radioButton1.Visibility = System.Windows.Visibility.Visible;
                this.radioButton2.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.radioButton1.Visibility = System.Windows.Visibility.Collapsed;
                this.radioButton2.Visibility = System.Windows.Visibility.Collapsed;

            }

        }

        private void PointTrfer_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The buttons are areas of the background image, not controls, so clicks are
            // hit-tested against fixed rectangles in pointtrscreen coordinates.
            System.Windows.Point position = e.GetPosition(this.pointtrscreen);
            // Transfer area: X 115–205, Y 155–185. For example, a click at (150, 170) submits,
            // unless a request is already in flight.
            if (((position.X >= 115.0) && (position.X <= 205.0)) && ((position.Y >= 155.0) && (position.Y <= 185.0)))
            {
                if (!this.flagreq)
                {
                    base.Cursor = Cursors.Hand;
                    this.UpdateSubmitButton();
                }
            }
            else
            {
                // Close area: X 245–330, over the same Y band. For example, (300, 160) closes the
                // window.
                if (((position.X >= 245.0) && (position.X <= 330.0)) && ((position.Y >= 155.0) && (position.Y <= 185.0)))
                {
                    base.Cursor = Cursors.Hand;
                    this.UpdateCloseButton();
                }
                else
                {
                    base.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Uses the same rectangles as the click handler, but shows the glow images instead of
        /// acting.
        /// </summary>
        private void PointTrfer_MouseMove(object sender, MouseEventArgs e)
        {
            System.Windows.Point position = e.GetPosition(this.pointtrscreen);
            if (((position.X >= 115.0) && (position.X <= 205.0)) && ((position.Y >= 155.0) && (position.Y <= 185.0)))
            {
                if (!this.flagreq)
                {
                    base.Cursor = Cursors.Hand;
                    this.tranferglow.Visibility = System.Windows.Visibility.Visible;
                }
            }
            else
            {
                if (((position.X >= 245.0) && (position.X <= 330.0)) && ((position.Y >= 155.0) && (position.Y <= 185.0)))
                {
                    base.Cursor = Cursors.Hand;
                    this.closeglow.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    // Only when the pointer is outside both areas are both glows hidden.
                    base.Cursor = Cursors.Arrow;
                    this.tranferglow.Visibility = System.Windows.Visibility.Hidden;
                    this.closeglow.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }

        private void txttomember_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Only the first character of the composed text is checked.
            char ch = e.Text.ToCharArray().First<char>();
            switch (ch)
            {
                // G and M are allowed in either case, but CheckToMemId compares the prefix to "GM"
                // case-sensitively, so "gm12345678" is rejected there.
                case 'G':
                case 'g':
                case 'M':
                case 'm':
                    e.Handled = false;
                    break;

                default:
                    // Digits and control characters pass and everything else is dropped.
                    // char.IsNumber also accepts non-ASCII numerals, which the 0–9 loop in
                    // CheckToMemId later rejects.
                    e.Handled = char.IsNumber(ch) == false && char.IsControl(ch) == false;
                    break;
            }
        }
        private void txtpin_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            char ch = e.Text.ToCharArray().First<char>();
            e.Handled = (char.IsNumber(ch) == false) && (char.IsControl(ch) == false);
        }

        private void txtamt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            char ch = e.Text.ToCharArray().First<char>();
            e.Handled = (char.IsNumber(ch) == false) && (char.IsControl(ch) == false);
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the form in order and stops at the first failure. Each failure sets a message,
        /// usually clears the offending field, starts the blink and returns false. Only when every
        /// local check passes does it ask the server for the balance. Example: "GM12345678" passes
        /// the length, prefix and digit checks.
        /// </summary>
        private bool CheckToMemId()
        {
            this.To_memId = this.txttomember.Text;
            this.pin = this.txtpin.Password;

            // Ids are exactly 10 characters: "GM" followed by 8 digits.
            if (this.To_memId.Length != 10)
            {
                Ptrmsg.Text = "To Member Id Not Proper";
                this.txttomember.Text = string.Empty;

                timer_ptmsg.Start();
                return false;
            }
            if (this.To_memId.Substring(0, 2) != "GM")
            {
                Ptrmsg.Text = "To Member Id Not Proper";
                this.txttomember.Text = string.Empty;
                timer_ptmsg.Start();
                return false;
            }
            string str = this.To_memId.Substring(2);
            // The length check above guarantees 8 characters remain after the prefix, so
            // Substring(i, 1) stays in range.
            for (int i = 0; i < 8; i++)
            {
                string str2 = str.Substring(i, 1);
                if (((str2 != "0") && (str2 != "1")) && ((str2 != "2") && (str2 != "3")) && (((str2 != "4") && (str2 != "5")) && ((str2 != "6") && (str2 != "7"))) && ((str2 != "8") && (str2 != "9")))
                {
                    Ptrmsg.Text = "To Member Id Not Proper!!";
                    this.txttomember.Text = string.Empty;
                    timer_ptmsg.Start();
                    return false;
                }
            }
            // An empty PIN is the only failure that leaves all fields as they are.
            if (this.pin.Length == 0)
            {
                Ptrmsg.Text = "Pin Not Proper";
              
                timer_ptmsg.Start();
                return false;
            }
            // Blocks sending points to the user's own id.
            if (this.To_memId == ClassSession.Uname.ToString())
            {
                Ptrmsg.Text = "Transfer Yourself not allowed";
                this.txttomember.Text = string.Empty;
                timer_ptmsg.Start();
                return false;
            }

            if (this.txtamt.Text == string.Empty)
            {
                Ptrmsg.Text = "Empty Points not allowed";
                this.txtamt.Text = string.Empty;
                timer_ptmsg.Start();
                return false;
            }
            // An amount too large for an int is more than any balance allows.
            int amount;
            // Non-numeric or out-of-range text fails the parse, and the user sees the same message
            // as for an amount above the balance.
            if (!int.TryParse(this.txtamt.Text, out amount))
            {
                Ptrmsg.Text = "Transfer Points Must Less than Points ";
                this.txtamt.Text = string.Empty;
                timer_ptmsg.Start();
                return false;
            }
            // TextBox input allows only digits, so a negative amount cannot be typed. Zero is the
            // only non-positive value left to reject.
            if (amount == 0)
            {
                Ptrmsg.Text = "Zero Points not allowed";
                this.txtamt.Text = string.Empty;
                timer_ptmsg.Start();
                return false;
            }
            string refaciarequest = string.Empty;
            Service1Client client = new Service1Client();
            try
            {
                // Sends "pin,user,company,FWINPOINT" as one comma-joined string. The reply is
                // either "ERROR" or a comma list with the balance at index 1.
                refaciarequest = client.PointTransferCheck(txtpin.Password + "," + ClassSession.Uname + "," + ClassSession.companyname + "," + ClassSession.FWINPOINT);
                if (refaciarequest != "ERROR")
                {
                    string[] mysplit = refaciarequest.ToString().Split(',');
                   
                    // The balance goes through double before int, so a reply like "x,150.0" gives
                    // 150. An amount of 100 passes, and 200 is refused.
                    if (amount <= Convert.ToInt32(Convert.ToDouble( mysplit[1].ToString())))
                    {
                        return true;
                    }
                    else
                    {
                        Ptrmsg.Text = "Transfer Points Must Less than Points ";
                        this.txtamt.Text = string.Empty;
                        timer_ptmsg.Start();
                        return false;
                    }
                }
                else
                {
                    Ptrmsg.Text = "Please Check UserID Or Pin ";
                    this.txtamt.Text = string.Empty;
                    timer_ptmsg.Start();
                    return false;
                }

            }
            catch (Exception)
            {
                // Any failure of the service call, including a network error, ends the whole
                // process instead of returning to the form.
                Environment.Exit(0);
                return false;
            }
            finally
            {
                // Runs on every return path above, so the client is closed or aborted whatever the
                // outcome.
                client.CloseOrAbort();
            }
        }

        private void UpdateCloseButton()
        {
            // The timer is stopped before closing so no Tick runs against a closing window.
            this.timer_ptmsg.Stop();
            base.Close();

        }

        /// <summary>
        /// Runs the full check, then sends the transfer once. flagreq is set before the call and
        /// reset on each outcome, so the next submit is allowed again.
        /// </summary>
        private void UpdateSubmitButton()
        {
            if (!this.CheckToMemId())
            {
                return;
            }
            if (this.flagreq != true)
            {
                this.flagreq = true;
                Ptrmsg.Text = "Please Wait Request Send To Server";
                
                resultptr = string.Empty;
                string bret = string.Empty;
                Service1Client client = new Service1Client();

                try
                {
                    string rdochck = "";
                    // Only an exact "ADMIN" designation chooses "P" or "G" from the radio buttons.
                    // All other users always send "P".
                    if (ClassSession.Designation == "ADMIN")
                    {
                        if (radioButton1.IsChecked == true)
                    {
                        rdochck="P";
                    }
                    else
                    {
                        rdochck ="G";
                    }
                    }
                    else
                    {

                        rdochck = "P";
                    }

                    if (txttomember.Text != string.Empty && txtpin.Password != string.Empty && txtamt.Text != string.Empty)
                    {
                        // The request is "to,pin,user,amount,type,designation". After CheckToMemId
                        // has passed, all three fields are non-empty, so this call is made.
                        bret = client.PointTransferCheskAmount(txttomember.Text + "," + this.txtpin.Password + "," + ClassSession.Uname + "," + this.txtamt.Text + "," + rdochck + "," + ClassSession.Designation);
                        // A reply of "1" means success, "ERROR" ends the process, and any other
                        // text is shown to the user as the reason.
                        if (bret == "1")
                        {
                            this.resultptr = bret;
                        }
                        else if (bret == "ERROR")
                        {
                            Environment.Exit(0);
                        }
                        else
                        {
                            this.resultptr = bret;
                        }
                    }
                  
                    if (this.resultptr == "1")
                    {
                        this.txttomember.Text = string.Empty;
                        this.txtamt.Text = string.Empty;
                        this.txtpin.Clear();
                        // Raises the shared session flag so other screens can tell that the point
                        // balance has changed.
                        ClassSession.UpdateGame = true;
                        this.flagreq = false;
                        // The success message is shown without starting the blink timer.
                        Ptrmsg.Text = "Point Transfer SuccessFully";
                    }
                    else if (resultptr.Trim() == "EXPIRED")
                    {
                        this.flagreq = false;
                        this.txttomember.Text = string.Empty;
                        this.txtamt.Text = string.Empty;
                        this.txtpin.Clear();
                        resultptr = resultptr.Trim();

                        Ptrmsg.Text = resultptr.ToString();
                        MenuForm.Show();
                        this.Close();
                    }
                    else
                    {
                        this.flagreq = false;
                        this.txttomember.Text = string.Empty;
                        this.txtamt.Text = string.Empty;
                        this.txtpin.Clear();
                        Ptrmsg.Text = this.resultptr.ToString();
                        timer_ptmsg.Start();

                    }
                }
                catch (Exception)
                {
                    this.txttomember.Text = string.Empty;
                    this.txtamt.Text = string.Empty;
                    this.txtpin.Clear();
                    Ptrmsg.Text = "Could Not Connect To Server";

                    timer_ptmsg.Start();

                    this.flagreq = false;

                }
                finally
                {
                    client.CloseOrAbort();
                }

            }
        }

        /// <summary>
        /// Loads the background and both glow images from local files. If a load fails, the error
        /// is shown in a message box and the window still opens.
        /// </summary>
        private void ImageLoad()
        {
            try
            {
                PointTrbg.Source = new BitmapImage(new Uri("C:\\EvlavoClient\\PointTransfer.jpg"));
                tranferglow.Source = new BitmapImage(new Uri("C:\\EvlavoClient\\TransferGlow.jpg"));
                closeglow.Source = new BitmapImage(new Uri("C:\\EvlavoClient\\TransferCloseGlow.jpg"));
            }
            catch (Exception message)
            {
                MessageBox.Show(message.Message.ToString());
            }

        }
        /// <summary>
        /// The single timer shared by every blink. Start on a running timer keeps the current
        /// count, so a new message can blink for less than the full run.
        /// </summary>
        DispatcherTimer timer_ptmsg=new DispatcherTimer() ;

        /// <summary>
        /// Holds the server's reply to the last transfer. It is reset to empty before each request.
        /// </summary>
        public string resultptr =string.Empty;
        /// <summary>
        /// Set while a transfer request is in progress. The mouse handlers skip the transfer area
        /// while it is set.
        /// </summary>
        private bool flagreq;
        private bool blink_ptmsgflag;
        private string pin = string.Empty;
        /// <summary>
        /// The canvas that click and hover positions are measured against for the button
        /// rectangles.
        /// </summary>
        private Canvas pointtrscreen;
        private string To_memId =string.Empty;

        /// <summary>
        /// The menu window shown again when a transfer reply is "EXPIRED".
        /// </summary>
        public MenuScreen MenuForm;
    }
}
