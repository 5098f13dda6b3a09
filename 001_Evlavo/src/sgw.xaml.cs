/*
 * Runs the window of a wheel game. When it loads, it asks a web service for the amount tied to the
 * session's Designation and shows it as the score. It then points its sounds and images at files
 * under C:/EvlavoClient/SGWImages and puts its timers, counters and flags into their starting
 * state. The steps run in order: the amount is fetched first and the files are set next, and if
 * setting the files throws, the window closes and the remaining setup is skipped. After setup it
 * begins the Title storyboard, starts the select-glow timer and prompts for a bet on 1 to 8.
 * Escape and a click on the exit image close the window, while key presses with Alt as the only
 * modifier, Alt+F4 among them, are marked handled.
 */
using System;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Evlavo;
using System.Threading;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.IO.Ports;
using System.Collections.Generic;
using Evlavo.Models;

namespace Evlavo
{	/// <summary>
	/// Interaction logic for sgw.xaml
	/// </summary>
	public partial class sgw : Window
    {
        #region Variable Declaration
        private const int pmemhglimit = 15;
        private const int MAX_BET = 1000;        
        private const int AUTO_TAKE_LIMIT = 100000;
        private const int AUTO_START_LIMIT = 8000;

        private Thread worker;
        private List<Thread> threadsToKill;

        /// <summary>
        /// Score shown in text_score, filled from the service's GetAmount reply in Window_Loaded.
        /// If that call or its parse fails, it stays at 0. For example, a reply of "1234.5" gives
        /// 1234.5, which is shown as 1234.50.
        /// </summary>
        private double val_score = 0;
        /// <summary>
        /// Each DispatcherTimer raises Tick on the UI thread, so its handlers can touch the
        /// window's elements directly. Constructing one does not start it.
        /// </summary>
        DispatcherTimer Timer_Logo_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Payment_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Start_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Select_Glow = new DispatcherTimer();
        DispatcherTimer Timer_MainGame_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Take_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Odd_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Even_Glow = new DispatcherTimer();
        DispatcherTimer Timer_GameOver_Glow = new DispatcherTimer();
        DispatcherTimer Timer_DupGame_Glow = new DispatcherTimer();

        DispatcherTimer Timer_Take = new DispatcherTimer();
        DispatcherTimer Timer_Bet = new DispatcherTimer();

        DispatcherTimer Timer_Wincombi_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Star_Glow = new DispatcherTimer();
        DispatcherTimer Timer_FevBonus = new DispatcherTimer();


        /// <summary>
        /// Window_Loaded sets every one of these flags back to false, and firsttime_bet back to
        /// true, so the starting state does not depend only on the field initialisers.
        /// </summary>
        private bool betflag = false;
        private bool already_start = false;
        private bool startflag = false;

        private bool firstGameCompleted;
        private bool takeflag = false;
        private bool oddflag = false;
        private bool evenflag = false;
        private bool Dup_FevBonusflag = false;
        private bool KeyEnableFlag = false;
        bool paynewflag = false;
        bool EndOffWheel = false;


        /// <summary>
        /// One flag per bet position, eight in all, matching the 1 to 8 choices in the prompt.
        /// Window_Loaded clears both arrays in a single loop of eight.
        /// </summary>
        bool[] WincombiglowFlag = new bool[8];
        bool[] BetButtonglowFlag = new bool[8];

        bool firsttime_bet = true;

        bool StartglowFlag = false;
        bool SelectglowFlag = false;
        bool MaingameglowFlag = false;
        bool TakeglowFlag = false;
        bool GameoverFlag = false;
        bool DupgameFlag = false;
        bool OddglowFlag = false;
        bool EvenglowFlag = false;
        bool StarglowFlag = false;

        bool chktaketransfer = false;
        double speed_of_wheel = 2.0;
        double speed_of_wheel1 = 2.0;
        int Bet_Button_no = 0;
        int Bhav = 0;
        int min_bet = 1;

        /// <summary>
        /// Window_Loaded sets this back to the same 0.999999 it is initialised with here.
        /// </summary>
        double min_balance_allowed = 0.999999;
        int min_balance_allowedEx = 0;
        int sum_of_bet_value = 0;

        int no_of_round = 6;
        int no_of_round1 = 6;
        int WhichGameData = 0;

        /// <summary>
        /// Of the fields declared on this line, Window_Loaded resets only winning_point, star_glow
        /// and dup_pass_counter. The others keep the int default of 0 from construction.
        /// </summary>
        int winning_point = 0, stop_angle, stop_angle1, winning_Number, winning_Number2, counter_logo, payment_num, star_glow, dup_win_num, dup_pass_counter;

