using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using System.Windows.Threading;
using System.Media;
using System.Collections.Generic;
using System.Windows.Media;
using Microsoft.VisualBasic;
using System.Linq;
using Evlavo.App_Code;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for funtarget2.xaml
    /// </summary>
    public partial class funtarget2 : Window
    {
        /// <summary>
        /// Wires controls, timers, input handlers and the three reply events, then loads the last
        /// game status from the service. GetFunTargetLastStatus runs at the end, so the countdown,
        /// the last results and the wheel position are already set before the window is first
        /// shown.
        /// </summary>
        public funtarget2()
        {
            InitializeComponent();
            // The wheel storyboard lives in the wheel element's resources, and its first child
            // must be a DoubleAnimation, because daWheel's From, To and Duration are rewritten
            // before every 9-degree step of a spin; any other first child fails this cast during
            // construction.
            sbWheel = (Storyboard)wheel.FindResource("sbWheel");
            daWheel = (DoubleAnimation)sbWheel.Children[0];
            // Must run before ImgaeLoad and before any handler is attached, because the slot,
            // logo, history and chip arrays it fills are indexed by every bet, glow and result
            // method below.
            InitializeControl();
            val_score = 0;
            sessionId = 0;
            stampId = 0;
            ccsId = "101";
            memberId = string.Empty;
            tabcounter = -1;
            // If any image or sound fails to load, the constructor stops here: no timer interval,
            // tick handler or input handler is set, and ImgaeLoad has already arranged for the
            // window to close once it has loaded.
            if (!ImgaeLoad())
            {
                return;
            }

            // The bet timer repeats a held chip every 20 ms, the glow timers blink at 200 ms,
            // timer_take moves winnings into credit every 50 ms, and timer_startwheel is the
            // one-second round countdown that drives the bet lock and the draw request.
            timer_bet.Interval = TimeSpan.FromMilliseconds(20);
            timer_betglow.Interval = TimeSpan.FromMilliseconds(200);
            timer_prevbetglow.Interval = TimeSpan.FromMilliseconds(200);
            timer_takeglow.Interval = TimeSpan.FromMilliseconds(200);
            timer_arrowglow.Interval = TimeSpan.FromMilliseconds(200);
            timer_outputnoglow.Interval = TimeSpan.FromMilliseconds(200);
            timer_take.Interval = TimeSpan.FromMilliseconds(50);
            timer_startwheel.Interval = TimeSpan.FromMilliseconds(1000);
            timer_ball.Interval = TimeSpan.FromMilliseconds(100);
            timer_clockglow.Interval = TimeSpan.FromMilliseconds(200);

            sbWheel.Completed += new EventHandler(sbWheel_Completed);
            this.KeyDown += new KeyEventHandler(FunTarget_KeyDown);
            this.KeyUp +=new KeyEventHandler(FunTarget_KeyUp);
            this.MouseMove += new MouseEventHandler(FunTarget_MouseMove);
            this.MouseLeftButtonDown +=new MouseButtonEventHandler(FunTarget_MouseLeftButtonDown);
            this.MouseLeftButtonUp += new MouseButtonEventHandler(FunTarget_MouseLeftButtonUp);
            this.MouseRightButtonDown += new MouseButtonEventHandler(FunTarget_MouseRightButtonDown);
            timer_bet.Tick += new EventHandler(timer_bet_Tick);

            timer_take.Tick += new EventHandler(timer_take_Tick);

            //Bet button glow Tick
            timer_betglow.Tick += new EventHandler(timer_betglow_Tick);

            //preview button glow Tick
            timer_prevbetglow.Tick +=new EventHandler(timer_prevbetglow_Tick);

            //take button glow Tick
            timer_takeglow.Tick += new EventHandler(timer_takeglow_Tick);

            //Arrow button glow Tick
            timer_arrowglow.Tick +=new EventHandler(timer_arrowglow_Tick);

            //Output Number Betbtn Glow Tick
            timer_outputnoglow.Tick +=new EventHandler(timer_outputnoglow_Tick);

            timer_startwheel.Tick += new EventHandler(timer_startwheel_Tick);

            // Clock Glow
            timer_clockglow.Tick +=new EventHandler(timer_clockglow_Tick);

            //bat key event handler
            txtinputbet.KeyDown +=new KeyEventHandler(txtinputbet_KeyDown);
            txtinputbet.KeyUp +=new KeyEventHandler(txtinputbet_KeyUp);
            txtinputbet.PreviewKeyDown += new KeyEventHandler(txtinputbet_PreviewKeyDown);
            txtinputbet.PreviewTextInput +=new TextCompositionEventHandler(txtinputbet_PreviewTextInput);

            // These events are raised on the worker threads started by SendBetData, SendTakeData
            // and funGetDrawNo. Each handler checks the calling thread and re-raises the event
            // through the dispatcher before it touches any control.
            MessageRecieved += new MessageRecievedDelegate (FunTarget_MessageRecieved);
            ResponceRecieved += new ResponceRecievedDelegate (FunTarget_ResponceRecieved);
            ResDrawidRecieved += new ResDrawidRecievedDelegate(FunTarget_ResDrawidRecieved);
            // txtcredit is also where the balance is read back from: GetBalancePt parses this text
            // into val_score. The value written here, and after each bet, therefore becomes the
            // credit again after the next status load.
            txtcredit.Text = string.Format("{0:f2}", val_score);
            txtwinner.Text = System.Convert.ToString(winningvalue);

            // The title and star storyboards loop without end. funDeal pauses them for the length
            // of a spin and funWheelStop begins them again.
            sbtitle = (Storyboard)this.FindResource("Title");
            sbtitle.RepeatBehavior = RepeatBehavior.Forever;
            sbtitle.Begin();

            sbstar = (Storyboard)this.FindResource("Star");
            sbstar.RepeatBehavior = RepeatBehavior.Forever;
            sbstar.Begin();

            // Clears the centre logo that ImgaeLoad loaded. The status load below sets it again
            // through DisplayLastWheelpos, which picks logo 5, 10 or 15.
            imgBLogo.ImageSource = null;

            loading.Stop();
            bet.Stop();
            take.Stop();
            win.Stop();
            lose.Stop();
            wheelStart.Stop();
            wheelEnd.Stop();
            exit.Stop();
            button.Stop();
            // With flagwheelrotation false, fun_mouse_timer and the typed-amount path accept bets.
            // funDeal sets it to true for the length of a spin.
            flagClockGlow = false;
            flagwheelrotation = false;
            // Fills the countdown, the last-ten strip and the wheel position from the service. It
            // then picks a restore path, which is the first-game path unless a take has just
            // finished at zero.
            GetFunTargetLastStatus();

        }

        /// <summary>
        /// Repeats the status load that the constructor already ran. Whenever this handler fires,
        /// the service is queried again and the countdown, the history and the wheel position are
        /// reset from the new reply.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            GetFunTargetLastStatus();
        }

        /// <summary>
        /// Checks only the first character of each text composition. A digit or a control character
        /// passes into the box; anything else is marked handled and is never inserted, so typed
        /// amounts reach Convert.ToInt32 as digit strings.
        /// </summary>
        private void txtinputbet_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            char firstChar = e.Text.ToCharArray().First();
            e.Handled = !char.IsNumber(firstChar) && !char.IsControl(firstChar);
        }

        /// <summary>
        /// Blocks any key pressed with exactly the Control modifier, which keeps clipboard
        /// shortcuts from pasting non-digit text, and blocks Space. Marking the tunnelling event
        /// handled also keeps the bubbling KeyDown handlers from running, so Space typed in the box
        /// does not reach the window's take shortcut.
        /// </summary>
        private void txtinputbet_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Carry the service outcome from the worker threads: MessageRecieved after a bet
        /// submission, ResponceRecieved after a take report, and ResDrawidRecieved with the raw
        /// draw reply.
        /// </summary>
        public event MessageRecievedDelegate MessageRecieved;
        public event ResponceRecievedDelegate ResponceRecieved;
        public event ResDrawidRecievedDelegate ResDrawidRecieved;
        public delegate void MessageRecievedDelegate(object sender,Models.StringEventArgs eventArgs);
        public delegate void ResponceRecievedDelegate(object sender, Models.StringEventArgs eventArgs);
        public delegate void ResDrawidRecievedDelegate(object sender, Models.StringEventArgs eventArgs);

        /// <summary>
        /// Credit must be strictly above this value before any bet, right-click entry or chip is
        /// accepted. With two-decimal credit this means at least 1.00: a credit of 0.99 fails and
        /// 1.00 passes.
        /// </summary>
        private const double Min_balance = 0.9999999;
        /// <summary>
        /// Per-slot cap. A chip, a repeat tick or a typed amount is refused when the slot's stake
        /// plus the new amount would exceed 5000.
        /// </summary>
        private const int MaxBet = 5000;

        public MenuScreen MenuForm;

        /// <summary>
        /// Status cache filled from the service reply. Index 1 holds the countdown seconds, and
        /// indexes 2 to 11 hold the ten last results, copied in reverse so that index 11 holds
        /// reply field 2, the newest result. DisplayLastWheelpos places the wheel from index 11.
        /// </summary>
        string[] laststatus = new string[20];

        /// <summary>
        /// Copied into the comma-separated records built by CreateTakeData and CreateBetData.
        /// </summary>
        private string ccsId = "101";
        private string memberId = string.Empty;

        /// <summary>
        /// array_bet marks a slot as armed (1) for chip placement, and flag_mseup turns true once
        /// that slot's button or key is released, which stops further repeats. betval holds this
        /// round's stake per slot, and previousbetval holds the stakes offered for rebet.
        /// </summary>
        int[] array_bet = new int[10];
        bool[] flag_mseup = new bool[10];
        int[] betval = new int[10];
        int[] previousbetval = new int[10];
        /// <summary>
        /// Seconds left in the round. Bets are accepted while it is above 10, the stakes are locked
        /// on the first tick at 10 or below, and the draw is requested at 0.
        /// </summary>
        int WheelTime = 30;
        /// <summary>
        /// Smallest total that may be submitted. GetBalancePt sets it to 1 on every status load.
        /// </summary>
        int Min_Bet = 1;

        /// <summary>
        /// flag_bet is true while betting is open; BetFunction clears it, and a lost round or a
        /// finished take reopens it. flag true means the next bet must first wipe the stakes
        /// carried over from the last round, which BetInitilizeFunction does before clearing it.
        /// </summary>
        bool flag_bet = true;
        bool flag = true;

        #region random
        Random random = new Random();
        #endregion

        //Button Image Declate
        System.Windows.Controls.Image[] imgBetMultiplyAmt = new System.Windows.Controls.Image[8];

        //Bet Button amount multiplay declaration
        int BetMultipleAmt = 1;
        /// <summary>
        /// Rebuilt from laststatus[2..11] on every refresh. Entry i feeds txtlast10data[i], so
        /// element 0 shows the oldest result and element 9 the newest.
        /// </summary>
        List<string> last10winnumber = new List<string>();

        /**
         * Make betbtn control global variable
         * 
         */

        System.Windows.Controls.Image[] imgBetBtn = new System.Windows.Controls.Image[10];
        /// <summary>
        /// Unlike the slot arrays, strLogoPath is indexed by the logo number 0 to 19. The field
        /// named timer holds that index and picks the centre logo during a spin.
        /// </summary>
        System.Windows.Controls.Image[] imgLogo = new System.Windows.Controls.Image[20];
        System.Windows.Controls.TextBlock[] txtbet = new System.Windows.Controls.TextBlock[10];
        System.Windows.Controls.TextBox[] textbet = new System.Windows.Controls.TextBox[10];
        System.Windows.Controls.TextBlock[] txtlast10data = new System.Windows.Controls.TextBlock[10];
        string[] strLogoPath = new string[20];

        //Text Box bet amt input
        bool[] flagBetInput = new bool[10];

        /// <summary>
        /// Left margin, in layout pixels, of the typed-amount box for each slot, in slot-index
        /// order. The right-click hit strips start at almost the same x values, 63 pixels wide
        /// each.
        /// </summary>
        int[] leftcoordinate = new int[] { 19, 122, 225, 327, 430, 531, 633, 736, 838, 940 };
        /// <summary>
        /// DrawId goes into the bet record and oldDrawId into the take record. Both are copied from
        /// laststatus when a round is restored.
        /// </summary>
        string DrawId = "";
        string oldDrawId = "";
        int sessionId;
        int stampId;
        /// <summary>
        /// Player credit, shown in txtcredit with two decimals. Bets subtract from it, cancel
        /// refunds to it, and timer_take adds winnings to it in chunks.
        /// </summary>
        public double val_score;
        string betdata = "";
        string betDeal = "";
        string strTake = "";
        string takedata = "";
        /// <summary>
        /// Index of the slot that the typed-amount box sits on. It is -1 until a slot is chosen,
        /// and Tab, Right and Left step it through 0 to 9 and wrap around at both ends.
        /// </summary>
        int tabcounter = -1;
        string ppstr = "PASSPHRASE_PLACEHOLDER";

        #region Timer
        DispatcherTimer timer_bet = new DispatcherTimer();
        DispatcherTimer timer_take = new DispatcherTimer();
        DispatcherTimer timer_logo = new DispatcherTimer();
        DispatcherTimer timer_betglow = new DispatcherTimer();
        DispatcherTimer timer_prevbetglow = new DispatcherTimer();
        DispatcherTimer timer_takeglow = new DispatcherTimer();
        DispatcherTimer timer_arrowglow = new DispatcherTimer();
        DispatcherTimer timer_outputnoglow = new DispatcherTimer();
        DispatcherTimer timer_startwheel = new DispatcherTimer();
        DispatcherTimer timer_ball = new DispatcherTimer();
        DispatcherTimer timer_clockglow = new DispatcherTimer();
        #endregion

        /// <summary>
        /// Sound players for the game events. Every play site for take, win, lose, wheel, exit and
        /// button sounds first checks that the window is visible, so a hidden window stays quiet;
        /// the loading and bet sounds play without that check.
        /// </summary>
        public System.Media.SoundPlayer loading = new System.Media.SoundPlayer();
        System.Media.SoundPlayer bet = new System.Media.SoundPlayer();
        System.Media.SoundPlayer take = new System.Media.SoundPlayer();
        System.Media.SoundPlayer win = new System.Media.SoundPlayer();
        System.Media.SoundPlayer lose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer wheelStart = new System.Media.SoundPlayer();
        System.Media.SoundPlayer wheelEnd = new System.Media.SoundPlayer();
        System.Media.SoundPlayer exit = new System.Media.SoundPlayer();

        System.Media.SoundPlayer button = new System.Media.SoundPlayer();

        /// <summary>
        /// True once the service has accepted this round's bet. While it is false and nothing has
        /// been won, hiding the window through UpdateCloseButton discards the stakes.
        /// </summary>
        bool bet_accept;
        bool flagtake = false;

        /// <summary>
        /// flagBetOk is true once the stakes are locked for the round, either by OK, by Enter or by
        /// the ten-second lock, and it blocks further chips. flagpreviousbet is true while a rebet
        /// of previousbetval is on offer.
        /// </summary>
        bool flagBetOk = false;
        bool flagpreviousbet = false;
        bool betglow = false;
        bool prevbetglow = false;
        /// <summary>
        /// The glow booleans only hold the current on/off phase of each blink timer, and each tick
        /// flips its value.
        /// </summary>
        bool takeglow = false;
        bool arrowglow = false;
        bool outputnoglow = false;
        /// <summary>
        /// flagupbetok is true while the OK button has something to act on, either new chips or a
        /// rebet offer; UpdateBetOkPrevBetFunction does nothing while it is false. flagchktakego is
        /// set when a take finishes with the countdown at zero, so the next status load takes the
        /// game-over path.
        /// </summary>
        bool flagupbetok = false;
        bool flagClockGlow = false;
        bool flagchktakego = false;
        /// <summary>
        /// True from funDeal until funWheelStop; while it is set, chips, typed amounts, OK and
        /// cancel are all refused.
        /// </summary>
        bool flagwheelrotation = false;

        /// <summary>
        /// Each storyboard run turns the wheel from fromangle to toangle, a 9-degree step, over
        /// duration milliseconds. Duration grows by durationincrement each revolution, so the steps
        /// take 10 ms in the first turn, 20 ms in the second, and so on.
        /// </summary>
        double toangle = 9;
        double duration = 10;
        double durationincrement = 10;

        /// <summary>
        /// winningnumber is the drawn number 0 to 9; winningposition is its slot index, 9 for
        /// number 0 and n - 1 for the others.
        /// </summary>
        int winningnumber;
        int winningposition;

        int totalbet = 0;
        int m_totprevbet = 0;
        int BetMultipleAmtIndex;

        bool flagTextBetInput = false;

        /// <summary>
        /// logopos is the random table choice in setLogoPosition; logoOutput equal to 1 doubles the
        /// payout; timer is the current index into strLogoPath and does not count time.
        /// </summary>
        int logopos;
        int logoOutput;
        int timer;

        Canvas parentCanvas = new Canvas();
        /// <summary>
        /// Values from the last settled round, read from laststatus by funIncompleteGame.
        /// </summary>
        int lastWinNo;
        int lastWinValue;
        int lastLogoNo;

        /// <summary>
        /// fun_mouse_timer places nothing while FlagFastBet is true. Every mouse, key or touch
        /// release resets both fields.
        /// </summary>
        int m_FastBet = 0;
        bool FlagFastBet = false;
        /// <summary>
        /// Is 0 while a draw is pending or a spin is running, and 1 or 2 otherwise. The Return key
        /// runs OK only when the value is 2 and leaves it at 2, so from 1 the first Return only
        /// arms it, and from 0 two presses pass before OK runs.
        /// </summary>
        int enter = 2;

        /// <summary>
        /// When true, the next storyboard completion only pauses the wheel and clears the flag.
        /// DisplayLastWheelpos and funIncompleteGame set it so that a From == To run holds the
        /// wheel at a resting angle instead of starting a spin.
        /// </summary>
        bool isincompletegame = false;
        double fromangle = 0;
        /// <summary>
        /// Revolutions completed in the current spin. The stop test in sbWheel_Completed looks for
        /// revolution 3 or 4, depending on the number.
        /// </summary>
        int round = 0;
        /// <summary>
        /// Winnings not yet moved into credit. timer_take counts it down to 0, and a nonzero value
        /// keeps OK from acting.
        /// </summary>
        int winningvalue = 0;
        
        Storyboard sbtitle;
        Storyboard sbstar;
        Storyboard sbWheel;
        DoubleAnimation daWheel;
        int b_count = 0;
        /// <summary>
        /// The win reported to the service on take; it is reset only after a successful report.
        /// While it is nonzero, funWheelStop and the hide path leave the countdown alone.
        /// </summary>
        int WinAmount = 0;
        
        /// <summary>
        /// Round id taken from field 15 of the draw reply and sent with the next bet submission.
        /// </summary>
        int RoundID;
        int roundcount=0;
        int roundcount1 = 0;

        /// <summary>
        /// Handles the draw reply, a comma list whose field 1 is the winning number, field 2 the
        /// logo flag and field 15 the round id, so at least sixteen fields are needed. It restarts
        /// the countdown for the next round and starts the spin. An "ERROR" reply or any parse
        /// failure only restarts the countdown.
        /// </summary>
        void FunTarget_ResDrawidRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            // When raised on the worker thread, BeginInvoke re-raises the whole event on the
            // dispatcher thread. This handler then runs a second time there, while the first call
            // returns without touching any control.
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                Dispatcher.BeginInvoke(new ResDrawidRecievedDelegate(ResDrawidRecieved), sender, eventArgs);
                return;
            }
            var responceMsg = string.Empty;

                responceMsg = eventArgs.Text;
                txtmessage.Text = "";
                try
                {
                    if (responceMsg != "ERROR")
                    {
                        
                        string[] arrWheelResult = responceMsg.Split(',');

                        // For non-admin designations WheelTime is normally 0 here, because the
                        // draw is only requested at zero, so the countdown restarts at 59; a
                        // nonzero value is kept. For ADMIN the countdown always restarts at 59.
                        if (ClassSession.Designation != "ADMIN")
                        {
                            if (WheelTime != 0)
                            {
                                txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
                            }
                            else
                            {
                                WheelTime = 59;
                                txttimer.Text = "0 : 59";
                            }
                        }
                        else
                        {
                            if (arrWheelResult.Length == 4)
                            {
                                WheelTime = System.Convert.ToInt32(arrWheelResult[3].ToString());
                            }
                            WheelTime = 59;
                            txttimer.Text = "0 : 59";
                        }
                        winningnumber = System.Convert.ToInt32(arrWheelResult[1]);
                        logoOutput = System.Convert.ToInt32(arrWheelResult[2]);
                        RoundID = System.Convert.ToInt32(arrWheelResult[15]);

                        // winningnumber and logoOutput must be set before this call, because
                        // funDeal derives the winning slot and the starting logo from them.
                        funDeal();
                        // The next round's countdown runs while the wheel spins, and
                        // flagwheelrotation keeps bets out until funWheelStop.
                        if (WheelTime > 0)
                        {
                            txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
                            timer_startwheel.Start();
                        }
                    }
                    else
                    {
                        // WheelTime is still 0, so the next tick stops the timer again and calls
                        // funGetDrawNo. A failed draw is therefore retried about one second later,
                        // and the catch below follows the same route.
                        timer_startwheel.Start();
                    }

                }
                catch (Exception ex)
                {
                    timer_startwheel.Start();
                }
        }

        /// <summary>
        /// Handles the take outcome. "OK" hides the take glow and starts timer_take, which moves
        /// the winnings into credit. Any other text hides the window; because SendTakeData ends the
        /// process on every reply other than "1", that happens only after repeated exceptions.
        /// </summary>
        void FunTarget_ResponceRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                Dispatcher.BeginInvoke(new ResponceRecievedDelegate (ResponceRecieved), sender, eventArgs);
                return;
            }
            var responceMsg = string.Empty;

            responceMsg = eventArgs.Text;
            if (responceMsg == "OK")
            {
                flagtake = false;
                timer_takeglow.Stop();
                TakeGlow.Visibility = Visibility.Collapsed;
                timer_take.Start();
            }
            else
            {
                bet_accept = false;
                UpdateCloseButton();                
            }
        }

        /// <summary>
        /// Handles the bet outcome. "OK" only shows a message. Anything else clears bet_accept and
        /// calls UpdateCloseButton, which, with no winnings pending, discards the stakes and hides
        /// the window.
        /// </summary>
        void FunTarget_MessageRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                Dispatcher.BeginInvoke(new MessageRecievedDelegate(MessageRecieved), sender, eventArgs);
                return;
            }
            var responceMsg = string.Empty;
            
            responceMsg = eventArgs.Text;
            if (responceMsg == "OK")
            {
                txtmessage.Text = "Your bet has been accepted";
            }
            else
            {
                bet_accept=false;
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// Blinks the countdown text and its glow together every 200 ms. The blink is started when
        /// WheelTime reaches 15 and stopped at 10, which leaves the text visible.
        /// </summary>
        private void timer_clockglow_Tick(object sender, EventArgs e)
        {
            flagClockGlow = !flagClockGlow;
            if (flagClockGlow == true)
            {
                imgTimerGLow.Visibility = Visibility.Visible;
                txttimer.Visibility = Visibility.Visible;
            }
            else
            {
                imgTimerGLow.Visibility = Visibility.Collapsed;
                txttimer.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Stops the running timers and storyboards so no tick or completion touches the window
        /// after it closes. Hiding the window through UpdateCloseButton leaves all of them running.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            timer_startwheel.Stop();
            timer_clockglow.Stop();
            timer_bet.Stop();
            timer_take.Stop();
            timer_betglow.Stop();
            timer_prevbetglow.Stop();
            timer_takeglow.Stop();
            timer_arrowglow.Stop();
            timer_outputnoglow.Stop();
            sbWheel.Stop();
            wheelStart.Stop();
            sbstar.Stop();
        }


        /// <summary>
        /// Drives a spin one 9-degree step at a time. Each completion moves From and To on by 9,
        /// changes the centre logo every 18 degrees, and at 360 starts a new revolution with 10 ms
        /// more per step; revolution 2 starts halfway, at 171 to 180. The spin stops in revolution
        /// 4 for 0 and 6 to 9, and in revolution 3 for 1 to 5, once toangle equals
        /// funOutputWheelAngle.
        /// </summary>
        private void sbWheel_Completed(object sender, EventArgs e)
        {

            if (isincompletegame == false)
            {
                fromangle = fromangle + 9;
                toangle = toangle + 9;
                daWheel.From = fromangle;
                daWheel.To = toangle;

                // The logo index advances on every second step and wraps from 19 to 0.
                // setLogoPosition chose the start so the count ends on logo 0 for a doubled win.
                // Example: number 7 with logo flag 1 starts at 4 and advances 20 + 20 + 10 + 20 +
                // 6 = 76 times, and (4 + 76) mod 20 = 0.
                if (toangle % 18 == 0)
                {
                    timer++;
                    if (timer == 20)
                    {
                        timer = 0;
                    }
                    imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[timer], UriKind.Absolute));
                }
                // At a full turn the next step runs from -9 to 0, so the move across the 360/0
                // seam is animated as one ordinary 9-degree step.
                if (toangle == 360)
                {
                    round++;
                    toangle = 0;
                    fromangle = -9;
                    duration = duration + durationincrement;
                    daWheel.Duration = System.TimeSpan.FromMilliseconds(duration);
                    // Revolution 2 starts at 171 to 180, so only its second half is spun.
                    if (round == 2)
                    {
                        toangle = 180;
                        fromangle = 171;
                    }
                }

                // The step whose To equals the target is set up but never begun, so the wheel
                // rests at the previous To, 9 degrees short. Number 7 has target 117 and rests at
                // 108, the same angle DisplayLastWheelpos uses for 7.
                if (winningnumber == 0 && round == 4)
                {
                    if (toangle == funOutputWheelAngle())
                    {
                        sbWheel.Pause();
                        funWheelStop();
                        return;
                    }
                }
                else if (winningnumber > 5 && round == 4)
                {
                    if (toangle == funOutputWheelAngle())
                    {
                        sbWheel.Pause();
                        funWheelStop();
                        return;
                    }
                }
                else if (winningnumber != 0 && winningnumber <= 5 && round == 3)
                {
                    if (toangle == funOutputWheelAngle())
                    {
                        if (this.Visibility == Visibility.Visible)
                        {
                            enter = 2;
                        }
                        else
                        {
                            enter = 1;
                        }
                        sbWheel.Pause();
                        funWheelStop();
                        return;
                    }
                }
                // Pause followed by Begin restarts the storyboard with the new From and To, and
                // its completion enters this handler again.
                sbWheel.Pause();
                sbWheel.Begin();
            }
            else
            {
                // A placement run from DisplayLastWheelpos or funIncompleteGame: hold the wheel
                // where it is and clear the flag so the next deal spins normally.
                sbWheel.Pause();
                isincompletegame = false;
            }
        }

        /// <summary>
        /// Ends a spin on the dispatcher thread. It plays the end sound, asks the service
        /// synchronously for the "designation,3" status, refreshes the last-ten strip, resets the
        /// spin parameters, resumes the title and star animations, reopens bets through
        /// flagwheelrotation and then settles the round in fun_calculate_winning. A failed or short
        /// reply leaves laststatus as it was.
        /// </summary>
        private void funWheelStop()
        {
            wheelStart.Stop();
            if (this.Visibility == Visibility.Visible)
            {
                wheelEnd.Stop();
                wheelEnd.Play();
            }
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                string result = "";
                    result=client.Get_A_T_ON(ClassSession.Designation + ",3");
                string[] strResult1 = result.ToString().Split(',');

                // Only a 12-field reply is used: field 1 is the countdown and fields 2 to 11 are
                // the results, newest first. The countdown is taken only while no win is awaiting
                // its report.
                if (strResult1.Length == 12)
                {
                    if (strResult1.Length == 12 && WinAmount == 0)
                    {
                        WheelTime = System.Convert.ToInt32(strResult1[1].ToString());
                        txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
                    }
                    // Reverse copy: reply field 11 goes to laststatus[2] and field 2 to
                    // laststatus[11], so txtlast10data[0] gets the oldest result and
                    // txtlast10data[9] the newest.
                    int k = 2;
                    for (int j = 11; j >= 2; j--)
                    {
                        laststatus[k] = strResult1[j].ToString();
                        k++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                client.CloseOrAbort();
            }

            // Rebuilt from the cache even when the request failed, in which case the previous
            // values are shown again.
            last10winnumber.Clear();
            for (int i = 2; i < 12; i++)
            {
                last10winnumber.Add(laststatus[i]);
                txtlast10data[i - 2].Text = last10winnumber[i - 2];
            }

            // Same start values that funDeal sets, so the next spin starts from a clean state even
            // if this one was cut short.
            duration = 10;
            round = 0;
            durationincrement = 10;
            timer = 0;
            sbstar.Begin();
            sbtitle.Begin();
            flagwheelrotation = false;
            timer_arrowglow.Start();

            // enter records visibility: 2 when shown and 1 when hidden, so after the window comes
            // back the Return key needs one arming press.
            if (this.Visibility == Visibility.Visible)
            {
                enter = 2;
            }
            else
            {
                enter = 1;
            }
            fun_calculate_winning();
        }

        /// <summary>
        /// Returns the toangle at which a spin stops: 369 - 36·n for numbers 1 to 9, and 9 for 0,
        /// giving ten 36-degree sectors. Example: 4 gives 369 - 144 = 225. Any other number returns
        /// 0.
        /// </summary>
        private double funOutputWheelAngle()
        {
            double Wonangle = 0;
            switch (winningnumber)
            {
                case 0:
                    Wonangle = 9;
                    break;
                case 1:
                    Wonangle = 333;
                    break;
                case 2:
                    Wonangle = 297;
                    break;
                case 3:
                    Wonangle = 261;
                    break;
                case 4:
                    Wonangle = 225;
                    break;
                case 5:
                    Wonangle = 189;
                    break;
                case 6:
                    Wonangle = 153;
                    break;
                case 7:
                    Wonangle = 117;
                    break;
                case 8:
                    Wonangle = 81;
                    break;
                case 9:
                    Wonangle = 45;
                    break;
            }
            return Wonangle;
        }

        /// <summary>
        /// Builds the eleven-field take record: session, previous draw id, a new stamp, the ccs and
        /// member ids, credit with two decimals, deal code 3, take code 1, winning number, winnings
        /// and logo flag. stampId grows by one on each call and is shared with CreateBetData.
        /// </summary>
        private void CreateTakeData()
        {
            betDeal = "3";
            strTake = "1";
            stampId++;
            takedata = "";
            takedata += System.Convert.ToString(sessionId);
            takedata += "," + oldDrawId;
            takedata += "," + System.Convert.ToString(stampId);
            takedata += "," + ccsId;
            takedata += "," + memberId;
            takedata += "," + string.Format("{0:f2}", val_score);
            takedata += "," + betDeal;
            takedata += "," + strTake;
            takedata += "," + System.Convert.ToString(winningnumber);
            takedata += "," + System.Convert.ToString(winningvalue);
            takedata += "," + System.Convert.ToString(logoOutput);
        }

        /// <summary>
        /// Builds the eighteen-field bet record. It has the same header as the take record but with
        /// the current draw id, deal code 0 and take code 3, followed by the ten stakes in slot
        /// order, numbers 1 to 9 and then 0.
        /// </summary>
        private void CreateBetData()
        {
            betDeal = "0";
            strTake = "3";
            stampId++;
            betdata = "";
            betdata += System.Convert.ToString(sessionId);
            betdata += "," + DrawId;
            betdata += "," + System.Convert.ToString(stampId);
            betdata += "," + ccsId;
            betdata += "," + memberId;
            betdata += "," + string.Format("{0:f2}", val_score);
            betdata += "," + betDeal;
            betdata += "," + strTake;
            betdata += "," + System.Convert.ToString(betval[0]);
            betdata += "," + System.Convert.ToString(betval[1]);
            betdata += "," + System.Convert.ToString(betval[2]);
            betdata += "," + System.Convert.ToString(betval[3]);
            betdata += "," + System.Convert.ToString(betval[4]);
            betdata += "," + System.Convert.ToString(betval[5]);
            betdata += "," + System.Convert.ToString(betval[6]);
            betdata += "," + System.Convert.ToString(betval[7]);
            betdata += "," + System.Convert.ToString(betval[8]);
            betdata += "," + System.Convert.ToString(betval[9]);
        }

        /// <summary>
        /// Submits the stakes. Called on the dispatcher thread, it restarts itself on a new thread
        /// and returns, so the service call does not block the UI. The ten stakes go with the
        /// designation, session id and RoundID; a reply of "1" becomes "OK" and sets bet_accept,
        /// while any other reply or an exception becomes "ERROR". MessageRecieved carries the
        /// result back.
        /// </summary>
        private void SendBetData()
        {
            if (Dispatcher.Thread == Thread.CurrentThread)
            {
                new Thread(new ThreadStart(SendBetData)).Start();
                return;
            }
            String responceMsg = string.Empty;
            int loginattempts = 0;
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            while (true)
            {
                try
                {
                    string tempBetval = "";

                    // Joins the stakes in slot order: 5 on slot 0 and 10 on slot 9 give
                    // "5,0,0,0,0,0,0,0,0,10".
                    for (int cnt = 0; cnt < 10; cnt++)
                    {   
                        if (cnt == 0)
                        {
                            tempBetval = betval[cnt].ToString();
                        }
                        else
                        {
                            tempBetval = tempBetval + "," + betval[cnt].ToString();
                        }
                    }
                    responceMsg = client.SetSubmitDateFuntargetMob(ClassSession.Designation, tempBetval.ToString(), ClassSession.SessionId, RoundID);
                    
                    if (responceMsg == "1")
                    {
                        responceMsg = "OK";
                        bet_accept = true;
                    }
                    else
                    {
                        responceMsg = "ERROR";
                    }
                }
                catch (Exception ex)
                {
                    responceMsg = "ERROR";
                    loginattempts++;

                    if (loginattempts <= 0)
                        continue;
                }
                finally
                {
                    client.CloseOrAbort();
                }
                break;
            }
            // Raised on the worker thread; FunTarget_MessageRecieved moves it onto the dispatcher
            // thread.
            MessageRecieved(this, new Models.StringEventArgs(responceMsg.ToString()));
        }

        /// <summary>
        /// Zeroes every current and previous stake, the slot glows and both totals, withdraws the
        /// rebet offer, then closes betting through BetFunction.
        /// </summary>
        private void InisilizebetFun()
        {
            for (int betcount = 0; betcount < 10; betcount++)
            {
                betval[betcount] = 0;
                previousbetval[betcount] = 0;
                imgBetBtn[betcount].Visibility = Visibility.Collapsed;
                txtbet[betcount].Text = "";
            }
            m_totprevbet = 0;
            totalbet = 0;
            txttotalbet.Text = System.Convert.ToString(totalbet);
            flagpreviousbet = false;
            flagupbetok = false;
            BetFunction();
        }

        /// <summary>
        /// Reports the win on a worker thread as "designation,WinAmount,3,session" through
        /// Updateamountfunter. A reply of "1" means OK. "LOU" marks the session as logged out and
        /// hides the window synchronously on the dispatcher, and any reply other than "1", LOU
        /// included, ends the process. An exception is retried with a new client up to three more
        /// times before "ERROR" is reported.
        /// </summary>
        private void SendTakeData()
        {
            if (Dispatcher.Thread == Thread.CurrentThread)
            {
                new Thread(new ThreadStart(SendTakeData)).Start();
                return;
            }
            String responceMsg = string.Empty;
            int loginattempts = 0;
            while (true)
            {
                WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    
                    var result = client.Updateamountfunter(ClassSession.Designation + "," + WinAmount.ToString() + ",3," + ClassSession.SessionId);
                    if (result == "LOU")
                    {
                        ClassSession.SessionId = "LOU";
                        Dispatcher.Invoke(new Action(UpdateCloseButton));
                    }

                    if (result != "1")
                    {
                        System.Environment.Exit(0);
                    }
                    else
                    {
                        responceMsg = "OK";
                    }
                    // Reached only after a reply of "1", since any other reply has already ended
                    // the process, so WinAmount stops counting as pending for funWheelStop and the
                    // hide path.
                    WinAmount = 0;
                }
                catch (Exception ex)
                {
                    responceMsg = "ERROR";
                    loginattempts++;
                    // Failures 1 to 3 retry; the fourth falls through to the break with "ERROR".
                    if (loginattempts <= 3)
                        continue;
                }
                finally
                {
                    client.CloseOrAbort();
                }
                break;
            }
            ResponceRecieved(this, new Models.StringEventArgs(responceMsg.ToString()));
        }

        /// <summary>
        /// Fetches the draw result on a worker thread and passes the raw reply to
        /// ResDrawidRecieved. A reply of "ERROR" is retried after a one-second sleep up to ten
        /// times, and an exception up to three more times with no pause. Each try uses a new
        /// client, which the finally block closes even on continue or break. "LOU" marks the
        /// session and hides the window, but the reply is still passed on.
        /// </summary>
        private void funGetDrawNo()
        {
            if (Dispatcher.Thread == Thread.CurrentThread)
            {
                new Thread(new ThreadStart(funGetDrawNo)).Start();
                return;
            }
            String responceMsg = string.Empty;
            int loginattempts = 0;
            int changeno = 0;
            while (true)
            {
                WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    responceMsg = client.GetNoFuntarget(ClassSession.Designation, ClassSession.SessionId);
                    if (responceMsg == "LOU")
                    {
                        ClassSession.SessionId = "LOU";
                        Dispatcher.Invoke(new Action(UpdateCloseButton));
                    }

                    if (responceMsg == "ERROR")
                    {
                        changeno++;
                        if (changeno <= 10)
                        {
                            Thread.Sleep(1000);
                            continue;
                        }
                    }
                    break;
                }
                catch (Exception ex)
                {
                    responceMsg = "ERROR";
                    loginattempts++;
                    if (loginattempts > 3)
                        break;
                }
                finally
                {
                    client.CloseOrAbort();
                }
            }
            ResDrawidRecieved(this, new Models.StringEventArgs(responceMsg.ToString()));
        }

        /// <summary>
        /// Settles the round after the spin. The number maps to its slot, 0 to slot 9 and n to n -
        /// 1, and fun_win sets winnings only when that slot holds a stake. A win starts the take
        /// glow, blinks the winning slot and sets flagtake. A loss moves this round's stakes into
        /// previousbetval, offers a rebet if any were placed and reopens betting with flag set.
        /// </summary>
        private void fun_calculate_winning()
        {
            switch (winningnumber)
            {
                case 0:
                    fun_win(9);
                    break;
                case 1:
                    fun_win(0);
                    break;
                case 2:
                    fun_win(1);
                    break;
                case 3:
                    fun_win(2);
                    break;
                case 4:
                    fun_win(3);
                    break;
                case 5:
                    fun_win(4);
                    break;
                case 6:
                    fun_win(5);
                    break;
                case 7:
                    fun_win(6);
                    break;
                case 8:
                    fun_win(7);
                    break;
                case 9:
                    fun_win(8);
                    break;
            }
            // Cleared so that hiding the window from now on discards the stakes unless winnings
            // remain.
            bet_accept = false;
            if (this.Visibility == Visibility.Visible)
            {
                enter = 2;
            }
            else
            {
                enter = 1;
            }

            if (winningvalue > 0)
            {
                txtwinner.Text = System.Convert.ToString(winningvalue);
                timer_takeglow.Start();
                flagtake = true;
                flagpreviousbet = false;
                timer_outputnoglow.Start();
                txtmessage.Text = "Congratulations !!! You Win";
                if (this.Visibility == Visibility.Visible)
                {
                    win.Stop();
                    win.Play();
                }
            }
            else
            {
                totalbet = 0;
                txttotalbet.Text = System.Convert.ToString(totalbet);
                // Recomputed from previousbetval, which funDeal filled from this round's stakes,
                // so the rebet button appears exactly when something was staked.
                m_totprevbet = 0;
                for (int i = 0; i < 10; i++)
                {
                    if (previousbetval[i] > 0)
                    {
                        m_totprevbet += previousbetval[i];
                    }

                }
                if (m_totprevbet > 0)
                {
                    flagpreviousbet = true;
                    BetOkGlow.Visibility = Visibility.Collapsed;
                    PreviousBetbtn.Visibility = Visibility.Visible;
                    timer_prevbetglow.Start();
                    flagpreviousbet = true;
                    flagupbetok = true;
                }
                flagBetOk = false;
                timer_outputnoglow.Stop();
                // Each stake is copied into previousbetval before it is zeroed, which is what the
                // rebet offer replays.
                for (int i = 0; i < 10; i++)
                {
                    imgBetBtn[i].Visibility = Visibility.Collapsed;
                    txtbet[i].Text = "";
                    previousbetval[i] = betval[i];
                    betval[i] = 0;
                }
                winningvalue = 0;
                flag = true;
                flag_bet = true;
                txtmessage.Text = "Game Over";
                if (this.Visibility == Visibility.Visible)
                {
                    lose.Stop();
                    lose.Play();
                }
            }
        }

        /// <summary>
        /// Pays nine times the stake on slot p, or eighteen times when the logo flag is 1: a stake
        /// of 10 wins 90, or 180. An unstaked slot leaves winningvalue and WinAmount as they were,
        /// which is 0 after a lost round or a finished take.
        /// </summary>
        private void fun_win(int p)
        {
            if (betval[p] > 0)
            {
                if (logoOutput == 1)
                {
                    winningvalue = betval[p] * 9 * 2;
                    txtwinner.Text = System.Convert.ToString(winningvalue);
                }
                else
                {
                    winningvalue = betval[p] * 9;
                    txtwinner.Text = System.Convert.ToString(winningvalue);
                }
                WinAmount = winningvalue;
            }
        }

        /// <summary>
        /// The upper bound is exclusive, so RandomNumber(1, 4) yields 1, 2 or 3.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>
        /// Starts the spin for a drawn number. It sets flagwheelrotation to block bets, totals the
        /// stakes and copies them into previousbetval, and shows the winning slot's glow only when
        /// that slot holds a stake. It then resets the wheel to a 0 to 9 step of 10 ms, chooses the
        /// starting logo and restarts the storyboard. enter becomes 0, so showing the window
        /// mid-spin jumps straight to the result.
        /// </summary>
        private void funDeal()
        {
            flagwheelrotation = true;
            totalbet = 0;
            for (int bet_count = 0; bet_count < 10; bet_count++)
            {
                if (betval[bet_count] > 0)
                {
                    previousbetval[bet_count] = betval[bet_count];
                    totalbet += betval[bet_count];
                }
            }
            m_totprevbet = totalbet;
            txttotalbet.Text = System.Convert.ToString(totalbet);
            timer_outputnoglow.Stop();
            getWinningPosition();
            if (betval[winningposition] == 0)
            {
                imgBetBtn[winningposition].Visibility = Visibility.Collapsed;
            }
            else
            {
                imgBetBtn[winningposition].Visibility = Visibility.Visible;
            }

            isincompletegame = false;
            toangle = 9;
            fromangle = 0;
            durationincrement = 10;
            duration = 10;
            round = 0;
            daWheel.Duration = System.TimeSpan.FromMilliseconds(duration);
            daWheel.From = fromangle;
            daWheel.To = toangle;

            // Must follow the assignments of winningnumber and logoOutput, because both the tables
            // and the landing logo depend on them.
            timer = setLogoPosition();
            sbWheel.Stop();
            sbWheel.Begin();

            if (this.Visibility == Visibility.Visible)
            {
                wheelStart.Stop();
                wheelStart.Play();
            }

            enter = 0;
            timer_arrowglow.Stop();
            ArrowGlow.Visibility = Visibility.Collapsed;
            sbstar.Pause();
            sbtitle.Pause();
        }

        /// <summary>
        /// Picks the logo index a spin starts from. After the spin's fixed number of advances it
        /// lands on logo 0 when the logo flag is 1, or on 5, 10 or 15 for logopos 1, 2 or 3 when
        /// the flag is 0. Example: number 7 advances 76 times, so starts 9, 14, 19 and 4 land on 5,
        /// 10, 15 and 0. Numbers 1 to 5 stop one revolution earlier and advance 64 times.
        /// </summary>
        private int setLogoPosition()
        {
            if (logoOutput == 0)
            {
                logopos = RandomNumber(1, 4);
                if (logopos == 1)
                {
                    switch (winningnumber)
                    {
                        case 0:
                            timer = 15; break;
                        case 1:
                            timer = 17; break;
                        case 2:
                            timer = 19; break;
                        case 3:
                            timer = 1; break;
                        case 4:
                            timer = 3; break;
                        case 5:
                            timer = 5; break;
                        case 6:
                            timer = 7; break;
                        case 7:
                            timer = 9; break;
                        case 8:
                            timer = 11; break;
                        case 9:
                            timer = 13; break;
                    }
                }
                else if (logopos == 2)
                {
                    switch (winningnumber)
                    {
                        case 0:
                            timer = 0; break;
                        case 1:
                            timer = 2; break;
                        case 2:
                            timer = 4; break;
                        case 3:
                            timer = 6; break;
                        case 4:
                            timer = 8; break;
                        case 5:
                            timer = 10; break;
                        case 6:
                            timer = 12; break;
                        case 7:
                            timer = 14; break;
                        case 8:
                            timer = 16; break;
                        case 9:
                            timer = 18; break;
                    }
                }
                else
                {
                    switch (winningnumber)
                    {
                        case 0:
                            timer = 5; break;
                        case 1:
                            timer = 7; break;
                        case 2:
                            timer = 9; break;
                        case 3:
                            timer = 11; break;
                        case 4:
                            timer = 13; break;
                        case 5:
                            timer = 15; break;
                        case 6:
                            timer = 17; break;
                        case 7:
                            timer = 19; break;
                        case 8:
                            timer = 1; break;
                        case 9:
                            timer = 3; break;
                    }
                }
            }
            else
            {
                switch (winningnumber)
                {
                    case 0:
                        timer = 10; break;
                    case 1:
                        timer = 12; break;
                    case 2:
                        timer = 14; break;
                    case 3:
                        timer = 16; break;
                    case 4:
                        timer = 18; break;
                    case 5:
                        timer = 0; break;
                    case 6:
                        timer = 2; break;
                    case 7:
                        timer = 4; break;
                    case 8:
                        timer = 6; break;
                    case 9:
                        timer = 8; break;
                }

            }
            return timer;
        }

        /// <summary>
        /// Gathers the numbered controls into arrays indexed by slot, so index 0 holds the controls
        /// named 1 and index 9 those named 0, matching the digit keys and getWinningPosition. The
        /// chip glows are ordered by value 1, 5, 10, 50, 100, 500, 1000, 5000, which is the order
        /// of funMultiplyBetAmt's index.
        /// </summary>
        private void InitializeControl()
        {
            imgBetBtn[0] = BetGlow1;
            imgBetBtn[1] = BetGlow2;
            imgBetBtn[2] = BetGlow3;
            imgBetBtn[3] = BetGlow4;
            imgBetBtn[4] = BetGlow5;
            imgBetBtn[5] = BetGlow6;
            imgBetBtn[6] = BetGlow7;
            imgBetBtn[7] = BetGlow8;
            imgBetBtn[8] = BetGlow9;
            imgBetBtn[9] = BetGlow0;

            txtbet[0] = txtbet1;
            txtbet[1] = txtbet2;
            txtbet[2] = txtbet3;
            txtbet[3] = txtbet4;
            txtbet[4] = txtbet5;
            txtbet[5] = txtbet6;
            txtbet[6] = txtbet7;
            txtbet[7] = txtbet8;
            txtbet[8] = txtbet9;
            txtbet[9] = txtbet0;

            strLogoPath[0] = @"c:\EvlavoClient\FunTargetImages\Logo0.jpg";
            strLogoPath[1] = @"c:\EvlavoClient\FunTargetImages\Logo1.jpg";
            strLogoPath[2] = @"c:\EvlavoClient\FunTargetImages\Logo2.jpg";
            strLogoPath[3] = @"c:\EvlavoClient\FunTargetImages\Logo3.jpg";
            strLogoPath[4] = @"c:\EvlavoClient\FunTargetImages\Logo4.jpg";
            strLogoPath[5] = @"c:\EvlavoClient\FunTargetImages\Logo5.jpg";
            strLogoPath[6] = @"c:\EvlavoClient\FunTargetImages\Logo6.jpg";
            strLogoPath[7] = @"c:\EvlavoClient\FunTargetImages\Logo7.jpg";
            strLogoPath[8] = @"c:\EvlavoClient\FunTargetImages\Logo8.jpg";
            strLogoPath[9] = @"c:\EvlavoClient\FunTargetImages\Logo9.jpg";
            strLogoPath[10] = @"c:\EvlavoClient\FunTargetImages\Logo10.jpg";
            strLogoPath[11] = @"c:\EvlavoClient\FunTargetImages\Logo11.jpg";
            strLogoPath[12] = @"c:\EvlavoClient\FunTargetImages\Logo12.jpg";
            strLogoPath[13] = @"c:\EvlavoClient\FunTargetImages\Logo13.jpg";
            strLogoPath[14] = @"c:\EvlavoClient\FunTargetImages\Logo14.jpg";
            strLogoPath[15] = @"c:\EvlavoClient\FunTargetImages\Logo15.jpg";
            strLogoPath[16] = @"c:\EvlavoClient\FunTargetImages\Logo16.jpg";
            strLogoPath[17] = @"c:\EvlavoClient\FunTargetImages\Logo17.jpg";
            strLogoPath[18] = @"c:\EvlavoClient\FunTargetImages\Logo18.jpg";
            strLogoPath[19] = @"c:\EvlavoClient\FunTargetImages\Logo19.jpg";

            txtlast10data[0] = txtLD1;
            txtlast10data[1] = txtLD2;
            txtlast10data[2] = txtLD3;
            txtlast10data[3] = txtLD4;
            txtlast10data[4] = txtLD5;
            txtlast10data[5] = txtLD6;
            txtlast10data[6] = txtLD7;
            txtlast10data[7] = txtLD8;
            txtlast10data[8] = txtLD9;
            txtlast10data[9] = txtLD0;

            //Bet Button multiply amt images initialiation

            imgBetMultiplyAmt[0] = imgBet1Glow;
            imgBetMultiplyAmt[1] = imgBet5Glow;
            imgBetMultiplyAmt[2] = imgBet10Glow;
            imgBetMultiplyAmt[3] = imgBet50Glow;
            imgBetMultiplyAmt[4] = imgBet100Glow;
            imgBetMultiplyAmt[5] = imgBet500Glow;
            imgBetMultiplyAmt[6] = imgBet1000Glow;
            imgBetMultiplyAmt[7] = imgBet5000Glow;
        }    

        /// <summary>
        /// Points each sound player at its wave file and loads every image from fixed absolute
        /// paths. Any exception shows its message, makes the window close once Loaded fires, and
        /// returns false so the constructor skips the rest of its set-up.
        /// </summary>
        private bool ImgaeLoad()
        {
            try
            {
                loading.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/loading.wav";
                bet.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/bet.wav";

                take.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/take.wav";
                win.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/win.wav";

                lose.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/lose.wav";
                wheelStart.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/wheelStart.wav";

                wheelEnd.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/wheelEnd.wav";
                exit.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/exit.wav";

                button.SoundLocation = @"C:/EvlavoClient/FunTargetImages/Sounds/button.wav";


                imgTimerGLow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\TargetTimeGlow.jpg"));
                /*BG Image*/
                Bg.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Bg.jpg"));

                /*Wheel Image*/
                imgwheel.ImageSource = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Wheel.jpg"));

                /*Logo Image*/
                imgBLogo.ImageSource = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Logo0.jpg"));
                

                /*Bet Button Image*/
                BetGlow0.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow0.jpg"));
                BetGlow1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow1.jpg"));
                BetGlow2.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow2.jpg"));
                BetGlow3.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow3.jpg"));
                BetGlow4.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow4.jpg"));
                BetGlow5.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow5.jpg"));
                BetGlow6.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow6.jpg"));
                BetGlow7.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow7.jpg"));
                BetGlow8.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow8.jpg"));
                BetGlow9.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetGlow9.jpg"));

                /*Take Button Image */
                TakeGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Take_Glow.jpg"));

                /*Previous Button Image */
                PreviousBetbtn.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\PrevBet.jpg"));
                PreviousBetGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\PrevBetGlow.jpg"));
                
                /*OK Button Image */
                BetOkGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\BetOk_Glow.jpg"));

                /*Exit Button Image */
                Exit.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Exit.jpg"));
                /*Title Image */
                titlepng.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Title-Bg.png"));
                starpng.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                star1png.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));

                Titlebg.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Title.png"));
                Arrow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Arrow.png"));
                ArrowGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\ArrowGlow.png"));

                
                image.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image2.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image3.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image4.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image5.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image6.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image7.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image8.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image9.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image10.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image11.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image12.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image13.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image14.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image15.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image16.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image17.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image18.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image19.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image20.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image21.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image22.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));
                image23.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Star.png"));

                /*Multiply Button Image */
                imgBet1Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\oneCoin.jpg"));
                imgBet5Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\fiveCoin.jpg"));
                imgBet10Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\tenCoin.jpg"));
                imgBet50Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\fiftyCoin.jpg"));
                imgBet100Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\hundredCoin.jpg"));
                imgBet500Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\fiveHundredCoin.jpg"));
                imgBet1000Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\thousandCoin.jpg"));
                imgBet5000Glow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\fiveThousandCoin.jpg"));
               
                    
                /*Cancel Button Glow Image */
                CancelBetbtn.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Cancel-Bet.png"));
                CancelBetbtnglow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Cancel-Bet-Glow.png"));

            }
            catch (Exception ex)
            {
                // Called from the constructor, MenuForm has not yet been assigned and is null, so
                // the message goes to a message box.
                if (MenuForm != null)
                {
                    MenuForm.menumsg.Text = ex.Message.ToString();
                }
                else
                {
                    MessageBox.Show(ex.Message.ToString());
                }
                // Closing is tied to Loaded, so it runs after the window has been shown.
                this.Loaded += new RoutedEventHandler((s, args) => this.Close());
                return false;
            }
            return true;
        }

        /// <summary>
        /// After each key release, checks the typed amount against the per-slot cap for the
        /// selected slot. Example: a stake of 4900 plus a typed 200 makes 5100, which is above
        /// 5000, so the box is emptied. Text that does not parse is left alone.
        /// </summary>
        private void txtinputbet_KeyUp(object sender, KeyEventArgs e)
        {
            for (int count = 0; count < 10; count++)
            {
                int typedBet;
                if (flagBetInput[count] == true && txtinputbet.Text != "" && int.TryParse(txtinputbet.Text, out typedBet))
                {
                    int tcount = typedBet + betval[count];
                    if (tcount > MaxBet)
                    {
                        txtinputbet.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Filters keys for the typed-amount box and commits its value. Tab, Right and Left pass
        /// through unhandled so the window's KeyDown can move the box; Shift and Escape close it;
        /// every key other than a digit or Backspace is suppressed. Return with a positive amount
        /// places it on the selected slot.
        /// </summary>
        private void txtinputbet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Right || e.Key == Key.Left)
            {
                return;
            }
            else if (e.Key == Key.RightShift || e.Key == Key.LeftShift)
            {
                txtinputbet.Visibility = Visibility.Collapsed;
                txtinputbet.Text = "";
                for (int count = 0; count < 10; count++)
                {
                    flagBetInput[count] = false;
                }
                flagTextBetInput = false;
            }
            // Every key outside the two digit ranges is marked handled; Backspace is let back
            // through on the next test.
            if ((e.Key == Key.RightShift && e.Key != Key.LeftShift) || ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)) == false)
            {
                e.Handled = true;
            }

            if (e.Key == Key.Back)
            {
                e.Handled = false;
            }
            // This check comes after the Backspace one, so once four characters are present it
            // blocks every key, Backspace included.
            if (txtinputbet.Text.Length > 3)
            {
                e.Handled = true;
                txtmessage.Text = "Max Bet Limit Over";
            }
            if (e.Key == Key.Escape)
            {
                txtinputbet.Visibility = Visibility.Collapsed;
                txtinputbet.Text = "";
                for (int count = 0; count < 10; count++)
                {
                    flagBetInput[count] = false;
                }
                flagTextBetInput = false;
            }
            if (flagTextBetInput == true && e.Key == Key.Return && txtinputbet.Text != "" && System.Convert.ToInt32(txtinputbet.Text) > 0)
            {
                // Runs first so that a typed amount in a new round wipes the carried-over stakes,
                // as a chip would.
                BetInitilizeFunction();
                // The scan starts at tabcounter because moving the box leaves earlier slots'
                // flagBetInput set. If the box moved from slot 3 to 4, both flags are true and the
                // scan finds 4 first.
                for (int count = tabcounter; count < 10; count++)
                {
                    // Example: a stake of 20, a typed 50 and credit of 100 give a stake of 70,
                    // credit of 50 and a total 50 higher. txtbet briefly holds the typed text,
                    // which is the amount subtracted from credit, before it shows the new stake.
                    if (flagBetInput[count] == true && System.Convert.ToInt32(txtinputbet.Text) <= val_score && val_score > Min_balance && flag_bet == true && WheelTime > 10 && flagwheelrotation == false)
                    {
                        flagBetInput[count] = false;
                        flagTextBetInput = false;
                        flag = false;
                        imgBetBtn[count].Visibility = Visibility.Visible;
                        txtinputbet.Visibility = Visibility.Collapsed;
                        txtbet[count].Text = txtinputbet.Text;
                        betval[count] += System.Convert.ToInt32(txtinputbet.Text);
                        totalbet += System.Convert.ToInt32(txtinputbet.Text);
                        txtinputbet.Text = "";
                        val_score = val_score - System.Convert.ToInt32(txtbet[count].Text);
                        txtcredit.Text = string.Format("{0:f2}", val_score);
                        txtbet[count].Text = System.Convert.ToString(betval[count]);
                        previousbetval[count] = betval[count];
                        m_totprevbet = totalbet;
                        txttotalbet.Text = System.Convert.ToString(totalbet);
                        flagupbetok = true;
                        timer_betglow.Start();
                        break;
                    }
                    else if (System.Convert.ToInt32(txtinputbet.Text) > val_score)
                    {
                        txtmessage.Text = "Your credit points is less than total bet";
                    }
                }
            }

            else if (txtinputbet.Text == "" && e.Key == Key.Return)
            {
                // Return on an empty box closes it and clears every slot's input flag.
                txtinputbet.Visibility = Visibility.Collapsed;
                txtinputbet.Text = "";
                for (int count = 0; count < 10; count++)
                {
                    flagBetInput[count] = false;
                }
                flagTextBetInput = false;
            }
        }

        /// <summary>
        /// One-second round countdown that acts only once ClassSession.Designation is non-empty. It
        /// starts the clock blink at 15 and, for ADMIN, sends the remaining time to the service on
        /// each tick. It locks and submits the stakes on the first tick at 10 or below. At 0 it
        /// stops itself and requests the draw unless winnings are waiting to be taken.
        /// </summary>
        void timer_startwheel_Tick(object sender, EventArgs e)
        {
            if (ClassSession.Designation != "")
            {
                if (WheelTime > 0)
                {
                    WheelTime--;
                }
                if (WheelTime == 15)
                {
                    roundcount = 0;
                    roundcount1 = 0;
                    timer_clockglow.Start();
                }
                if (WheelTime < 0)
                {
                    timer_startwheel.Stop();
                    return;
                }

                if (ClassSession.Designation == "ADMIN" && WheelTime != 0)
                {
                    ClassSession.Gameexit = true;
                    WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
                    try
                    {
                        // A synchronous call on the dispatcher thread every second; any failure is
                        // ignored and the countdown goes on.
                        client.UpdateTimmer(ClassSession.Designation, WheelTime,3);
                    }
                    catch (Exception ex)
                    {
                        // Swallow exception  
                    }
                    finally
                    {
                        client.CloseOrAbort();
                    }
                }

                txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);

                if (WheelTime <= 10 && WheelTime > 0)
                {
                    timer_clockglow.Stop();
                    txttimer.Visibility = Visibility.Visible;
                    imgTimerGLow.Visibility = Visibility.Collapsed;
                    // flagBetOk is true after the first pass, so the lock and submission happen
                    // once per round. While winnings wait, the lock is skipped and timer_take sets
                    // the betting state when the take finishes.
                    if (flagBetOk == false && flagtake == false)
                    {
                        txtmessage.Text = "Bet Time Over";
                        BetFunction();
                        flagBetOk = true;
                        flagupbetok = false;
                        funBetOk();
                    }
                }
                else if (WheelTime == 0)
                {
                    // With flagtake set the draw is not requested here; when timer_take finishes
                    // at zero it reloads the status itself.
                    timer_startwheel.Stop();
                    enter = 0;
                    if (flagtake == false)
                    {
                        enter = 0;
                        funGetDrawNo();
                    }
                }
            }
        }

        /// <summary>
        /// Blinks the winning slot's glow while a win waits to be taken. BetInitilizeFunction,
        /// funDeal and a finished take stop it.
        /// </summary>
        void timer_outputnoglow_Tick(object sender, EventArgs e)
        {
            outputnoglow = !outputnoglow;
            if (outputnoglow)
            {
                imgBetBtn[winningposition].Visibility = Visibility.Visible;
            }
            else
            {
                imgBetBtn[winningposition].Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Blinks the arrow glow from the end of a spin until funDeal starts the next one.
        /// </summary>
        void timer_arrowglow_Tick(object sender, EventArgs e)
        {
            arrowglow = !arrowglow;
            if (arrowglow)
            {
                ArrowGlow.Visibility = Visibility.Visible;
            }
            else
            {
                ArrowGlow.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Blinks the take button while flagtake is set. FunTarget_ResponceRecieved stops it after
        /// a successful take report.
        /// </summary>
        void timer_takeglow_Tick(object sender, EventArgs e)
        {
            takeglow = !takeglow;
            if (takeglow)
            {
                TakeGlow.Visibility = Visibility.Visible;
            }
            else
            {
                TakeGlow.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Blinks the rebet button while a rebet is offered. BetFunction and BetInitilizeFunction
        /// stop it.
        /// </summary>
        void timer_prevbetglow_Tick(object sender, EventArgs e)
        {
            prevbetglow = !prevbetglow;
            if (prevbetglow)
            {
                PreviousBetGlow.Visibility = Visibility.Visible;
            }
            else
            {
                PreviousBetGlow.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The phase flips on every tick, but the OK and cancel glows change only while the total
        /// reaches Min_Bet; below the minimum they keep their last state.
        /// </summary>
        void timer_betglow_Tick(object sender, EventArgs e)
        {
            betglow = !betglow;
            if (totalbet >= Min_Bet)
            {
                if (betglow)
                {
                    BetOkGlow.Visibility = Visibility.Visible;
                    CancelBetbtnglow.Visibility = Visibility.Visible;
                }
                else
                {
                    BetOkGlow.Visibility = Visibility.Collapsed;
                    CancelBetbtnglow.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Returns every stake to credit and clears both current and previous stakes, so no rebet
        /// is left afterwards. It acts only while betting is open and unlocked, no winnings wait,
        /// more than ten seconds remain, the wheel is still and the typed-amount box is closed.
        /// </summary>
        void UpdateCancelButton()
        {
            // Update Cancel Button
            if (flagBetOk || flagtake || flag_bet == false || WheelTime <= 10 || flagwheelrotation || flagTextBetInput)
            {
                return;
            }
            else
            {
                for (int count = 0; count < 10; count++)
                {
                    val_score += betval[count];
                    txtcredit.Text = string.Format("{0:f2}", val_score);
                    betval[count] = 0;
                    previousbetval[count] = 0;
                    imgBetBtn[count].Visibility = Visibility.Collapsed;
                    txtbet[count].Text = "";
                }
                 m_totprevbet=0;
                 totalbet = 0;
                flagpreviousbet = false;
                flagupbetok = false;
                txttotalbet.Text = System.Convert.ToString(totalbet);
            }
        }
      
        /// <summary>
        /// Moves winnings into credit every 50 ms in shrinking chunks: 10000 while above 10000,
        /// then 1000, 100, 10, and single units at 10 or below. Example: 180 takes 100 once, then
        /// 10 seven times down to 10, then 1 ten times, 18 ticks or about 0.9 s. At 0 it clears the
        /// stakes, keeps previousbetval for rebet, and sets the next state from the time left.
        /// </summary>
        void timer_take_Tick(object sender, EventArgs e)
        {
            if (winningvalue > 10000)
            {
                winningvalue = winningvalue - 10000;
                txtwinner.Text = System.Convert.ToString(winningvalue);
                val_score += 10000;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtmessage.Text = "Congratulations !!! You Win";
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
            }
            else if (winningvalue <= 10000 && winningvalue > 1000)
            {
                winningvalue = winningvalue - 1000;
                txtwinner.Text = System.Convert.ToString(winningvalue);
                val_score += 1000;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtmessage.Text = "Congratulations !!! You Win";
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
            }
            else if (winningvalue <= 1000 && winningvalue > 100)
            {
                winningvalue = winningvalue - 100;
                txtwinner.Text = System.Convert.ToString(winningvalue);
                val_score += 100;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtmessage.Text = "Congratulations !!! You Win";
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
            }
            else if (winningvalue <= 100 && winningvalue > 10)
            {
                winningvalue = winningvalue - 10;
                txtwinner.Text = System.Convert.ToString(winningvalue);
                val_score += 10;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtmessage.Text = "Congratulations !!! You Win";
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
            }
            else if (winningvalue <= 10 && winningvalue != 0)
            {
                winningvalue = winningvalue - 1;
                txtwinner.Text = System.Convert.ToString(winningvalue);
                val_score += 1;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtmessage.Text = "Congratulations !!! You Win";
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                } 
            }
            else
            {
                timer_take.Stop();
                timer_outputnoglow.Stop();
                txtmessage.Text = "";
                imgBetBtn[winningposition].Visibility = Visibility.Collapsed;
                if (this.Visibility == Visibility.Visible)
                {
                    button.Stop();
                    button.Play();
                }
                for (int count = 0; count < 10; count++)
                {
                    betval[count] = 0;
                    imgBetBtn[count].Visibility = Visibility.Collapsed;
                    txtbet[count].Text = "";
                }
                totalbet = 0;
                txttotalbet.Text = System.Convert.ToString(totalbet);
                // The draw was skipped at zero because flagtake was set, so flagchktakego sends
                // this status reload down the game-over path.
                if (WheelTime == 0)
                {
                    flagchktakego = true;
                    GetFunTargetLastStatus();
                }
                else if (WheelTime < 11)
                {
                    flag = false;
                    flag_bet = false;
                    flagBetOk = false;
                    flagTextBetInput = true;
                    flagupbetok = false;
                }
                else
                {
                    BetOkGlow.Visibility = Visibility.Collapsed;
                    PreviousBetbtn.Visibility = Visibility.Visible;
                    timer_prevbetglow.Start();
                    flagpreviousbet = true;
                    flagTextBetInput = false;
                    flag = true;
                    flagBetOk = false;
                    flag_bet = true;
                    flagupbetok = true;
                    txtmessage.Text = "This is Bet Time";
                }

            }
        }

        /// <summary>
        /// While a slot is held, places another chip every 20 ms on each armed and unreleased slot
        /// within cap and credit; holding a chip of 10 for one second adds about 50 chips, 500 in
        /// all. Any MouseMove stops this timer, so repeats go on only while the pointer stays
        /// still.
        /// </summary>
        void timer_bet_Tick(object sender, EventArgs e)
        {
            if (flag == true)
            {
                BetInitilizeFunction();
            }
            for (int accept_count = 0; accept_count < 10; accept_count++)
            {
                if (array_bet[accept_count] == 1 && (betval[accept_count] + BetMultipleAmt) <= MaxBet && BetMultipleAmt <= val_score && (flag_mseup[accept_count] == false))
                {
                    fun_mouse_timer(accept_count);
                }
            }
        }

        /// <summary>
        /// Opens the typed-amount box over the right-clicked slot's strip at y 630 to 655, focuses
        /// it and makes that slot current for Tab and the arrow keys. Nothing opens while stakes
        /// are locked, the box is already open, winnings wait, credit is at or below the minimum
        /// balance, betting is closed, or 11 seconds or less remain.
        /// </summary>
        private void FunTarget_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var point = e.GetPosition(LayoutRoot);

            if (flagBetOk || flagTextBetInput || flagtake || val_score <= Min_balance || flag_bet == false || WheelTime <= 11)
            {
                return;
            }
            //Single digit betbutton
            if (point.X >= 20
                && point.X <= 83
                && point.Y >= 630
                && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[0], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[0] = true;
                txtinputbet.Focus();
                tabcounter = 0;
            }
            else if (point.X >= 122
                    && point.X <= 185
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[1], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[1] = true;
                txtinputbet.Focus();
                tabcounter = 1;
            }
            else if (point.X >= 225
                    && point.X <= 288
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[2], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[2] = true;
                txtinputbet.Focus();
                tabcounter = 2;

            }
            else if (point.X >= 327
                    && point.X <= 390
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[3], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[3] = true;
                txtinputbet.Focus();
                tabcounter = 3;

            }
            else if (point.X >= 430
                    && point.X <= 493
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[4], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[4] = true;
                txtinputbet.Focus();
                tabcounter = 4;

            }
            else if (point.X >= 531
                    && point.X <= 594
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[5], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[5] = true;
                txtinputbet.Focus();
                tabcounter = 5;
            }
            else if (point.X >= 633
                    && point.X <= 696
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[6], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[6] = true;
                txtinputbet.Focus();
                tabcounter = 6;
            }
            else if (point.X >= 736
                    && point.X <= 799
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[7], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[7] = true;
                txtinputbet.Focus();
                tabcounter = 7;
            }
            else if (point.X >= 838
                    && point.X <= 901
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[8], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[8] = true;
                txtinputbet.Focus();
                tabcounter = 8;
            }
            else if (point.X >= 940
                    && point.X <= 1003
                    && point.Y >= 630
                    && point.Y <= 655)
            {
                txtinputbet.Visibility = Visibility.Visible;
                txtinputbet.Margin = new Thickness(leftcoordinate[9], 630, 0, 0);
                flagTextBetInput = true;
                flagBetInput[9] = true;
                txtinputbet.Focus();
                tabcounter = 9;
            }

        }

        /// <summary>
        /// Every release stops the repeat timer and resets the fast-bet state. The slot under the
        /// pointer, one of the 76 × 72 pixel boxes at y 657 to 729, is marked released.
        /// </summary>
        private void FunTarget_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var point = e.GetPosition(LayoutRoot);

            timer_bet.Stop();
            m_FastBet = 0;
            FlagFastBet = false;

            if (point.X >= 13 && point.X <= 89 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[0] = true;
            }
            else if (point.X >= 115 && point.X <= 191 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[1] = true;
            }
            else if (point.X >= 216 && point.X <= 292 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[2] = true;
            }
            else if (point.X >= 321 && point.X <= 397 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[3] = true;
            }
            else if (point.X >= 423 && point.X <= 499 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[4] = true;
            }
            else if (point.X >= 524 && point.X <= 600 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[5] = true;
            }
            else if (point.X >= 626 && point.X <= 702 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[6] = true;
            }
            else if (point.X >= 729 && point.X <= 805 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[7] = true;
            }
            else if (point.X >= 832 && point.X <= 908 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[8] = true;
            }
            else if (point.X >= 932 && point.X <= 1008 && point.Y >= 657 && point.Y <= 729)
            {
                flag_mseup[9] = true;
            }
        }

        /// <summary>
        /// Dispatches a left click by fixed layout rectangles. While unlocked, with no box open and
        /// no winnings waiting, a slot arms repeat betting, the chip row at y 370 to 405 picks a
        /// chip value, the OK area runs OK or rebet, and the cancel area refunds. The take area
        /// acts only while flagtake is set; the close area always hides the window.
        /// </summary>
        private void FunTarget_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var point = e.GetPosition(LayoutRoot);

            if (flagBetOk == false && flagTextBetInput == false && flagtake == false)
            {
                if (point.X >= 13 && point.X <= 89 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(0);
                }
                else if (point.X >= 115 && point.X <= 191 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(1);
                }
                else if (point.X >= 216 && point.X <= 292 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(2);
                }
                else if (point.X >= 321 && point.X <= 397 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(3);
                }
                else if (point.X >= 423 && point.X <= 499 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(4);
                }
                else if (point.X >= 524 && point.X <= 600 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(5);
                }
                else if (point.X >= 626 && point.X <= 702 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(6);
                }
                else if (point.X >= 729 && point.X <= 805 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(7);
                }
                else if (point.X >= 832 && point.X <= 908 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(8);
                }
                else if (point.X >= 932 && point.X <= 1008 && point.Y >= 657 && point.Y <= 729)
                {
                    funbet(9);
                }
                else if (point.X >= 3 && point.X <= 55 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(0, 1);
                }
                else if (point.X >= 60 && point.X <= 112 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(1, 5);
                }
                else if (point.X >= 117 && point.X <= 169 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(2, 10);
                }
                else if (point.X >= 174 && point.X <= 226 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(3, 50);
                }
                else if (point.X >= 797 && point.X <= 849 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(4, 100);
                }
                else if (point.X >= 854 && point.X <= 906 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(5, 500);
                }
                else if (point.X >= 911 && point.X <= 963 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(6, 1000);
                }
                else if (point.X >= 968 && point.X <= 1020 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(7, 5000);
                }
                else if (point.X >= 868 && point.X <= 1024 && point.Y >= 564 && point.Y <= 605)
                {
                    if (flagBetOk == false)
                    {
                        UpdateBetOkPrevBetFunction();
                    }
                }
                // Update Cancel Button
                else if (point.X >= 200 && point.X <= 335 && point.Y >= 580 && point.Y <= 610)
                {
                    this.Cursor = Cursors.Hand;
                    UpdateCancelButton();
                }
                // Any click in this state sets enter to 2, even one outside every control, so the
                // Return key acts at once.
                enter = 2;
            }
            if (flagtake == true)
            {
                if (point.X >= 0 && point.X <= 154 && point.Y >= 564 && point.Y <= 605)
                {
                    UpdateTakeButton();
                }
            }
            if (point.X >= 935 && point.X <= 1020 && point.Y >= 735 && point.Y <= 768)
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// Any pointer movement stops the repeat timer. While betting is open and more than ten
        /// seconds remain, a hover shows the glow and a hand cursor over a slot or chip. Leaving
        /// every control disarms all slots and hides the glows of unstaked slots and unselected
        /// chips. In other states only the take and close areas show a hand.
        /// </summary>
        private void FunTarget_MouseMove(object sender, MouseEventArgs e)
        {
            var point = e.GetPosition(LayoutRoot);
            timer_bet.Stop();

            if (flagBetOk == false && flagTextBetInput == false && flagtake == false && (flag_bet == true && WheelTime > 10))
            {
                // one coin button program
                if (point.X >= 13 && point.X <= 89 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[0].Visibility = Visibility.Visible;
                }
                // two coin button program
                else if (point.X >= 115 && point.X <= 191 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[1].Visibility = Visibility.Visible;
                }
                // three coin button program
                else if (point.X >= 216 && point.X <= 292 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[2].Visibility = Visibility.Visible;
                }
                // four coin button program
                else if (point.X >= 321 && point.X <= 397 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[3].Visibility = Visibility.Visible;
                }
                // five coin button program
                else if (point.X >= 423 && point.X <= 499 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[4].Visibility = Visibility.Visible;
                }
                // six coin button program
                else if (point.X >= 524 && point.X <= 600 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[5].Visibility = Visibility.Visible;
                }
                // seven coin button program
                else if (point.X >= 626 && point.X <= 702 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[6].Visibility = Visibility.Visible;
                }
                // eight coin button program
                else if (point.X >= 729 && point.X <= 805 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[7].Visibility = Visibility.Visible;
                }
                // nine coin button program
                else if (point.X >= 832 && point.X <= 908 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[8].Visibility = Visibility.Visible;
                }
                // ten coin button program
                else if (point.X >= 932 && point.X <= 1008 && point.Y >= 657 && point.Y <= 729)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetBtn[9].Visibility = Visibility.Visible;
                }
                // single digit selection
                else if (point.X >= 3 && point.X <= 55 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[0].Visibility = Visibility.Visible;

                }
                else if (point.X >= 60 && point.X <= 112 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[1].Visibility = Visibility.Visible;
                }
                else if (point.X >= 117 && point.X <= 169 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[2].Visibility = Visibility.Visible;
                }
                else if (point.X >= 174 && point.X <= 226 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[3].Visibility = Visibility.Visible;
                }
                else if (point.X >= 797 && point.X <= 849 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[4].Visibility = Visibility.Visible;
                }
                else if (point.X >= 854 && point.X <= 906 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[5].Visibility = Visibility.Visible;
                }
                else if (point.X >= 911 && point.X <= 963 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[6].Visibility = Visibility.Visible;
                }
                else if (point.X >= 968 && point.X <= 1020 && point.Y >= 370 && point.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    imgBetMultiplyAmt[7].Visibility = Visibility.Visible;
                }
                else if (point.X >= 868 && point.X <= 1024 && point.Y >= 564 && point.Y <= 605)
                {
                    // The hand appears over the OK area only when OK has something to act on.
                    if (flagupbetok)
                    {
                        this.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    timer_bet.Stop();
                    for (int count = 0; count < 10; count++)
                    {
                        array_bet[count] = 0;
                        if (betval[count] == 0)
                        {
                            imgBetBtn[count].Visibility = Visibility.Collapsed;
                        }
                        if (count < 8)
                        {
                            if (count != BetMultipleAmtIndex)
                            {
                                imgBetMultiplyAmt[count].Visibility = Visibility.Collapsed;
                            }
                        }
                    }
                }
            }
            else if (flagtake == true && point.X >= 0 && point.X <= 154 && point.Y >= 564 && point.Y <= 605)
            {
                this.Cursor = Cursors.Hand;
            }
            else if (point.X >= 935 && point.X <= 1020 && point.Y >= 735 && point.Y <= 768)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sets the chip value and shows only that chip's glow. index must be in 0 to 7, the size
        /// of imgBetMultiplyAmt.
        /// </summary>
        private void funMultiplyBetAmt(int index, int multiplyAmt)
        {
            BetMultipleAmt = multiplyAmt;
            BetMultipleAmtIndex = index;
            for (int count = 0; count < 8; count++)
            {   
                if (count == index)
                {
                    imgBetMultiplyAmt[count].Visibility = Visibility.Visible;
                }
                else
                {
                    imgBetMultiplyAmt[count].Visibility = Visibility.Collapsed;
                }
            }
        }

        #region Keyboard Event Handler

        /// <summary>
        /// Releasing a digit key while betting is open marks that slot as released, as a mouse-up
        /// does. The fast-bet state resets on every key release.
        /// </summary>
        void FunTarget_KeyUp(object sender, KeyEventArgs e)
        {
            m_FastBet = 0;
            FlagFastBet = false;
            
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D1) || e.Key.Equals(Key.NumPad1))
                {
                    flag_mseup[0] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D2) || e.Key.Equals(Key.NumPad2))
                {
                    flag_mseup[1] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D3) || e.Key.Equals(Key.NumPad3))
                {
                    flag_mseup[2] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D4) || e.Key.Equals(Key.NumPad4))
                {
                    flag_mseup[3] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D5) || e.Key.Equals(Key.NumPad5))
                {
                    flag_mseup[4] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D6) || e.Key.Equals(Key.NumPad6))
                {
                    flag_mseup[5] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D7) || e.Key.Equals(Key.NumPad7))
                {
                    flag_mseup[6] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D8) || e.Key.Equals(Key.NumPad8))
                {
                    flag_mseup[7] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D9) || e.Key.Equals(Key.NumPad9))
                {
                    flag_mseup[8] = true;
                    return;
                }
            }
            if (flag_bet == true)
            {
                if (e.Key.Equals(Key.D0) || e.Key.Equals(Key.NumPad0))
                {
                    flag_mseup[9] = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles keyboard play. Alt combinations are marked handled, and Alt+F4 arrives as
        /// SystemKey. While unlocked, with no box open and no winnings waiting, a digit places one
        /// chip and Return runs OK according to enter. Tab, Right and Left move the typed-amount
        /// box cyclically. Space or the numeric-pad decimal key takes winnings, and Escape hides
        /// the window.
        /// </summary>
        private void FunTarget_KeyDown(object sender, KeyEventArgs e)
        { 
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
        
            if (flagBetOk == false && flagTextBetInput == false && flagtake == false)
            {
                // One chip per KeyDown; holding a digit repeats through the keyboard's auto-repeat
                // rather than through timer_bet.
                if (flag_bet == true && (e.Key.Equals(Key.D1) || e.Key.Equals(Key.NumPad1)))
                {
                    fun_keybet(0);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D2) || e.Key.Equals(Key.NumPad2)))
                {
                    fun_keybet(1);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D3) || e.Key.Equals(Key.NumPad3)))
                {
                    fun_keybet(2);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D4) || e.Key.Equals(Key.NumPad4)))
                {
                    fun_keybet(3);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D5) || e.Key.Equals(Key.NumPad5)))
                {
                    fun_keybet(4);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D6) || e.Key.Equals(Key.NumPad6)))
                {
                    fun_keybet(5);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D7) || e.Key.Equals(Key.NumPad7)))
                {
                    fun_keybet(6);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D8) || e.Key.Equals(Key.NumPad8)))
                {
                    fun_keybet(7);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D9) || e.Key.Equals(Key.NumPad9)))
                {
                    fun_keybet(8);
                }
                else if (flag_bet == true && (e.Key.Equals(Key.D0) || e.Key.Equals(Key.NumPad0)))
                {
                    fun_keybet(9);
                }
                else if (e.Key == Key.Return)
                {
                    // At 2 OK runs and enter ends at 2 again (1 + 1); at 1 it only rises to 2; at
                    // 0 it rises to 1.
                    if (enter == 2)
                    {
                        if (flagBetOk == false)
                        {
                            UpdateBetOkPrevBetFunction();
                        }
                        enter = 1;
                    }
                    enter += 1;
                }

            }
            if (flagBetOk == false && flagtake == false)
            {
                // Tab is marked handled so focus stays in the box; the arrow keys are not. Earlier
                // slots' input flags stay set, which is why the Return scan starts at tabcounter.
                if (e.Key == Key.Tab)
                {
                    tabcounter = tabcounter + 1;
                    if (tabcounter == 10)
                    {
                        tabcounter = 0;
                    }
                    txtinputbet.Visibility = Visibility.Visible;
                    txtinputbet.Margin = new Thickness(leftcoordinate[tabcounter], 630, 0, 0);
                    flagTextBetInput = true;
                    flagBetInput[tabcounter] = true;
                    txtinputbet.Focus();
                    e.Handled = true;
                }
                else if (e.Key == Key.Right)
                {
                    tabcounter = tabcounter + 1;
                    if (tabcounter == 10)
                    {
                        tabcounter = 0;
                    }
                    txtinputbet.Visibility = Visibility.Visible;
                    txtinputbet.Margin = new Thickness(leftcoordinate[tabcounter], 630, 0, 0);
                    flagTextBetInput = true;
                    flagBetInput[tabcounter] = true;
                    txtinputbet.Focus();
                }
                else if (e.Key == Key.Left)
                {
                    tabcounter = tabcounter - 1;
                    if (tabcounter == -1)
                    {
                        tabcounter = 9;
                    }
                    txtinputbet.Visibility = Visibility.Visible;
                    txtinputbet.Margin = new Thickness(leftcoordinate[tabcounter], 630, 0, 0);
                    flagTextBetInput = true;
                    flagBetInput[tabcounter] = true;
                    txtinputbet.Focus();
                }
            }

            if (e.Key == Key.Space)
            {
                UpdateTakeButton();
            }
            else if (e.Key == Key.Decimal)
            {
                UpdateTakeButton();
            }
            else if (e.Key == Key.Escape)
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// flagtake is cleared before sending, so a second press sends nothing. The take record is
        /// built and the report starts on a worker thread; timer_take starts only after the reply
        /// is OK.
        /// </summary>
        private void UpdateTakeButton()
        {
            if (winningvalue > 0 && flagtake == true)
            {
                flagtake = false;
                CreateTakeData();
                txtmessage.Text = "";
                SendTakeData();
           }
        }

        /// <summary>
        /// Needs credit of at least 1 and open betting, then arms the slot, marks it pressed and
        /// places one chip through keybet.
        /// </summary>
        private void fun_keybet(int p)
        {
            if (val_score >= 1 && flag_bet == true)
            {
                array_bet[p] = 1;
                flag_mseup[p] = false;
                keybet(p);
            }
        }

        /// <summary>
        /// Runs the same tests as timer_bet_Tick, for a single slot.
        /// </summary>
        private void keybet(int p)
        {
            if (flag == true)
            {
                BetInitilizeFunction();
            }
            if (array_bet[p] == 1 && (betval[p] + BetMultipleAmt) <= MaxBet && BetMultipleAmt <= val_score && (flag_mseup[p] == false))
            {
                fun_mouse_timer(p);
            }
        }
        #endregion

        /// <summary>
        /// Places one chip on slot keynum: subtracts it from credit, adds it to the stake and the
        /// total, copies the total into m_totprevbet, shows the slot's glow and value, and turns on
        /// OK and its blink. A refusal stops the repeat timer and shows "Credit Insufficient".
        /// Example: credit 100, chip 50 and stake 4980 give 5030, which is above 5000, and that
        /// refusal shows the same message.
        /// </summary>
        private void fun_mouse_timer(int keynum)
        {
            if (val_score > Min_balance && flag_bet == true && WheelTime > 10 && ((betval[keynum] + BetMultipleAmt) <= MaxBet) && BetMultipleAmt <= val_score && flagwheelrotation == false)
            {
                if (FlagFastBet)
                {
                    return;
                }
                val_score = val_score - BetMultipleAmt;
                betval[keynum] = betval[keynum] + BetMultipleAmt;
                totalbet = totalbet + BetMultipleAmt;
                m_totprevbet = totalbet;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txttotalbet.Text = System.Convert.ToString(totalbet);
                imgBetBtn[keynum].Visibility = Visibility.Visible;
                txtbet[keynum].Text = System.Convert.ToString(betval[keynum]);
                flagupbetok = true;
                timer_betglow.Start();
                bet.Stop();
                bet.Play();
            }
            else
            {
                timer_bet.Stop();
                txtmessage.Text = "Credit Insufficient";
            }
        }

        /// <summary>
        /// Arms the slot and starts the repeat timer. The first chip is placed on the first tick 20
        /// ms later, so a press released before that tick places no chip.
        /// </summary>
        private void funbet(int p)
        {
            if (val_score <= Min_balance || flag_bet == false || BetMultipleAmt > val_score)
            {
                return;
            }
            array_bet[p] = 1;
            flag_mseup[p] = false;
            timer_bet.Start();
        }
       
        /// <summary>
        /// Maps the drawn number to its slot index: 0 gives 9, any other n gives n - 1.
        /// </summary>
        private void getWinningPosition()
        {
            if (winningnumber == 0)
            {
                winningposition = 9;
            }
            else
            {
                winningposition = winningnumber - 1;
            }
        }

        /// <summary>
        /// Shows the wheel at rest on the newest cached result, laststatus[11], without spinning.
        /// From and To get the same angle, 360 - 36·n for 1 to 9 and 0 for 0 (7 gives 108), which
        /// matches where a spin comes to rest. isincompletegame makes the completion only pause.
        /// The centre logo is a random 5, 10 or 15, and a null entry converts to 0.
        /// </summary>
        private void DisplayLastWheelpos()
        {
            int i;
            i = System.Convert.ToInt32(laststatus[11]);
            int j;
            j = RandomNumber(1, 4);
            switch (j)
            {
                case 1:
                    imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[5], UriKind.Absolute)); break;
                case 2:
                    imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[10], UriKind.Absolute)); break;
                case 3:
                    imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[15], UriKind.Absolute)); break;
            }
            isincompletegame = true;
            switch (i)
            {
                case 0:
                    daWheel.From = 0;
                    daWheel.To = 0;
                    break;
                case 1:
                    daWheel.From = 324;
                    daWheel.To = 324;
                    break;
                case 2:
                    daWheel.From = 288;
                    daWheel.To = 288;
                    break;
                case 3:
                    daWheel.From = 252;
                    daWheel.To = 252;
                    break;
                case 4:
                    daWheel.From = 216;
                    daWheel.To = 216;
                    break;
                case 5:
                    daWheel.From = 180;
                    daWheel.To = 180;
                    break;
                case 6:
                    daWheel.From = 144;
                    daWheel.To = 144;
                    break;
                case 7:
                    daWheel.From = 108;
                    daWheel.To = 108;
                    break;
                case 8:
                    daWheel.From = 72;
                    daWheel.To = 72;
                    break;
                case 9:
                    daWheel.From = 36;
                    daWheel.To = 36;
                    break;
            }
            sbWheel.Begin();
        }

        /// <summary>
        /// Start state for a fresh round: refreshes the last-ten strip from the service, starts the
        /// countdown, places the wheel on the latest result and opens betting.
        /// </summary>
        private void funFirstGame()
        {
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                string[] strResult = result.ToString().Split(',');

                if (strResult.Length == 12)
                {
                    int k = 2;
                    for (int j = 11; j >= 2; j--)
                    {
                        laststatus[k] = strResult[j].ToString();
                        k++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                client.CloseOrAbort();
            }

            last10winnumber.Clear();
            for (int i = 2; i < 12; i++)
            {
                last10winnumber.Add(laststatus[i]);
                txtlast10data[i - 2].Text = last10winnumber[i - 2];
            }

            if (WheelTime > 0)
            {
                timer_startwheel.Start();
            }
            DisplayLastWheelpos();
            flag_bet = true;
            txtmessage.Text = "Your Minimum Bet Is " + Min_Bet;
        }

        /// <summary>
        /// Restores a round whose stakes were already submitted. The draw id and countdown come
        /// from laststatus and the stakes from laststatus[13..22] into both previous and current
        /// stakes. flagBetOk locks betting so the same stakes are not sent again.
        /// </summary>
        private void funCurrentGame()
        {
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                string[] strResult = result.ToString().Split(',');

                if (strResult.Length == 12)
                {
                    int k = 2;
                    for (int j = 11; j >= 2; j--)
                    {
                        laststatus[k] = strResult[j].ToString();
                        k++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                client.CloseOrAbort();
            }

            DrawId = laststatus[0];
            WheelTime = System.Convert.ToInt32(laststatus[1]);
            txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
            flag_bet = false;
            flagTextBetInput = false;
            flagBetOk = true;
            if (WheelTime <= 10 && !flagtake)
            {
                flagBetOk = true;
                flag_bet = false;
                flagTextBetInput = false;
                txtinputbet.Text = "";
                txtinputbet.Visibility = Visibility.Collapsed;
                for (int count = 0; count < 10; count++)
                {
                    imgBetBtn[count].Visibility = Visibility.Collapsed;
                }
            }
            last10winnumber.Clear();
            for (int i = 2; i < 12; i++)
            {
                last10winnumber.Add(laststatus[i]);
                txtlast10data[i - 2].Text = last10winnumber[i - 2];
            }

            previousbetval[0] = System.Convert.ToInt32(laststatus[13]);
            previousbetval[1] = System.Convert.ToInt32(laststatus[14]);
            previousbetval[2] = System.Convert.ToInt32(laststatus[15]);
            previousbetval[3] = System.Convert.ToInt32(laststatus[16]);
            previousbetval[4] = System.Convert.ToInt32(laststatus[17]);
            previousbetval[5] = System.Convert.ToInt32(laststatus[18]);
            previousbetval[6] = System.Convert.ToInt32(laststatus[19]);
            previousbetval[7] = System.Convert.ToInt32(laststatus[20]);
            previousbetval[8] = System.Convert.ToInt32(laststatus[21]);
            previousbetval[9] = System.Convert.ToInt32(laststatus[22]);
            for (int i = 0; i < 10; i++)
            {
                if (previousbetval[i] > 0)
                {
                    imgBetBtn[i].Visibility = Visibility.Visible;
                    txtbet[i].Text = System.Convert.ToString(previousbetval[i]);
                    totalbet += previousbetval[i];
                }
                betval[i] = previousbetval[i];
            }
            m_totprevbet = totalbet;
            txttotalbet.Text = System.Convert.ToString(totalbet);
            if (WheelTime > 0)
            {
                timer_startwheel.Start();
            }
            txtmessage.Text = "Your bet has been accepted and Your Minimum Bet Is " + Min_Bet;
            DisplayLastWheelpos();
        }

        /// <summary>
        /// Restores a settled round from laststatus, where fields 24 to 26 give the winning number,
        /// the winnings and the logo flag. With winnings, the wheel and logo are set where the spin
        /// would have left them and a take is left pending. Otherwise the wheel is placed on the
        /// newest result and betting opens.
        /// </summary>
        private void funIncompleteGame()
        {
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                string[] strResult = result.ToString().Split(',');

                if (strResult.Length == 12)
                {
                    int k = 2;
                    for (int j = 11; j >= 2; j--)
                    {
                        laststatus[k] = strResult[j].ToString();
                        k++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                client.CloseOrAbort();
            }
          
            DrawId = laststatus[0];
            WheelTime = System.Convert.ToInt32(laststatus[1]);
            txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
            last10winnumber.Clear();
            for (int i = 2; i < 12; i++)
            {
                last10winnumber.Add(laststatus[i]);
                txtlast10data[i - 2].Text = last10winnumber[i - 2];
            }
            oldDrawId = laststatus[13];
            lastWinNo = System.Convert.ToInt32(laststatus[24]);
            lastWinValue = System.Convert.ToInt32(laststatus[25]);
            lastLogoNo = System.Convert.ToInt32(laststatus[26]);
            if (lastWinValue > 0)
            {
                previousbetval[0] = System.Convert.ToInt32(laststatus[14]);
                previousbetval[1] = System.Convert.ToInt32(laststatus[15]);
                previousbetval[2] = System.Convert.ToInt32(laststatus[16]);
                previousbetval[3] = System.Convert.ToInt32(laststatus[17]);
                previousbetval[4] = System.Convert.ToInt32(laststatus[18]);
                previousbetval[5] = System.Convert.ToInt32(laststatus[19]);
                previousbetval[6] = System.Convert.ToInt32(laststatus[20]);
                previousbetval[7] = System.Convert.ToInt32(laststatus[21]);
                previousbetval[8] = System.Convert.ToInt32(laststatus[22]);
                previousbetval[9] = System.Convert.ToInt32(laststatus[23]);
                winningvalue = lastWinValue;
                winningnumber = lastWinNo;
                logoOutput = lastLogoNo;
                getWinningPosition();
                // Logo 0 for a doubled win, otherwise a random 5, 10 or 15, which are the logos
                // setLogoPosition makes a spin land on.
                if (logoOutput == 1)
                {
                    imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[0], UriKind.Absolute));
                }
                else
                {
                    int i;
                    i = RandomNumber(1, 4);
                    switch (i)
                    {
                        case 1:
                            imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[5], UriKind.Absolute)); break;
                        case 2:
                            imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[10], UriKind.Absolute)); break;
                        case 3:
                            imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[15], UriKind.Absolute)); break;
                    }
                }
                isincompletegame = true;
                switch (winningnumber)
                {
                    case 0:
                        daWheel.From = 0;
                        daWheel.To = 0;
                        break;
                    case 1:
                        daWheel.From = 324;
                        daWheel.To = 324;
                        break;
                    case 2:
                        daWheel.From = 288;
                        daWheel.To = 288;
                        break;
                    case 3:
                        daWheel.From = 252;
                        daWheel.To = 252;
                        break;
                    case 4:
                        daWheel.From = 216;
                        daWheel.To = 216;
                        break;
                    case 5:
                        daWheel.From = 180;
                        daWheel.To = 180;
                        break;
                    case 6:
                        daWheel.From = 144;
                        daWheel.To = 144;
                        break;
                    case 7:
                        daWheel.From = 108;
                        daWheel.To = 108;
                        break;
                    case 8:
                        daWheel.From = 72;
                        daWheel.To = 72;
                        break;
                    case 9:
                        daWheel.From = 36;
                        daWheel.To = 36;
                        break;
                }
                sbWheel.Begin();
                if (winningvalue > 0)
                {
                    flagtake = true;
                    flag_bet = false;
                    flagBetOk = false;
                    timer_takeglow.Start();
                    winningvalue = lastWinValue;
                    txtwinner.Text = System.Convert.ToString(winningvalue);
                    timer_outputnoglow.Start();
                    for (int i = 0; i < 10; i++)
                    {
                        if (previousbetval[i] > 0)
                        {
                            imgBetBtn[i].Visibility = Visibility.Visible;
                            txtbet[i].Text = System.Convert.ToString(previousbetval[i]);
                            totalbet += previousbetval[i];
                        }
                        betval[i] = previousbetval[i];
                    }
                    // m_totprevbet keeps the restored total for a later rebet, while totalbet
                    // restarts at 0.
                    m_totprevbet = totalbet;
                    totalbet = 0;
                    txtmessage.Text = "Please Take the winning points and Your Minimum Bet Is " + Min_Bet;
                }
                else
                {
                    for (int i = 0; i < 10; i++)
                    {
                        betval[i] = 0;
                        previousbetval[i] = 0;
                    }
                }
            }
            else
            {
                DisplayLastWheelpos();
                flag_bet = true;
                txtmessage.Text = "Your Minimum Bet Is " + Min_Bet;
            }
            if (WheelTime > 0)
            {
                timer_startwheel.Start();
            }
        }

        /// <summary>
        /// Handles the first bet of a round: while flag is set it wipes the stakes carried over,
        /// hides the rebet offer and stops the winning-slot blink. It then clears flag, so this
        /// runs once per round.
        /// </summary>
        private void BetInitilizeFunction()
        {
            if (flag == true)
            {
                for (int i = 0; i < 10; i++)
                {
                    betval[i] = 0;
                    previousbetval[i] = 0;
                }
                totalbet = 0;
                m_totprevbet = 0;
                txttotalbet.Text = System.Convert.ToString(totalbet);
                flag = false;
                flagpreviousbet = false;
                PreviousBetbtn.Visibility = Visibility.Collapsed;
                PreviousBetGlow.Visibility = Visibility.Collapsed;
                timer_prevbetglow.Stop();
                timer_outputnoglow.Stop();
                imgBetBtn[winningposition].Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// OK button or Return. It acts only when flagupbetok is set, the wheel is still, a
        /// previous or current total exists, more than ten seconds remain, no winnings wait and the
        /// stakes are not yet locked. BetFunction runs first and closes betting. A rebet with
        /// nothing new staked replays the previous stakes and reopens betting, so a second OK
        /// submits them; otherwise the total goes through funBetOk.
        /// </summary>
        private void UpdateBetOkPrevBetFunction()
        {
            if (flagupbetok && flagwheelrotation == false && (m_totprevbet != 0 || totalbet > 0))
            {
                timer_bet.Stop();
                if (WheelTime > 10 && winningvalue == 0 && flagBetOk == false)
                {
                    BetFunction();
                    if (flagpreviousbet == true && m_totprevbet != 0 && totalbet == 0)
                    {
                        // Example: previous stakes of 10 on slot 0 and 20 on slot 4 with credit
                        // 100 come back as a total of 30 and credit of 70.
                        if (m_totprevbet <= val_score && m_totprevbet >= Min_Bet)
                        {
                            for (int count = 0; count < 10; count++)
                            {
                                if (previousbetval[count] > 0)
                                {
                                    txtbet[count].Text = System.Convert.ToString(previousbetval[count]);
                                    imgBetBtn[count].Visibility = Visibility.Visible;
                                    betval[count] = previousbetval[count];
                                    totalbet += previousbetval[count];
                                }
                            }
                            txttotalbet.Text = System.Convert.ToString(totalbet);
                            val_score = val_score - totalbet;
                            txtcredit.Text = string.Format("{0:f2}", val_score);
                            timer_outputnoglow.Stop();
                            if (betval[winningposition] == 0)
                            {
                                imgBetBtn[winningposition].Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                imgBetBtn[winningposition].Visibility = Visibility.Visible;
                            }
                            flag_bet = true;
                            flag = false;
                            timer_betglow.Start();
                        }

                        else
                        {
                            flag = true;
                            flag_bet = true;
                            flagTextBetInput = false;
                            if (m_totprevbet < Min_Bet)
                            {
                                txtmessage.Text = "Your Bet is Less Than Minimum Bet";
                            }
                            else
                            {
                                txtmessage.Text = "Your credit points is less than total bet";
                            }
                        }
                    }
                    else if (flagBetOk == false && totalbet != 0 && totalbet >= Min_Bet)
                    {
                        timer_outputnoglow.Stop();
                        if (betval[winningposition] == 0)
                        {
                            imgBetBtn[winningposition].Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            imgBetBtn[winningposition].Visibility = Visibility.Visible;
                        }
                        flagBetOk = true;
                        flagupbetok = false;
                        funBetOk();

                    }
                    else if (totalbet < Min_Bet)
                    {
                        txtmessage.Text = "Your Bet is Less Than Minimum Bet";
                    }

                }
            }
        }

        /// <summary>
        /// Closes betting without touching the stakes: clears flag_bet, closes the typed box, hides
        /// the glows of empty slots, stops the OK blink and hides the rebet button.
        /// </summary>
        private void BetFunction()
        {
            flag_bet = false;
            flagTextBetInput = false;
            txtinputbet.Text = "";
            txtinputbet.Visibility = Visibility.Collapsed;
            this.Cursor = Cursors.Arrow;
            for (int count = 0; count < 10; count++)
            {
                if (betval[count] == 0)
                {
                    imgBetBtn[count].Visibility = Visibility.Collapsed;
                }
            }
            timer_betglow.Stop();
            BetOkGlow.Visibility = Visibility.Collapsed;
            timer_prevbetglow.Stop();
            PreviousBetbtn.Visibility = Visibility.Collapsed;
            PreviousBetGlow.Visibility = Visibility.Collapsed;
        }
      
        /// <summary>
        /// Locks the round, then submits the stakes when the total is positive and at least
        /// Min_Bet. Otherwise it clears every stake and the rebet offer, and a positive total below
        /// the minimum also shows a message.
        /// </summary>
        private void funBetOk()
        {
            flagBetOk = true;
            timer_bet.Stop();
            if (totalbet > 0 && totalbet >= Min_Bet)
            {
                flagupbetok=false;
                CreateBetData();
                txtmessage.Text = "";
                SendBetData();
            }
            else
            {
                if (totalbet < Min_Bet && totalbet > 0)
                {
                    txtmessage.Text = "Your Bet is Less Than Minimum Bet";
                }
                for (int count = 0; count < 10; count++)
                {
                    betval[count] = 0;
                    previousbetval[count] = 0;
                    imgBetBtn[count].Visibility = Visibility.Collapsed;
                    txtbet[count].Text = "";
                }
                m_totprevbet = 0;
                totalbet = 0;
                txttotalbet.Text = System.Convert.ToString(totalbet);
                flagpreviousbet = false;
                flagupbetok = false;
            }
        }

        /// <summary>
        /// Hides the window instead of closing it, so the countdown, timers and any spin keep
        /// running, and later methods check visibility before playing sounds. With no accepted bet
        /// and no winnings, the stakes are dropped first and flag is set, so the next round starts
        /// clean.
        /// </summary>
        private void UpdateCloseButton()
        {
            ClassSession.UpdateGame = true;
            if (bet_accept == false && winningvalue == 0)
            {
                totalbet = 0;
                for (int count = 0; count < 10; count++)
                {
                    betval[count] = 0;
                    previousbetval[count] = 0;
                    imgBetBtn[count].Visibility = Visibility.Collapsed;
                    txtbet[count].Text = "";
                }
                winningvalue = 0;
                txtmessage.Text = "";
                flag = true;
                timer_betglow.Stop();
                BetOkGlow.Visibility = Visibility.Collapsed;
                BetInitilizeFunction();
            }
            if (this.Visibility == Visibility.Visible)
            {
                exit.Stop();
                exit.Play();
            }
            this.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Reload after a take has finished at zero. It refreshes the draw id, countdown and
        /// history, restarts the countdown, offers a rebet when more than ten seconds remain and
        /// previous stakes exist, and places the wheel.
        /// </summary>
        private void funGameOver()
        {
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                string[] strResult = result.ToString().Split(',');

                if (strResult.Length == 12)
                {
                    int k = 2;
                    for (int j = 11; j >= 2; j--)
                    {
                        laststatus[k] = strResult[j].ToString();
                        k++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                client.CloseOrAbort();
            }
            DrawId = laststatus[0];
            WheelTime = System.Convert.ToInt32(laststatus[1]);
            txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
            last10winnumber.Clear();
            for (int i = 2; i < 12; i++)
            {
                last10winnumber.Add(laststatus[i]);
                txtlast10data[i - 2].Text = last10winnumber[i - 2];
            }
            if (WheelTime > 0)
            {
                timer_startwheel.Start();
                if (flagchktakego == true)
                {
                    flagchktakego = false;
                    if (WheelTime > 10)
                    {
                        if (m_totprevbet > 0)
                        {
                            flagpreviousbet = true;
                            BetOkGlow.Visibility = Visibility.Collapsed;
                            PreviousBetbtn.Visibility = Visibility.Visible;
                            timer_prevbetglow.Start();
                        }
                        flagpreviousbet = true;
                        flagTextBetInput = false;
                        flag = true;
                        flagBetOk = false;
                        flag_bet = true;
                        flagupbetok = true;
                        txtmessage.Text = "This is Bet Time";
                    }
                }
                else
                {
                    flag_bet = true;
                }
            }
            DisplayLastWheelpos();
            txtmessage.Text = "Your Minimum Bet Is " + Min_Bet;
        }

        /// <summary>
        /// Second status read. It resets the countdown from reply field 1 and reparses the credit
        /// text into val_score, so the displayed balance is the working balance. Min_Bet is set to
        /// 1.
        /// </summary>
        private void GetBalancePt()
        {
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                string[] strResult = result.ToString().Split(',');

                if (strResult.Length == 12)
                {
                    WheelTime = System.Convert.ToInt32(strResult[1].ToString());
                    txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
                    string Balance = txtcredit.Text;
                    val_score = System.Convert.ToDouble(Balance);
                    txtcredit.Text = string.Format("{0:f2}", val_score);
                    Min_Bet = System.Convert.ToInt32(1);
                    if (Min_Bet == 0)
                    {
                        Min_Bet = 1;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                client.CloseOrAbort();
            }
        }
        /// <summary>
        /// Loads the round state. A 12-field "designation,3" status gives the newest result in
        /// field 2 and the countdown in field 1; for non-admins 0 becomes 59, and ADMIN gets 30. It
        /// then fills laststatus and starts the countdown. After GetBalancePt it takes the
        /// game-over path when flagchktakego is set, else the first-game path. A failed status call
        /// is swallowed; any other exception closes the window.
        /// </summary>
        private void GetFunTargetLastStatus()
        {
            string strRequest;
            strRequest = memberId + "," + System.Convert.ToString(sessionId) + ",W1.0.0.1";
            
            try
            {
                string strResponse = "";
                loading.Play();
                if (strResponse == "EXPIRED" || strResponse == "UPDATEVERSION")
                {
                    MenuForm.menumsg.Text = strResponse.ToString();
                    Close();
                }
                else
                {
                    WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
                    try
                    {
                        var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                        string[] strResult = result.ToString().Split(',');

                        if (strResult.Length == 12)
                        {
                            winningnumber = System.Convert.ToInt32(strResult[2].ToString());

                            if (ClassSession.Designation != "ADMIN")
                            {
                                WheelTime = System.Convert.ToInt32(strResult[1].ToString());
                                if (WheelTime != 0)
                                {
                                    txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
                                }
                                else
                                {
                                    WheelTime = 59;
                                    txttimer.Text = "0 : 59";
                                }
                               
                            }
                            else if (ClassSession.Designation == "ADMIN")
                            {
                                WheelTime = 30;
                                txttimer.Text = "0 : 30";
                            }
                            laststatus[1] = WheelTime.ToString();
                            timer_startwheel.Start();
                            int k = 2;
                            for (int j = 11; j >= 2; j--)
                            {
                                laststatus[k] = strResult[j].ToString();
                                k++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        client.CloseOrAbort();
                    }

                    GetBalancePt();
                    string sts;
                    sts = "GF";
                    if (flagchktakego == true)
                    {
                        sts = "GO";
                    }
                    if (sts == "GI")
                    {
                        funIncompleteGame();
                    }
                    else if (sts == "GC")
                    {
                        funCurrentGame();
                    }
                    else if (sts == "GF")
                    {
                        funFirstGame();
                    }
                    else if (sts == "GO")
                    {
                        funGameOver();
                    }
                    else
                    {
                        MenuForm.menumsg.Text = strResponse.ToString();
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Close();
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
        }

        /// <summary>
        /// Reverses EncryptText character by character. The key is uppercased, and 1-based text
        /// position i uses the key character at 1 + (i mod key length), so with a three-character
        /// key positions 1, 2, 3 and 4 use key characters 2, 3, 1 and 2. That key character's code
        /// is subtracted from the text character's code, and the result is returned as an object.
        /// </summary>
        private object DecryptText(string strText, string strPwd)
        {
            string functionReturnValue = "";
            string vChar = null;
            int lStrChar = 0;
            string str1 = null;

            strPwd = Strings.UCase(strPwd);
            if (Strings.Len(strPwd) > 0)
            {
                for (int lCtr = 1; lCtr <= Strings.Len(strText); lCtr++)
                {
                    vChar = Strings.Mid(strPwd, (1 + (lCtr % Strings.Len(strPwd))), 1);
                    str1 = Strings.Mid(strText, lCtr, 1);
                    lStrChar = Strings.AscW(str1) - Strings.AscW(vChar);
                    functionReturnValue = functionReturnValue + Strings.ChrW(lStrChar);
                }
            }
            else
            {
                functionReturnValue = strText;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Walks the key the same way as DecryptText but adds the key character's code instead of
        /// subtracting it, so DecryptText with the same key restores the text.
        /// </summary>
        private object EncryptText(string strText, string strPwd)
        {
            string functionReturnValue = "";
            string vChar = null;
            int lStrChar = 0;
            string str1 = null;

            strPwd = Strings.UCase(strPwd);
            if (Strings.Len(strPwd) > 0)
            {
                for (int lCtr = 1; lCtr <= Strings.Len(strText); lCtr++)
                {
                    vChar = Strings.Mid(strPwd, (1 + (lCtr % Strings.Len(strPwd))), 1);
                    str1 = Strings.Mid(strText, lCtr, 1);
                    lStrChar = Strings.AscW(str1) + Strings.AscW(vChar);
                    functionReturnValue = functionReturnValue + Strings.ChrW(lStrChar);
                }
            }
            else
            {
                functionReturnValue = strText;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Every visibility change resets the chip to 1. On showing, an enter of 0 cuts the spin
        /// short: one more step is computed and funWheelStop settles the round, then the wheel is
        /// placed at rest on winningnumber. On hiding, a non-admin with more than ten seconds left
        /// and no pending win resyncs the countdown from the service.
        /// </summary>
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            funMultiplyBetAmt(0, 1);
            if (this.Visibility != Visibility.Hidden)
            {
                if (enter == 0)
                {
                    sbWheel.Stop();
                    fromangle = fromangle + 9;
                    toangle = toangle + 9;
                    daWheel.From = fromangle;
                    daWheel.To = toangle;

                    if (toangle % 18 == 0)
                    {
                        timer++;
                        if (timer == 20)
                        {
                            timer = 0;
                        }
                        imgBLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[timer], UriKind.Absolute));
                    }
                    if (toangle == 360)
                    {
                        round++;
                        toangle = 0;
                        fromangle = -9;
                        duration = duration + durationincrement;
                        daWheel.Duration = System.TimeSpan.FromMilliseconds(duration);
                        if (round == 2)
                        {
                            toangle = 180;
                            fromangle = 171;
                        }
                    }
                    funWheelStop();
                    bet_accept = false;
                }
                enter = 1;
                if (enter !=0)
                {
                    // The newest cached result is overwritten with the current winning number, so
                    // DisplayLastWheelpos places the wheel on it.
                    laststatus[11] = winningnumber.ToString();
                    imgwheel.ImageSource = new BitmapImage(new Uri(@"c:\EvlavoClient\FunTargetImages\Wheel.jpg"));
                }
                DisplayLastWheelpos();
            }
            else
            {
                if (ClassSession.Designation != "ADMIN" && WheelTime > 10 && WinAmount == 0)
                {
                    WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
                    try
                    {
                        var result = client.Get_A_T_ON(ClassSession.Designation + ",3");
                        string[] strResult = result.ToString().Split(',');

                        if (strResult.Length == 12)
                        {
                            WheelTime = System.Convert.ToInt32(strResult[1].ToString());
                            txttimer.Text = "0 : " + System.Convert.ToString(WheelTime);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        client.CloseOrAbort();
                    }
                }
            }
        }

        #region MouseEventHandler
        /// <summary>
        /// Touch version of the left-click handler, using the same hit rectangles and actions. The
        /// position is taken relative to the sender when it is an Image.
        /// </summary>
        private void Window_TouchEnter(object sender, System.Windows.Input.TouchEventArgs e)
        {
            System.Windows.Input.TouchPoint point = e.GetTouchPoint(sender as Image);
            System.Windows.Point clientPos = point.Position;
            if (flagBetOk == false && flagTextBetInput == false && flagtake == false)
            {
                if (clientPos.X >= 13 && clientPos.X <= 89 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(0);
                }
                else if (clientPos.X >= 115 && clientPos.X <= 191 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(1);
                }
                else if (clientPos.X >= 216 && clientPos.X <= 292 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(2);
                }
                else if (clientPos.X >= 321 && clientPos.X <= 397 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(3);
                }
                else if (clientPos.X >= 423 && clientPos.X <= 499 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(4);
                }
                else if (clientPos.X >= 524 && clientPos.X <= 600 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(5);
                }
                else if (clientPos.X >= 626 && clientPos.X <= 702 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(6);
                }
                else if (clientPos.X >= 729 && clientPos.X <= 805 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(7);
                }
                else if (clientPos.X >= 832 && clientPos.X <= 908 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(8);
                }
                else if (clientPos.X >= 932 && clientPos.X <= 1008 && clientPos.Y >= 657 && clientPos.Y <= 729)
                {
                    funbet(9);
                }
                else if (clientPos.X >= 3 && clientPos.X <= 55 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(0, 1);
                }
                else if (clientPos.X >= 60 && clientPos.X <= 112 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(1, 5);
                }
                else if (clientPos.X >= 117 && clientPos.X <= 169 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(2, 10);
                }
                else if (clientPos.X >= 174 && clientPos.X <= 226 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(3, 50);
                }
                else if (clientPos.X >= 797 && clientPos.X <= 849 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(4, 100);
                }
                else if (clientPos.X >= 854 && clientPos.X <= 906 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(5, 500);
                }
                else if (clientPos.X >= 911 && clientPos.X <= 963 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(6, 1000);
                }
                else if (clientPos.X >= 968 && clientPos.X <= 1020 && clientPos.Y >= 370 && clientPos.Y <= 405)
                {
                    this.Cursor = Cursors.Hand;
                    funMultiplyBetAmt(7, 5000);
                }
                else if (clientPos.X >= 868 && clientPos.X <= 1024 && clientPos.Y >= 564 && clientPos.Y <= 605)
                {
                    if (flagBetOk == false)
                    {
                        UpdateBetOkPrevBetFunction();
                    }
                }
                // Update Cancel Button
                else if (clientPos.X >= 200 && clientPos.X <= 335 && clientPos.Y >= 580 && clientPos.Y <= 610)
                {
                    this.Cursor = Cursors.Hand;
                    UpdateCancelButton();
                }
                enter = 2;
            }
            if (flagtake == true)
            {
                if (clientPos.X >= 0 && clientPos.X <= 154 && clientPos.Y >= 564 && clientPos.Y <= 605)
                {
                    UpdateTakeButton();
                }
            }
            if (clientPos.X >= 935 && clientPos.X <= 1020 && clientPos.Y >= 735 && clientPos.Y <= 768)
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// Touch version of the left-button release: stops the repeat timer, resets the fast-bet
        /// state and marks the touched slot as released.
        /// </summary>
        private void Window_TouchUp(object sender, System.Windows.Input.TouchEventArgs e)
        {
            System.Windows.Input.TouchPoint point1 = e.GetTouchPoint(sender as Image);
            System.Windows.Point clientPos1 = point1.Position;
            timer_bet.Stop();
            m_FastBet = 0;
            FlagFastBet = false;

            if (clientPos1.X >= 13 && clientPos1.X <= 89 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[0] = true;
            }
            else if (clientPos1.X >= 115 && clientPos1.X <= 191 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[1] = true;
            }
            else if (clientPos1.X >= 216 && clientPos1.X <= 292 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[2] = true;
            }
            else if (clientPos1.X >= 321 && clientPos1.X <= 397 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[3] = true;
            }
            else if (clientPos1.X >= 423 && clientPos1.X <= 499 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[4] = true;
            }
            else if (clientPos1.X >= 524 && clientPos1.X <= 600 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[5] = true;
            }
            else if (clientPos1.X >= 626 && clientPos1.X <= 702 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[6] = true;
            }
            else if (clientPos1.X >= 729 && clientPos1.X <= 805 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[7] = true;
            }
            else if (clientPos1.X >= 832 && clientPos1.X <= 908 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[8] = true;
            }
            else if (clientPos1.X >= 932 && clientPos1.X <= 1008 && clientPos1.Y >= 657 && clientPos1.Y <= 729)
            {
                flag_mseup[9] = true;
            }
        }
        #endregion
    }
}
