/*
 * Runs the startup and exit handling of a bingo game window. When the window loads, it asks a web
 * service client for the credit amount of the current session's designation and shows it. It then
 * points the sound players and image controls at asset files under one fixed local folder, and if
 * any of that asset setup throws, the window closes itself and loading stops. After the assets are
 * set it gives the dispatcher timers their tick intervals, resets the game counters and flags,
 * writes the starting score and prompt, and starts the looping title animation. Escape closes the
 * window only after loading has finished, a click inside a small rectangle near the bottom-right
 * corner also closes it, and keys pressed with Alt alone held, Alt+F4 among them, are marked
 * handled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using System.Threading;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for bingo.xaml
    /// </summary>
    public partial class bingo : System.Windows.Window
    {
        // declarations

        private const int MAX_BET = 1000;
        private double min_balance_allowed = 0.999999;

        private Thread worker;
        private string mem_id = "";
        private string[] dll_output = new string[9];
        private string dll_dupcard = "";
        private string ppstr = "PLACEHOLDER_PASSWORD";
        private string payment_no = "";
        private string bingodata_str = "";
        private string btakedata_str = "";

        /// <summary>
        /// Starts as "N" here and is set to "N" again in Window_Loaded, so every load of the window
        /// begins with the same member type whatever happened before.
        /// </summary>
        private string mem_type = "N";
        private string dmemtype = "N";


        private int sum_of_bet_value;
        /// <summary>
        /// Initialised to 101 here and reset to 101 in Window_Loaded, so the two values have to be
        /// changed together or the loaded window overrides this one.
        /// </summary>
        private int ccs_id = 101;
        private int min_bet = 1;
        private int min_balance_allowedEx;
        private int pmembhgcnt;
        private int stamp_id;
        private int session_id;
        private int win_pointxml;
        private int slotnocnt;
        private int dupFevBonus;
        private int spmem_amt;
        private int db_delay;
        private long spzm_gamecnt;
        private int masamtbingo;
        private int dup_spamt;
        private int dup_card;
        private int dup_cardsuit;
        private int counter_star;
        private int star_decrement;
        private int bstarcnt_xml;
        private int prevwin;

        private int[] val = new int[6];
        private int[] pmt = new int[6];
        private int[] posV_i = new int[6];
        private int[] posV_j = new int[6];
        private int[] posD1_i = new int[6];
        private int[] posD1_j = new int[6];
        private int[] posD2_i = new int[6];
        private int[] posD2_j = new int[6];
        private int[] posH_i = new int[6];
        private int[] posH_j = new int[6];
        private int[] chart_combH = new int[6];
        private int[] chart_combV = new int[6];
        private int[] chart_comboD1 = new int[6];
        private int[] chart_comboD2 = new int[6];

        /// <summary>
        /// Holds five horizontal offsets that Window_Loaded fills in as 0, 103, 205, 308 and 410.
        /// The steps between them alternate between 103 and 102, so the positions sit about 102.5
        /// units apart.
        /// </summary>
        private double[] left = new double[5];
        /// <summary>
        /// Credit amount shown in txt_score. Window_Loaded fills it from the service's GetAmount
        /// result. If the call fails or returns an empty string, the value stays as it was, which
        /// is 0 on a fresh window.
        /// </summary>
        private double val_score;

        /// <summary>
        /// Nothing in Window_Loaded assigns this before it is written to txt_winner, so on a fresh
        /// window the winner text starts as "0".
        /// </summary>
        private int winning_value;
        private int Bet_Button_no;
        private int Bet_No_pos;
        private int duplogo;
        private bool ExChkFlag;
        private bool ExChk1Flag;
        private bool betflag;
        private bool already_start;
        private bool startflag;
        private bool firstGameCompleted;
        private bool takeflag;
        private bool bigflag;
        private bool smallflag;
        private bool dupflag;
        /// <summary>
        /// Controls whether Window_KeyDown acts on Escape. It is false until the last statement of
        /// Window_Loaded sets it, so Escape does nothing while loading runs, and it stays false
        /// when asset loading fails and the window closes.
        /// </summary>
        private bool KeyEnableFlag;
        /// <summary>
        /// The only flag that Window_Loaded sets to true rather than false when it resets the game
        /// state.
        /// </summary>
        private bool firsttime_bet;

        private string[] output_slot = new string[5];
        private string[] str_rand = new string[5];
        private string[] combi_no = new string[5];
        private int message_counter;
        private string str_message = "";
        private bool StartGlowFlag;
        private bool TakeGlowFlag;
        private bool BigGlowFlag;
        private bool SmallGlowFlag;
        private bool chktaketransfer;

        private bool flag_blinkD1D2;
        private bool flag_blinkCC;
        private bool flag_blinkC;
        private bool flag_blinkV;
        private bool flag_blinkH;
        private bool flag_blinkD1;
        private bool flag_blinkD2;
        private bool flag_star;

        private bool[] blinkC_chart = new bool[6];
        private bool[] blinkCC_chart = new bool[6];
        private bool[] blinkV_chart = new bool[6];
        private bool[] blinkH_chart = new bool[6];
        private bool[] blinkD2_chart = new bool[6];
        private bool[] blinkD1_chart = new bool[6];
        private bool[] chart_blinkVH = new bool[6];
        private bool[] chart_blinkD1D2 = new bool[6];
        private bool[] chart_blinkHD1 = new bool[6];
        private bool[] chart_blinkHD2 = new bool[6];
        private bool[] chart_blinkVD1 = new bool[6];
        private bool[] chart_blinkVD2 = new bool[6];
        private bool[] flag_blinkindslot = new bool[6];

        private bool settimer_blinkD1D2;
        private bool settimer_blinkCC;
        private bool settimer_blinkC;
        private bool settimer_blinkV;
        private bool settimer_blinkH;
        private bool settimer_blinkD1;
        private bool settimer_blinkD2;

        private Storyboard sbtitle;


        /// <summary>
        /// Window_Loaded sets the tick interval of this timer and of the other DispatcherTimer
        /// fields. DispatcherTimer raises Tick on the UI thread, so its handlers can touch the
        /// window's controls directly.
        /// </summary>
        private DispatcherTimer Timer_DupFevBonus = new System.Windows.Threading.DispatcherTimer();

        private DispatcherTimer Timer_CloseCard = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer Timer_Dup = new System.Windows.Threading.DispatcherTimer();

        private DispatcherTimer Timer_Starglow = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer Timer_Smallglow = new System.Windows.Threading.DispatcherTimer();

        private DispatcherTimer Timer_Bigglow = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer Timer_Takeglow = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer Timer_Startglow = new System.Windows.Threading.DispatcherTimer();

        private TextBlock[] txt_bet = new TextBlock[6];
        private TextBlock[] txt_pmt = new TextBlock[6];
        private TextBlock[] txt_slot = new TextBlock[5];

        private DispatcherTimer Timer_take = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer Timer_bet = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer Timer_chart = new System.Windows.Threading.DispatcherTimer();

        private DispatcherTimer timer_blinkslot1 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer timer_blinkslot2 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer timer_blinkslot3 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer timer_blinkslot4 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer timer_blinkslot5 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer timer_blinkslot6 = new System.Windows.Threading.DispatcherTimer();

        private TextBlock[] txt_jerk = new TextBlock[5];
        private TextBlock[] txt_blink = new TextBlock[6];

        private DispatcherTimer blink_combV = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer blink_combH = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer blink_combC = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer blink_combCC = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer blink1_combD1 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer blink1_combD2 = new System.Windows.Threading.DispatcherTimer();
        private DispatcherTimer blink_combD1D2 = new System.Windows.Threading.DispatcherTimer();

        private DispatcherTimer delay_auottake = new System.Windows.Threading.DispatcherTimer();

        private Image[] imgchart1 = new Image[25];
        private Image[] imgchart2 = new Image[25];
        private Image[] imgchart3 = new Image[25];
        private Image[] imgchart4 = new Image[25];
        private Image[] imgchart5 = new Image[25];
        private Image[] imgchart6 = new Image[25];
        private Image[,] img_chartb1 = new Image[5, 5];
        private Image[,] img_chartb2 = new Image[5, 5];
        private Image[,] img_chartb3 = new Image[5, 5];
        private Image[,] img_chartb4 = new Image[5, 5];
        private Image[,] img_chartb5 = new Image[5, 5];
        private Image[,] img_chartb6 = new Image[5, 5];


        private Image[,] img_chart1 = new Image[5, 5];
        private Image[,] img_chart2 = new Image[5, 5];
        private Image[,] img_chart3 = new Image[5, 5];
        private Image[,] img_chart4 = new Image[5, 5];
        private Image[,] img_chart5 = new Image[5, 5];
        private Image[,] img_chart6 = new Image[5, 5];
        private Image[,] img_chartb = new Image[5, 5];

        private Image[] imgchartb1 = new Image[25];
        private Image[] imgchartb2 = new Image[25];
        private Image[] imgchartb3 = new Image[25];
        private Image[] imgchartb4 = new Image[25];
        private Image[] imgchartb5 = new Image[25];
        private Image[] imgchartb6 = new Image[25];
        private Image[] star = new Image[13];

        private int[,] chart1_num = new int[5, 5];
        private int[,] chart2_num = new int[5, 5];
        private int[,] chart3_num = new int[5, 5];
        private int[,] chart4_num = new int[5, 5];
        private int[,] chart5_num = new int[5, 5];
        private int[,] chart6_num = new int[5, 5];
        private int[,] chart_num = new int[5, 5];

        /// <summary>
        /// Window_Loaded and funLoadImages stop every one of these players and set their
        /// SoundLocation. SoundPlayer reads the wave file only when it is loaded or played, so a
        /// missing sound file does not fail here; it fails later, at play time.
        /// </summary>
        private System.Media.SoundPlayer media_loading = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_bet = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_slot = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_slotend = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_win = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_lose = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_take = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_takestop = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_dupwin = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_duplose = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_exit = new System.Media.SoundPlayer();

        private Models.BingoDll Bingodll_out = new Models.BingoDll();

        /// <summary>
        /// A 30-second span, built from zero hours, zero minutes and 30 seconds. Because the field
        /// is static, every bingo window shares the one value.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);

        //
        // Constructor
        //

        
        public bingo()
        {
            // Builds the controls declared in the XAML. Named controls such as txt_score, Bg and
            // parentCanvas exist only after this call, so any code that touches them has to run
            // later, as the Loaded and input handlers do.
            InitializeComponent();
        }

        // Window load event

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            // The client is created outside the try block, so the catch below does not cover an
            // exception thrown while constructing it; only the GetAmount call and the parse are
            // covered.
            WpfApplication1.ServiceReference1.Service1Client objCService = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                // Requests the credit for the designation held in the shared session class and
                // gets back a string, which is converted to a number below.
                string strAmount = objCService.GetAmount(App_Code.ClassSession.Designation);

                if (strAmount != string.Empty)
                {
                    val_score = Convert.ToDouble(strAmount);
                }

            }
            catch
            {
            }
            finally
            {
                // Close runs in the finally block, so the client channel is closed (or aborted if
                // Close fails) whether GetAmount returned, returned empty, or threw.
                objCService.CloseOrAbort();

            }

            // When funLoadImages fails, it has already called Close, so this return skips all
            // remaining setup. The timers get no intervals, the score is not written, the title
            // animation never starts, and KeyEnableFlag stays false.
            if (funLoadImages() == false) return;

            // An interval of 200 ms gives five ticks per second. This block only sets intervals;
            // it attaches no Tick handlers and starts no timer.
            Timer_DupFevBonus.Interval = TimeSpan.FromMilliseconds(200);

            // The card-closing timer ticks once a second and the Dup timer every two seconds, so
            // these two are the slowest timers here, apart from the 500 ms auto-take delay.
            Timer_CloseCard.Interval = TimeSpan.FromMilliseconds(1000);
            Timer_Dup.Interval = TimeSpan.FromMilliseconds(2000);

            Timer_Starglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Bigglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Smallglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Takeglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Startglow.Interval = TimeSpan.FromMilliseconds(200);

            // At 100 ms, the take, bet and chart timers tick ten times per second, twice as often
            // as the 200 ms glow and blink timers.
            Timer_take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_bet.Interval = TimeSpan.FromMilliseconds(100);
            Timer_chart.Interval = TimeSpan.FromMilliseconds(100);

            // The six slot-blink timers share one 200 ms period, so any of them running at once
            // switch in step.
            timer_blinkslot1.Interval = TimeSpan.FromMilliseconds(200);
            timer_blinkslot2.Interval = TimeSpan.FromMilliseconds(200);
            timer_blinkslot3.Interval = TimeSpan.FromMilliseconds(200);
            timer_blinkslot4.Interval = TimeSpan.FromMilliseconds(200);
            timer_blinkslot5.Interval = TimeSpan.FromMilliseconds(200);
            timer_blinkslot6.Interval = TimeSpan.FromMilliseconds(200);

            // A half-second interval, which sits between the 200 ms blink rate and the one-second
            // card-closing timer.
            delay_auottake.Interval = TimeSpan.FromMilliseconds(500);

            // The seven combination-blink timers also use 200 ms, the same rate as the slot and
            // glow timers.
            blink_combV.Interval = TimeSpan.FromMilliseconds(200);
            blink_combH.Interval = TimeSpan.FromMilliseconds(200);
            blink_combC.Interval = TimeSpan.FromMilliseconds(200);
            blink_combCC.Interval = TimeSpan.FromMilliseconds(200);
            blink1_combD1.Interval = TimeSpan.FromMilliseconds(200);
            blink1_combD2.Interval = TimeSpan.FromMilliseconds(200);
            blink_combD1D2.Interval = TimeSpan.FromMilliseconds(200);


            // These resets repeat the field initialisers on purpose, so the window's game state is
            // set in one place at load time; a new default has to be written here as well as on
            // the field, or this block overrides it.
            dll_dupcard = "";
            payment_no = "";
            bingodata_str = "";
            mem_type = "N";
            // Every score, counter and identifier below goes back to zero, except ccs_id, which is
            // restored to 101.
            win_pointxml = 0;
            prevwin = 0;
            stamp_id = 0;
            ccs_id = 101;
            pmembhgcnt = 0;
            slotnocnt = 0;
            dupFevBonus = 0;
            dup_card = 0;
            dup_cardsuit = 0;
            counter_star = 0;
            bstarcnt_xml = 0;
            star_decrement = 0;

            // All the game and glow flags start false, so no glow or take state carries into a new
            // load. firsttime_bet is the one exception and starts true.
            ExChkFlag = false;
            ExChk1Flag = false;
            takeflag = false;
            StartGlowFlag = false;
            TakeGlowFlag = false;
            BigGlowFlag = false;
            SmallGlowFlag = false;
            bigflag = false;
            smallflag = false;
            dupflag = false;
            flag_star = false;
            firsttime_bet = true;

            // Clears the take-transfer check and the bet-button and logo selections, so no bet
            // position is selected when the window opens.
            chktaketransfer = false;
            Bet_Button_no = 0;
            Bet_No_pos = 0;
            duplogo = 0;

            message_counter = 0;


            // Five offsets, one per index 0 to 4 of the left array. For example, index 2 is 205,
            // which is 102 units past index 1 at 103 and 103 units short of index 3 at 308.
            left[0] = 0;
            left[1] = 103;
            left[2] = 205;
            left[3] = 308;
            left[4] = 410;


            // credit and gain values
            txt_score.Text = string.Format("{0:f2}", val_score);
            
            // Convert.ToString on the int gives plain digits with no decimals, unlike the score
            // above it, which the "f2" format always shows with two places (12.5 becomes "12.50").
            txt_winner.Text = System.Convert.ToString(winning_value);

            // The prompt is written in white every time the window loads, so any colour the
            // message had before is replaced.
            txt_message.Foreground = new SolidColorBrush(Colors.White);
            txt_message.Text = "Please make a 'Bet'";

            // Stops each player so no sound is left playing when the game starts. Stop on a player
            // that is not playing has no audible effect.
            media_loading.Stop();
            media_bet.Stop();
            media_slot.Stop();
            media_slotend.Stop();
            media_win.Stop();
            media_lose.Stop();
            media_take.Stop();
            media_takestop.Stop();
            media_dupwin.Stop();
            media_duplose.Stop();
            media_exit.Stop();

            // FindResource throws if no resource with the key "Title" is reachable from this
            // window, and that exception is not caught in this handler. The cast requires the
            // resource to be a Storyboard.
            sbtitle = (Storyboard)this.FindResource("Title");
            // RepeatBehavior is set before Begin, so the title animation loops for as long as the
            // window stays open.
            sbtitle.RepeatBehavior = RepeatBehavior.Forever;
            sbtitle.Begin();
            
            // Set last, after everything above has run, so Escape can close the window only once
            // the load has finished.
            KeyEnableFlag = true;
        }

        /// <summary>
        /// Sets every sound player's location and the Source of the background, glow, card, suit,
        /// slot, star and chart images, all from one fixed folder. It returns true when every
        /// assignment succeeds. On any exception it closes the window and returns false, and
        /// Window_Loaded then stops its setup.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {
                // Setting SoundLocation records the path only; the wave data is read when the
                // player loads or plays, so a missing sound file surfaces at that point and not in
                // this method's catch.
                media_loading.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//loading.wav";
                media_bet.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//bet.wav";
                media_slot.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//Balley.wav";
                media_slotend.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//slotend.wav";
                media_win.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//win.wav";
                media_lose.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//lose.wav";
                media_take.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//take.wav";
                media_takestop.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//takestop.wav";
                media_dupwin.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//dupwin.wav";
                media_duplose.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//duplose.wav";
                media_exit.SoundLocation = @"C://EvlavoClient//BingoImages//Sounds//exit.wav";
                //whole back ground
                Bg.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Bg.png"));

                //glow image in take 
                BigGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//BigGlow.jpg"));
                // The glow images for the take area and the start button go into their own
                // controls. Like the other images, each comes from an absolute file URI in the
                // same asset folder.
                SmallGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//SmallGlow.jpg"));
                TakeGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//TakeGlow.jpg"));

                // The start glow uses its own image file, apart from the three take-area glows
                // above.
                StartGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//StartGlow.jpg"));

                //glow image while escape to come out of the game
                ExitGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//ExitGlow.jpg"));

                // These two controls get the round image and the movie image respectively; nothing
                // else in the window sets their Source.
                image6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Round.png"));
                image7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Movie1.png"));

                //card and suits imagages
                card_black.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//card_black.jpg"));
                // The red and black card backs and the four suit images are loaded once here; each
                // suit control gets its own file.
                card_red.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//card_red.jpg"));
                club.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//club.jpg"));
                heart.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//heart.jpg"));
                spade.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//spade.jpg"));
                diamond.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//diamond.jpg"));


                // Each of the first five slots has two image controls, a numbered one and a plain
                // one, and both start with the same first slot image.
                img_slot11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));
                img_slot1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));

                img_slot21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));
                img_slot2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));

                img_slot31.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));
                img_slot3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));

                img_slot41.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));
                img_slot4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));

                img_slot51.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));
                img_slot5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot1.jpg"));

                // The sixth slot differs from the first five: both of its image controls get the
                // seventh slot picture, and each has a companion control that gets the normal
                // image.
                img_slot61.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot7.jpg"));
                txt_slot61.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//normal.jpg"));

                img_slot6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//slot7.jpg"));
                txt_slot6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//normal.jpg"));

                // All thirteen star controls share one glow image. The star field array also has
                // thirteen elements, one per control.
                star1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));
                star13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//star_glow.jpg"));      


                //charrt1
                chart1_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow1.jpg"));
                // In the first chart, cell k gets Glow image k, so cell 1 gets Glow1, cell 2 gets
                // Glow2, and so on up to cell 25. The glow charts that follow use the same
                // mapping.
                chart1_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow2.jpg"));
                chart1_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow3.jpg"));
                chart1_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow4.jpg"));
                chart1_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow5.jpg"));

                chart1_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow6.jpg"));
                chart1_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow7.jpg"));
                chart1_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow8.jpg"));
                chart1_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow9.jpg"));
                chart1_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow10.jpg"));

                chart1_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow11.jpg"));
                chart1_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow12.jpg"));
                chart1_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow13.jpg"));
                chart1_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow14.jpg"));
                chart1_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow15.jpg"));

                chart1_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow16.jpg"));
                chart1_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow17.jpg"));
                chart1_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow18.jpg"));
                chart1_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow19.jpg"));
                chart1_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow20.jpg"));

                chart1_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow21.jpg"));
                chart1_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow22.jpg"));
                chart1_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow23.jpg"));
                chart1_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow24.jpg"));
                chart1_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow25.jpg"));
                

                //chart2
                chart2_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow1.jpg"));
                // The second glow chart repeats the first: each cell k takes Glow image k, so the
                // six glow charts start out looking the same.
                chart2_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow2.jpg"));
                chart2_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow3.jpg"));
                chart2_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow4.jpg"));
                chart2_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow5.jpg"));

                chart2_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow6.jpg"));
                chart2_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow7.jpg"));
                chart2_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow8.jpg"));
                chart2_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow9.jpg"));
                chart2_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow10.jpg"));

                chart2_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow11.jpg"));
                chart2_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow12.jpg"));
                chart2_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow13.jpg"));
                chart2_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow14.jpg"));
                chart2_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow15.jpg"));

                chart2_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow16.jpg"));
                chart2_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow17.jpg"));
                chart2_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow18.jpg"));
                chart2_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow19.jpg"));
                chart2_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow20.jpg"));

                chart2_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow21.jpg"));
                chart2_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow22.jpg"));
                chart2_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow23.jpg"));
                chart2_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow24.jpg"));
                chart2_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow25.jpg"));

                //chart3
                chart3_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow1.jpg"));
                // The third glow chart uses the same mapping of cell k to Glow image k as the
                // charts above.
                chart3_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow2.jpg"));
                chart3_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow3.jpg"));
                chart3_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow4.jpg"));
                chart3_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow5.jpg"));

                chart3_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow6.jpg"));
                chart3_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow7.jpg"));
                chart3_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow8.jpg"));
                chart3_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow9.jpg"));
                chart3_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow10.jpg"));

                chart3_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow11.jpg"));
                chart3_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow12.jpg"));
                chart3_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow13.jpg"));
                chart3_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow14.jpg"));
                chart3_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow15.jpg"));

                chart3_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow16.jpg"));
                chart3_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow17.jpg"));
                chart3_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow18.jpg"));
                chart3_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow19.jpg"));
                chart3_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow20.jpg"));

                chart3_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow21.jpg"));
                chart3_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow22.jpg"));
                chart3_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow23.jpg"));
                chart3_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow24.jpg"));
                chart3_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow25.jpg"));

                //chart4
                chart4_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow1.jpg"));
                // The fourth glow chart also maps cell k to Glow image k, cells 1 to 25.
                chart4_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow2.jpg"));
                chart4_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow3.jpg"));
                chart4_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow4.jpg"));
                chart4_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow5.jpg"));

                chart4_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow6.jpg"));
                chart4_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow7.jpg"));
                chart4_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow8.jpg"));
                chart4_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow9.jpg"));
                chart4_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow10.jpg"));

                chart4_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow11.jpg"));
                chart4_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow12.jpg"));
                chart4_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow13.jpg"));
                chart4_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow14.jpg"));
                chart4_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow15.jpg"));

                chart4_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow16.jpg"));
                chart4_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow17.jpg"));
                chart4_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow18.jpg"));
                chart4_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow19.jpg"));
                chart4_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow20.jpg"));

                chart4_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow21.jpg"));
                chart4_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow22.jpg"));
                chart4_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow23.jpg"));
                chart4_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow24.jpg"));
                chart4_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow25.jpg"));

                //chart5
                chart5_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow1.jpg"));
                // The fifth glow chart follows the same one-to-one mapping of cell number to Glow
                // image number.
                chart5_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow2.jpg"));
                chart5_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow3.jpg"));
                chart5_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow4.jpg"));
                chart5_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow5.jpg"));

                chart5_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow6.jpg"));
                chart5_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow7.jpg"));
                chart5_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow8.jpg"));
                chart5_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow9.jpg"));
                chart5_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow10.jpg"));

                chart5_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow11.jpg"));
                chart5_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow12.jpg"));
                chart5_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow13.jpg"));
                chart5_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow14.jpg"));
                chart5_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow15.jpg"));

                chart5_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow16.jpg"));
                chart5_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow17.jpg"));
                chart5_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow18.jpg"));
                chart5_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow19.jpg"));
                chart5_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow20.jpg"));

                chart5_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow21.jpg"));
                chart5_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow22.jpg"));
                chart5_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow23.jpg"));
                chart5_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow24.jpg"));
                chart5_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow25.jpg"));

                //chart6
                chart6_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow1.jpg"));
                // The sixth and last glow chart maps cell k to Glow image k, like the first five.
                chart6_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow2.jpg"));
                chart6_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow3.jpg"));
                chart6_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow4.jpg"));
                chart6_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow5.jpg"));

                chart6_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow6.jpg"));
                chart6_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow7.jpg"));
                chart6_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow8.jpg"));
                chart6_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow9.jpg"));
                chart6_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow10.jpg"));

                chart6_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow11.jpg"));
                chart6_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow12.jpg"));
                chart6_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow13.jpg"));
                chart6_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow14.jpg"));
                chart6_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow15.jpg"));

                chart6_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow16.jpg"));
                chart6_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow17.jpg"));
                chart6_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow18.jpg"));
                chart6_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow19.jpg"));
                chart6_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow20.jpg"));

                chart6_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow21.jpg"));
                chart6_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow22.jpg"));
                chart6_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow23.jpg"));
                chart6_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow24.jpg"));
                chart6_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Glow25.jpg"));

                //charrt1
                chartb1_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink5.jpg"));
                // Unlike the glow charts, the blink charts do not map cell k to image k. Each
                // blink chart has its own fixed order of Blink images, written out cell by cell
                // here, so changing one chart's layout means editing its block alone.
                chartb1_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink1.jpg"));
                chartb1_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink9.jpg"));
                chartb1_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink25.jpg"));
                chartb1_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink3.jpg"));

                chartb1_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink8.jpg"));
                chartb1_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink22.jpg"));
                chartb1_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink10.jpg"));
                chartb1_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink19.jpg"));
                chartb1_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink7.jpg"));

                chartb1_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink6.jpg"));
                chartb1_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink18.jpg"));
                chartb1_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink16.jpg"));
                chartb1_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink11.jpg"));
                chartb1_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink17.jpg"));

                chartb1_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink24.jpg"));
                chartb1_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
                chartb1_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb1_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink20.jpg"));
                chartb1_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink13.jpg"));

                chartb1_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink12.jpg"));
                chartb1_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink23.jpg"));
                chartb1_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink2.jpg"));
                chartb1_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink4.jpg"));
                chartb1_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink15.jpg"));
                

                //chart2
                chartb2_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink9.jpg"));
                // The second blink chart's order differs from the first; for example, cell 1 gets
                // Blink9 here but Blink5 in the first chart.
                chartb2_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink24.jpg"));
                chartb2_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink16.jpg"));
                chartb2_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink4.jpg"));
                chartb2_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink6.jpg"));

                chartb2_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink13.jpg"));
                chartb2_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink19.jpg"));
                chartb2_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb2_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink20.jpg"));
                chartb2_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink25.jpg"));

                chartb2_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink2.jpg"));
                chartb2_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink18.jpg"));
                chartb2_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink15.jpg"));
                chartb2_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink12.jpg"));
                chartb2_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink17.jpg"));

                chartb2_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink1.jpg"));
                chartb2_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink22.jpg"));
                chartb2_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink11.jpg"));
                chartb2_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
                chartb2_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink8.jpg"));

                chartb2_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink10.jpg"));
                chartb2_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink7.jpg"));
                chartb2_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink5.jpg"));
                chartb2_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink23.jpg"));
                chartb2_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink3.jpg"));
                             
                //chart3
                chartb3_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink6.jpg"));
                // The third blink chart has its own order again; cell 1 gets Blink6, and the other
                // cells follow the list below.
                chartb3_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink7.jpg"));
                chartb3_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink3.jpg"));
                chartb3_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink24.jpg"));
                chartb3_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink1.jpg"));

                chartb3_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink23.jpg"));
                chartb3_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb3_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink12.jpg"));
                chartb3_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink18.jpg"));
                chartb3_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink2.jpg"));

                chartb3_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink5.jpg"));
                chartb3_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink19.jpg"));
                chartb3_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink20.jpg"));
                chartb3_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink16.jpg"));
                chartb3_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink22.jpg"));

                chartb3_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink11.jpg"));
                chartb3_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink17.jpg"));
                chartb3_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink9.jpg"));
                chartb3_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink15.jpg"));
                chartb3_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink25.jpg"));

                chartb3_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink10.jpg"));
                chartb3_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink13.jpg"));
                chartb3_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
                chartb3_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink4.jpg"));
                chartb3_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink8.jpg"));
                

                //chart4
                chartb4_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink3.jpg"));
                // The fourth blink chart's order starts with Blink3 in cell 1. This list is not a
                // one-to-one mapping, since Blink14 appears in both cell 6 and cell 12.
                chartb4_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink7.jpg"));
                chartb4_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink10.jpg"));
                chartb4_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink4.jpg"));
                chartb4_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink9.jpg"));

                chartb4_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb4_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
                chartb4_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink18.jpg"));
                chartb4_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink22.jpg"));
                chartb4_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink8.jpg"));

                chartb4_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink15.jpg"));
                chartb4_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb4_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink17.jpg"));
                chartb4_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink11.jpg"));
                chartb4_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink2.jpg"));

                chartb4_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink13.jpg"));
                chartb4_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink20.jpg"));
                chartb4_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink12.jpg"));
                chartb4_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink19.jpg"));
                chartb4_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink23.jpg"));

                chartb4_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink6.jpg"));
                chartb4_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink25.jpg"));
                chartb4_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink16.jpg"));
                chartb4_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink1.jpg"));
                chartb4_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink5.jpg"));
                

                //chart5
                chartb5_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink4.jpg"));
                // The fifth blink chart's order starts with Blink4 in cell 1, and Blink21 appears
                // in both cell 13 and cell 25.
                chartb5_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink6.jpg"));
                chartb5_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink1.jpg"));
                chartb5_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink23.jpg"));
                chartb5_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink5.jpg"));

                chartb5_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink25.jpg"));
                chartb5_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink15.jpg"));
                chartb5_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink3.jpg"));
                chartb5_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink17.jpg"));
                chartb5_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink13.jpg"));

                chartb5_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink9.jpg"));
                chartb5_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink19.jpg"));
                chartb5_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
                chartb5_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink12.jpg"));
                chartb5_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink20.jpg"));

                chartb5_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink10.jpg"));
                chartb5_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink18.jpg"));
                chartb5_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink16.jpg"));
                chartb5_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb5_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink8.jpg"));

                chartb5_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink7.jpg"));
                chartb5_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink24.jpg"));
                chartb5_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink22.jpg"));
                chartb5_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink2.jpg"));
                chartb5_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
              

                //chart6
                chartb6_1.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink8.jpg"));
                // The sixth blink chart's order starts with Blink8 in cell 1; each chart's block
                // is independent of the others.
                chartb6_2.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink23.jpg"));
                chartb6_3.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink10.jpg"));
                chartb6_4.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink13.jpg"));
                chartb6_5.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink4.jpg"));

                chartb6_6.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink2.jpg"));
                chartb6_7.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink17.jpg"));
                chartb6_8.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink16.jpg"));
                chartb6_9.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink14.jpg"));
                chartb6_10.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink24.jpg"));

                chartb6_11.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink20.jpg"));
                chartb6_12.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink12.jpg"));
                chartb6_13.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink22.jpg"));
                chartb6_14.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink19.jpg"));
                chartb6_15.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink5.jpg"));

                chartb6_16.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink25.jpg"));
                chartb6_17.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink15.jpg"));
                chartb6_18.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink9.jpg"));
                chartb6_19.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink18.jpg"));
                chartb6_20.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink11.jpg"));

                chartb6_21.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink1.jpg"));
                chartb6_22.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink7.jpg"));
                chartb6_23.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink21.jpg"));
                chartb6_24.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink3.jpg"));
                chartb6_25.Source = new BitmapImage(new Uri("C://EvlavoClient//BingoImages//Blink6.jpg"));
  

            }
           catch (Exception ex)
            {
                // Any exception thrown while setting the sources or sound locations above lands
                // here. The window closes before the method reports failure, so the caller only
                // has to return and needs no cleanup of its own.
                this.Close();
                // Returning false tells Window_Loaded to skip its remaining setup.
                return false;                
            }
            // Reached only when every assignment in the try block succeeded.
            return true;
        }

        #region Window closing procedures

        /// <summary>
        /// Shared exit path for the Escape key and the close-area click: it plays the exit sound
        /// and then closes the window.
        /// </summary>
        private void UpdateCloseButton()
        {
            // Stop before Play makes the exit sound start from its beginning, even if it is
            // already playing.
            media_exit.Stop();
            media_exit.Play();

            // Close is called straight after Play, which starts playback and returns without
            // waiting for the sound to finish.
            this.Close();
        }

        #endregion


        #region KEY COMMANDS
        // function for controlling key functions

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {

            // The test is an exact match, so it applies only when Alt alone is held; with Ctrl+Alt
            // or Shift+Alt, Modifiers is not equal to Alt and the key is not marked handled here.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
                
            }

            // While Alt is held, WPF reports the key itself in SystemKey and gives Key the value
            // System, which is why F4 is read from SystemKey. The return means Alt+F4 never
            // reaches the Escape check below.
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
                return;
            }

            // Until Window_Loaded finishes, every other key is ignored, so Escape cannot close the
            // window while loading is still running.
            if (!KeyEnableFlag)
            {
               return;
            }

            // Escape goes through the same exit path as the on-screen close area, so both play the
            // exit sound before closing.
            if (e.Key == Key.Escape)
            {
               UpdateCloseButton();
            }
        }

        /// <summary>
        /// Turns a left click inside a fixed rectangle of the canvas into a close, the same way
        /// Escape does. Clicks anywhere else in the window do nothing here.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // close button

            Point pos = e.GetPosition(parentCanvas);

            // Both bounds are inclusive and are measured in parentCanvas coordinates, so the area
            // is 54 units wide (970 to 1024) and 28 units tall (740 to 768). For example, a click
            // at (1000, 750) closes the window, while one at (1000, 735) does not.
            if (pos.X >= 970 && pos.X <= 1024)
            {
                // The vertical test is nested inside the horizontal one, so a click has to satisfy
                // both ranges before anything happens.
                if (pos.Y >= 740 && pos.Y <= 768)
                {
                    // The hand cursor is set just before closing, so it shows only while the exit
                    // sound starts and the window shuts.
                    this.Cursor = Cursors.Hand;
                    UpdateCloseButton();
                }
            }
        }

        #endregion




    }
}