        /// <summary>
        /// Window_Loaded puts each field on this line back to the value given here, including
        /// ccs_id to 101.
        /// </summary>
        int logo_blink, mygame, spmem_amt = 0, pmemhgcnt = 0, ccs_id = 101, db_delay = 0;
        long spzm_gamecnt = 0;
        private string mem_id = "";
        int masamtsgw = 0, counter_dup_logo, dup_fev_bonus, counter_pay_no;
        /// <summary>
        /// sgwdata_str has no initialiser, so it is null from construction until Window_Loaded sets
        /// it to an empty string.
        /// </summary>
        string sgwdata_str, ppstr = "PPSTR_PLACEHOLDER", sgwtake_str = "", mem_type = "N", dmemtype = "N";
        /// <summary>
        /// Static, so a single 30-second span is shared by every instance of this window.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);
        TimeSpan t = new TimeSpan();
        /// <summary>
        /// Each slot in these element arrays starts as null, so using one before it is assigned
        /// throws a NullReferenceException.
        /// </summary>
        Storyboard[] sb = new Storyboard[17];
        TextBlock[] txt_bet = new TextBlock[8];
        TextBlock[] txt_bally = new TextBlock[17];

        string mem_game_type = "A";
        int game_cat = 0;
        int dup_spamt = 0;
        int winning_point_xml;
        int stamp_id;
        int star_glow_xml;
        int session_id;
        int dupbonus_winpoint = 0;
        bool flagLastStatus;

        Storyboard sbTitle, sbCoinTitle;

        Image[] payment_type = new Image[12];
        Image[] bet_buttonimg = new Image[8];
        Image[] bet_sel = new Image[8];
        Image[] star = new Image[7];
        /// <summary>
        /// Sized to match the fifteen Title images and forty numbered title images, which
        /// funLoadImages sets on the named elements directly rather than through these arrays.
        /// </summary>
        Image[] imgTitle = new Image[15];
        Image[] imgCoinTitle = new Image[40];
        int[] bet = new int[8];
        int[] dll_output = new int[7];
        int[] dll_dupoutput = new int[2];

        /// <summary>
        /// The players are only given file paths in funLoadImages. Setting SoundLocation does not
        /// read the file, so a missing sound file shows up only when that sound is loaded or
        /// played.
        /// </summary>
        SoundPlayer media = new SoundPlayer();
        SoundPlayer media_bet = new SoundPlayer();
        SoundPlayer media_loading = new SoundPlayer();
        SoundPlayer media_win = new SoundPlayer();
        SoundPlayer media_take_complete = new SoundPlayer();
        SoundPlayer media_looser = new SoundPlayer();
        SoundPlayer media_take = new SoundPlayer();
        SoundPlayer media_exit = new SoundPlayer();
        SoundPlayer media_belly = new SoundPlayer();

        /// <summary>
        /// Field initialisers run before the constructor body, so this object exists before
        /// InitializeComponent builds the window.
        /// </summary>
        GoldenWheelDll dll_obj = new GoldenWheelDll();
        #endregion


        #region Constructor
        public sgw()
        {
            // Builds the elements declared in sgw.xaml. Every named element used by Window_Loaded
            // and funLoadImages is null until this has run.
            InitializeComponent();
        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A new service client is created on each load. The finally block below reaches
            // CloseOrAbort whether GetAmount returns or throws.
            WpfApplication1.ServiceReference1.Service1Client objBL = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                // An empty reply leaves val_score at its earlier value.
                string result2 = objBL.GetAmount(App_Code.ClassSession.Designation);
                if (result2 != string.Empty)
                {
                    val_score =Convert.ToDouble(result2);
                }
            }
            catch { }
            finally
            {
                objBL.CloseOrAbort();
            }

            // On failure funLoadImages has already called Close. Returning here skips the sounds,
            // timers and state setup for a window that is closing.
            if (funLoadImages() == false)
                return;

            // Stop on a player that is not playing has no effect. Stopping all nine puts every
            // sound into a known silent state.
            media.Stop();
            media_bet.Stop();
            media_loading.Stop();
            media_win.Stop();
            media_take_complete.Stop();
            media_looser.Stop();
            media_take.Stop();
            media_exit.Stop();
            media_belly.Stop();

            // Only the interval is set here, and none of these timers runs until Start is called.
            // Of all of them, only Timer_Select_Glow is started below. Most glow timers tick every
            // 200 ms, while Timer_Payment_Glow ticks every 50 ms.
            Timer_Logo_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Payment_Glow.Interval = TimeSpan.FromMilliseconds(50);
            Timer_Start_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Select_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Odd_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Even_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Take_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_MainGame_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_DupGame_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_GameOver_Glow.Interval = TimeSpan.FromMilliseconds(200);

            // Take and Bet tick every 100 ms, twice as often as the 200 ms glow timers.
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(100);

            Timer_Wincombi_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Star_Glow.Interval = TimeSpan.FromMilliseconds(200);

