/*
 * Runs a WPF roulette table window. The constructor wires timers, sounds, input handlers and three
 * server-reply handlers, then leaves the window hidden. Reply handlers re-raise their event on the
 * UI thread, parse the draw result and countdown, and record whether the bet was accepted. Each
 * completion of the wheel storyboard moves the ball one step along a coordinate table and turns
 * the wheel. On the third lap, when the ball reaches the pocket index, the animation stops, the
 * bet is settled or betting reopens, and the five-number history is redrawn. funGameOver and
 * funFirstGame rebuild that history and reset the wheel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;

namespace Evlavo
{
    public partial class roulette : Window
    {
        private Random random = new Random();
        /// <summary>
        /// Eight multiplier images; the constructor shows element 0 with BetMultipleAmt 1, so the
        /// array must be filled before that point in the constructor.
        /// </summary>
        private Image[] imgBetMultiplyAmt = new Image[8];
        private int BetMultipleAmt = 1;
        /// <summary>
        /// Interval and Tick handler for each timer are set in the constructor, not here.
        /// </summary>
        private DispatcherTimer timerdiamond = new DispatcherTimer();
        private DispatcherTimer BETAccept = new DispatcherTimer();
        private DispatcherTimer timer_title = new DispatcherTimer();
        private DispatcherTimer timer_outputno_glow = new DispatcherTimer();
        private DispatcherTimer timer_startwheel = new DispatcherTimer();
        private DispatcherTimer timer_betglow = new DispatcherTimer();
        private DispatcherTimer timertake = new DispatcherTimer();
        private DispatcherTimer FinalUpadte = new DispatcherTimer();
        private DispatcherTimer timer_take_glow = new DispatcherTimer();
        private DispatcherTimer timer_previousbet_glow = new DispatcherTimer();
        private DispatcherTimer timer_bet = new DispatcherTimer();
        private DispatcherTimer timer_clockglow = new DispatcherTimer();
        public System.Media.SoundPlayer loading = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer bet = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer take = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer win = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer lose = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer wheelStart = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer wheelEnd = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer exit = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer button = new System.Media.SoundPlayer();
        /// <summary>
        /// These 159-element arrays share one index per bet spot, so index n in imgbet, txtbet,
        /// array_bet, flag_mseup, betval, previousbetval and flagBetInput all describe the same
        /// spot.
        /// </summary>
        private Image[] imgbet = new Image[159];
        private Image[] imgbetbtnglow = new Image[50];
        private Image[] imgdiamond = new Image[3];
        private TextBlock[] txtbet = new TextBlock[159];
        /// <summary>
        /// Canvas left positions of the five history labels, 34 pixels apart; one-digit numbers are
        /// drawn 6 pixels further right.
        /// </summary>
        private int[] txtleftpos = new int[5];
        private OutlineText.OutlineTextControl[] txtlast5winnumber = new OutlineText.OutlineTextControl[5];
        private int[] array_bet = new int[159];
        private bool[] flag_mseup = new bool[159];
        private int[] betval = new int[159];
        private int[] previousbetval = new int[159];
        /// <summary>
        /// Oldest result first, at most five entries; the double zero is kept as the text "00"
        /// while winningnumber holds it as 37.
        /// </summary>
        private List<string> last5winnumber = new List<string>();
        private List<int> betplaced = new List<int>();
        private DispatcherTimer timer_ball = new DispatcherTimer();
        private string FinalUpdateString = "0";
        private string lastUpdate = "";
        private string BetAmount = "";
        /// <summary>
        /// Outer ball track as (left, top) pairs; k picks the row and j picks the column, and k
        /// wraps to 0 when it reaches cordinate.
        /// </summary>
        private double[,] cordball = new double[,] { { 516D, 123D }, { 543D, 124D }, { 568D, 128D }, { 595D, 136D }, { 618D, 144D }, { 638D, 154D }, { 653D, 167D }, { 666D, 182D }, { 674D, 197D }, { 677D, 213D }, { 677D, 229D }, { 673D, 244D }, { 664D, 259D }, { 649D, 274D }, { 632D, 286D }, { 610D, 296D }, { 587D, 304D }, { 561D, 310D }, { 533D, 314D }, { 504D, 314D }, { 479D, 314D }, { 451D, 310D }, { 425D, 303D }, { 403D, 293D }, { 384D, 282D }, { 367D, 269D }, { 356D, 255D }, { 347D, 239D }, { 342D, 224D }, { 341D, 208D }, { 347D, 192D }, { 357D, 178D }, { 372D, 164D }, { 391D, 151D }, { 411D, 141D }, { 434D, 133D }, { 460D, 126D }, { 487D, 124D } };
        /// <summary>
        /// Inner track of 76 pairs that replaces cordball after the first lap, together with
        /// cordinate 75 and a halved wheel step.
        /// </summary>
        private double[,] cordball2 = new double[,] { { 514D, 147D }, { 524D, 148D }, { 534D, 148D }, { 543D, 150D }, { 553D, 152D }, { 564D, 155D }, { 571D, 157D }, { 582D, 161D }, { 590D, 163D }, { 597D, 168D }, { 602D, 173D }, { 610D, 178D }, { 613D, 181D }, { 618D, 186D }, { 624D, 192D }, { 627D, 197D }, { 629D, 202D }, { 631D, 209D }, { 633D, 215D }, { 633D, 220D }, { 631D, 225D }, { 631D, 230D }, { 630D, 237D }, { 627D, 241D }, { 624D, 248D }, { 620D, 253D }, { 613D, 259D }, { 609D, 264D }, { 602D, 268D }, { 595D, 273D }, { 586D, 277D }, { 577D, 281D }, { 568D, 283D }, { 558D, 285D }, { 548D, 287D }, { 537D, 290D }, { 528D, 290D }, { 516D, 291D }, { 506D, 291D }, { 496D, 291D }, { 486D, 289D }, { 476D, 288D }, { 466D, 287D }, { 455D, 285D }, { 447D, 282D }, { 438D, 278D }, { 429D, 274D }, { 423D, 269D }, { 416D, 264D }, { 410D, 260D }, { 404D, 256D }, { 399D, 250D }, { 395D, 244D }, { 392D, 238D }, { 391D, 234D }, { 389D, 227D }, { 388D, 222D }, { 388D, 216D }, { 389D, 211D }, { 390D, 204D }, { 392D, 199D }, { 393D, 193D }, { 398D, 188D }, { 402D, 182D }, { 409D, 177D }, { 414D, 172D }, { 421D, 168D }, { 428D, 165D }, { 437D, 161D }, { 445D, 158D }, { 455D, 155D }, { 463D, 152D }, { 473D, 150D }, { 482D, 149D }, { 493D, 147D }, { 502D, 147D } };
        /// <summary>
        /// Wrap limit for k on the current track; 37 for cordball, set to 75 when cordball2 takes
        /// over.
        /// </summary>
        private int cordinate = 37;
        /// <summary>
        /// Storyboard step length in milliseconds; it grows by durationincrement each lap, so the
        /// ball slows lap by lap: 10, 20, 30, 40 ms.
        /// </summary>
        private double duration = 10D;
        private double durationincrement = 10D;
        /// <summary>
        /// Degrees the wheel turns back per ball step; halved to 4.735 on the inner track, which
        /// has about twice as many steps.
        /// </summary>
        private double wheelincrement = 9.47D;
        private List<int> output = new List<int>();
        private List<int> outputNoRed = new List<int>();
        private List<int> outputNoBlack = new List<int>();
        private int Min_Bet = 1;
        private bool flag = true;
        private bool[] flagBetInput = new bool[159];
        /// <summary>
        /// Only index 6 is written here, from field 2 of the last-status data.
        /// </summary>
        private string[] laststatus = new string[169];
        private string DrawId = "";
        private string oldDrawId = "";
        private string betdata = "";
        private string ppstr = "<PP_STRING>";
        private string ccsId = "101";
        private string memberId = "";
        private string betDeal = "";
        private string strTake = "";
        private string takedata = "";
        private string[] strdiamondpath = new string[18];
        private string[] titlepath = new string[18];
        /// <summary>
        /// 0 while the ball is moving; set to 2 when the ball stops with the window visible, or to
        /// 1 when it is hidden.
        /// </summary>
        private int enter = 2;
        private int[] betx = new int[38];
        /// <summary>
        /// funFirstGame reads indices 6 down to 2 as the five history numbers and index 2 again for
        /// laststatus[6].
        /// </summary>
        private string[] rouletelast = new string[7];
        private string SingleRulute = "";

        public roulette()
        {
            // Unhandled dispatcher exceptions are routed to OnDispatcherUnhandledException from
            // this point on.
            this.Dispatcher.UnhandledException += new DispatcherUnhandledExceptionEventHandler(OnDispatcherUnhandledException);
            InitializeComponent();
            // Control arrays and label positions must exist before any code below indexes them.
            InitializeControls();
            funInitializeLeftPosition();
            sessionId = Evlavo.App_Code.ClassSession.Uname;
            memberId = "MB00012345";
            titlecounter = 0;
            
            // If the images fail to load, the constructor stops here. Timer intervals, input and
            // reply handlers, and the hidden state are then never set.
            if (FunImgaeLoad() == false)
            {
                return;
            }
            imgwheel.RelativeTransform = new RotateTransform();
            timerdiamond.Interval = TimeSpan.FromMilliseconds(200);
            BETAccept.Interval = TimeSpan.FromMilliseconds(1200);
            // timer_bet and timertake run fast (20 and 30 ms), the glow and blink timers run at
            // 200 ms, and timer_startwheel ticks once a second.
            timer_bet.Interval = TimeSpan.FromMilliseconds(20);
            timer_title.Interval = TimeSpan.FromMilliseconds(200);
            timer_outputno_glow.Interval = TimeSpan.FromMilliseconds(200);
            timer_betglow.Interval = TimeSpan.FromMilliseconds(200);
            timer_startwheel.Interval = TimeSpan.FromMilliseconds(1000);
            timer_take_glow.Interval = TimeSpan.FromMilliseconds(200);
            FinalUpadte.Interval = TimeSpan.FromMilliseconds(400);
            timertake.Interval = TimeSpan.FromMilliseconds(30);
            timer_previousbet_glow.Interval = TimeSpan.FromMilliseconds(200);
            timer_clockglow.Interval = TimeSpan.FromMilliseconds(200);
            this.KeyDown += new KeyEventHandler(Roulette_KeyDown);
            this.KeyUp += new KeyEventHandler(Roulette_KeyUp);
            this.MouseLeftButtonUp += new MouseButtonEventHandler(Roulette_MouseLeftButtonUp);
            this.MouseLeftButtonDown += new MouseButtonEventHandler(Roulette_MouseLeftButtonDown);
            this.MouseMove += new MouseEventHandler(Roulette_MouseMove);
            this.MouseRightButtonDown += new MouseButtonEventHandler(Roulette_MouseRightButtonDown);
            txtinputbet.KeyUp += new KeyEventHandler(txtinputbet_KeyUp);
            txtinputbet.KeyDown += new KeyEventHandler(txtinputbet_KeyDown);
            txtinputbet.PreviewKeyDown += new KeyEventHandler(txtinputbet_PreviewKeyDown);
            txtinputbet.PreviewTextInput += new TextCompositionEventHandler(txtinputbet_PreviewTextInput);
            // The three reply events are subscribed once here; each handler re-posts itself to the
            // dispatcher when raised on another thread.
            MessageRecieved += new MessageRecievedDelegate(Roulette_MessageRecieved);
            ResponceRecieved += new ResponceRecievedDelegate(Roulette_ResponceRecieved);
            ResDrawidRecieved += new ResDrawidRecievedDelegate(Roulette_ResDrawidRecieved);
            timerdiamond.Tick += new EventHandler(timerdiamond_Tick);
            timer_bet.Tick += new EventHandler(timer_bet_Tick);
            BETAccept.Tick += new EventHandler(BETAccept_Tick);
            timer_title.Tick += new EventHandler(timer_title_Tick);
            timer_outputno_glow.Tick += new EventHandler(timer_outputno_glow_Tick);
            timer_startwheel.Tick += new EventHandler(timer_startwheel_Tick);
            timer_betglow.Tick += new EventHandler(timer_betglow_Tick);
            timer_take_glow.Tick += new EventHandler(timer_take_glow_Tick);
            FinalUpadte.Tick += new EventHandler(FinalUpadte_Tick);
            timertake.Tick += new EventHandler(timertake_Tick);
            timer_previousbet_glow.Tick += new EventHandler(timer_previousbet_glow_Tick);
            timer_clockglow.Tick += new EventHandler(timer_clockglow_Tick);
            // Every storyboard completion advances the ball one step, so this handler is the
            // engine of the spin animation.
            sbWheel.Completed += new EventHandler(sbWheel_Completed);
            txtcredit.Text = String.Format("{0:f2}", val_score);
            txtwinner.Text = Convert.ToString(winningvalue);
            txtMessage.Text = "Welcome to Nova-X .For start game please make a bet";

            txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
            rt = imgwheel.RelativeTransform as RotateTransform;
            rt.CenterX = 0.5D;
            rt.CenterY = 0.5D;
            FlagFastBet = false;
            flag_bet = false;
            bet_accept = false;
            flagClockGlow = false;
            flagwheelrotation = false;
            chktaketransfer = false;
            m_FastBet = 0;
            // Players start stopped; nothing plays until a game event calls Play.
            loading.Stop();
            bet.Stop();
            take.Stop();
            win.Stop();

            lose.Stop();
            wheelStart.Stop();
            wheelEnd.Stop();
            exit.Stop();
            button.Stop();
            // Bet multiplier returns to its first step, and the matching image is the one made
            // visible.
            BetMultipleAmtIndex = 0;
            BetMultipleAmt = 1;
            imgBetMultiplyAmt[0].Visibility = Visibility.Visible;
            GetRouletLastStatus();
            // Window starts hidden; code that animates or plays sound checks Visibility before
            // doing so.
            this.Visibility = Visibility.Hidden;
        }
        private void funInitializeLeftPosition()
        {
            txtleftpos[0] = 816;
            txtleftpos[1] = 850;
            txtleftpos[2] = 884;
            txtleftpos[3] = 918;
            txtleftpos[4] = 952;
        }
        private void Roulette_Loaded(object sender, RoutedEventArgs e)
        {
            GetRouletLastStatus();
        }
        /// <summary>
        /// Only the first character of each composition is tested; digits and control characters
        /// pass, so "7" is accepted and "a" is rejected.
        /// </summary>
        private void txtinputbet_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            char character = e.Text.ToCharArray().First();
            e.Handled = !Char.IsNumber(character) && !Char.IsControl(character);
        }

        /// <summary>
        /// Blocks keys only when Control is the single modifier, so Ctrl+V is stopped but
        /// Ctrl+Shift+V does not match. Space is blocked here by key.
        /// </summary>
        void txtinputbet_PreviewKeyDown(object sender, KeyEventArgs e)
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

        private void Roulette_ResDrawidRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            if (this.Dispatcher.Thread != System.Threading.Thread.CurrentThread)
            {
                // Invoking the event itself runs every subscriber again on the UI thread, not only
                // this handler; the off-thread call does nothing more.
                this.Dispatcher.BeginInvoke(new ResDrawidRecievedDelegate(ResDrawidRecieved.Invoke), sender, eventArgs);
                return;
            }
            string strOutput = string.Empty;
            string[] strarray;
                strOutput = eventArgs.Text;
                txtMessage.Text = "";
                try
                {
                    if (strOutput != "ERROR")
                    {
                        // The reply has the form "number,seconds", where "00" stands for 37. The
                        // countdown is read whenever the reply has a seconds field.
                        // Otherwise the WheelTime from before is kept.
                        strarray = strOutput.Split(',');
                        // Example: "00,42" becomes winningnumber 37 with a 42-second countdown
                        // shown as "0 : 42".
                        if (strarray[0] == "00")
                        {
                            strarray[0] = "37";
                        }
                        // A non-numeric field throws here; the catch shows the exception text and
                        // still restarts the countdown timer.
                        winningnumber = Convert.ToInt32(strarray[0]);
                        if (strarray.Length > 1)
                        {
                            WheelTime = Convert.ToInt32(strarray[1].ToString());
                        }
                        // A zero countdown is replaced with 59, so "5,0" gives a 59-second round.
                        if (WheelTime != 0)
                        {
                            txttimer.Text = "0 : " + Convert.ToString(WheelTime);
                        }
                        else
                        {
                            WheelTime = 59;
                            txttimer.Text = "0 : 59";
                        }
                        // fun_deal runs after WheelTime is final, and before the countdown timer
                        // starts.
                        fun_deal();
                        // After the zero substitution, only a negative seconds field skips
                        // starting the countdown.
                        if (WheelTime > 0)
                        {
                            timer_startwheel.Start();
                        }
                    }
                    else
                    {
                        // An "ERROR" reply shows that text, reloads the history and wheel through
                        // funGameOver, and restarts a 59-second countdown.
                        txtMessage.Text = strOutput.ToString();
                        funGameOver();
                        UpdateCloseButton();
                        WheelTime = 59;
                        txttimer.Text = "0 : 59";
                        timer_startwheel.Start();
                    }
                }
                catch (Exception ex)
                {
                    txtMessage.Text = ex.Message.ToString();
                    timer_startwheel.Start();
                    return;
                }

        }
        private void Roulette_ResponceRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            if (this.Dispatcher.Thread != System.Threading.Thread.CurrentThread)
            {
                this.Dispatcher.BeginInvoke(new ResponceRecievedDelegate(ResponceRecieved.Invoke), sender, eventArgs);
                return;
            }
            string strOutput = string.Empty;
            strOutput = eventArgs.Text;
            // "OK" only acts when a take transfer is pending; it then clears the take state and
            // glow and starts timertake.
            if (strOutput == "OK")
            {
                if (chktaketransfer == true)
                {
                    flagtake = false;
                    chktaketransfer = false;
                    timer_take_glow.Stop();
                    ImgTakeGlow.Visibility = Visibility.Collapsed;
                    timertake.Start();
                }
            }
            else
            {
                // Any reply other than "OK" counts as a failure: the table is reloaded, timertake
                // starts, and the reply text is shown.
                funGameOver();
                UpdateCloseButton();
                timertake.Start();
                txtMessage.Text = strOutput.ToString() ;
            }
        }
        private void Roulette_CalclateRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            if (this.Dispatcher.Thread != System.Threading.Thread.CurrentThread)
            {
                // Off the UI thread this re-raises MessageRecieved on the dispatcher; on the UI
                // thread the method does nothing.
                this.Dispatcher.BeginInvoke(new CalclateRecievedDelegate(MessageRecieved.Invoke), sender, eventArgs);
                return;
            }
        }
        private void Roulette_MessageRecieved(object sender, Models.StringEventArgs eventArgs)
        {
            if (this.Dispatcher.Thread != System.Threading.Thread.CurrentThread)
            {
                this.Dispatcher.BeginInvoke(new MessageRecievedDelegate(MessageRecieved.Invoke), sender, eventArgs);
                return;
            }
            string strOutput = string.Empty;
            strOutput = eventArgs.Text;
            if (strOutput == "OK")
            {
                // bet_accept is what sbWheel_Completed reads when the ball stops, deciding between
                // settling the bet and reopening betting.
                bet_accept = true;
                if (flagAutoBet == false)
                {
                    txtMessage.Text = "Your bet has been accepted";
                    txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                }
            }
            else
            {
                // Any reply other than "OK" marks the bet as not accepted, so the coming spin will
                // not settle winnings.
                bet_accept = false;
                UpdateCloseButton();
            }
        }
        private void timer_clockglow_Tick(object sender, EventArgs e)
        {
            // Each 200 ms tick flips both the glow image and the timer text, so the countdown
            // blinks at 2.5 cycles per second.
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
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Stops the wheel and blink timers and the storyboard after the base close, so no tick
            // or completion keeps driving the animation.
            timer_startwheel.Stop();
            timer_clockglow.Stop();
            timer_title.Stop();
            timerdiamond.Stop();
            timer_bet.Stop();
            timer_outputno_glow.Stop();
            timer_betglow.Stop();
            timer_take_glow.Stop();
            timertake.Stop();
            timer_previousbet_glow.Stop();
            sbWheel.Stop();
            wheelStart.Stop();
        }
        private void sbWheel_Completed(object sender, EventArgs e)
        {
            // Marks the wheel as running; it is set back to 1 or 2 only when the ball stops.
            enter = 0;
            // j is 0 for the left coordinate and 1 for the top; it is reset to 0 below before the
            // next step.
            ball.SetValue(Canvas.LeftProperty, cordball[k, j]);
            j++;
            ball.SetValue(Canvas.TopProperty, cordball[k, j]);
            k++;
            // Cycles the diamond frame through indices 0 to 17 of strdiamondpath.
            diamondcounter++;
            if (diamondcounter == 18)
            {
                diamondcounter = 0;
            }
            diamond0.Source = new BitmapImage(new Uri(strdiamondpath[diamondcounter]));
            // The wheel turns backwards by wheelincrement per step, opposite to the ball's advance
            // along the track.
            rt.Angle = counterwheel;
            counterwheel -= wheelincrement;
            // Lap trace: the first wrap sets duration to 20 and round to 1, then jumps to row 50
            // of cordball2. The wraps at 75 give round 2 (30 ms) and round 3 (40 ms).
            if (k == cordinate)
            {
                k = 0;
                duration += durationincrement;
                sbWheel.Duration = TimeSpan.FromMilliseconds(duration);
                round++;
                if (round == 1)
                {
                    k = 50;
                    cordball = cordball2;
                    cordinate = 75;
                    wheelincrement = 4.735D;
                    durationincrement = 10;
                }
            }
            j = 0;
            // The ball stops on the third lap once k, already advanced, equals one less than
            // funcalculateballposition's result.
            if (round == 3 && k == funcalculateballposition() - 1)
            {
                flagwheelrotation = false;
                // Sounds and stopping the storyboard only happen while the window is visible.
                if (this.Visibility == Visibility.Visible)
                {
                    sbWheel.Stop();
                    wheelStart.Stop();
                    wheelEnd.Stop();
                    wheelEnd.Play();
                }
                // An accepted bet is settled now; otherwise betting reopens, and the bet glow
                // starts if any stake is on the table.
                if (bet_accept)
                {
                    fun_calculate_winning();
                    if (this.Visibility == Visibility.Visible)
                    {
                        enter = 2;
                    }
                    else
                    {
                        enter = 1;
                    }
                }
                else
                {
                    if (this.Visibility == Visibility.Visible)
                    {
                        enter = 2;
                    }
                    else
                    {
                        enter = 1;
                    }
                    flag_bet = true;
                    flagBetOk = false;
                    if (totalbet > 0)
                    {
                        timer_betglow.Start();
                    }
                }
                timer_outputno_glow.Start();
                // History is capped by dropping the oldest entry before appending, so with five
                // stored the first is lost.
                if (last5winnumber.Count == 5)
                {
                    last5winnumber.RemoveAt(0);
                }
                if (winningnumber == 37)
                {
                    last5winnumber.Add("00");
                }
                else
                {
                    last5winnumber.Add(Convert.ToString(winningnumber));
                }
                // All labels go back to their base position first, so a shift left over from an
                // earlier one-digit number is cleared.
                for (int i = 0; i < 5; i = i + 1)
                {
                    Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i]);
                }
                for (int i = 0; i < last5winnumber.Count; i = i + 1)
                {
                    txtlast5winnumber[i].Text = last5winnumber[i];
                    // "00" parses to 0, so the text check keeps it from being shifted. Example:
                    // "7" at index 2 moves to 890.
                    if (Convert.ToInt32(last5winnumber[i]) < 10 && last5winnumber[i] != "00")
                    {
                        Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i] + 6);
                    }
                    // Numbers in outputNoRed are drawn red, those in outputNoBlack black, and all
                    // others yellow.
                    if (outputNoRed.Contains(Convert.ToInt32(last5winnumber[i])))
                    {
                        txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Red);
                    }
                    else if (outputNoBlack.Contains(Convert.ToInt32(last5winnumber[i])))
                    {
                        txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Black);
                    }
                    else { txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Yellow); }
                }
                // The final update runs only for accepted bets; bet_accept is then cleared, so the
                // next spin needs a fresh "OK".
                if (bet_accept)
                {
                    FinalUpadte.Start();
                }
                bet_accept = false;
            }
            else
            {
                // Pausing then beginning restarts the storyboard from its start, so Completed
                // fires again and the next step runs.
                sbWheel.Pause();
                sbWheel.Begin();
            }
        }
        private void funGameOver()
        {
            // Betting through flagupbetok stays closed unless a pending take is handled below with
            // more than 10 seconds left.
            flagupbetok = false;
            WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                // The reply must split into exactly seven comma fields; any other count leaves the
                // history unchanged.
                var c = client.Get_A_T_ON(Evlavo.App_Code.ClassSession.Designation + ",2");
                string strlastwin = c.ToString();
                string[] strlastwinner;
                strlastwinner = strlastwin.Split(',');
                if (strlastwinner.Length == 7)
                {
                    last5winnumber.Clear();
                    int pos = 6;
                    // Fields 6 down to 2 fill the history oldest first, matching the order
                    // sbWheel_Completed keeps.
                    for (int i = 0; i < 5; i++)
                    {
                        last5winnumber.Add(strlastwinner[pos].ToString());
                        txtlast5winnumber[i].Text = last5winnumber[i];
                        Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i]);
                        // A non-numeric field throws, and the catch below ends the loop with only
                        // the entries added so far.
                        if (Convert.ToInt32(last5winnumber[i]) < 10 && last5winnumber[i] != "00")
                        {
                            Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i] + 6);
                        }
                        if (outputNoRed.Contains(Convert.ToInt32(last5winnumber[i])))
                        {
                            txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Red);
                        }
                        else if (outputNoBlack.Contains(Convert.ToInt32(last5winnumber[i])))
                        {
                            txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Black);
                        }
                        else { txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Yellow); }
                        pos--;
                    }
                    laststatus[6] = strlastwinner[2].ToString();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The client is closed or aborted whether the call succeeded or threw.
                client.CloseOrAbort();
            }

            imgwheel.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//wheel.jpg"));
            // A new transform replaces the old one, so rt must be re-read; sbWheel_Completed sets
            // rt.Angle on that object.
            imgwheel.RelativeTransform = new RotateTransform();
            rt = imgwheel.RelativeTransform as RotateTransform;
            rt.CenterX = 0.5D;
            rt.CenterY = 0.5D;
            DisplayLastWheelPos();
            // A pending take is cleared here. If more than 10 seconds remain, betting reopens and
            // a stored previous bet is offered.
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
                            ImgPrevBet.Visibility = Visibility.Visible;
                            timer_previousbet_glow.Start();
                        }
                        flagBetOk = false;
                        flag = true;
                        flag_bet = true;
                        flagTextBetInput = false;
                        flagupbetok = true;
                    }
                }
                else
                {
                    flag_bet = true;
                }
            }
            DisplayLastWheelPos();
            txtMessage.Text = "Your Minimum Bet Is " + Min_Bet.ToString();
            txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
        }
        private void funFirstGame()
        {
            // Same history rebuild as funGameOver, but from rouletelast with no service call, and
            // betting is always opened.
            last5winnumber.Clear();
            flagupbetok = false;
            flag_bet = true;
            int pos = 6;
            // Indices 6 down to 2 are read, so rouletelast must hold seven entries.
            for (int i = 0; i < 5; i++)
            {
                last5winnumber.Add(rouletelast[pos].ToString());
                txtlast5winnumber[i].Text = last5winnumber[i];
                Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i]);
                if (Convert.ToInt32(last5winnumber[i]) < 10 && last5winnumber[i] != "00")
                {
                    Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i] + 6);
                }
                if (outputNoRed.Contains(Convert.ToInt32(last5winnumber[i])))
                {
                    txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Red);
                }
                else if (outputNoBlack.Contains(Convert.ToInt32(last5winnumber[i])))
                {
                    txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Black);
                }
                else { txtlast5winnumber[i].Fill = new SolidColorBrush(System.Windows.Media.Colors.Yellow); }
                pos--;
            }
            if (WheelTime > 0)
            {
                timer_startwheel.Start();
            }
            // Index 2 serves both as the newest history number and as the status copied into
            // laststatus[6].
            laststatus[6] = rouletelast[2].ToString();

            // The wheel image and transform are reset as in funGameOver, so later animation steps
            // rotate the new transform.
            imgwheel.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//wheel.jpg"));
            imgwheel.RelativeTransform = new RotateTransform();
            rt = imgwheel.RelativeTransform as RotateTransform;
            rt.CenterX = 0.5D;
            rt.CenterY = 0.5D;
            DisplayLastWheelPos();
            txtMessage.Text = "Your Minimum Bet Is " + Min_Bet.ToString();
            txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
        }
    }
}
