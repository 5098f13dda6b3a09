/*
 * Sets up a four-reel slot game window and lets the user close it. On load it asks a web service
 * client for an amount and shows it as the score, then points every sound player and image control
 * at a file under fixed absolute paths. If any of that setup throws, the window closes and loading
 * stops. Otherwise it sets the timer intervals, starts the title storyboard, resets part of the
 * game state and prompts for a bet. Escape, or a left click inside a fixed rectangle of the
 * canvas, closes the window, while key presses made with Alt held are marked handled. Game state
 * lives in many private fields and arrays shared by every handler in the class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using Evlavo.App_Code;

namespace Evlavo
{
	/// <summary>
	/// Interaction logic for GiantJackpot.xaml
	/// </summary>
	public partial class GiantJackpot : Window
	{
        /// <summary>
        /// The eight players are created with no source; funLoadImages gives each one a .wav
        /// location, and Window_Loaded then calls Stop on all eight, so a reload starts with no
        /// sound playing.
        /// </summary>
        System.Media.SoundPlayer media_bet = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_loading = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_dup = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_lose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_take = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_win = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_slot = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_slotstop = new System.Media.SoundPlayer();

        private const double Min_balance = 0.9999999;
        private const int Max_bet = 1000;
        /// <summary>
        /// Static, so every instance of this window shares one value, built as 0 hours, 0 minutes
        /// and 30 seconds.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);
        private const int AUTOTAKE_LIMIT = 100000;
        /// <summary>
        /// Starts at 1 and is set to 1 again in Window_Loaded, so each load begins with the same
        /// minimum.
        /// </summary>
        private int min_bet = 1;

        private System.Threading.Thread worker;
        /// <summary>
        /// Both storyboards are fetched by resource key in Window_Loaded; FindResource throws if
        /// the key is missing, and the cast requires the resource to be a Storyboard.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard sbTitle;
        private System.Windows.Media.Animation.Storyboard sbWinTitle;

        private double val_score = 0;
        private int sum_of_bet_value = 0;
        private int min_balance_allowedEx = 0, dupbonus = 0;
        private int bet = 0; 
        
        /// <summary>
        /// These counters, together with win_pointxml, star_glowxml and prevwin, are zeroed in
        /// Window_Loaded even though their declarations already give them 0.
        /// </summary>
        private int winning_point = 0, payno = 0, dup_winno = 0;
        private int wichbuttonpress = 0;
        private int counter_star = 0;
        private int star_decrement = 0;
        private int masamt = 0;
        private int db_delay = 0;
        
        private int spmem_amt = 0;
        private int dup_spamt = 0;
        private int pmembhgcnt = 0;
        private long spzm_gamecnt = 0;

        /// <summary>
        /// Both membership type strings start as "N"; nothing in this window's load path changes
        /// them.
        /// </summary>
        private string dmemtype = "N";
        private string mem_type = "N";
        private int ccs_id = 101;
        private int stamp_id,session_id;
        private string mem_id = "";
        
        private int win_pointxml = 0;
        private string gjdata_str = "";
        private string gjtake_str = "";
        
        private int lastgamecat = 0;
        private int star_glowxml = 0;
        private int prevwin = 0;
        
        private string gametype = "A";
        private string ppstr = "CHANGE_ME";
        /// <summary>
        /// Four slots, the same count as the four slot image controls and the four-entry image
        /// arrays below.
        /// </summary>
        private int[] output_slot = new int[4];
        private int[] dll_output = new int[7];

        /// <summary>
        /// Working payout amounts start at 0, while the Original constants further down hold the
        /// fixed base values for the same fifteen rules; CapAmt has no Original counterpart.
        /// </summary>
        private int GameKingAmt = 0;
        private int AllBarAmt = 0;
        private int AllWaterMelonAmt = 0;
        private int AllBellAmt = 0;
        private int AllBrinjalAmt = 0;
        private int AllOrangeAmt = 0;
        private int AllCherryAmt = 0;
        private int BarAnyAmt = 0;
        private int WaterMelonAnyAmt = 0;
        private int BellAnyAmt = 0;
        private int BrinjalAnyAmt = 0;
        private int OrangeAnyAmt = 0;
        private int CherryAnyAmt = 0;
        private int TwoCherryAmt = 0;
        private int OneCherryAmt = 0;
        private int CapAmt = 0;

        /// <summary>
        /// Window_Loaded sets every one of these flags to false again, and sets betflag twice, so a
        /// reload starts with no bet, no start and no completed game.
        /// </summary>
        private bool betflag = false;
        private bool startflag = false;
        private bool already_start = false;
        private bool firstGameCompleted = false;
        private bool RotationOverFlag = false;
        private bool	takeflag = false;
        private bool  oddflag = false;
        private bool  evenflag = false;
        private bool BlinkStar=false;

        /// <summary>
        /// The fifteen base payouts never increase down the list, from 500 for GameKing to 2 for
        /// OneCherry, with BarAny and WaterMelonAny both at 20. Their order matches img_payment1 to
        /// img_payment15 in funLoadImages and the fifteen-slot txt_paymnet array.
        /// </summary>
        private const int OriginalGameKingAmt = 500;
        private const int OriginalAllBarAmt = 250;
        private const int OriginalAllWaterMelonAmt = 100;
        private const int OriginalAllBellAmt = 50;
        private const int OriginalAllBrinjalAmt = 40;
        private const int OriginalAllOrangeAmt = 30;
        private const int OriginalAllCherryAmt = 25;
        private const int OriginalBarAnyAmt = 20;
        private const int OriginalWaterMelonAnyAmt = 20;
        private const int OriginalBellAnyAmt = 18;
        private const int OriginalBrinjalAnyAmt = 14;
        private const int OriginalOrangeAnyAmt = 10;
        private const int OriginalCherryAnyAmt = 8;
        private const int OriginalTwoCherryAmt = 5;
        private const int OriginalOneCherryAmt = 2;
  
        /// <summary>
        /// Declared false but switched to true in Window_Loaded, so after a load it is the only
        /// flag in this group that reads true.
        /// </summary>
        private bool	firsttime_bet = false;
        /// <summary>
        /// The win, blink and calculate groups each have eighteen flags. Next to the fifteen payout
        /// rules they add three Cap cases: CapAny, TwoCap and OneCap here, and ThreeCap, TwoCap and
        /// OneCap in the calculate group.
        /// </summary>
        private bool	GameKingFlag = false;
        private bool	AllBarFlag = false;
        private bool	AllWaterMelonFlag = false;
        private bool	AllBellFlag = false;
        private bool	AllBrinjalFlag = false;
        private bool	AllOrangeFlag = false;
        private bool	AllCherryFlag = false;
        private bool	BarAnyFlag = false;
        private bool	WaterMelonAnyFlag = false;
        private bool	BellAnyFlag = false;
        private bool	BrinjalAnyFlag = false;
        private bool	OrangeAnyFlag = false;
        private bool	CherryAnyFlag = false;
        private bool	TwoCherryFlag = false;
        private bool	OneCherryFlag = false;
        private bool	CapAnyFlag = false;
        private bool	TwoCapFlag = false;
        private bool	OneCapFlag = false;
        private bool	BlinkGameKingFlag = false;
        private bool	BlinkAllBarFlag = false;
        private bool	BlinkAllWaterMelonFlag = false;
        private bool	BlinkAllBellFlag = false;
        private bool	BlinkAllBrinjalFlag = false;
        private bool	BlinkAllOrangeFlag = false;
        private bool	BlinkAllCherryFlag = false;
        private bool	BlinkBarAnyFlag = false;
        private bool	BlinkWaterMelonAnyFlag = false;
        private bool	BlinkBellAnyFlag = false;
        private bool	BlinkBrinjalAnyFlag = false;
        private bool	BlinkOrangeAnyFlag = false;
        private bool	BlinkCherryAnyFlag = false;
        private bool	BlinkTwoCherryFlag = false;
        private bool	BlinkOneCherryFlag = false;
        private bool	BlinkCapAnyFlag = false;
        private bool	BlinkTwoCapFlag = false;
        private bool	BlinkOneCapFlag = false;
        private bool	CalculateGameKing = false;
        private bool	CalculateBar = false;
        private bool  CalculateWaterMelon = false;
        private bool  CalculateBell = false;
        private bool  CalculateBrinjal = false;
        private bool  CalculateOrange = false;
        private bool 	CalculateCherry = false;
        private bool  CalculateThreeCap = false;
        private bool  CalculateThreeBar = false;
        private bool  CalculateThreeWaterMelon = false;
        private bool  CalculateThreeBell = false;
        private bool  CalculateThreeBrinjal = false;
        private bool  CalculateThreeOrange = false;
        private bool  CalculateThreeCherry = false;
        private bool  CalculateTwoCap = false;
        private bool  CalculateTwoCherry = false;
        private bool  CalculateOneCherry = false;
        private bool  CalculateOneCap = false;
        
        /// <summary>
        /// One glow flag for each of the five buttons (bet, deal, odd, even, take), matching the
        /// five glow timers and the five over and press images.
        /// </summary>
        private bool glow_bet = false;
        private bool glow_deal = false;
        private bool glow_odd = false;
        private bool glow_even = false;
        private bool glow_take = false;

        /// <summary>
        /// The array lengths are fixed here: 20 for txt_dupbally, sbdup and star, 15 for the payout
        /// texts, 14 for sbslot1, 4 for the slot image arrays, and 85 for imgTitle, the same count
        /// as the title1 to title85 frames.
        /// </summary>
        private System.Windows.Controls.TextBlock [] txt_dupbally = new System.Windows.Controls.TextBlock[20];
        private System.Windows.Controls.TextBlock [] txt_paymnet = new System.Windows.Controls.TextBlock[15];        
        private System.Windows.Media.Animation.Storyboard [] sbdup = new Storyboard[20];
        private System.Windows.Media.Animation.Storyboard [] sbslot1 = new Storyboard[14];
        private System.Windows.Controls.Image [] img_output = new Image[4];
        private System.Windows.Controls.Image [] img_jerk1 = new Image[4];
        private System.Windows.Controls.Image [] img_jerk2 = new Image[4];
        private System.Windows.Controls.Image [] star = new Image[20];
        private System.Windows.Controls.Image [] img_laststatus = new Image[4];
        private System.Windows.Controls.Image [] imgTitle = new Image[85];

        /// <summary>
        /// Every DispatcherTimer here raises Tick on the UI thread, so a handler attached to it may
        /// update controls directly. Only their intervals are set, in Window_Loaded.
        /// </summary>
        private DispatcherTimer timer_handle = new DispatcherTimer();
        private DispatcherTimer Timer_BlinkPay = new DispatcherTimer();
        private DispatcherTimer Timer_Take = new DispatcherTimer();
        private DispatcherTimer Timer_StarGlow = new DispatcherTimer();
        private DispatcherTimer Timer_DupBonus = new DispatcherTimer();
        private DispatcherTimer Timer_BetGlow = new DispatcherTimer();
        private DispatcherTimer Timer_DealGlow = new DispatcherTimer();
        private DispatcherTimer Timer_TakeGlow = new DispatcherTimer();
        private DispatcherTimer Timer_OddGlow = new DispatcherTimer();
        private DispatcherTimer Timer_EvenGlow = new DispatcherTimer();
        private DispatcherTimer Timer_Bet = new DispatcherTimer();

        /// <summary>
        /// Created together with the window, so it exists before Loaded fires.
        /// </summary>
        private Evlavo.Models.GiantJackpotDll GjObject = new Evlavo.Models.GiantJackpotDll();
        
        /// <summary>
        /// Both are reset to false in Window_Loaded.
        /// </summary>
        private bool KeyEnableFlag = false;
        private bool chktaketransfer = false;
		
		/// <summary>
		/// Only builds the XAML tree; service calls, file loading and timer setup all wait for the
		/// Loaded event.
		/// </summary>
		public GiantJackpot()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// The order matters here. The score is fetched first, then the files are loaded and the
        /// method leaves if that fails. Sounds, timers, storyboards and state come only after that,
        /// so none of them are touched on a window that is already closing.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A new client is created on every load and closed in the finally block, so no
            // connection outlives this handler.
            WpfApplication1.ServiceReference1.Service1Client ws = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {


                // The empty catch swallows any exception from this call, so with no service the
                // score keeps its XAML value and the window still loads.
                string  closeamt = ws.GetAmount(ClassSession.Designation);
                // Only a reply other than the empty string replaces the score text.
                if (closeamt != string.Empty)
                {
                    txt_score.Text = closeamt;
                }
            }
            catch { }
            finally { ws.CloseOrAbort(); }

            // funLoadImages has already called Close when it returns false; returning here skips
            // the sound, timer and storyboard setup.
            if (!funLoadImages())
                return;

            // Stop is called right after the sources are assigned, before any Play call in this
            // handler.
            media_bet.Stop();
            media_loading.Stop();
            media_dup.Stop();
            media_lose.Stop();
            media_take.Stop();
            media_win.Stop();
            media_slot.Stop();
            media_slotstop.Stop();

            // Intervals are in milliseconds: 100 ms for the handle and duplicate-bonus timers is
            // 10 ticks a second, 150 ms for Take and Bet is about 6.7, and 200 ms for the pay
            // blink, star glow and the five button glows is 5.
            timer_handle.Interval = TimeSpan.FromMilliseconds(100);
            Timer_BlinkPay.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Take.Interval = TimeSpan.FromMilliseconds(150);
            Timer_StarGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_DupBonus .Interval = TimeSpan.FromMilliseconds(100);
            Timer_DealGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_BetGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_OddGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_EvenGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_TakeGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(150);

            // The title storyboard starts as soon as the window loads; the win title storyboard is
            // only fetched, ready to begin later.
            sbTitle = (System.Windows.Media.Animation.Storyboard)this.FindResource("Title");
            sbTitle.Begin();

            sbWinTitle = (System.Windows.Media.Animation.Storyboard)this.FindResource("WinTitle");

            winning_point = 0;
            win_pointxml = 0;
            star_glowxml = 0;
            prevwin = 0;
            wichbuttonpress = 0;
            // Restores the starting minimum bet to 1.
            min_bet = 1;        
                  
            betflag = false;   
            startflag = false;   
            already_start = false;   
            firstGameCompleted = false;   
            RotationOverFlag = false;
            takeflag = false;     
            oddflag = false;       
            evenflag = false;
            KeyEnableFlag = false;
            betflag = false;
            
            // Set to true, the reverse of its declared default, while every other flag in this
            // group stays false.
            firsttime_bet = true;      
            chktaketransfer = false;
            
            // The first message the user sees once loading succeeds.
            txt_message.Text = "PRESS BET FOR BETTING";
            
        }

        /// <summary>
        /// Keyboard.Modifiers must equal Alt exactly, so Alt combined with Shift or Ctrl does not
        /// match either check.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers == ModifierKeys.Alt))
            {
                // Any key pressed while only Alt is held is marked handled.
                e.Handled = true;
            }

            // While Alt is held WPF reports the real key in SystemKey and sets Key to System, so
            // F4 has to be checked through SystemKey.
            if ((Keyboard.Modifiers == ModifierKeys.Alt) && e.SystemKey == Key.F4)
            {
                e.Handled = true;
                // Returning stops Alt+F4 from reaching the Escape check; with Alt held, Key is
                // System anyway, so Alt+Escape never matches.
                return;
            }
            // Escape closes through the same path as the on-screen close area.
            if (e.Key == Key.Escape)
                UpdateCloseButton();
 
        }
		
        /// <summary>
        /// Returns true once every sound path and image source is set. Any exception closes the
        /// window and returns false, and Window_Loaded depends on that result to stop early.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {
                // Setting SoundLocation only records the path; SoundPlayer reads the file when it
                // is loaded or played, so a missing .wav does not fail here.
                media_bet.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/bet.wav";
                media_loading.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/loading.wav";
                media_dup.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/dup.wav";
                media_lose.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/lose.wav";
                media_take.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/take.wav";
                media_win.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/win.wav";
                media_slot.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/slot.wav";
                media_slotstop.SoundLocation = "C:/EvlavoClient/GJImages/Sounds/slotstop.wav";

                // Every image uses an absolute file path, so the window depends on that exact
                // folder layout on the client machine; a BitmapImage that cannot be created throws
                // into the catch below.
                bg.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bg.png"));
                handle.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/handle_over.jpg"));
                points.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Points.jpg"));

                // The fifteen payout images follow the same order as the Original payout
                // constants, from gameking down to the three cherry-any variants.
                img_payment1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/gameking.jpg"));
                img_payment2.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bar.jpg"));
                img_payment3.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/watermelon.jpg"));
                img_payment4.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bell.jpg"));
                img_payment5.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/brinjal.jpg"));
                img_payment6.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/orange.jpg"));
                img_payment7.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/cherry.jpg"));
                img_payment8.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bar_any.jpg"));
                img_payment9.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/watermelon_any.jpg"));
                img_payment10.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bell_any.jpg"));
                img_payment11.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/brinjal_any.jpg"));
                img_payment12.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/orange_any.jpg"));
                img_payment13.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/cherry_any.jpg"));
                img_payment14.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/cherry_any_any.jpg"));
                img_payment15.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/cherry_any_any_any.jpg"));

                // Each of the five buttons gets an over image and a separate press image.
                btn_betover.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bet_over.jpg"));
                btn_dealover.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/deal_over.jpg"));
                btn_evenover.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/even_over.jpg"));
                btn_oddover.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/odd_over.jpg"));
                btn_takeover.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/take_over.jpg"));

                btn_bet.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/bet_press.jpg"));
                btn_deal.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/deal_press.jpg"));
                btn_even.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/even_press.jpg"));
                btn_odd.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/odd_press.jpg"));
                btn_take.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/take_press.jpg"));

                // Eleven plain star images, followed by eleven glow images, fill twenty-two
                // separate controls.
                star_1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_2.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_3.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_4.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_5.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_6.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_7.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_8.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_9.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_10.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));
                star_11.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star.jpg"));

                star1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star2.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star3.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star4.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star5.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star6.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star7.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star8.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star9.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star10.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));
                star11.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/star_glow.jpg"));

                // Three logo glow images share one file, and the box gets its own.
                img_pmtlogo1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/logo_glow.jpg"));
                img_pmtlogo2.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/logo_glow.jpg"));
                img_pmtlogo3.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/logo_glow.jpg"));
                img_pmtlogobox.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/logobox.jpg"));

                // Eighty-five numbered frames go to title1 through title85, the same count as the
                // imgTitle array.
                title1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title1.jpg"));
                title2.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title2.jpg"));
                title3.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title3.jpg"));
                title4.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title4.jpg"));
                title5.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title5.jpg"));
                title6.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title6.jpg"));
                title7.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title7.jpg"));
                title8.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title8.jpg"));
                title9.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title9.jpg"));
                title10.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title10.jpg"));
                title11.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title11.jpg"));
                title12.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title12.jpg"));
                title13.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title13.jpg"));
                title14.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title14.jpg"));
                title15.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title15.jpg"));
                title16.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title16.jpg"));
                title17.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title17.jpg"));
                title18.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title18.jpg"));
                title19.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title19.jpg"));
                title20.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title20.jpg"));
                title21.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title21.jpg"));
                title22.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title22.jpg"));
                title23.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title23.jpg"));
                title24.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title24.jpg"));
                title25.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title25.jpg"));
                title26.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title26.jpg"));
                title27.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title27.jpg"));
                title28.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title28.jpg"));
                title29.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title29.jpg"));
                title30.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title30.jpg"));
                title31.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title31.jpg"));
                title32.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title32.jpg"));
                title33.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title33.jpg"));
                title34.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title34.jpg"));
                title35.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title35.jpg"));
                title36.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title36.jpg"));
                title37.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title37.jpg"));
                title38.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title38.jpg"));
                title39.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title39.jpg"));
                title40.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title40.jpg"));
                title41.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title41.jpg"));
                title42.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title42.jpg"));
                title43.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title43.jpg"));
                title44.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title44.jpg"));
                title45.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title45.jpg"));
                title46.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title46.jpg"));
                title47.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title47.jpg"));
                title48.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title48.jpg"));
                title49.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title49.jpg"));
                title50.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title50.jpg"));
                title51.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title51.jpg"));
                title52.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title52.jpg"));
                title53.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title53.jpg"));
                title54.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title54.jpg"));
                title55.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title55.jpg"));
                title56.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title56.jpg"));
                title57.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title57.jpg"));
                title58.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title58.jpg"));
                title59.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title59.jpg"));
                title60.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title60.jpg"));
                title61.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title61.jpg"));
                title62.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title62.jpg"));
                title63.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title63.jpg"));
                title64.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title64.jpg"));
                title65.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title65.jpg"));
                title66.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title66.jpg"));
                title67.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title67.jpg"));
                title68.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title68.jpg"));
                title69.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title69.jpg"));
                title70.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title70.jpg"));
                title71.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title71.jpg"));
                title72.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title72.jpg"));
                title73.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title73.jpg"));
                title74.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title74.jpg"));
                title75.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title75.jpg"));
                title76.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title76.jpg"));
                title77.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title77.jpg"));
                title78.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title78.jpg"));
                title79.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title79.jpg"));
                title80.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title80.jpg"));
                title81.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title81.jpg"));
                title82.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title82.jpg"));
                title83.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title83.jpg"));
                title84.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title84.jpg"));
                title85.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/Title85.jpg"));


                // Column n gets n blur layers, ten in all (1+2+3+4); the highest-numbered layer in
                // each column uses slot_Blur and the rest use slot_Blur1, so img_blur44 is
                // slot_Blur while 43, 42 and 41 are slot_Blur1.
                img_blur1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur.jpg"));
                img_blur22.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur.jpg"));
                img_blur21.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur1.jpg"));
                img_blur33.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur.jpg"));
                img_blur32.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur1.jpg"));
                img_blur31.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur1.jpg"));
                img_blur44.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur.jpg"));
                img_blur43.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur1.jpg"));
                img_blur42.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur1.jpg"));
                img_blur41.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_Blur1.jpg"));

                // All four slots start on the same gameking image.
                img_slot1.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_gameking.jpg"));
                img_slot2.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_gameking.jpg"));
                img_slot3.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_gameking.jpg"));
                img_slot4.Source = new BitmapImage(new Uri("C:/EvlavoClient/GJImages/slot_gameking.jpg"));
            }
            catch (Exception)
            {
                // Close is called during the Loaded event; returning false lets Window_Loaded skip
                // the rest of its setup.
                this.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single exit point used by both the Escape key and the click area.
        /// </summary>
        private void UpdateCloseButton()
        {
            this.Close();
        }

        /// <summary>
        /// Closes the window when the left click falls inside a fixed rectangle measured in
        /// parentCanvas coordinates.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Point ptMouse = e.GetPosition(parentCanvas);
            // The bounds are inclusive on all sides: X from 135 to 231 (96 units) and Y from 636
            // to 682 (46 units). A click at (200, 650) closes the window, while one at (240, 650)
            // or (200, 690) does nothing.
            if ((ptMouse.X >= 135 && ptMouse.X <= 231)
               && (ptMouse.Y >= 636 && ptMouse.Y <= 682))
            {
                // The cursor turns into a hand just before Close runs.
                this.Cursor = Cursors.Hand;
                UpdateCloseButton();
            }
        }

    }
}