            Timer_FevBonus.Interval = TimeSpan.FromMilliseconds(200);

            // Resets counters and text fields to the same values as their initialisers, so a load
            // always begins from one known state.
            Bet_Button_no = 0;
            Bhav = 0;
            winning_point = 0;
            sum_of_bet_value = 0;
            min_balance_allowed = 0.999999;
            min_balance_allowedEx = 0;
            WhichGameData = 0;
            star_glow = 0;

            dup_pass_counter = 0;
            logo_blink = 0;
            mygame = 0;
            spmem_amt = 0;
            pmemhgcnt = 0;
            db_delay = 0;
            spzm_gamecnt = 0;
            dup_spamt = 0;
            dmemtype = "N";
            mem_type = "N";
            mem_game_type = "A";
            game_cat = 0;
            winning_point_xml = 0;
            stamp_id = 0;
            ccs_id = 101;
            star_glow_xml = 0;
            sgwdata_str = "";
            dupbonus_winpoint = 0;

            EndOffWheel = false;
            betflag = false;
            startflag = false;
            takeflag = false;
            oddflag = false;
            evenflag = false;
            StartglowFlag = false;
            SelectglowFlag = false;
            MaingameglowFlag = false;
            TakeglowFlag = false;
            GameoverFlag = false;
            DupgameFlag = false;
            OddglowFlag = false;
            EvenglowFlag = false;
            Dup_FevBonusflag = false;
            StarglowFlag = false;
            paynewflag = false;
            firsttime_bet = true;
            chktaketransfer = false;

            // A fresh empty list on every load, replacing any earlier one.
            threadsToKill = new List<Thread>();

            // Eight iterations, one per bet position, matching the length of both flag arrays.
            for (int l = 0; l < 8; l++)
            {
                WincombiglowFlag[l] = false;
                BetButtonglowFlag[l] = false;
            }

            // The f2 format always shows two decimals. For example, 12 becomes 12.00 and 3.456 is
            // rounded to 3.46, with the current culture's decimal separator.
            text_score.Text = string.Format("{0:f2}", val_score);

            txt_message.Text = "PLEASE SELECT 1 TO 8 FOR BETTING";

            // FindResource throws if no resource named Title is found up the element tree, and the
            // cast requires that resource to be a Storyboard.
            sbTitle = (Storyboard)this.FindResource("Title");
            sbTitle.Begin();
            
            // CoinTitle is looked up now but is not begun here.
            sbCoinTitle = (Storyboard)this.FindResource("CoinTitle");

            flagLastStatus = false;

            // Started as the last step of setup, so its first tick comes only after the state,
            // score and prompt are in place.
            Timer_Select_Glow.Start();
        }

        /// <summary>
        /// Points every sound and image at its file under C:/EvlavoClient/SGWImages. It returns false
        /// and closes the window if any of these assignments throws, and returns true otherwise.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {
        	media.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/wheel.wav";
            media_bet.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/bet.wav";
            media_loading.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/loading.wav";
            media_win.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/win.wav";
            media_take_complete.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/5.wav";
            media_looser.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/looser.wav";
            media_take.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/takenew.wav";
            media_exit.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/exit.wav";
            media_belly.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/Bally.wav";

            // Each BitmapImage takes an absolute file Uri, so the images must sit at these exact
            // paths. Nothing here falls back to images packed with the program.
            background.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/bg.png"));
            bellybg.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/BallyBg.jpg"));
            imgDupLogo.ImageSource = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/ballylogo.png"));
            // All seven star images load the same file.
            star1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            star2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            star3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            star4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            star5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            star6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            star7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
            takebutton.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/take_glow.jpg"));
            gameover.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/gameover_glow.jpg"));
            dupgame.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/dupgame_glow.jpg"));

            startbutton.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/start_glow.jpg"));
            selectgame.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/select_glow.jpg"));
            maingame.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/maingame_glow.jpg"));

            btn_odd.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/odd_glow.jpg"));
            btn_even.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/even_glow.jpg"));

            btn_exit.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/exit_glow.jpg"));

            // Selected and glow images for the eight bet buttons b1 to b8, with each file numbered
            // to match its button.
            b1_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1_selected.jpg"));
            b2_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/2_selected.jpg"));
            b3_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/3_selected.jpg"));
            b4_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/4_selected.jpg"));
            b5_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/5_selected.jpg"));
            b6_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/6_selected.jpg"));
            b7_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/7_selected.jpg"));
            b8_sel.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/8_selected.jpg"));

            b1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1_glow.jpg"));
            b2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/2_glow.jpg"));
            b3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/3_glow.jpg"));
            b4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/4_glow.jpg"));
            b5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/5_glow.jpg"));
            b6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/6_glow.jpg"));
            b7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/7_glow.jpg"));
            b8.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/8_glow.jpg"));

