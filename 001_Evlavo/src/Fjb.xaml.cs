/*
 * Sets up a card-game window: when it loads it reads a balance from a remote service, loads its
 * sounds and images from fixed paths on the C: drive, resets the game state and prompts for a bet.
 * Window_Loaded drives the sequence. It first asks the service client for the amount and keeps it
 * in val_score, then calls funLoadImages. If any image fails to load, funLoadImages closes the
 * window and returns false, and Window_Loaded stops before the timers, flags and text are set.
 * Escape, or a left click inside a fixed rectangle of the canvas, closes the window through
 * UpdateCloseButton.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Media;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for Fjb.xaml
    /// </summary>
    public partial class Fjb : Window
    {

        #region Init
        /// <summary>
        /// Builds the controls declared in the XAML. Sound paths, image sources, timer intervals
        /// and game flags are all set later, in Window_Loaded, not here.
        /// </summary>
        public Fjb()
        {
            // This must run before any code touches named controls such as card1 or txt_score,
            // because it is what creates and assigns them.
            InitializeComponent();
        }
        #endregion
        #region Variables
        /// <summary>
        /// Each player is created with no sound file. funLoadImages gives it a path under
        /// C:/EvlavoClient/FJBImages/Sounds. Setting SoundLocation does not read the file, so a
        /// missing wav file goes unnoticed at that point.
        /// </summary>
        SoundPlayer media_cancel = new SoundPlayer();
        SoundPlayer media_bet = new SoundPlayer();
        SoundPlayer media_loading = new SoundPlayer();
        SoundPlayer media_dup = new SoundPlayer();
        SoundPlayer media_dup_lose = new SoundPlayer();
        SoundPlayer media_big_small = new SoundPlayer();
        SoundPlayer media_take = new SoundPlayer();
        SoundPlayer media_exit = new SoundPlayer();
        SoundPlayer media_card = new SoundPlayer();

        const int SUITS = 4;                  // The number of suits in the deck.
        const int RANKS = 13;                 // The number of ranks in the deck.
        /// <summary>
        /// Number of cards in a hand. It sizes the per-card arrays FeverFlushPtCard,
        /// FeverFlushCardFlag, ColorPtsCard and the control arrays, and it bounds the reset loop in
        /// Window_Loaded.
        /// </summary>
        const int HAND = 5;
        const int FEVER = 7;
        const int pmemhglimit = 4;
        const double Min_balance = 0.9999999;
        const int Max_bet = 1999;
        const int AUTO_TAKE_LIMIT = 100000;

        string[] dll_fdcard = new string[11];
        string[] dll_sdcard = new string[12];

        int payment = -1;
        int flushCnt = -1;
        int CurrentSuit = -1;
        int completeFlush = -1;

        System.Threading.Thread worker;
        Storyboard sbtitle = new Storyboard();

        /// <summary>
        /// Per-card slots, five wide like HAND but sized with a literal. A change to HAND has to be
        /// matched here by hand, or the index ranges will disagree.
        /// </summary>
        string[] Card = new string[5];
        /// <summary>
        /// Every card starts marked true, so a hand with no cards held treats all five positions
        /// alike.
        /// </summary>
        bool[] replace = new bool[] { true, true, true, true, true };

        int[] HandSuit = new int[5];
        int[] HandRank = new int[5];

        int[] originalpmt_amt = new int[10];

        int ROW;
        /// <summary>
        /// Laid out as 4 by 13, the same numbers as SUITS and RANKS, so the first index runs over
        /// suits 0 to 3 and the second over ranks 0 to 12.
        /// </summary>
        bool[,] sort = new bool[4, 13];
        bool FeverFlush;


        double val_score;

        /// <summary>
        /// Twenty rows of three integers each. Valid indices are 0 to 19 for the row and 0 to 2 for
        /// the column.
        /// </summary>
        int[,] flushArr = new int[20, 3];
        int[] suitarray = new int[5];
        int[] rankarray = new int[5];

        /// <summary>
        /// All false at start. Window_Loaded clears the array again in its per-card loop.
        /// </summary>
        bool[] Joker = new bool[5];

        bool betflag;
        bool dealing;
        /// <summary>
        /// Never assigned in this window's setup, so it keeps the int default of 0. Window_Loaded
        /// therefore shows "0" in txt_bet.
        /// </summary>
        int betamt;
        int betprev;
        bool takeflag;
        int spmem_amt;

        bool dupflag;
        int dup_spamt;
        string dup_card = "";
        bool bigflag;
        bool smallflag;
        bool deal_button_enable;
        bool erase_cardflag;
        bool DisplayingCardsFlag;
        bool show_dupcard;

        string ppstr = "PLACEHOLDER_PASSWORD";

        /// <summary>
        /// Both type codes start as "N", and Window_Loaded sets them back to "N" on every load.
        /// </summary>
        string mem_type = "N";
        string dmemtype = "N";

        int db_delay;
        long spzm_gamecnt;
        int pmemhgcnt;

        int min_bet = 1;

        int pno_firstdeal = -1;
        int GameKingAmt;
        int RoyalFlushAmt;
        int StrFlushAmt;
        int FourofakindAmt;
        int FullHouseAmt;
        int FlushAmt;
        int StraightAmt;
        int ThreeofkindAmt;
        int TwopairAmt;
        int JacksOrBetterAmt;
        int dealcount;
        int DoubleBonus;
        // ***  flash ***

        bool firsttime_bet;
        int flushsuit = -1;
        int BigSmallRank = -1;
        int BigSmallSuit = -1;
        int[] FeverFlushPtCard = new int[HAND];
        /// <summary>
        /// The ten hand flags start true and the ten Calculate flags below start false.
        /// Window_Loaded assigns the same values again, so those initial states hold even if the
        /// fields were changed before loading.
        /// </summary>
        bool JacksOrBetterFlag = true;
        bool TwoPairFlag = true;
        bool ThreeOfAKindFlag = true;
        bool StraightFlag = true;
        bool FlushFlag = true;
        bool FullHouseFlag = true;
        bool FourOfAKindFlag = true;
        bool StraightFlushFlag = true;
        bool RoyalFlushFlag = true;
        bool GameKingFlag = true;

        bool CalculateJacksOrBetterFlag = false;
        bool CalculateTwoPairFlag = false;
        bool CalculateThreeOfAKindFlag = false;
        bool CalculateStraightFlag = false;
        bool CalculateFlushFlag = false;
        bool CalculateFullHouseFlag = false;
        bool CalculateFourOfAKindFlag = false;
        bool CalculateStraightFlushFlag = false;
        bool CalculateRoyalFlushFlag = false;
        bool CalculateGameKingFlag = false;

        bool[] FeverFlushCardFlag = new bool[HAND];

        int dup_winningpoint_xml = 0;
        /// <summary>
        /// Starts at 101, and Window_Loaded sets it to 101 again, not to zero like the other
        /// counters.
        /// </summary>
        int ccs_id = 101;
        int[] ColorPtsCard = new int[HAND];

        bool bet_buttonglow;
        bool deal_buttonglow;
        bool cancel_buttonglow;
        bool held_buttonglow;
        bool dup_buttonglow;
        bool big_buttonglow;
        bool small_buttonglow;
        bool take_buttonglow;
        bool ExitFlag;
        bool PmemPaycnt;
        string mem_id = "";

        int stamp_id;
        int session_id;

        string fjbdata_str = "";
        string fjbtake_str = "";

        int winning_point_xml = 0;
        int flushcntxml;
        int suitfeverxml;

        int masamt;

        /// <summary>
        /// These arrays hold HAND null slots until they are filled. Reading an element before that
        /// gives null, not a control.
        /// </summary>
        TextBlock[] txt_nobox = new TextBlock[HAND];
        Image[] imgcard = new Image[HAND];
        Image[] img_nobox = new Image[HAND];
        /// <summary>
        /// Every timer here is a DispatcherTimer, so its Tick runs on the window's UI thread and
        /// can update controls directly. None of them does anything until Window_Loaded sets its
        /// interval and a caller starts it.
        /// </summary>
        DispatcherTimer Timer_Card1 = new DispatcherTimer();
        DispatcherTimer Timer_Card2 = new DispatcherTimer();
        DispatcherTimer Timer_Card3 = new DispatcherTimer();
        DispatcherTimer Timer_Card4 = new DispatcherTimer();
        DispatcherTimer Timer_Card5 = new DispatcherTimer();
        DispatcherTimer Timer_SDelay = new DispatcherTimer();
        DispatcherTimer Timer_CloseCards = new DispatcherTimer();
        DispatcherTimer Timer_JBBLINK = new DispatcherTimer();
        DispatcherTimer Timer_TPBLINK = new DispatcherTimer();
        DispatcherTimer Timer_TKBLINK = new DispatcherTimer();
        DispatcherTimer Timer_STRBLINK = new DispatcherTimer();
        DispatcherTimer Timer_FLUSHBLINK = new DispatcherTimer();
        DispatcherTimer Timer_FHBLINK = new DispatcherTimer();
        DispatcherTimer Timer_FKBLINK = new DispatcherTimer();
        DispatcherTimer Timer_STRFLUSHBLINK = new DispatcherTimer();
        DispatcherTimer Timer_RFBLINK = new DispatcherTimer();
        DispatcherTimer Timer_GKBLINK = new DispatcherTimer();
        DispatcherTimer Timer_Take = new DispatcherTimer();
        DispatcherTimer Timer_FevPoint = new DispatcherTimer();
        DispatcherTimer Timer_Bet = new DispatcherTimer();
        DispatcherTimer Timer_BetFever = new DispatcherTimer();
        DispatcherTimer Timer_BetGlow = new DispatcherTimer();
        DispatcherTimer Timer_DealGlow = new DispatcherTimer();
        DispatcherTimer Timer_CancelGlow = new DispatcherTimer();
        DispatcherTimer Timer_HeldGlow = new DispatcherTimer();
        DispatcherTimer Timer_DupGlow = new DispatcherTimer();
        DispatcherTimer Timer_BigGlow = new DispatcherTimer();
        DispatcherTimer Timer_SmallGlow = new DispatcherTimer();
        DispatcherTimer Timer_TakeGlow = new DispatcherTimer();

        /// <summary>
        /// Static, so every Fjb window shares this single 30-second value.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);

        #endregion
        #region Functions

        /// <summary>
        /// Runs once when the window loads. It sets the balance, loads media, sets timer intervals,
        /// resets every game flag and counter, and then invites the first bet. Each step after the
        /// media load needs funLoadImages to have returned true.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A new client is made on each load and released in the finally block below, so no
            // connection is kept between loads.
            WpfApplication1.ServiceReference1.Service1Client sc = new WpfApplication1.ServiceReference1.Service1Client();


            try
            {
                // The session's Designation value is sent to the service, and the amount comes
                // back as a string.
                string strui = sc.GetAmount(App_Code.ClassSession.Designation);

                if (strui != String.Empty)
                {
                    val_score = Convert.ToDouble(strui);
                }
            }
            catch
            {

            }
            finally
            {
                // Close runs in finally so the channel is released even when GetAmount or the
                // number conversion fails. Close itself can throw on a faulted channel, in which
                // case the channel is aborted instead.
                sc.CloseOrAbort();
            }

            // If loading fails, funLoadImages has already called Close. Returning here keeps the
            // handler from starting timers on a closing window.
            if (!funLoadImages())
            {
                return;
            }
            // All nine players are stopped so that no earlier sound keeps playing into a fresh
            // session.
            media_cancel.Stop();
            media_bet.Stop();
            media_loading.Stop();
            media_dup.Stop();
            media_dup_lose.Stop();
            media_big_small.Stop();
            media_take.Stop();
            media_exit.Stop();
            media_card.Stop();

            // The five card timers are spaced 200 ms apart (200, 400, 600, 800 and 1000 ms). If
            // all five were started together they would tick in card order, one fifth of a second
            // apart.
            Timer_Card1.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Card2.Interval = TimeSpan.FromMilliseconds(400);
            Timer_Card3.Interval = TimeSpan.FromMilliseconds(600);
            Timer_Card4.Interval = TimeSpan.FromMilliseconds(800);
            Timer_Card5.Interval = TimeSpan.FromMilliseconds(1000);
            Timer_SDelay.Interval = TimeSpan.FromMilliseconds(200);
            // Two seconds, ten times the 200 ms used by most of the blink and glow timers below.
            Timer_CloseCards.Interval = TimeSpan.FromMilliseconds(2000);
            Timer_JBBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_TPBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_TKBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_STRBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_FLUSHBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_FHBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_FKBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_STRFLUSHBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_RFBLINK.Interval = TimeSpan.FromMilliseconds(200);
            Timer_GKBLINK.Interval = TimeSpan.FromMilliseconds(200);
            // Take and fever-point run at 100 ms, twice as fast as the blink timers, and the bet
            // timer at 150 ms.
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_FevPoint.Interval = TimeSpan.FromMilliseconds(100);
            Timer_BetFever.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(150);
            Timer_BetGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_DealGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_CancelGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_HeldGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_DupGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_BigGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_SmallGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_TakeGlow.Interval = TimeSpan.FromMilliseconds(200);

            // The state reset below repeats the field initializers, so a reload starts from the
            // same values as a new window.
            betflag = false;
            takeflag = false;
            dealing = false;
            dupflag = false;
            bigflag = false;
            smallflag = false;
            deal_button_enable = false;
            erase_cardflag = false;
            DisplayingCardsFlag = false;
            show_dupcard = false;
            firsttime_bet = true;
            JacksOrBetterFlag = true;
            TwoPairFlag = true;
            ThreeOfAKindFlag = true;
            StraightFlag = true;
            FlushFlag = true;
            FullHouseFlag = true;
            FourOfAKindFlag = true;
            StraightFlushFlag = true;
            RoyalFlushFlag = true;
            GameKingFlag = true;
            CalculateJacksOrBetterFlag = false;
            CalculateTwoPairFlag = false;
            CalculateThreeOfAKindFlag = false;
            CalculateStraightFlag = false;
            CalculateFlushFlag = false;
            CalculateFullHouseFlag = false;
            CalculateFourOfAKindFlag = false;
            CalculateStraightFlushFlag = false;
            CalculateRoyalFlushFlag = false;
            CalculateGameKingFlag = false;

            bet_buttonglow = false;
            deal_buttonglow = false;
            cancel_buttonglow = false;
            held_buttonglow = false;
            dup_buttonglow = false;
            big_buttonglow = false;
            small_buttonglow = false;
            take_buttonglow = false;
            ExitFlag = false;
            PmemPaycnt = false;

            dealcount = 0;
            DoubleBonus = 0;
            pno_firstdeal = -1;
            flushsuit = -1;
            BigSmallRank = -1;
            BigSmallSuit = -1;
            dup_winningpoint_xml = 0;
            dup_card = "";
            mem_type = "N";
            dmemtype = "N";
            spmem_amt = 0;
            dup_spamt = 0;
            pmemhgcnt = 0;
            db_delay = 0;
            spzm_gamecnt = 0;
            stamp_id = 0;
            ccs_id = 101;
            winning_point_xml = 0;
            flushcntxml = 0;
            suitfeverxml = 0;
            fjbdata_str = "";

            // Clears each per-card array for indices 0 to HAND-1, that is 0 to 4.
            for (int i = 0; i < HAND; i++)
            {
                Joker[i] = false;
                FeverFlushCardFlag[i] = false;
                FeverFlushPtCard[i] = 0;
                ColorPtsCard[i] = 0;
            }

            // The "f2" format always shows two decimals: a balance of 12.5 reads "12.50", and 0
            // reads "0.00".
            txt_score.Text = string.Format("{0:f2}", val_score);
            txt_bet.Text = Convert.ToString(betamt);
            // BetGlow is the only timer this method starts. The others only get their intervals
            // here.
            Timer_BetGlow.Start();
            txt_message.Text = "PLEASE MAKE A 'BET'";
        }

        /// <summary>
        /// Handles key presses for the whole window: it blocks Alt combinations and treats Escape
        /// as a request to exit.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks any key pressed with Alt alone as handled, so Alt shortcuts do not reach other
            // handlers.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            // Alt+F4 comes in as a system key, so it is checked through SystemKey, not Key.
            // Returning here means Alt+F4 never reaches the Escape branch or closes the window.
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
                return;
            }
            // Escape needs no modifier and closes the window straight away.
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// The single exit path shared by the Escape key and the click area. Exit behaviour changed
        /// here applies to both.
        /// </summary>
        private void UpdateCloseButton()
        {
            this.Close();
        }

        /// <summary>
        /// Checks every left click against a fixed rectangle in parentCanvas coordinates. A click
        /// inside it closes the window, whichever element lies under the pointer.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point pt = e.GetPosition(parentCanvas);

            // All four bounds are inclusive: the area is 136 by 66 units from (850, 692) to (986,
            // 758). A click at (900, 700) closes the window, and one at (849, 700) does not. If
            // the canvas layout moves, these numbers must move with it.
            if ((pt.X >= 850) && (pt.X <= 986) && (pt.Y >= 692) && (pt.Y <= 758))
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// Points each sound player at its file and loads every image from absolute paths under
        /// C:/EvlavoClient/FJBImages. It returns true when every assignment succeeds. On any
        /// exception it closes the window and returns false, and Window_Loaded uses that result to
        /// stop.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {
                // These lines only record the file paths. Reading or playing a file happens later,
                // so a missing wav file does not reach the catch block below.
                media_cancel.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/cancel.wav";
                media_bet.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/bet.wav";
                media_loading.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/loading.wav";
                media_dup.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/dup.wav";
                media_dup_lose.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/dup_lose.wav";
                media_big_small.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/big_small.wav";
                media_take.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/take.wav";
                media_exit.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/exit.wav";
                media_card.SoundLocation = @"C:/EvlavoClient/FJBImages/Sounds/card.wav";

                // Each image is built from an absolute file Uri. If one throws, the images
                // assigned before it stay in place and the rest are skipped.
                background.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/Bg.jpg"));
                btn_take.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/take.jpg"));
                btn_big.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/big.jpg"));
                btn_small.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/small.jpg"));
                btn_dup.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/d-up.jpg"));
                btn_cancel.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/cancel.jpg"));
                btn_deal.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/deal.jpg"));
                btn_bet.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/bet.jpg"));
                btn_exit.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/exit_glow.jpg"));

                // Each of the five card slots gets its own BitmapImage of the same back image, not
                // one shared instance.
                card1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/CardBg.jpg"));
                card2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/CardBg.jpg"));
                card3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/CardBg.jpg"));
                card4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/CardBg.jpg"));
                card5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/CardBg.jpg"));

                // The held markers, their glows, the held labels, the joker images and the empty
                // boxes each come as a set of five, one per card position.
                img_held1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldcard.jpg"));
                img_held2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldcard.jpg"));
                img_held3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldcard.jpg"));
                img_held4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldcard.jpg"));
                img_held5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldcard.jpg"));

                img_heldglow1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldglow.png"));
                img_heldglow2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldglow.png"));
                img_heldglow3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldglow.png"));
                img_heldglow4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldglow.png"));
                img_heldglow5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heldglow.png"));

                imgheld1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/held.png"));
                imgheld2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/held.png"));
                imgheld3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/held.png"));
                imgheld4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/held.png"));
                imgheld5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/held.png"));

                img_joker1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/joker1.jpg"));
                img_joker2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/joker1.jpg"));
                img_joker3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/joker1.jpg"));
                img_joker4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/joker1.jpg"));
                img_joker5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/joker1.jpg"));

                img_nocard1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/nobox.jpg"));
                img_nocard2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/nobox.jpg"));
                img_nocard3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/nobox.jpg"));
                img_nocard4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/nobox.jpg"));
                img_nocard5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/nobox.jpg"));

                logo.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/logo.png"));

                // The fifteen title images are numbered files 1.jpg to 15.jpg, assigned in order
                // to title_1 to title_15.
                title_1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/1.jpg"));
                title_2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/2.jpg"));
                title_3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/3.jpg"));
                title_4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/4.jpg"));
                title_5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/5.jpg"));
                title_6.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/6.jpg"));
                title_7.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/7.jpg"));
                title_8.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/8.jpg"));
                title_9.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/9.jpg"));
                title_10.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/10.jpg"));
                title_11.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/11.jpg"));
                title_12.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/12.jpg"));
                title_13.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/13.jpg"));
                title_14.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/14.jpg"));
                title_15.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/15.jpg"));

                // Seven images per suit, built in the same way for clubs, diamonds, hearts and
                // spades.
                img_flashC1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));
                img_flashC2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));
                img_flashC3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));
                img_flashC4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));
                img_flashC5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));
                img_flashC6.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));
                img_flashC7.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/club.png"));

                img_flashD1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));
                img_flashD2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));
                img_flashD3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));
                img_flashD4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));
                img_flashD5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));
                img_flashD6.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));
                img_flashD7.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/diamond.png"));

                img_flashH1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));
                img_flashH2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));
                img_flashH3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));
                img_flashH4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));
                img_flashH5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));
                img_flashH6.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));
                img_flashH7.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/heart.png"));

                img_flashS1.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
                img_flashS2.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
                img_flashS3.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
                img_flashS4.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
                img_flashS5.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
                img_flashS6.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
                img_flashS7.Source = new BitmapImage(new Uri(@"C:/EvlavoClient/FJBImages/spade.png"));
            }
            catch (Exception)
            {
                this.Close();
                return false;
            }
            return true;
        }

        #endregion
    }
}
