/*
 * Code-behind for a five-card game window. When the window loads, it asks a WCF service for the
 * player's credit and shows it. It then loads every sound and image from a fixed folder on drive
 * C; if any image fails, the window closes and the rest of the setup is skipped. Otherwise it sets
 * the timer intervals, starts the title and side-rod storyboards and shows a welcome message. The
 * fields hold the hand, payout, bonus, flag and animation state shared across the handlers, and
 * the window closes on Escape or on a click inside a fixed lower-right region, while Alt+F4 is
 * swallowed.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.Timers;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Evlavo.Models;
using System.Data.SqlClient;
namespace Evlavo
{
    public partial class Nohold
    {
        #region Class Variable Declaration Region
        
        /// <summary>
        /// HAND is the number of card positions and sizes the flush image, text and position
        /// arrays; SUITS and RANKS are 5 and 13, the same shape as the sort grid below.
        /// </summary>
        private const int SUITS = 5;
        private const int RANKS = 13;
        private const int HAND = 5;
        private const double Min_balance = 0.9999999;
        /// <summary>
        /// Max_bet is a fixed ceiling of 999, while min_bet further down is an ordinary field that
        /// starts at 1 and can be changed at run time.
        /// </summary>
        private const int Max_bet = 999;
        private const int AUTO_TAKE_LIMIT = 100000;
        private const int FEVERNH = 7;
        /// <summary>
        /// These control arrays are only allocated here, so every slot is null until a control is
        /// assigned to it. pmt and pmtnum have 11 slots, the same count as OriginalPayAmt,
        /// payment_xml, FlagPaymentNo and sbstar, and as the star images loaded in funLoadImages.
        /// </summary>
        private System.Windows.Controls.Image[] imgcard = new Image[SUITS];
        private System.Windows.Controls.Image[] imgflush = new Image[HAND];
        private System.Windows.Controls.TextBlock[] txtflush = new TextBlock[HAND];
        private System.Windows.Controls.TextBlock[] pmt = new TextBlock[11];
        private System.Windows.Controls.TextBlock[] pmtnum = new TextBlock[11];
        private System.Threading.Thread worker;
        private Int32[] OriginalPayAmt = new Int32[11];
        private double val_score;
        private Boolean[] payment_xml = new Boolean[11];
        private int[] flushleftpos = new int[HAND];
        private int bet;
        private int betprev = 0;
        /// <summary>
        /// flushcnt_xml and suitfever_xml are sized HAND-1, so they hold 4 entries, one fewer than
        /// the flush image and text arrays.
        /// </summary>
        private Int32[] flushcnt_xml = new Int32[HAND-1];
        private Int32[] suitfever_xml = new Int32[HAND-1];
        /// <summary>
        /// GameArry is a fixed 20 by 3 grid of integers, all zero until filled.
        /// </summary>
        private Int32[,] GameArry = new Int32[20, 3];
        private Int32 min_bet = 1;
        /// <summary>
        /// The -1 starting values here and in BigSmallRank and BigSmallSuit are not a valid index
        /// into any of the arrays declared above, so they cannot be confused with a real position;
        /// ROWNH, in contrast, starts at the valid index 0.
        /// </summary>
        private Int32 FEVERSUITNH = -1;
        private Int32 flushCntNH = -1;
        private Int32 completeFlushNH = -1;
        private int ROWNH = 0;
        /// <summary>
        /// The original jackpot, star bonus and bonus amounts start at 100, 100 and 40. The
        /// per-hand amount fields that follow have no initializer and so start at 0, like every
        /// unassigned Int32 field.
        /// </summary>
        private Int32 originalJackpotAmt = 100;
        private Int32 originalStarBonusAmt = 100;
        private Int32 originalBonusAmt = 40;
        private Int32 GameKingAmt;
        private Int32 FiveOfKindAmt;
        private Int32 RoyalFlushAmt;
        private Int32 StrFlushAmt;
        private Int32 FourofakindAmt;
        private Int32 FullHouseAmt;
        private Int32 FlushAmt;
        private Int32 StraightAmt;
        private Int32 ThreeofkindAmt;
        private Int32 TwopairAmt;
        private Int32 JacksOrBetterAmt;
        private Int32 BonusAmt;
        private Int32 JackpotAmt;
        private Int32 StarBonusAmt;
        private Int32 counter_star = 0;
        private Int32 star_decrement = 0;
        private Int32 BigSmallRank = -1;
        private Int32 BigSmallSuit = -1;

        /// <summary>
        /// The amounts are numbered Card1 to Card5 while the flags beside them run Flag5 down to
        /// Flag1, so Card1 is declared next to Flag5; match them by name, not by position, when
        /// editing.
        /// </summary>
        private Int32 FeverFlushAmtCard1;
        private Boolean FeverFlushCardFlag5;
        private Int32 FeverFlushAmtCard2;
        private Boolean FeverFlushCardFlag4;
        private Int32 FeverFlushAmtCard3;
        private Boolean FeverFlushCardFlag3;
        private Int32 FeverFlushAmtCard4;
        private Boolean FeverFlushCardFlag2;
        private Int32 FeverFlushAmtCard5;
        private Boolean FeverFlushCardFlag1;

        private Int32 ccs_id = 101;
        private Int32 stamp_id = 0;
        private Int32 session_id = 0;
        private String[] Card = new String[HAND];
        private Int32 winning_point_xml = 0;
        private Int32 dup_winning_point_xml = 0;
        private Int32 allfever_point_xml = 0;
        private Int32 starbonus_point_xml = 0;
        private Int32 bonus_point_xml = 0;
        private Int32 jackpot_point_xml = 0;
        private Int32 star_cnt_xml = 0;
        private Int32 gamecat = 0;
        private Int32 db_delay = 0;
        private Int32 spmem_amt = 0;
        private Int32 dup_spamt = 0;
        /// <summary>
        /// spzm_gamecnt is an Int64, unlike the other counters here, so it has far more headroom
        /// before overflowing.
        /// </summary>
        private Int64 spzm_gamecnt = 0;
        private Int32 masamtnh = 0;
        private Int32 pmemhgcnt = 0;
        /// <summary>
        /// dllret_data has eight slots that stay null until assigned. The string fields below start
        /// as empty strings or single-letter codes rather than null, so they can be compared or
        /// concatenated right away.
        /// </summary>
        private String[] dllret_data = new String[8];
        private String dup_card = "";
        private String nohold_datastr = "";
        private String memtype = "N";
        private String memgametype = "A";
        private String mem_id = "";
        private String dmemtype = "N";
        private String takedata_str = "";
        private String ppstr = "<password>";
        private Boolean[] FlagPaymentNo = new Boolean[11];
        /// <summary>
        /// sort is a 5 by 13 boolean grid, all false at start.
        /// </summary>
        private Boolean[,] sort = new Boolean[5, 13];
        private Boolean BlinkPayment = false;
        private Boolean DisplayPayBlink = false;
        /// <summary>
        /// A DispatcherTimer raises Tick on the UI thread, so handlers attached to these timers can
        /// touch controls directly. Their intervals are set in Window_Loaded, not here, and none of
        /// them fires until it is started.
        /// </summary>
        private DispatcherTimer Timer_Card1 = new DispatcherTimer();
        private DispatcherTimer Timer_Card2 = new DispatcherTimer();
        private DispatcherTimer Timer_Card3 = new DispatcherTimer();
        private DispatcherTimer Timer_Card4 = new DispatcherTimer();
        private DispatcherTimer Timer_Card5 = new DispatcherTimer();
        private DispatcherTimer Timer_CloseCard = new DispatcherTimer();
        private DispatcherTimer Timer_Bet = new DispatcherTimer();
        private DispatcherTimer Timer_PayBlink = new DispatcherTimer();
        private DispatcherTimer Timer_Take = new DispatcherTimer();
        private DispatcherTimer Timer_JackBonus = new DispatcherTimer();
        private Boolean betflag = false;
        private Boolean dealflag = false;
        private Boolean takeflag = false;
        private Boolean doubleupflag = false;
        private Boolean smallflag = false;
        private Boolean bigflag = false;
        private Boolean FeverFlushNH = false;
        /// <summary>
        /// The Calculate flags, like dealglow, bigglow and firsttime_bet, have no initializer and
        /// so start as false.
        /// </summary>
        private Boolean CalculateGameKingFlag;
        private Boolean CalculateRoyalFlushFlag;
        private Boolean CalculateStraightFlushFlag;
        private Boolean CalculateFiveOfKindFlag;
        private Boolean CalculateFourOfAKindFlag;
        private Boolean CalculateFullHouseFlag;
        private Boolean CalculateFlushFlag;
        private Boolean CalculateStraightFlag;
        private Boolean CalculateThreeOfAKindFlag;
        private Boolean CalculateTwoPairFlag;
        private Boolean CalculateJacksOrBetterFlag;
        private Boolean CalculateJackpotFlag;
        private Boolean CalculateBonusFlag;
        private Boolean CalculateStarBonusFlag;
        /// <summary>
        /// The six glow timers all get a 200 ms interval when the window loads.
        /// </summary>
        private DispatcherTimer Timer_Betglow = new DispatcherTimer();
        private DispatcherTimer Timer_Dealglow = new DispatcherTimer();
        private DispatcherTimer Timer_DupGlow = new DispatcherTimer();
        private DispatcherTimer Timer_Takeglow = new DispatcherTimer();
        private DispatcherTimer Timer_Bigglow = new DispatcherTimer();
        private DispatcherTimer Timer_Smallglow = new DispatcherTimer();
        private Boolean betglow = false;
        private Boolean dealglow;
        private Boolean dupglow = false;
        private Boolean takeglow = false;
        private Boolean bigglow;
        private Boolean smallglow = false;
        private Boolean myfeverchk = false;
        /// <summary>
        /// waitTime is static, so a single 30-second span is shared by every instance of this
        /// window.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);
        /// <summary>
        /// The two storyboards created here are replaced in Window_Loaded by the "Title" and
        /// "SideRod" resources; sbstar starts with 11 null slots.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard sbTitle = new Storyboard();
        private System.Windows.Media.Animation.Storyboard sbSideRod = new Storyboard();
        private System.Windows.Media.Animation.Storyboard[] sbstar = new Storyboard[11];
        Evlavo.Models.NoHoldDll NoholdDllOutput = new Evlavo.Models.NoHoldDll();
        /// <summary>
        /// The players get their file paths in funLoadImages; setting SoundLocation only records
        /// the path and neither loads nor plays the file.
        /// </summary>
        private System.Media.SoundPlayer media_bet = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_loading = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_dup = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_dup_lose = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_big_small = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_take = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_card = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_win = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer media_lose = new System.Media.SoundPlayer();
        /// <summary>
        /// Mouse positions in Window_MouseLeftButtonDown are measured against parentCanvas; if it
        /// is null, WPF measures them relative to the root element instead.
        /// </summary>
        private System.Windows.Controls.Canvas parentCanvas;
        private Boolean firsttime_bet;
        
        #endregion Class Variable Declaration Region
        #region Form Events
        /// <summary>
        /// InitializeComponent creates the XAML-declared controls such as bg, the card images, the
        /// Title and star images, txtcredit and txtmessage, so none of them can be used before this
        /// call.
        /// </summary>
        public Nohold()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Setup runs in a fixed order: credit, then assets, then timers and storyboards. If
        /// funLoadImages fails, it has already called Close, and returning here keeps the timers
        /// and storyboards from being set up on a window that is closing.
        /// </summary>
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The client is created outside the try so the finally block can always reach it and
            // close or abort it, whether or not the credit call succeeds.
            WpfApplication1.ServiceReference1.Service1Client ss = new WpfApplication1.ServiceReference1.Service1Client();
            // Any failure of the service call, including a fault or a timeout, is swallowed by the
            // empty catch, so the window still loads with the credit text left unchanged.
            try
            {
                // The session's Designation is sent to GetAmount and the reply string is shown
                // as-is; an empty reply leaves whatever txtcredit already shows.
                string sss = ss.GetAmount(Evlavo.App_Code.ClassSession.Designation);
                if (sss != string.Empty)
                {
                    txtcredit.Text = sss;
                }
            }
            catch
            {
            }
            finally
            {
                // Calling Close on a WCF client in the Faulted state throws, so a faulted client
                // is torn down with Abort, and any other state gets a normal Close.
                if (ss.State == CommunicationState.Faulted)
                {
                    ss.Abort();
                }
                else
                {
                    ss.Close();
                }
            }
            
            if (funLoadImages() == false)
            {
                return;
            }
            
            // Stop halts any sound that is still playing; on an idle player it has no effect.
            media_bet.Stop();
            media_loading.Stop();
            media_dup.Stop();
            media_dup_lose.Stop();
            media_big_small.Stop();
            media_take.Stop();
            media_card.Stop();
            media_win.Stop();
            media_lose.Stop();
            // The glow, bet and pay-blink timers tick every 200 ms, and the take and jack-bonus
            // timers every 100 ms.
            Timer_Betglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Dealglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_DupGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Takeglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Bigglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Smallglow.Interval = TimeSpan.FromMilliseconds(200);
            // Card timer intervals step up by 100 ms, from 100 to 500. If all five are started
            // together, card 1 fires first and card 5 fires 400 ms later. The close-card timer
            // waits 2.5 seconds.
            Timer_Card1.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Card2.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Card3.Interval = TimeSpan.FromMilliseconds(300);
            Timer_Card4.Interval = TimeSpan.FromMilliseconds(400);
            Timer_Card5.Interval = TimeSpan.FromMilliseconds(500);
            Timer_CloseCard.Interval = TimeSpan.FromMilliseconds(2500);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(200);
            Timer_PayBlink.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_JackBonus.Interval = TimeSpan.FromMilliseconds(100);
            
            // FindResource throws if a key is missing, and Window_Loaded has no handler around it,
            // so a missing "Title" or "SideRod" resource would end loading before the welcome
            // message is set.
            sbTitle = (Storyboard)this.FindResource("Title");
            sbTitle.Begin();
            
            sbSideRod = (Storyboard)this.FindResource("SideRod");
            sbSideRod.Begin();
            
            // firsttime_bet is set back to true on every load.
            firsttime_bet = true;
            txtmessage.Text = "NOVA ARCADE WELCOMES YOU TO THE GALAXY OF GAMES AND ENTERTAINMENT.";
        }
        
        /// <summary>
        /// Returns true only if every assignment succeeds. All paths are absolute under one folder
        /// on drive C, so the window needs that folder on each machine. A missing or unreadable
        /// image makes its BitmapImage throw, and the catch then closes the window and returns
        /// false. The wav paths are only stored, so a missing sound file does not fail here.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {
                media_bet.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/bet.wav";
                media_loading.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/loading.wav";
                media_dup.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/dup.wav";
                media_dup_lose.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/dup_lose.wav";
                media_big_small.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/big_small.wav";
                media_take.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/take.wav";
                media_card.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/card.wav";
                media_win.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/win.wav";
                media_lose.SoundLocation = "C:/EvlavoClient/NoHoldImages/Sounds/lose.wav";
                
                // The button images use their glow versions from the start.
                this.bg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/bg.jpg"));
                
                this.btntake.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/TakeGlow.jpg"));
                this.btnbig.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/BigGlow.jpg"));
                this.btnsmall.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/SmallGlow.jpg"));
                this.btndup.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/DupGlow.jpg"));
                this.btndeal.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/DealGlow.jpg"));
                this.btnbet.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/BetGlow.jpg"));

                // All five card slots start on the same card-back image, and all five flush boxes
                // on the same number-box image.
                imgcard1.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/back.jpg"));
                imgcard2.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/back.jpg"));
                imgcard3.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/back.jpg"));
                imgcard4.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/back.jpg"));
                imgcard5.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/back.jpg"));

                imgflushnum1.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/NumberBox.jpg"));
                imgflushnum2.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/NumberBox.jpg"));
                imgflushnum3.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/NumberBox.jpg"));
                imgflushnum4.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/NumberBox.jpg"));
                imgflushnum5.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/NumberBox.jpg"));

                imgfever.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Fevername.jpg"));

                dupbg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/DupMsg.jpg"));

                // The double-up area gets its own card back, separate from the five hand cards.
                imgdupcard.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/dupback.jpg"));

                Title1.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title1.jpg"));
                Title2.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title2.jpg"));
                Title3.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title3.jpg"));
                Title4.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title4.jpg"));
                Title5.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title5.jpg"));
                Title6.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title6.jpg"));
                Title7.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title7.jpg"));
                Title8.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title8.jpg"));
                Title9.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title9.jpg"));
                Title10.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title10.jpg"));
                Title11.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title11.jpg"));
                Title12.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title12.jpg"));
                Title13.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title13.jpg"));
                Title14.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title14.jpg"));
                Title15.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title15.jpg"));
                Title16.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title16.jpg"));
                Title17.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title17.jpg"));
                Title18.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title18.jpg"));
                Title19.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title19.jpg"));
                Title20.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/Title20.jpg"));

                // All eleven star images share one file, one image per entry in the 11-slot star
                // storyboard array.
                star1.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star2.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star3.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star4.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star5.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star6.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star7.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star8.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star9.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star10.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
                star11.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"C:/EvlavoClient/NoHoldImages/star.png"));
            }
            catch (Exception)
            {
                this.Close();
                return false;
            }
            
            return true;
        }
        
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Keyboard.Modifiers equals Alt only when Alt is the sole modifier held, so a chord
            // such as Alt+Shift or Ctrl+Alt is not marked handled by this check.
            if (Keyboard.Modifiers == ModifierKeys.Alt) 
            {
                e.Handled = true;
            }
            // With Alt held, F4 arrives as Key.System and its real key is in SystemKey. Marking it
            // handled stops the window from closing that way, and the early return skips the
            // Escape check.
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4) 
            {
                e.Handled = true;
                return;
            }
            
            // Escape is the keyboard route for closing the window.
            if (e.Key == Key.Escape)
            {
                UpdateCloseButton();
            }
        }
        
        
        /// <summary>
        /// Both the Escape key and the mouse handler close the window through this one method.
        /// </summary>
        private void UpdateCloseButton()
        {
             Close();
        }
        
        /// <summary>
        /// A fixed 59 by 28 rectangle acts as the close button: x from 957 to 1016 and y from 740
        /// to 768, with both ends inclusive. A click at (1000, 750) passes all four tests and
        /// closes the window, while one at (1000, 730) fails the y test and is ignored.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Point ptMouse = e.GetPosition(parentCanvas);
            if (ptMouse.X >= 957 && ptMouse.X <= 1016 && ptMouse.Y >= 740 && ptMouse.Y <= 768)
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateCloseButton();
            }
        }
        #endregion Form Events
    }
}