            // Twelve p_type images, some sharing a file. p_type5 and p_type9 both load 200.png,
            // p_type6 and p_type11 both load 100.png, and p_type7 and p_type12 both load 50.png.
            p_type1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/15.png")); ;
            p_type2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/20.png")); ;
            p_type3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/10.png")); ;
            p_type4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/30.png")); ;
            p_type5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/200.png")); ;
            p_type6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/100.png")); ;
            p_type7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/50.png")); ;
            p_type8.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1000.png")); ;
            p_type9.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/200.png")); ;
            p_type10.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/25.png")); ;
            p_type11.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/100.png")); ;
            p_type12.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/50.png")); ;

            // Wheel1 and Wheel2, like imgDupLogo, are given an ImageSource rather than a Source.
            Wheel1.ImageSource = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Wheel1.jpg")); ;
            Wheel2.ImageSource = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Wheel2.jpg"));

            logo.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/wheellogo.png"));

            Title1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title1.jpg"));
            Title2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title2.jpg"));
            Title3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title3.jpg"));
            Title4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title4.jpg"));
            Title5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title5.jpg"));
            Title6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title6.jpg"));
            Title7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title7.jpg"));
            Title8.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title8.jpg"));
            Title9.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title9.jpg"));
            Title10.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title10.jpg"));
            Title11.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title11.jpg"));
            Title12.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title12.jpg"));
            Title13.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title13.jpg"));
            Title14.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title14.jpg"));
            Title15.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title15.jpg"));


            // Forty numbered title images. Some element names carry a trailing underscore, but
            // each one loads the file with its own number.
            _1Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1Title.jpg"));
            _2Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/2Title.jpg"));
            _3Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/3Title.jpg"));
            _4Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/4Title.jpg"));
            _5Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/5Title.jpg"));
            _6Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/6Title.jpg"));
            _7Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/7Title.jpg"));
            _8Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/8Title.jpg"));
            _9Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/9Title.jpg"));
            _10Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/10Title.jpg"));
            _11Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/11Title.jpg"));
            _12Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/12Title.jpg"));
            _13Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/13Title.jpg"));
            _14Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/14Title.jpg"));
            _15Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/15Title.jpg"));
            _16Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/16Title.jpg"));
            _17Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/17Title.jpg"));
            _18Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/18Title.jpg"));
            _19Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/19Title.jpg"));
            _20Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/20Title.jpg"));
            _21Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/21Title.jpg"));
            _22Title.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/22Title.jpg"));
            _23Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/23Title.jpg"));
            _24Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/24Title.jpg"));
            _25Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/25Title.jpg"));
            _26Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/26Title.jpg"));
            _27Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/27Title.jpg"));
            _28Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/28Title.jpg"));
            _29Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/29Title.jpg"));
            _30Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/30Title.jpg"));
            _31Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/31Title.jpg"));
            _32Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/32Title.jpg"));
            _33Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/33Title.jpg"));
            _34Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/34Title.jpg"));
            _35Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/35Title.jpg"));
            _36Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/36Title.jpg"));
            _37Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/37Title.jpg"));
            _38Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/38Title.jpg"));
            _39Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/39Title.jpg"));
            _40Title_.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/40Title.jpg"));
            }
            catch (Exception r)
            {
                // An exception from any of the assignments above, from the first sound path to the
                // last image, ends here. Close is called while Window_Loaded is still running, and
                // the false result tells it to stop.
                Close();
                return false;
            }
            return true;
        }
        #region Window_KeyDown
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // This matches only when Alt is the sole modifier held, so a press with Ctrl+Alt or
            // Alt+Shift is not marked handled here.
            if (Keyboard.Modifiers == (ModifierKeys.Alt))
            {
                e.Handled = true;
            }

            // With Alt held, WPF reports the pressed key in e.SystemKey and sets e.Key to
            // Key.System, so F4 has to be checked through SystemKey. Marking it handled keeps
            // Alt+F4 from closing the window.
            if (Keyboard.Modifiers == (ModifierKeys.Alt) && e.SystemKey == Key.F4)
            {
                e.Handled = true;
                return;
            }

            // Because Alt combinations arrive as Key.System, Alt+Escape does not match here. Only
            // an Escape that WPF reports in e.Key closes the window.
            if (e.Key == Key.Escape)
            {


                UpdateCloseButton();
            }


        }
        #endregion

        #region Update CloseButton
        /// <summary>
        /// Both Escape and the exit image go through this one method, so any change to how the
        /// window closes belongs here.
        /// </summary>
        private void UpdateCloseButton()
        {
            Close();
        }
        #endregion

        #region btn_exit_click
        /// <summary>
        /// The window closes on the press of the left button over the exit image, with no release
        /// or confirmation step.
        /// </summary>
        private void btn_exit_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            UpdateCloseButton();
        } 
        #endregion
    }
}
