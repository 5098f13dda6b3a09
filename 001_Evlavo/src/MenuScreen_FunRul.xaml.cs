/*
 * Drives the client's main menu window. It lists games and launches each one as a modal dialog
 * after pushing the server balance into it. It also manages two lists of pending point transfers
 * that the user can act on in batches. Balance and transfer data come from the generated service
 * client, which is created per call and passed to CloseOrAbort in a finally block. GetTrans
 * refills the two transfer DataTables from underscore- and comma-separated server strings and
 * rebinds them to the list views. Clicks and hovers map to buttons through fixed rectangles in
 * canvas coordinates, and the flaggigpreq field blocks the transfer buttons while a request or
 * reload is running.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Data;
using WpfApplication1.ServiceReference1;
using System.ServiceModel;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;

namespace Evlavo
{
    public partial class MenuScreen : Window
    {
        private DispatcherTimer UpdateAmount = new DispatcherTimer();
        /// <summary>
        /// Four game windows (this one, frm_FunTar, frmTriplefun and frmAndarBahar) are created
        /// once with the menu and kept as fields, so GetBalance can write the credit into them
        /// before they are shown. Every other game gets a fresh window on each launch.
        /// </summary>
        private roulette frm_Funrul=new roulette();
        private funtarget2 frm_FunTar = new funtarget2();
        /// <summary>
        /// Static, so every MenuScreen instance shares it. Load sets it to "1", and it is set again
        /// after the roulette dialog returns ("1") or the FunTarget dialog returns ("2").
        /// </summary>
        private static string game = "0";
        private TripleFun frmTriplefun = new TripleFun();
        private AndarBahar frmAndarBahar = new AndarBahar();
        /// <summary>
        /// SelectGameFun compares the selected list text against these exact strings, so renaming
        /// an entry here needs the same change in its branch there.
        /// </summary>
        string[] GameArr = new string[] { "Teen Patti", "Online Poker", "FunAndarBahar", "TripleFun","FunRoulette","FunTarget","Bingo","Checker","FeverJokerBonus","SuperGoldenWheel","GiantJackpot","Keno","Nohold","JokerBonus","Lucky8Line","Millionaire" };
        List<string> transtion = new List<string>();
        public string UserId = string.Empty;
        DispatcherTimer timer_menumsg = new DispatcherTimer();
        DispatcherTimer timer_blinkdrawmessage = new DispatcherTimer();
        /// <summary>
        /// Receivable transfers, exposed through ReTable and bound to ReclistView1. Both tables get
        /// the same four string columns in the constructor, and GetTrans clears and refills them.
        /// </summary>
        DataTable _rectable = new DataTable();
        /// <summary>
        /// Outgoing transfers, exposed through TrTable and bound to TranlistView1.
        /// </summary>
        DataTable _tratable = new DataTable();
        string[] laststatus = new string[169];
        /// <summary>
        /// InitializeComponent has to run first because every later line touches controls it
        /// creates. The two preloaded game windows that take a MenuForm get it here, before any of
        /// them can be shown.
        /// </summary>
        public MenuScreen()
        {
          
            InitializeComponent();
            frm_FunTar.MenuForm = this;
            frmTriplefun.MenuForm = this;
            ImageLoadMenu();
            this.Loaded += new RoutedEventHandler(MenuScreen_Loaded);
            this.ContentRendered += new EventHandler(MenuScreen_ContentRendered);
            this.KeyDown += new System.Windows.Input.KeyEventHandler(this.MenuScreen_KeyDown);
            this.MouseMove += new System.Windows.Input.MouseEventHandler(this.MenuScreen_MouseMove);
            this.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.MenuScreen_MouseLeftButtonDown);

            this.ReclistView1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(ReclistView1_SelectionChanged);
            this.TranlistView1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(TranlistView1_SelectionChanged);
            this.RecchkBox1.Checked += new RoutedEventHandler(RecchkBox1_Checked);
            this.RecchkBox1.Unchecked += new RoutedEventHandler(RecchkBox1_Unchecked);
            this.TranschkBox1.Checked += new RoutedEventHandler(TranschkBox1_Checked);
            this.TranschkBox1.Unchecked += new RoutedEventHandler(TranschkBox1_Unchecked);

            // Both blink timers tick every 200 ms. timer_menumsg stops itself after 20 ticks
            // (about four seconds), while timer_blinkdrawmessage runs until a menu action stops
            // it.
            timer_menumsg.Interval = TimeSpan.FromMilliseconds(200);
            timer_menumsg.Tick += new EventHandler(timer_menumsg_Tick);

            timer_blinkdrawmessage.Interval = TimeSpan.FromMilliseconds(200);
            timer_blinkdrawmessage.Tick += new EventHandler(timer_blinkdrawmessage_Tick);

            this.GamelistBox.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(GamelistBox_MouseDoubleClick);
            this.GamelistBox.KeyDown+=new  KeyEventHandler(GamelistBox_KeyDown);
           

            // These column names must match the keys GetTrans uses when filling rows and the keys
            // the accept and reject loops use when reading PontTransferId, Amount and ToAccountNo
            // back out.
            _rectable.Columns.Add(new DataColumn("ToAccountNo"));
            _rectable.Columns.Add(new DataColumn("Amount"));
            _rectable.Columns.Add(new DataColumn("Type"));
            _rectable.Columns.Add(new DataColumn("PontTransferId"));
            _tratable.Columns.Add(new DataColumn("ToAccountNo"));
            _tratable.Columns.Add(new DataColumn("Amount"));
            _tratable.Columns.Add(new DataColumn("Type"));
            _tratable.Columns.Add(new DataColumn("PontTransferId"));
            for (int i = 0; i < GameArr.Length; i++)
            {
                GamelistBox.Items.Add(GameArr[i].ToString());
            }
            // Starting with the flag false makes the first blink tick show the message.
            this.blink_menumsgcnt = 0;
            this.blink_menumsgflag = false;

        }
        /// <summary>
        /// Stopping both timers keeps their ticks from touching controls after the window has
        /// closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.timer_menumsg.Stop();
            this.timer_blinkdrawmessage.Stop();
            base.OnClosed(e);
        }
        /// <summary>
        /// Pressing Enter in the game list launches the game the same way a double-click does.
        /// </summary>
        void GamelistBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SelectGameFun();
            }
        }
        void GamelistBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            SelectGameFun();
        }
        /// <summary>
        /// Returns without action while flagwindow is set. The name checks below are separate ifs
        /// over distinct names, so at most one launcher runs. A listed name with no branch, such as
        /// "Teen Patti", only stops the blink and leaves the glow shown.
        /// </summary>
        void SelectGameFun()
        {
            if (flagwindow)
            {
                return;
            }
            string msgtext = string.Empty;
            int index = this.GamelistBox.SelectedIndex;
            // SelectedIndex is -1 when nothing in the list is selected.
            if (index == -1)
            {

                this.menumsg.Text = "Please Select Game";
            }
            else
            {
                // The list items are the plain strings added from GameArr, so ToString returns the
                // game name itself.
                string text = this.GamelistBox.Items[index].ToString();
                if (text != "")
                {
                    // Stopping the blink and forcing the glow visible keeps the authenticity image
                    // steady while the game dialog is open.
                    this.timer_blinkdrawmessage.Stop();
                    this.flagchkautheticity = false;
                    this.checkauthentcityglow.Visibility = Visibility.Visible;
                    if (text == "FunTarget")
                    {
                        this.CallFunTargetGame();
                    }
                    if (text == "FunRoulette")
                    {
                        this.CallRouletteGame();

                    }
                    if (text == "Bingo")
                    {
                        this.CallBingoGame();

                    }
                    if (text == "Checker")
                    {
                        this.CallCheckerGame();

                    }
                    if (text == "FeverJokerBonus")
                    {
                        this.CallFjbGame();

                    }
                    if (text == "SuperGoldenWheel")
                    {
                        this.CallSgwGame();
                    }
                    if (text == "GiantJackpot")
                    {
                        this.CallGjGame();
                    }
                    if (text == "Keno")
                    {
                        this.CallKenoGame();
                    }
                    if (text == "Nohold")
                    {
                        this.CallNoholdGame();
                    }
                    if (text == "JokerBonus")
                    {
                        this.CallJokerBonusGame();
                    }
                    if (text == "Lucky8Line")
                    {
                        this.CallLucky8LineGame();
                    }
                    if (text == "Millionaire")
                    {
                        this.CallMillionaireGame();
                    }
                    if (text == "FunAndarBahar")
                        this.CallFunABGame();
                    if (text == "TripleFun")
                    {
                        this.CallTripleFunGame();
                    }
                }
            }
        }
        /// <summary>
        /// Phase of the authenticity glow blink; true means the glow is collapsed on the current
        /// tick.
        /// </summary>
        bool flagchkautheticity;
        /// <summary>
        /// Flips the glow on every tick, so at the 200 ms interval it is shown for 200 ms and
        /// hidden for 200 ms until the timer is stopped.
        /// </summary>
        void timer_blinkdrawmessage_Tick(object sender, EventArgs e)
        {
            this.flagchkautheticity = !this.flagchkautheticity;
            if (this.flagchkautheticity)
            {
                this.checkauthentcityglow.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.checkauthentcityglow.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Stops the blink the same way a game launch does. It then passes the portal page to
        /// Process.Start, which hands it to the system's default handler.
        /// </summary>
        void CallGameDrawResultPage()
        {
            this.timer_blinkdrawmessage.Stop();
            this.flagchkautheticity = false;
            this.checkauthentcityglow.Visibility = Visibility.Visible;            
            Process.Start("https://portal.example/SecuritySettings.aspx?id=ACCOUNT_ID&sess=SESSION_TOKEN");
        }
        /// <summary>
        /// Tick counter and visibility phase for the menu message blink; the constructor sets them
        /// to 0 and false.
        /// </summary>
        int blink_menumsgcnt;
        bool blink_menumsgflag;
        /// <summary>
        /// Each tick flips the message. After 20 ticks the counter resets, the timer stops and the
        /// message is left visible. Trace: odd ticks 1, 3 … 19 show the message, even ticks hide
        /// it, and on tick 20 the final show overrides that tick's hide.
        /// </summary>
        void timer_menumsg_Tick(object sender, EventArgs e)
        {
            this.blink_menumsgcnt++;
            this.blink_menumsgflag = !this.blink_menumsgflag;
            if (this.blink_menumsgflag)
            {
                this.menumsg.Visibility = Visibility.Visible;
            }
            else
            {
                this.menumsg.Visibility = Visibility.Collapsed;
            }
            if (this.blink_menumsgcnt >= 20)
            {
                this.blink_menumsgcnt = 0;
                this.timer_menumsg.Stop();
                this.menumsg.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Setting SelectedIndex to -1 clears every selection in the list, so unchecking empties
        /// the batch the reject button would send.
        /// </summary>
        void TranschkBox1_Unchecked(object sender, RoutedEventArgs e)
        {

            this.TranlistView1.SelectedIndex = -1;
        }

        /// <summary>
        /// Checking selects every row and focuses the list, so one click on the reject button then
        /// covers all pending outgoing transfers.
        /// </summary>
        void TranschkBox1_Checked(object sender, RoutedEventArgs e)
        {
            this.TranlistView1.SelectAll();
            this.TranlistView1.Focus();
        }

        void RecchkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            this.ReclistView1.SelectedIndex = -1;

        }

        void RecchkBox1_Checked(object sender, RoutedEventArgs e)
        {
            this.ReclistView1.SelectAll();
            this.ReclistView1.Focus();
        }
        /// <summary>
        /// Picks a button by testing the click position in menuCanvas against fixed rectangles. For
        /// example, a click at (250, 480) falls in 230–340 by 465–500 and runs UpdateReceiveButton.
        /// The four transfer-list buttons do nothing while flaggigpreq is set, and that early
        /// return also leaves the cursor unchanged. The rectangles do not overlap, so the order of
        /// the tests never decides which button is hit.
        /// </summary>
        private void MenuScreen_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point mousept = e.GetPosition(menuCanvas);
            if ((mousept.X >= 230) && (mousept.X <= 340) && (mousept.Y >= 465) && (mousept.Y <= 500))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateReceiveButton();
            }
            else if ((mousept.X >= 825) && (mousept.X <= 915) && (mousept.Y >= 465) && (mousept.Y <= 500))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateRejectButton();
            }
            else if ((mousept.X >= 70) && (mousept.X <= 170) && (mousept.Y >= 735) && (mousept.Y <= 760))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateRefreshButton();
            }
            else if ((mousept.X >= 380) && (mousept.X <= 470) && (mousept.Y >= 465) && (mousept.Y <= 500))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateRecRejectButton();
            }
            else if ((mousept.X >= 398) && (mousept.X <= 630) && (mousept.Y >= 415) && (mousept.Y <= 445))
            {
                // The draw-result area has no hover case in MenuScreen_MouseMove, so hovering over
                // it falls into that handler's else branch.
                this.Cursor = System.Windows.Input.Cursors.Hand;
                CallGameDrawResultPage();
            }
            else if ((mousept.X >= 850) && (mousept.X <= 950) && (mousept.Y >= 730) && (mousept.Y <= 760))
            {
                // Log off only works when the session allows leaving a game or for the "ADMIN"
                // designation.
                if ((Evlavo.App_Code.ClassSession.Gameexit == true) || (Evlavo.App_Code.ClassSession.Designation == "ADMIN"))
                {
                    this.Cursor = System.Windows.Input.Cursors.Hand;
                    LogOff();
                }
            }
            else if ((mousept.X >= 500) && (mousept.X <= 600) && (mousept.Y >= 160) && (mousept.Y <= 200))
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdatePointTranButton();
            }
            else if ((mousept.X >= 470) && (mousept.X <= 630) && (mousept.Y >= 330) && (mousept.Y <= 375))
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateChildRegiButton();
            }
            else
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;

            }
        }
        /// <summary>
        /// Shows the glow image for the button under the pointer and switches to the hand cursor. A
        /// glow stays visible until the pointer lands outside every rectangle, where the else
        /// branch collapses all seven. These rectangles must stay in step with the click handler,
        /// or a glow would light over a spot that no longer responds to clicks.
        /// </summary>
        private void MenuScreen_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Point mousept = e.GetPosition(menuCanvas);
            if ((mousept.X >= 230) && (mousept.X <= 340) && (mousept.Y >= 465) && (mousept.Y <= 500))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                receiveglow.Visibility = Visibility.Visible;
            }
            else if ((mousept.X >= 825) && (mousept.X <= 915) && (mousept.Y >= 465) && (mousept.Y <= 500))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                trrejglow.Visibility = Visibility.Visible;
            }
            else if ((mousept.X >= 70) && (mousept.X <= 170) && (mousept.Y >= 735) && (mousept.Y <= 760))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                refreshglow.Visibility = Visibility.Visible;
            }
            else if ((mousept.X >= 380) && (mousept.X <= 470) && (mousept.Y >= 465) && (mousept.Y <= 500))
            {
                if (this.flaggigpreq)
                {
                    return;
                }
                this.Cursor = System.Windows.Input.Cursors.Hand;
                recerejglow.Visibility = Visibility.Visible;
            }
            else if ((mousept.X >= 850) && (mousept.X <= 950) && (mousept.Y >= 730) && (mousept.Y <= 760))
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                logoutglow.Visibility = Visibility.Visible;
            }
            else if ((mousept.X >= 500) && (mousept.X <= 600) && (mousept.Y >= 160) && (mousept.Y <= 200))
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                poittrglow.Visibility = Visibility.Visible;
            }
            else if ((mousept.X >= 470) && (mousept.X <= 630) && (mousept.Y >= 330) && (mousept.Y <= 375))
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                childregglow.Visibility = Visibility.Visible;
            }
            else
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                logoutglow.Visibility = Visibility.Collapsed;
                refreshglow.Visibility = Visibility.Collapsed;
                poittrglow.Visibility = Visibility.Collapsed;
                childregglow.Visibility = Visibility.Collapsed;
                receiveglow.Visibility = Visibility.Collapsed;
                trrejglow.Visibility = Visibility.Collapsed;
                recerejglow.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Same pattern as the other launchers: show a wait message, push the current balance into
        /// the game windows with GetBalanceReq, then block in ShowDialog until the game closes. The
        /// try swallows any exception from ShowDialog, in which case the balance text is left as it
        /// was instead of being cleared.
        /// </summary>
        private void CallTripleFunGame()
        {
            this.menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            try
            {
                frmTriplefun.ShowDialog();
                // Cleared after the game closes because the balance may have changed while it ran;
                // a later GetBalance call fills it in again.
                this.txtbalpts.Text = "";
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the preloaded windows, this game gets a new window on every launch, and no credit
        /// is written into it here. Exceptions from its ShowDialog are not caught.
        /// </summary>
        private void CallMillionaireGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            Millionaire frm_Millionaire = new Millionaire();
            frm_Millionaire.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallFunABGame()
        {
            this.menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            try
            {
                frmAndarBahar.ShowDialog();
                this.txtbalpts.Text = "";
            }
            catch (System.Exception ex)
            {
            }
        }

        private void CallLucky8LineGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            Lucy8Line frm_Lucky8Line = new Lucy8Line();
            frm_Lucky8Line.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallJokerBonusGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            jokerbonus frm_JokerBonus = new jokerbonus();
            frm_JokerBonus.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallNoholdGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            Nohold frm_Nohold = new Nohold();
            frm_Nohold.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallKenoGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            keno frm_Keno = new keno();
            frm_Keno.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallGjGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            GiantJackpot frm_GiantJackpot = new GiantJackpot();
            frm_GiantJackpot.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallSgwGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            sgw frm_Sgw = new sgw();
            frm_Sgw.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallFjbGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            Fjb frm_Fjb = new Fjb();
            frm_Fjb.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallCheckerGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();            
            checker frm_Checker = new checker();
            frm_Checker.ShowDialog();
            this.txtbalpts.Text = "";
        }

        private void CallBingoGame()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            bingo frm_Bingo = new bingo();
            frm_Bingo.ShowDialog();
            this.txtbalpts.Text = "";
        }

        /// <summary>
        /// Opens the language settings dialog, going through the same wait message and balance
        /// fetch as a game launch.
        /// </summary>
        private void Calllangsetting()
        {
            menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            langsettings frm_LangSettings = new langsettings();
            frm_LangSettings.ShowDialog();
            this.txtbalpts.Text = "";
        }

        /// <summary>
        /// frm_Funrul is the preloaded window, so this shows the instance whose credit GetBalance
        /// keeps up to date.
        /// </summary>
        private void CallRouletteGame()
        {
            this.menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();
            try
            {
                frm_Funrul.ShowDialog();
                game = "1";
                this.txtbalpts.Text = "";
            }
            catch (System.Exception ex)
            {
            }
        }
        private void CallFunTargetGame()
        {
            this.menumsg.Text = "Please Wait Game is Loading";
            GetBalanceReq();           
            try
            {
               
                frm_FunTar.ShowDialog();
                game = "2";
                this.txtbalpts.Text = "";
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Makes at most three GetBalance calls and stops at the first reply that is not "ERROR".
        /// Trace: ERROR then OK stops with cnt 2 and no message. Three ERROR replies stop with cnt
        /// 3, show "Could Not Connect To Server" and start the four-second blink.
        /// </summary>
        private void GetBalanceReq()
        {
            this.menumsg.Text = "Please Wait Geting Your Balance Points";
            this.menumsg.Text = "OK";
            string msgtext = string.Empty;
            bool flagexit = false;
            int cnt = 0;
            do
            {
                string msgrettext = this.GetBalance();
                if (msgrettext != "ERROR")
                {
                    flagexit = true;
                }
                cnt++;
                if (cnt >= 3)
                {
                    flagexit = true;
                }
            }
            while (flagexit == false);
            if (cnt == 3)
            {
                this.menumsg.Text = "Could Not Connect To Server";
                this.timer_menumsg.Start();
            }
        }

        /// <summary>
        /// Reads the balance for the session designation and copies it into all four preloaded game
        /// windows, this window's txtbalpts and BalancePoint. It returns "ERROR" only when the call
        /// or a conversion throws. An empty or "EXPIRED" reply still returns "OK", which ends the
        /// retry loop in GetBalanceReq.
        /// </summary>
        private string GetBalance()
        {
            string username = string.Empty;
            string msgtext = string.Empty;

            // A session id of "LOU" logs off first, and the balance request below still runs
            // afterwards.
            if (Evlavo.App_Code.ClassSession.SessionId == "LOU")
                LogOff();

            WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                msgtext = Sees.GetAmount(Evlavo.App_Code.ClassSession.Designation);

                if (msgtext != string.Empty && msgtext.Trim() != "EXPIRED")
                {
                    frm_Funrul.txtcredit.Text = msgtext;
                    frm_Funrul.val_score = Convert.ToDouble(msgtext);

                    frm_FunTar.txtcredit.Text = msgtext;
                    frm_FunTar.val_score = Convert.ToDouble(msgtext);

                    this.txtbalpts.Text = msgtext;

                    frmTriplefun.g_dCreditPoints = Convert.ToDouble(msgtext);
                    frmTriplefun.txtScore.Text = string.Format("{0:f2}", frmTriplefun.g_dCreditPoints);

                    frmAndarBahar.txtCredit.Text = msgtext;
                    frmAndarBahar.val_score = Convert.ToDouble(msgtext);

                    BalancePoint = Convert.ToDouble(msgtext);
                    // The raw text set a few lines above is replaced here by its two-decimal form.
                    this.txtbalpts.Text = string.Format("{0:f2}", BalancePoint);                  

                    return "OK";
                }
                else
                {
                    // Reached with an empty or an "EXPIRED" reply; "EXPIRED" logs off.
                    if (msgtext.Trim() == "EXPIRED")
                    {
                        this.menumsg.Text = msgtext.ToString();
                        LogOff();
                        return "OK";
                    }
                    else
                    {
                        // An empty reply leaves the message text empty and starts the blink.
                        this.menumsg.Text = msgtext.ToString();
                        this.timer_menumsg.Start();
                    }
                    return "OK";
                }
            }
            catch (System.Exception ex)
            {
                return "ERROR";
            }
            finally
            {
                // Being in finally, CloseOrAbort is reached on every return path, including after
                // the catch.
                Sees.CloseOrAbort();
            }
        }
        /// <summary>
        /// Guarded by flagwindow like game selection. It stops the authenticity blink the same way
        /// before opening the registration dialog.
        /// </summary>
        private void UpdateChildRegiButton()
        {
            if (this.flagwindow)
            {
                return;
            }
            this.timer_blinkdrawmessage.Stop();
            this.flagchkautheticity = false;
            this.checkauthentcityglow.Visibility = Visibility.Visible;
            GetChildRegiWindow();
        }

        public int SessionId;
        /// <summary>
        /// ShowDialog blocks until the registration window closes; GetTrans then reloads both
        /// transfer lists from the server.
        /// </summary>
        private void GetChildRegiWindow()
        {
            Registration childregi = new Registration();  
            childregi.ShowDialog();            
            childregi.Focus();
            GetTrans();
        }
        /// <summary>
        /// The last balance parsed by GetBalance, held as a number.
        /// </summary>
        public double BalancePoint;
        private void UpdatePointTranButton()
        {
            if (this.flagwindow)
            {
                return;
            }
            this.timer_blinkdrawmessage.Stop();
            this.flagchkautheticity = false;
            this.checkauthentcityglow.Visibility = Visibility.Visible;
            GetPointTranferWindow();
        }


        /// <summary>
        /// Passing this as MenuForm gives the transfer dialog a reference to the menu while it is
        /// open. After the dialog closes, the lists are reloaded.
        /// </summary>
        private void GetPointTranferWindow()
        {
            pointtrfer Pointtrnsfer = new pointtrfer();
            Pointtrnsfer.MenuForm = this;
            Pointtrnsfer.ShowDialog();           
            Pointtrnsfer.Focus();
            GetTrans();
        }
        /// <summary>
        /// Repeats the busy check from the click handler, so a direct call also respects
        /// flaggigpreq.
        /// </summary>
        private void UpdateRecRejectButton()
        {
            if (this.flaggigpreq)
            {
                return;
            }
            GetRecRejectrow();
        }
        private void UpdateReceiveButton()
        {
            if (this.flaggigpreq)
            {
                return;
            }
            GetReceiveblerow();
        }
        private void UpdateRejectButton()
        {
            if (this.flaggigpreq)
            {
                return;
            }
            GetTranferrejectrow();
        }
        private void UpdateRefreshButton()
        {
            if (this.flaggigpreq)
            {
                return;
            }
            GetTrans();
        }

        /// <summary>
        /// Binds the list view to the receivable table and takes "MyTemplate" from the resources.
        /// TryFindResource gives null if no such resource exists, which leaves the default item
        /// display. With no rows, the list and its select-all box are disabled and the box is
        /// unchecked; if it was checked, RecchkBox1_Unchecked also clears the selection.
        /// </summary>
        private void BindReceivableList()
        {
            System.Windows.Data.Binding myBinding = new System.Windows.Data.Binding();

            myBinding.Source = _rectable;
            this.ReclistView1.ItemTemplate = this.TryFindResource("MyTemplate") as System.Windows.DataTemplate;
            this.ReclistView1.SetBinding(System.Windows.Controls.ItemsControl.ItemsSourceProperty, myBinding);

            if (_rectable.Rows.Count == 0)
            {
                this.ReclistView1.IsEnabled = false;
                this.RecchkBox1.IsEnabled = false;
                this.RecchkBox1.IsChecked = false;
            }
            else
            {
                this.ReclistView1.IsEnabled = true;
                this.RecchkBox1.IsEnabled = true;
            }
        }
        /// <summary>
        /// Does for the outgoing table, TranlistView1 and TranschkBox1 what BindReceivableList does
        /// for the receivable side.
        /// </summary>
        private void BindTransferList()
        {
            System.Windows.Data.Binding myBinding = new System.Windows.Data.Binding();
            myBinding.Source = _tratable;
            this.TranlistView1.ItemTemplate = this.TryFindResource("MyTemplate") as System.Windows.DataTemplate;
            this.TranlistView1.SetBinding(System.Windows.Controls.ItemsControl.ItemsSourceProperty, myBinding);
            if (_tratable.Rows.Count == 0)
            {
                this.TranlistView1.IsEnabled = false;
                this.TranschkBox1.IsEnabled = false;
                this.TranschkBox1.IsChecked = false;
            }
            else
            {
                this.TranlistView1.IsEnabled = true;
                this.TranschkBox1.IsEnabled = true;
            }
        }
        /// <summary>
        /// flagwindow blocks game selection and the registration and point transfer buttons; Load
        /// resets it to false. flaggigpreq is the busy flag for transfer requests and reloads: each
        /// sets it at the start and clears it at the end.
        /// </summary>
        bool flagwindow;
        bool flaggigpreq;
        /// <summary>
        /// Sends each selected receivable row to the server one request at a time, with a new
        /// client per row. The index i advances only when a row fails. On "OK" the row is deleted,
        /// which removes it from the bound view and from the live SelectedItems list, so index i
        /// then names the next selected row. Trace: three rows answered OK, FAIL, OK. Row one is
        /// deleted (i stays 0, two rows left), row two is kept (i becomes 1), row three is deleted
        /// (one left), and the loop ends with the failed row still selected.
        /// </summary>
        private void GetReceiveblerow()
        {
            this.flaggigpreq = true;
            this.menumsg.Text = "Please Wait Request Send To Server";
            string msgtext = string.Empty;
            string outpText = string.Empty;
            System.Collections.IList items = ReclistView1.SelectedItems;
            for (int i = 0; i < items.Count; )
            {
                System.Data.DataRowView tviewrow = (System.Data.DataRowView)items[i];

                WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    // Sends the session user name plus the row's transfer id and amount as
                    // strings; only the exact reply "OK" counts as success.
                    msgtext = Sees.GetReceiveblerow(Evlavo.App_Code.ClassSession.Uname, tviewrow.Row["PontTransferId"].ToString(), tviewrow.Row["Amount"].ToString());
                    if (msgtext == "OK")
                    {
                        tviewrow.Delete();
                    }
                    else
                    {
                        i++;
                    }
                }
                catch (System.Exception ex)
                {
                    i++;
                }
                finally
                {
                    Sees.CloseOrAbort();
                }
            }
            // GetBalance is called once here, not through the retry loop. GetTrans then refills
            // both tables from the server, replacing the local deletions, and clears flaggigpreq
            // itself.
            GetBalance();
            GetTrans();
            this.flaggigpreq = false;
            if (_rectable.Rows.Count == 0)
            {
                this.ReclistView1.IsEnabled = false;
                this.RecchkBox1.IsEnabled = false;
                this.RecchkBox1.IsChecked = false;
            }
            else
            {
                this.ReclistView1.IsEnabled = true;
                this.RecchkBox1.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same loop as GetReceiveblerow, but this request sends the row's ToAccountNo instead of
        /// the session user name.
        /// </summary>
        private void GetRecRejectrow()
        {
            this.flaggigpreq = true;
            this.menumsg.Text = "Please Wait Request Send To Server";
            string msgtext = string.Empty;
            string outpText = string.Empty;
            System.Collections.IList items = ReclistView1.SelectedItems;
            for (int i = 0; i < items.Count; )
            {
                System.Data.DataRowView tviewrow = (System.Data.DataRowView)items[i];

                WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    msgtext = Sees.GetRecRejectrow(tviewrow.Row["ToAccountNo"].ToString(), tviewrow.Row["PontTransferId"].ToString(), tviewrow.Row["Amount"].ToString());
                    if (msgtext == "OK")
                    {
                        tviewrow.Delete();
                    }
                    else
                    {
                        i++;
                    }
                }
                catch (System.Exception ex)
                {
                    i++;
                }
                finally
                {
                    Sees.CloseOrAbort();
                }
            }
            GetBalance();
            GetTrans();
            this.flaggigpreq = false;
            if (_rectable.Rows.Count == 0)
            {
                this.ReclistView1.IsEnabled = false;
                this.RecchkBox1.IsEnabled = false;
                this.RecchkBox1.IsChecked = false;
            }
            else
            {
                this.ReclistView1.IsEnabled = true;
                this.RecchkBox1.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same loop over the outgoing list and its table, sending the session user name with each
        /// row's transfer id and amount.
        /// </summary>
        private void GetTranferrejectrow()
        {
            this.flaggigpreq = true;
            this.menumsg.Text = "Please Wait Request Send To Server";
            string msgtext = string.Empty;
            string outpText = string.Empty;
            System.Collections.IList items = TranlistView1.SelectedItems;
            for (int i = 0; i < items.Count; )
            {
                System.Data.DataRowView tviewrow = (System.Data.DataRowView)items[i];

                WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    msgtext = Sees.GetTranferrejectrow(Evlavo.App_Code.ClassSession.Uname, tviewrow.Row["PontTransferId"].ToString(), tviewrow.Row["Amount"].ToString());
                    if (msgtext == "OK")
                    {
                        tviewrow.Delete();
                    }
                    else
                    {
                        i++;
                    }
                }
                catch (System.Exception ex)
                {
                    i++;
                }
                finally
                {
                    Sees.CloseOrAbort();
                }
            }
            GetBalance();
            GetTrans();
            this.flaggigpreq = false;
            if (_tratable.Rows.Count == 0)
            {
                this.TranlistView1.IsEnabled = false;
                this.TranschkBox1.IsEnabled = false;
                this.TranschkBox1.IsChecked = false;
            }
            else
            {
                this.TranlistView1.IsEnabled = true;
                this.TranschkBox1.IsEnabled = true;
            }
        }

        private void TranlistView1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            IList selectedItems = TranlistView1.SelectedItems;
        }

        private void ReclistView1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            IList selectedItems = ReclistView1.SelectedItems;
        }
        /// <summary>
        /// Reloads the transfer lists once the window content has rendered, unless a request is
        /// already running.
        /// </summary>
        private void MenuScreen_ContentRendered(object sender, EventArgs e)
        {
            if (this.flaggigpreq)
            {
                return;
            }
            GetTrans();
        }
        /// <summary>
        /// Clears both tables, refills each from its own service call, then rebinds both lists.
        /// Each reply holds records separated by '_', each with four ',' fields in column order.
        /// For example, "A,50,T,7_B,20,T,8" yields two rows with PontTransferId 7 and 8. A record
        /// with fewer than four fields throws inside the inner try: rows before it stay, the rest
        /// of that reply is dropped, and the other table's call still runs.
        /// </summary>
        private void GetTrans()
        {
            this.flaggigpreq = true;
            try
            {
                _rectable.Clear();
                _tratable.Clear();
                WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    string msgtext = Sees.tratable(Evlavo.App_Code.ClassSession.Uname);
                    // The empty check matters because splitting "" would give one empty record,
                    // and indexing its missing fields would throw.
                    if (msgtext != string.Empty)
                    {
                        string[] argArr = msgtext.Split('_');
                        for (int i = 0; i < argArr.Length; i++)
                        {

                            string[] cs = argArr[i].Split(',');
                            DataRow trow;
                            trow = _tratable.NewRow();
                            trow["ToAccountNo"] = cs[0].ToString();
                            trow["Amount"] = cs[1].ToString();
                            trow["Type"] = cs[2].ToString();
                            trow["PontTransferId"] = cs[3].ToString();
                            _tratable.Rows.Add(trow);


                        }
                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    Sees.CloseOrAbort();
                }
                WpfApplication1.ServiceReference1.Service1Client Sees1 = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    string msgtext1 = Sees1.rectable(Evlavo.App_Code.ClassSession.Uname);
                    if (msgtext1 != string.Empty)
                    {
                        string[] argArr1 = msgtext1.Split('_');
                        for (int i = 0; i < argArr1.Length; i++)
                        {
                            string[] cs1 = argArr1[i].Split(',');
                            DataRow rrow;
                            rrow = _rectable.NewRow();
                            rrow["ToAccountNo"] = cs1[0].ToString();
                            rrow["Amount"] = cs1[1].ToString();
                            rrow["Type"] = cs1[2].ToString();
                            rrow["PontTransferId"] = cs1[3].ToString();
                            _rectable.Rows.Add(rrow);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    Sees1.CloseOrAbort();
                }
                // Rebinding after both calls also sets the lists' enabled state from the new row
                // counts.
                this.BindReceivableList();
                this.BindTransferList();
                this.menumsg.Text = "OK";
                this.flaggigpreq = false;
            }
            catch (System.Exception e1)
            {
                // This outer catch handles failures outside the two inner catches, such as
                // creating a client or binding. It still rebinds and clears the busy flag, so the
                // transfer buttons are not left blocked.
                this.menumsg.Text = "Could Not Connect To Server";
                this.timer_menumsg.Start();
                this.BindReceivableList();
                this.BindTransferList();
                this.flaggigpreq = false;
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
        }
        /// <summary>
        /// Resets the menu for a freshly authenticated session: clears the flags, shows the login
        /// name, loads the balance, prepares the preloaded game windows hidden, then fetches the
        /// transfer lists. label10 and label11 become visible only for the "ADMIN" and
        /// "Supervisor07" designations. Other designations get Hidden, which keeps the labels'
        /// layout space.
        /// </summary>
        public void Load()
        {
            this.menumsg.Text = "AUTHENTICATED";
            this.flagwindow = false;
            this.flaggigpreq = false;
            if (Evlavo.App_Code.ClassSession.Designation == "ADMIN" || Evlavo.App_Code.ClassSession.Designation == "Supervisor07")
            {               
                label10.Visibility = System.Windows.Visibility.Visible;
                label11.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {               
                label10.Visibility = System.Windows.Visibility.Hidden;
                label11.Visibility = System.Windows.Visibility.Hidden;
            }
            this.loginid.Text = Evlavo.App_Code.ClassSession.Uname;

            GetBalance();
            game = "1";
            frm_Funrul.Visibility = System.Windows.Visibility.Hidden;
            frm_Funrul.loading.Stop();
            frm_FunTar.Visibility = System.Windows.Visibility.Hidden;
            // Show followed by Hide creates the FunTarget window's native handle and content while
            // leaving it off screen.
            frm_FunTar.Show();
            frm_FunTar.Hide();
            GetTrans();
        }
        /// <summary>
        /// Load runs before the blink timer starts, so the flags and balance are set before the
        /// first tick.
        /// </summary>
        private void MenuScreen_Loaded(object sender, RoutedEventArgs e)
        {
            Load();
            this.timer_blinkdrawmessage.Start();
            CallGameDrawResultPage();
        }

        /// <summary>
        /// Runs only while ClassSession.UpdateGame is set. It compares the server's session id for
        /// the user with the local one; only a match refreshes the balance and transfers, but
        /// UpdateGame is cleared either way. If the call throws, UpdateGame stays set, so the next
        /// run tries again.
        /// </summary>
        private void UpdateAmount_Tick()
        {
            if (Evlavo.App_Code.ClassSession.UpdateGame)
            {
                string multiconnect = "";
                WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();

                try
                {
                    multiconnect = Sees.GetSesstionId(Evlavo.App_Code.ClassSession.Uname);
                    if ((multiconnect != string.Empty) && (multiconnect == Evlavo.App_Code.ClassSession.SessionId))
                    {
                        GetBalanceReq();
                        GetTrans();
                        Evlavo.App_Code.ClassSession.UpdateGame = false;
                    }
                    else
                    {
                        Evlavo.App_Code.ClassSession.UpdateGame = false;
                    }
                }
                catch (System.Exception exs)
                {
                }
                finally
                {
                    Sees.CloseOrAbort();
                }

            }
        }                         
        /// <summary>
        /// Loads the background and button images from files in a fixed folder on drive C. An
        /// exception from any assignment is shown in a message box, and the images after that one
        /// stay unset.
        /// </summary>
        void ImageLoadMenu()
        {
            try
            {

                Menubg.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\MenuScreen.jpg"));
                logoutglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\Logout.jpg"));
                refreshglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\Refresh.jpg"));
                poittrglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\PointTransferGlow.jpg"));
                childregglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\ChildRegistrationGlow.jpg"));
                receiveglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\Receive.jpg"));
                recerejglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\Reject.jpg"));
                trrejglow.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\TReject.jpg"));
                checkauthentcityglow.Source= new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\checkauthenticityGlow.png"));
                Setting.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"c:\EvlavoClient\Setting.png"));
            }
            catch (System.Exception e)
            {
                System.Windows.MessageBox.Show(e.Message.ToString());
            }
        }

        /// <summary>
        /// Marks key presses made with Alt held as handled, including Alt+F4, which WPF reports
        /// with the key in SystemKey. Escape logs off only when Gameexit is true; unlike the click
        /// handler, the "ADMIN" designation does not allow it.
        /// </summary>
        private void MenuScreen_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                if ((Evlavo.App_Code.ClassSession.Gameexit == true))
                {
                    LogOff();
                }
            }
            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Alt && e.SystemKey == System.Windows.Input.Key.F4)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Moves the user name to OldId and sets Uname to "LogOut"; Window_IsVisibleChanged
        /// compares these to decide whether the preloaded game windows must be rebuilt for the next
        /// login. The menu is hidden rather than closed, so its fields and game windows survive
        /// until then.
        /// </summary>
        void LogOff()
        {
            this.timer_menumsg.Stop();
            string msgtext = string.Empty;
            string outpText = string.Empty;
            try
            {
                Evlavo.App_Code.ClassSession.OldId = Evlavo.App_Code.ClassSession.Uname;
                Evlavo.App_Code.ClassSession.Uname = "LogOut";
                this.Visibility = Visibility.Hidden;
                this.MainForm.Show();
            }
            catch (System.Exception ex)
            {
                this.MainForm.txtmsg.Text = "Could Not Connect To Server";
            }
            this.timer_blinkdrawmessage.Stop();
        }

        void SendMacAddress()
        {
            this.timer_menumsg.Stop();
            string msgtext = string.Empty;
            string outpText = string.Empty;
        }
        void DynamicServic()
        {
        }
        /// <summary>
        /// Joins the host's IPv4 addresses (AddressFamily InterNetwork) with "-" and drops the
        /// trailing dash, so two addresses a and b give "a-b". With no IPv4 address the string is
        /// empty, and Remove(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        public static string LocalIPAddress()
        {
            string allipaddress = "";
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (System.Net.IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    allipaddress = allipaddress + ip.ToString() + "-";
                }
            }
            int x = allipaddress.Length;
            string compleadd = (allipaddress.Remove(x - 1));
            return compleadd;
        }

        /// <summary>
        /// Formats each adapter's physical address as bytes joined by "-", skips adapters whose
        /// address is empty, and joins the adapters with ":" after removing the last separator. A
        /// six-byte address becomes 17 characters. With no adapter left, the string is empty and
        /// Remove(-1) throws.
        /// </summary>
        public static string GetPhysicalAddresses()
        {
            string allphysicaladd = "";
            List<string> macAddresses = new List<string>();
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] add = adapter.GetPhysicalAddress().GetAddressBytes();


                if (add.Length == 0)
                    continue;

                var address = new StringBuilder();
                for (int index = 0; index < add.Length; index++)
                {
                    // "X2" pads each byte to two upper-case hex digits, so the byte 10 becomes
                    // "0A".
                    address.Append(add[index].ToString("X2"));
                    if (index != add.Length - 1)
                        address.Append("-");
                }

                macAddresses.Add(address.ToString());
            }

            for (int i = 0; i < macAddresses.Count; i++)
            {
                allphysicaladd = allphysicaladd + macAddresses[i] + ":";
            }
            int x = allphysicaladd.Length;
            string compleadd = (allphysicaladd.Remove(x - 1));
            return compleadd;
        }

        private void label10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Opens the update settings dialog and swallows any exception it throws. Load leaves
        /// label11 Hidden for every designation except the two it allows.
        /// </summary>
        private void label11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                UpdateSetting frm_UpdateSetting = new UpdateSetting();
                frm_UpdateSetting.ShowDialog();
            }
            catch (System.Exception ex)
            {
            }
            
        }

        /// <summary>
        /// Rebuilds the four preloaded game windows only when a different user has logged in: OldId
        /// is set, Uname is no longer "LogOut", and the two differ. The old instances are closed
        /// before their fields are replaced. When the same user logs back in, the existing windows
        /// are kept.
        /// </summary>
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (Evlavo.App_Code.ClassSession.OldId != "" && Evlavo.App_Code.ClassSession.Uname != "LogOut" && Evlavo.App_Code.ClassSession.OldId != Evlavo.App_Code.ClassSession.Uname)
            {
                frm_Funrul.Close();
                frm_FunTar.Close();
                frmTriplefun.Close();
                frmAndarBahar.Close();

                // The recreated windows are shown only when their game is chosen from the menu.
                frm_FunTar = new funtarget2();
                frm_FunTar.MenuForm = this;

                frm_Funrul = new roulette();

                frmTriplefun = new TripleFun();
                frmTriplefun.MenuForm = this;

                frmAndarBahar = new AndarBahar();
            }

        }

        /// <summary>
        /// GetBalance leaves UpdateGame unchanged, so while that flag stays set every mouse move
        /// over the window makes a balance request.
        /// </summary>
        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            if (Evlavo.App_Code.ClassSession.UpdateGame)
            {
                GetBalance();
            }
        }

        /// <summary>
        /// Each of these four Setting image events opens the language settings dialog, including
        /// the case where the image fails to load.
        /// </summary>
        private void Setting_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            Calllangsetting();
        }

        private void Setting_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Calllangsetting();
        }

        private void Setting_MouseEnter(object sender, MouseEventArgs e)
        {
            Calllangsetting();
        }

        private void Setting_TouchEnter(object sender, TouchEventArgs e)
        {
            Calllangsetting();
        }
    }
}
