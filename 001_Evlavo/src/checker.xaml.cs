/*
 * Runs the checker game window, a WPF window whose state lives entirely in instance fields shared
 * by its handlers. On load it asks the WCF service for the player's credit, then sets the sound
 * and image sources from fixed disk paths. Only if that succeeds does it give every
 * DispatcherTimer its interval, reset the game fields, show the credit and prompt, start the
 * looping title storyboard, and start Delay_timer. The window closes on Escape, on a click on the
 * exit image, or on a click inside a fixed rectangle of the canvas.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Windows.Input;
using Evlavo.Models;
using Evlavo.App_Code;
using System.Threading;
using System.Windows.Threading;
using System.Media;

namespace Evlavo {
    public partial class checker : Window {
        /// <summary>
        /// A 30-second span built from hours, minutes and seconds (0, 0, 30). It is static, so
        /// every instance of the window shares it.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);

        /// <summary>
        /// MAX_BET and MAX are compile-time constants of 1000 and 5.
        /// </summary>
        private const int MAX_BET = 1000, MAX = 5;

        Thread worker;
        private Storyboard sbtitle, sbMainDupData, sbMainDupDataRev;

        /// <summary>
        /// There are 25 slots for bet text, which matches the 25 bet button images btn_bet1 to
        /// btn_bet25 loaded in funLoadImages. The txtbelly array has 42 slots.
        /// </summary>
        TextBlock[] txtbet = new TextBlock[25],txtbelly = new TextBlock[42];
        /// <summary>
        /// The 11 star storyboards match the 11 star images star1 to star11. The 42 belly
        /// storyboards match the 42 txtbelly slots.
        /// </summary>
        Storyboard[] sbbelly = new Storyboard[42], sbstar = new Storyboard[11];
        /// <summary>
        /// These arrays are allocated empty. Their elements stay null until something assigns them.
        /// </summary>
        Image[] imgstar = new Image[11], btnbet = new Image[25],btnbetover = new Image[25];
        /// <summary>
        /// Three integer tables fixed at field initialization. Their values range from 10 to 500.
        /// </summary>
        int[] bellyupperhalf = new int[] { 25, 25, 20, 20, 20, 20, 20, 20, 20, 20, 25, 20, 25, 20, 100, 100, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 25, 20, 10, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 25, 20, 20, 25 },
        bellymaindata = new int[] { 10, 10, 15, 10, 15, 10, 25, 10, 10, 50, 10, 15, 10, 100, 10, 20, 10, 25, 10, 15, 10, 50, 10, 10, 100, 10, 15, 10, 20, 15, 20, 10, 10, 500, 10, 25, 10, 10, 50, 10, 10, 25, 10, 20, 10, 10, 20 },
        bellylowerhalf = new int[] { 20, 15, 10, 15, 10, 25, 10, 10, 50, 10, 15, 10, 100, 10, 20, 10, 25, 10, 15, 10, 50, 10, 10, 100, 10, 15, 10, 20, 15, 20, 10, 10, 500, 10, 25, 10, 10, 25, 10, 10, 25, 10, 20, 15, 10, 50, 10 };

        /// <summary>
        /// Each of these six arrays holds five integers, all zero until written.
        /// </summary>
        int[] arrmaindata1 = new int[5], arrmaindata2 = new int[5], Last5Data_MainGamexml1 = new int[5], Last5Data_MainGamexml2 = new int[5],
        Last5Data_DupGamexml = new int[5], arrdupdata = new int[5];

        /// <summary>
        /// These initial values are partly overwritten by Window_Loaded. For example, ccs_id starts
        /// at 202 here but becomes 101 once the window loads. BetButtonNo uses -1 rather than 0, so
        /// no bet button index is selected at start.
        /// </summary>
        int no_of_round = 6, no_of_round1 = 6, counter = 0, ccs_id = 202, min_bet = 1,
        stop_angle = 0, stop_angle1 = 0, winning_Number = 0, winning_Number2 = 0, dup_win_num = 0, counter_dup_logo = 0,
        payment_amt = 0, winning_value = 0, dupcounter = 0, dupFevBonus = 0, sum_of_bet_value = 0,
        min_balance_allowedEx, masamtchecker = 0, di_xml = 0, starglow_xml=0,
        counter_logo = 0, WhichButtonPress = 0, counter_star = 0, star_decrement = 0, game_cat = 0,
        winpointxml = 0, mi_xml = 0, prevwin = 0, pmembhgcnt = 0, db_delay = 0, BetButtonNo = -1;
        /// <summary>
        /// val_score holds the credit read from the service. It stays 0 if the service call fails
        /// or returns an empty string.
        /// </summary>
        double val_score, speed_of_wheel = 2, speed_of_wheel1 = 2;

        /// <summary>
        /// mem_type and dmemtype both start as "N". Window_Loaded sets them to "N" again.
        /// </summary>
        string gametype = "A", mem_type = "N", dmemtype = "N", ppstr = "PASSPHRASE_PLACEHOLDER", mem_id = "", checkerdata_str = "", chtakedata_str = "";

        int spmem_amt = 0, dup_spamt = 0;
        /// <summary>
        /// A long rather than an int. Window_Loaded resets it to 0.
        /// </summary>
        long spzm_gamecnt = 0;

        /// <summary>
        /// There are 25 entries each, one per bet button.
        /// </summary>
        int[] array_bet = new int[25], betval = new int[25];
        /// <summary>
        /// These fixed-size integer buffers have 7 and 2 slots.
        /// </summary>
        int[] CheDllOutput = new int[7];
        int[] CheDllDupOut = new int[2];

        /// <summary>
        /// session_id has no initializer, so it starts at the int default of 0.
        /// </summary>
        private int stamp_id = 0, session_id;
        /// <summary>
        /// Every flag here starts false. Window_Loaded resets them all to false except
        /// KeyEnableFlag, which it sets true at the end of loading.
        /// </summary>
        bool FirstDupFlag = false,
            flag_deal_glow = false, flag_even_glow = false, flag_odd_glow = false, flag_take_glow = false, flag_arrow_glow = false, flag_duplogo_glow = false,
            BetFlag = false, StartFlag = false, TakeFlag = false, already_start = false, firstGameCompleted = false, OddFlag = false,
            EvenFlag = false, DupTakeFlag = false, lastflag = false, KeyEnableFlag = false, firstgamedelay = false, delayflag = false;
        /// <summary>
        /// These three flags start with mixed values (true, false, true). Window_Loaded restores
        /// the same values.
        /// </summary>
        bool firsttime_bet = true, chktaketransfer = false, flagdupwheel3Drotation = true;
        TimeSpan t = new TimeSpan();
        Random random = new Random();
        /// <summary>
        /// Twelve DispatcherTimers are created here, but Window_Loaded starts only Delay_timer. The
        /// rest are given intervals and left stopped.
        /// </summary>
        DispatcherTimer timer_duplogo_glow = new DispatcherTimer(), Timer_Take = new DispatcherTimer(), Timer_Bet = new DispatcherTimer(), Timer_StartGlow = new DispatcherTimer(),
        Timer_TakeGlow = new DispatcherTimer(), Timer_OddGlow = new DispatcherTimer(), Timer_EvenGlow = new DispatcherTimer(), Timer_ArrowGlow = new DispatcherTimer(),
        Timer_MainGame = new DispatcherTimer(), Timer_Delay = new DispatcherTimer(), Timer_FevBonus = new DispatcherTimer(), Delay_timer = new DispatcherTimer();
        /// <summary>
        /// Twelve SoundPlayers are created without a source. funLoadImages later gives each one a
        /// file path.
        /// </summary>
        SoundPlayer loading = new SoundPlayer(), startwheel = new SoundPlayer(), bet = new SoundPlayer(),
        take = new SoundPlayer(), takeend = new SoundPlayer(), lose = new SoundPlayer(), win = new SoundPlayer(),
        dupload = new SoundPlayer(), dupwin = new SoundPlayer(), duplose = new SoundPlayer(), dupwheelturn = new SoundPlayer(), exit = new SoundPlayer();
        /// <summary>
        /// A single CheckerDll instance is created along with the window and lives for the window's
        /// lifetime.
        /// </summary>
        CheckerDll CheckerObj = new CheckerDll();
        /// <summary>
        /// A fractional threshold held as a double.
        /// </summary>
        private double min_balance_allowed = 0.999999;

        public checker() {
            // InitializeComponent builds the XAML-defined elements, such as txtcredit, Bg and the
            // btn_bet images. The load handlers depend on those elements existing.
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            // The service client is created before the try block so that the finally clause can
            // always reach it.
            WpfApplication1.ServiceReference1.Service1Client objWCFSure = new WpfApplication1.ServiceReference1.Service1Client();
            try {
                // The credit is requested for ClassSession.Designation. An empty reply leaves
                // val_score unchanged.
                string amt = objWCFSure.GetAmount(ClassSession.Designation);
                if (amt != string.Empty) {
                    object val = amt;
                    val_score = Convert.ToDouble(val);
                }
            } catch { } finally { objWCFSure.CloseOrAbort(); }
            // funLoadImages has already called Close on failure. Returning here skips the timer
            // setup and the state reset.
            if (!funLoadImages()) {
                return;
            }
            // Intervals range from 100 ms (Delay_timer, Timer_Delay, Timer_ArrowGlow, Timer_Take)
            // to 500 ms (Timer_MainGame). Timer_Bet uses 150 ms, and the glow timers and
            // Timer_FevBonus use 200 ms.
            Delay_timer.Interval = TimeSpan.FromMilliseconds(100);
            Timer_FevBonus.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Delay.Interval = TimeSpan.FromMilliseconds(100);
            Timer_MainGame.Interval = TimeSpan.FromMilliseconds(500);
            timer_duplogo_glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_ArrowGlow.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(150);
            Timer_StartGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_TakeGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_OddGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_EvenGlow.Interval = TimeSpan.FromMilliseconds(200);

            // The whole game state is reset on every load, so anything stored in these fields
            // before loading is discarded.
            star_decrement = 0; counter_star = 0; WhichButtonPress = 0; dupFevBonus = 0;
            BetButtonNo = -1; winpointxml = 0; mi_xml = 0; stamp_id = 0; ccs_id = 101; pmembhgcnt = 0; db_delay = 0;
            spzm_gamecnt = 0; masamtchecker = 0; starglow_xml = 0; di_xml = 0; prevwin = 0;
            mem_type = "N"; dmemtype = "N"; checkerdata_str = "";
            lastflag = false; BetFlag = false; StartFlag = false;
            already_start = false; firstGameCompleted = false; TakeFlag = false;
            FirstDupFlag = false; OddFlag = false; EvenFlag = false; DupTakeFlag = false;
            KeyEnableFlag = false; firstgamedelay = false; delayflag = false; firsttime_bet = true;
            flagdupwheel3Drotation = true; chktaketransfer = false;

            // The {0:f2} format always shows two decimals. For example, a credit of 40 appears as
            // "40.00". winning_value is shown without formatting, starting at "0".
            txtcredit.Text = string.Format("{0:f2}", val_score); txtwinner.Text = Convert.ToString(winning_value);
            txtmsgbox.Text = "PLEASE SELECT 1 TO 25 FOR BETTING";
            // FindResource throws if the "sbTitle" key cannot be found in the resource lookup.
            // That exception is not caught here.
            sbtitle = (Storyboard)FindResource("sbTitle");
            // sbTitle is set to repeat forever before Begin, so the title animation loops until
            // something stops it.
            sbtitle.RepeatBehavior = RepeatBehavior.Forever;
            sbtitle.Begin();
            // Both storyboards are only looked up and stored here, not started.
            sbMainDupData = (Storyboard)FindResource("sbmaindupdata");
            sbMainDupDataRev = (Storyboard)FindResource("sbmaindupdatarev");
            // Each SoundPlayer is stopped so that no sound from any of them is playing when the
            // game begins.
            loading.Stop(); startwheel.Stop(); bet.Stop(); take.Stop(); takeend.Stop(); lose.Stop(); win.Stop();
            dupload.Stop(); dupwin.Stop(); duplose.Stop(); dupwheelturn.Stop(); exit.Stop();
            // KeyEnableFlag is set only after everything above has completed. Delay_timer is then
            // the one timer running.
            KeyEnableFlag = true;
            Delay_timer.Start();
        }

        private void Checker_KeyDown(object sender, KeyEventArgs e) {
            // Both branches close the window on Escape, so the result is the same whatever OddFlag
            // and EvenFlag hold. Every other key is ignored.
            if (OddFlag || EvenFlag) {
                switch (e.Key) {
                    case Key.Escape: UpdateCloseButton(); break;
                }
            } else {
                switch (e.Key) {
                    case Key.Escape: UpdateCloseButton(); break;
                }
            }
        }

        private void UpdateCloseButton() {
            // All close paths in this window, except the exit image and a failed image load, go
            // through this method.
            this.Close();
        }

        private bool funLoadImages() {
            try {
                loading.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//loading.wav";
                startwheel.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//wheel.wav";
                bet.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//bet.wav"; take.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//transfer.wav";
                takeend.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//transferend.wav";
                lose.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//lose.wav";
                win.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//win.wav";
                dupload.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//doubleDown.wav";
                dupwin.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//dupwin.wav";
                duplose.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//duplose.wav";
                dupwheelturn.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//wheel_turn.wav";
                exit.SoundLocation = @"C://EvlavoClient//CheckerImages//Sound//exit.wav";

                Bg.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Checker.png"));
                bellybg.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Balley_Bg.jpg"));
                dupballylogo.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//ballylogo.png"));
                dupwheellogo.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//wheellogo.png"));
                star1.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star2.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star3.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star4.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star5.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star6.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star7.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star8.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star9.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star10.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                star11.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//star.png"));
                // Bet button n uses the image named row-column, where row is (n-1)/5+1 and column
                // is (n-1)%5+1. For example, btn_bet7 gives (6/5)+1 = 2 and (6%5)+1 = 2, so it
                // loads 2-2_glow.jpg, and btn_bet25 loads 5-5_glow.jpg.
                btn_bet1.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-1_glow.jpg"));
                btn_bet2.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-2_glow.jpg"));
                btn_bet3.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-3_glow.jpg"));
                btn_bet4.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-4_glow.jpg"));
                btn_bet5.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-5_glow.jpg"));
                btn_bet6.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-1_glow.jpg"));
                btn_bet7.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-2_glow.jpg"));
                btn_bet8.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-3_glow.jpg"));
                btn_bet9.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-4_glow.jpg"));
                btn_bet10.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-5_glow.jpg"));
                btn_bet11.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-1_glow.jpg"));
                btn_bet12.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-2_glow.jpg"));
                btn_bet13.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-3_glow.jpg"));
                btn_bet14.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-4_glow.jpg"));
                btn_bet15.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-5_glow.jpg"));
                btn_bet16.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-1_glow.jpg"));
                btn_bet17.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-2_glow.jpg"));
                btn_bet18.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-3_glow.jpg"));
                btn_bet19.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-4_glow.jpg"));
                btn_bet20.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-5_glow.jpg"));
                btn_bet21.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-1_glow.jpg"));
                btn_bet22.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-2_glow.jpg"));
                btn_bet23.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-3_glow.jpg"));
                btn_bet24.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-4_glow.jpg"));
                btn_bet25.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-5_glow.jpg"));
                // The hover images follow the same row-column mapping as the glow images. For
                // example, btn_betover11 loads 3-1_over.jpg.
                btn_betover1.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-1_over.jpg"));
                btn_betover2.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-2_over.jpg"));
                btn_betover3.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-3_over.jpg"));
                btn_betover4.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-4_over.jpg"));
                btn_betover5.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//1-5_over.jpg"));
                btn_betover6.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-1_over.jpg"));
                btn_betover7.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-2_over.jpg"));
                btn_betover8.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-3_over.jpg"));
                btn_betover9.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-4_over.jpg"));
                btn_betover10.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//2-5_over.jpg"));
                btn_betover11.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-1_over.jpg"));
                btn_betover12.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-2_over.jpg"));
                btn_betover13.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-3_over.jpg"));
                btn_betover14.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-4_over.jpg"));
                btn_betover15.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//3-5_over.jpg"));
                btn_betover16.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-1_over.jpg"));
                btn_betover17.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-2_over.jpg"));
                btn_betover18.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-3_over.jpg"));
                btn_betover19.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-4_over.jpg"));
                btn_betover20.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//4-5_over.jpg"));
                btn_betover21.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-1_over.jpg"));
                btn_betover22.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-2_over.jpg"));
                btn_betover23.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-3_over.jpg"));
                btn_betover24.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-4_over.jpg"));
                btn_betover25.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//5-5_over.jpg"));
                // Each of the take, half take, odd, even and start controls has a separate image
                // for its over state and its glow state.
                btn_take_over.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//take_over.jpg"));
                btn_take_glow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//take_glow.jpg"));
                btn_half_take_over.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//half_take_over.jpg"));
                btn_half_take_glow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//half_take_glow.jpg"));
                btn_odd_over.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//odd_over.jpg"));
                btn_odd_glow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//odd_glow.jpg"));
                btn_even_over.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//even_over.jpg"));
                btn_even_glow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//even_glow.jpg"));
                btn_start_over.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//start_over.jpg"));
                btn_start_glow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//start_glow.jpg"));
                btn_exit_glow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//exit_glow.jpg"));
                maindata.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//maindata.jpg"));
                dupdata.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//dupdata.jpg"));
                arrow.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//arrow_glow.jpg"));
                Image_1.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-1.jpg"));
                Image_2.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-2.jpg"));
                Image_3.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-3.jpg"));
                Image_4.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-4.jpg"));
                Image_5.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-5.jpg"));
                Image_6.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-6.jpg"));
                Image_7.Source = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//Image-7.jpg"));
                // The three wheels are brushes, so their pictures are set through ImageSource
                // rather than Source.
                wheel1.ImageSource = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//wheel.jpg"));
                wheel2.ImageSource = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//wheel2.jpg"));
                wheel3.ImageSource = new BitmapImage(new Uri(@"C://EvlavoClient//CheckerImages//wheel3.jpg"));
            } catch (Exception) { Close(); return false; }
            return true;
        }

        private void btn_exit_glow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // This closes the window directly rather than through UpdateCloseButton.
            Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // The position is measured relative to parentCanvas, so the rectangle below is in that
            // canvas's coordinates.
            Point p = e.GetPosition(parentCanvas);
            // The bounds are inclusive on all sides, spanning 929 to 1007 horizontally and 664 to
            // 714 vertically. For example, a click at (950, 700) closes the window, while one at
            // (1010, 700) or (950, 720) does nothing.
            if (p.X >= 929 && p.X <= 1007 && p.Y >= 664 && p.Y <= 714) {
                // The cursor is switched to a hand just before UpdateCloseButton closes the
                // window.
                Cursor = Cursors.Hand;
                UpdateCloseButton();
            }
        }
    }
}
