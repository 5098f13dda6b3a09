/*
 * Builds and runs the betting window for a three-wheel number game with a single board of 10
 * boxes, a double board of 10x10 cells, and a triple board of ten 10x10 grids picked by tab. Fixed
 * pixel rectangles place each board, coin and button, and parallel arrays hold the live bets, the
 * previous round's bets, the text blocks and the glow flags. The constructor builds the controls.
 * The Loaded handler loads the images and sounds, wires input, timers and events, resets all
 * state, then asks the service for the last status, which sets credit and remaining time and
 * starts the round. Timer handlers blink the buttons and, while taking a win, move the win points
 * into credit step by step, then reset the boards for the next bet. EncryptText and DecryptText
 * shift each character by a repeating upper-cased key.
 */
using Evlavo.App_Code;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.ServiceModel;
using System.Threading;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Media;
using WpfApplication1.ServiceReference1;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for TripleFun.xaml
    /// </summary>
    public partial class TripleFun : Window
    {
       

        #region delegate
        /// <summary>
        /// The Loaded handler attaches this window's own handlers to these three events, so any
        /// raise of them reaches TripleFun_RecDrawidResponce, TripleFun_MessageRecieved or
        /// TripleFun_ResponceRecieved.
        /// </summary>
        public event RecDrawidResponceDelegate RecDrawidResponce;
        public event MessageRecievedDelegate MessageRecieved;
        public event ResponceRecievedDelegate ResponceRecieved;
        #endregion delegate

        #region "Variable Declarations"

        #region "string"
        string strSingleBet = "";
        string strDoubleBet = "";
        string strTripleBet = "";
        #endregion

        #region "Double"
        /// <summary>
        /// Left edges of the ten single-bet boxes step by 36 while each box is 35 wide, leaving a
        /// 1-unit gap; box 3, for example, spans x 441 to 476 at y 561 to 590.
        /// </summary>
        double[] SingleBet_X = { 333, 369, 405, 441, 477, 513, 549, 585, 621, 657 };       
        double SingleBet_Y = 561;
        double SingleBet_W = 35;
        double SingleBet_H = 29;

        /// <summary>
        /// Double board cells are 30x30 on a 31 step in both directions, so the cell in column 2
        /// and row 4 starts at (69, 348). The row strip sits at x 319, just right of the last
        /// column's edge at 316, and the column strip at y 537, just below the last row's edge at
        /// 533.
        /// </summary>
        double[] DoubleBet_X = { 7, 38, 69, 100, 131, 162, 193, 224, 255, 286 };
        double[] DoubleBet_Y = { 224, 255, 286, 317, 348, 379, 410, 441, 472, 503 };
        double DoubleBet_W = 30;
        double DoubleBet_H = 30;
        double DoubleBetRow_X = 319;
        double DoubleBetRow_W = 17;
        double DoubleBetRow_H = 30;
        double DoubleBetColumn_Y = 537;
        double DoubleBetColumn_W = 30;
        double DoubleBetColumn_H = 17;
        
        
        /// <summary>
        /// The triple grid shares the double board's rows but sits at x 708 to 1017, with its row
        /// strip at x 688 to 705 on the left of the grid instead of the right.
        /// </summary>
        double[] TripleBet_X = { 708, 739, 770, 801, 832, 863, 894, 925, 956, 987 };
        double[] TripleBet_Y = { 224, 255, 286, 317, 348, 379, 410, 441, 472, 503 };
        double TripleBet_W = 30;
        double TripleBet_H = 30;
        double TripleBetRow_X = 688;
        double TripleBetRow_W = 17;
        double TripleBetRow_H = 30;
        double TripleBetColumn_Y = 537;
        double TripleBetColumn_W = 30;
        double TripleBetColumn_H = 17;
    
        
        /// <summary>
        /// Tab rectangles reuse the triple grid's column edges and end at y 223, one unit above the
        /// grid's first row at 224.
        /// </summary>
        double[] TripleTab_X = { 708, 739, 770, 801, 832, 863, 894, 925, 956, 987 };
        double TripleTab_Y = 203;
        double TripleTab_W = 30;
        double TripleTab_H = 20;
        
        /// <summary>
        /// Eight coin slots on a 68 step, one for each entry of CoinValue, CoinSelected and
        /// imgCoin. The all-bet box at (687, 537) is the corner where the triple row strip and
        /// column strip meet.
        /// </summary>
        double[] BetCoin_X = { 239, 307, 375, 443, 511, 579, 647, 715 };
        double BetCoin_Y = 668;
        double BetCoin_W = 67;
        double BetCoin_H = 65;
        double TripleAllBet_X = 687;
        double TripleAllBet_Y = 537;
        double TripleAllBet_W = 18;
        double TripleAllBet_H = 18;

        /// <summary>
        /// Button rectangles are given as left, top, width and height in the same coordinates as
        /// the boards.
        /// </summary>
        double ExitButton_X = 911;
        double ExitButton_Y = 722;
        double ExitButton_W = 113;
        double ExitButton_H = 46;

        double BetOKButton_X = 845;
        double BetOKButton_Y = 625;
        double BetOKButton_W = 160;
        double BetOKButton_H = 74;

        double TakeButton_X = 16;
        double TakeButton_Y = 625;
        double TakeButton_W = 160;
        double TakeButton_H = 74;

        double CancelBetButton_X = 184;
        double CancelBetButton_Y = 617;
        double CancelBetButton_W = 165;
        double CancelBetButton_H = 44;

        #endregion

        #region "Integer"
        /// <summary>
        /// Bet amount per single box, with two parallel text block arrays of the same length.
        /// </summary>
        int[] SingleBet = new int[10];
        TextBlock[] txtSBet =new TextBlock[10];
        TextBlock[] txtS = new TextBlock[10];

        /// <summary>
        /// Bet amount per double board cell, indexed the same way as its two text block arrays.
        /// </summary>
        int[,] DoubleBet = new int[10, 10];
        TextBlock[,] txtDBet = new TextBlock[10,10];
        TextBlock[,] txtD = new TextBlock[10, 10];
        
        /// <summary>
        /// One 10x10 grid per triple tab, giving 1000 cells in all, which matches the hundreds
        /// offsets in g_iTripleBetSelectData.
        /// </summary>
        int[,] TripleBet_0 = new int[10, 10];
        int[,] TripleBet_1 = new int[10, 10];
        int[,] TripleBet_2 = new int[10, 10];
        int[,] TripleBet_3 = new int[10, 10];
        int[,] TripleBet_4 = new int[10, 10];
        int[,] TripleBet_5 = new int[10, 10];
        int[,] TripleBet_6 = new int[10, 10];
        int[,] TripleBet_7 = new int[10, 10];
        int[,] TripleBet_8 = new int[10, 10];
        int[,] TripleBet_9 = new int[10, 10];
        
        /// <summary>
        /// Only one 10x10 set of text blocks serves the triple board against its ten bet grids.
        /// </summary>
        TextBlock[,] txtTTBet0 = new TextBlock[10, 10];
        TextBlock[,] txtTT0 = new TextBlock[10, 10];
        
        /// <summary>
        /// Previous round copies of each triple grid. RefreshPreBetData clears them together with
        /// the live grids.
        /// </summary>
        int[,] PreTripleBet_0 = new int[10, 10];
        int[,] PreTripleBet_1 = new int[10, 10];
        int[,] PreTripleBet_2 = new int[10, 10];
        int[,] PreTripleBet_3 = new int[10, 10];
        int[,] PreTripleBet_4 = new int[10, 10];
        int[,] PreTripleBet_5 = new int[10, 10];
        int[,] PreTripleBet_6 = new int[10, 10];
        int[,] PreTripleBet_7 = new int[10, 10];
        int[,] PreTripleBet_8 = new int[10, 10];
        int[,] PreTripleBet_9 = new int[10, 10];
        
    
        int[,] PreDoubleBet = new int[10, 10];
        int[] PreSingleBet = new int[10];
        
        /// <summary>
        /// Reset to 1 in Loaded; the take and start paths offer the previous bet only when its
        /// total is at least this value.
        /// </summary>
        int MIN_BET = 1;
        /// <summary>
        /// Coin values in slot order. Loaded selects slot 0, so the first selected coin value is 1.
        /// </summary>
        int[] CoinValue = { 1, 5, 10, 50, 100, 500, 1000, 5000 };
        
        /// <summary>
        /// Twenty texts, the last one empty. Positions 3, 7, 13, 15 and 17 hold the texts that
        /// match the numbers this file passes to DisplayMessage on win transfer, minimum bet,
        /// failed response, lost connection and game over.
        /// </summary>
        string[] msgDisp = new string[] {
            "Welcome to FunGame .",
            "Score Insufficient",                       
            "Bet Time Over",
            "Congratulation !!! You Win",
            "Your Score points is less than total bet",
            "Please Take the winning points",
            "Game Over",
            "Please Make a Bet.Your Minimum Bet is = ",
            "For Amusement Only No Cash Value",
            "Please try after some time",
            "Your bet has been Accepted",
            "Max Bet Limit Over ",
            "Your Bet is Less than Mininim Bet",
            "Response Failed from Server",
            "This is Demo Game",
            "Check your Wifi/Internet Connection",
            "You can either make Bet or Press BETOK Button.",
            "Game Over Press PrevBet Button Or Make Bet.",
            "Selected Coin is Bigger Than Max Bet Limit.",
            "" };

        

        /// <summary>
        /// Hundreds offset for each triple tab: tab k maps to k times 100.
        /// </summary>
        int[] g_iTripleBetSelectData = { 0, 100, 200, 300, 400, 500, 600, 700, 800, 900 };
        #endregion

        #region "Boolean"
        /// <summary>
        /// The image arrays start as nulls. funLoadImages sets Source on each entry, so the
        /// constructor's setup calls must fill these arrays before Loaded runs.
        /// </summary>
        Image[] imgDoubleRowBet = new Image[10];
        Image[] imgDoubleColumnBet = new Image[10];

        Image[] imgTripleBetTab = new Image[10];

        Image[] imgTripleRowBet = new Image[10];
        Image[] imgTripleColumnBet = new Image[10];
        Image[] imgCoin = new Image[8];

        /// <summary>
        /// Loaded sets entry 0 of TabSelected and of CoinSelected, selecting the first tab and the
        /// first coin.
        /// </summary>
        bool[] TabSelected = new bool[10];
        bool[] CoinSelected = new bool[8];
        bool[] g_bTripleBetSelection = new bool[10];
        /// <summary>
        /// Win glow flags per box or cell. GameOverCondition and StartGameCondition clear all of
        /// them.
        /// </summary>
        bool[] SingleBetGlow = new bool[10];
        bool[,] DoubleBetGlow = new bool[10, 10];
        bool[,] TripleBetGlow = new bool[10, 10];
        #endregion

        #region "Double var"
        double g_dMinCreditPoints = 0.99;
        double speed_of_wheel1 = 2;
        double speed_of_wheel2 = 2;
        double speed_of_wheel3 = 2;
      #endregion

        #region "Integer var"
        int no_of_round1 = 6;
        int no_of_round2 = 6;
        int no_of_round3 = 6;
        #endregion

        #region "String var"
        string ppstr = "<PP_SECRET>";
        /// <summary>
        /// Key that CreateTripleFunTakeData passes to EncryptText.
        /// </summary>
        string datapwd = "<DATA_PASSWORD>";
        string memberId = string.Empty;
        /// <summary>
        /// DrawId is reset to empty in Loaded. oldDrawId is the draw number written into the take
        /// data.
        /// </summary>
        string DrawId = string.Empty;
        string oldDrawId = string.Empty;
        string data_str = string.Empty;
        
        /// <summary>
        /// Filled by funLoadImages with the ten logo frame paths.
        /// </summary>
        string[] strLogoPath = new string[10];
        /// <summary>
        /// GetTripleFunLastStatus stores the main time as text in index 1.
        /// </summary>
        string[] laststatus = new string[1120];
        string FinalUpdateString = "0";
        string lastUpdate = "";

        /// <summary>
        /// Replaced by the result of splitting the service reply, so its length follows the reply.
        /// Index 0 is the credit and index 1 is the remaining time.
        /// </summary>
        string[] strlat = new string[7];
        #endregion

        #region "Timespan var"

        TimeSpan t;
        #endregion

        #region "List"
        List<string> arr_trp_data = new List<string>();
        List<string> arr_dbl_data = new List<string>();
        List<string> arr_sin_data = new List<string>();
        #endregion
        //Excess TextBox for Last Data's
        TextBlock[] txtlasttridata = new TextBlock[5];
        TextBlock[] txtlastdoudata = new TextBlock[5];
        TextBlock[] txtlastsindata = new TextBlock[5];

        #region "Timer Var"
        /// <summary>
        /// Intervals and handlers are set in Loaded rather than here, so none of these timers do
        /// anything before the window has loaded.
        /// </summary>
        DispatcherTimer MainTimer = new DispatcherTimer();
        DispatcherTimer LogoRotate = new DispatcherTimer();
        
        DispatcherTimer Timer_Winnoglow = new DispatcherTimer();
        DispatcherTimer Timer_Bet = new DispatcherTimer();
        DispatcherTimer Timer_Take = new DispatcherTimer();

        DispatcherTimer Timer_Buttonglow = new DispatcherTimer();
        DispatcherTimer g_dtCancelBet = new DispatcherTimer();
        #endregion

        BrushConverter bc = new BrushConverter();

        #region "Sound's Var"
        /// <summary>
        /// funLoadImages points each player at its wave file, and Loaded stops all of them before
        /// the first round.
        /// </summary>
        SoundPlayer wheelStart = new SoundPlayer();
        SoundPlayer wheelEnd = new SoundPlayer();
        SoundPlayer take = new SoundPlayer();
        SoundPlayer takeEnd = new SoundPlayer();
        SoundPlayer Betsound = new SoundPlayer();
        SoundPlayer timesound = new SoundPlayer();
        SoundPlayer Coinsound = new SoundPlayer();
        #endregion
        #endregion "Variable Declarations"

        #region "Constructor"
        /// <summary>
        /// InitializeComponent must run first because the setup calls after it work on the window's
        /// declared elements. Everything that depends on image files or on the service waits for
        /// the Loaded event.
        /// </summary>
        public TripleFun()
        {

            InitializeComponent();
            InitializeControl();

            InitializeSingleBet();
            InitializeDoubleBet();
            InitializeTripleBet();
            this.Loaded += new System.Windows.RoutedEventHandler(TripleFun_Loaded);

        }

        #endregion "Constructor"

        #region "load Event"

        private void TripleFun_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // On failure funLoadImages has already closed the window, and returning here keeps the
            // timers and handlers from being attached to it.
            if (!funLoadImages())
            {
                return;
            }

            // Main timer 1 s, logo 150 ms, win glow 200 ms, bet 20 ms, take 100 ms, and the two
            // button blink timers 200 ms.
            MainTimer.Interval = TimeSpan.FromMilliseconds(1000);
            LogoRotate.Interval = TimeSpan.FromMilliseconds(150);
            Timer_Winnoglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(20);
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Buttonglow.Interval = TimeSpan.FromMilliseconds(200); g_dtCancelBet.Interval = TimeSpan.FromMilliseconds(200);

            // Input handlers are attached only after the images have loaded, so clicks and touches
            // cannot reach half-loaded controls.
            this.KeyDown += new System.Windows.Input.KeyEventHandler(TripleFun_KeyDown);
            this.MouseMove += new System.Windows.Input.MouseEventHandler(TripleFun_MouseMove);
            this.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(TripleFun_MouseLeftButtonDown);
            this.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(TripleFun_MouseLeftButtonUp);
            this.MouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(TripleFun_MouseRightButtonDown);
            // TouchEnter is sent to the same handler as TouchDown, so a finger sliding onto the
            // window acts like a new touch.
            this.TouchDown += new EventHandler<TouchEventArgs>(TouchableThing_TouchDown);
            this.TouchEnter += new EventHandler<TouchEventArgs>(TouchableThing_TouchDown);
            this.TouchUp += new EventHandler<TouchEventArgs>(TouchableThing_TouchUp);
            MainTimer.Tick += new EventHandler(MainTimer_Tick);
            LogoRotate.Tick += new EventHandler(LogoRotate_Tick);
            Timer_Winnoglow.Tick += new EventHandler(Timer_Winnoglow_Tick);
            Timer_Bet.Tick += new EventHandler(Timer_Bet_Tick);
            Timer_Take.Tick += new EventHandler(Timer_Take_Tick);
            Timer_Buttonglow.Tick += new EventHandler(Timer_Buttonglow_Tick);
            g_dtCancelBet.Tick += new EventHandler(g_dtCancelBet_Tick);
            // The window subscribes to its own events here, once per load.
            RecDrawidResponce += new RecDrawidResponceDelegate(TripleFun_RecDrawidResponce);            
            MessageRecieved += new MessageRecievedDelegate(TripleFun_MessageRecieved);
            ResponceRecieved +=
                new ResponceRecievedDelegate(TripleFun_ResponceRecieved);
            // Each wheel's animation reports its end separately, so the three wheels finish on
            // their own schedules.
            Animation_Wheel1.Completed += 
                new EventHandler(Animation_Wheel1_Completed);
            Animation_Wheel2.Completed += 
                new EventHandler(Animation_Wheel2_Completed);
            Animation_Wheel3.Completed += 
                new EventHandler(Animation_Wheel3_Completed);

            // The Star storyboard is fetched from resources and runs forever from load.
            Star = (Storyboard)FindResource("Star");
            Star.RepeatBehavior = RepeatBehavior.Forever;
            Star.Begin();

            // ccs_id 101 and stampId 0 are the starting values that CreateTripleFunTakeData writes
            // into each take record, incrementing stampId first.
            stampId = 0;
            ccs_id = 101;
            MIN_BET = 1;
            DrawId = "";
            data_str = "";
            g_iMainTime = 0;
            timer = 0;
            flag_Spear_glow = false;             

            flag_winno_glow = false;
            laststatusflag = false;
            flagwheelrotation = false;            

            // flagBetInitilize set to true lets the next RefreshPreBetData run its clearing once.
            flagBetInitilize = true;
            flagwinbetglow = false;
            g_bGlowImage = false;
            g_bBetDataToServer = false;
            g_bBetTimeOver = false;

            TabSelected[0] = true;

            flagtake = false;
            chktaketransfer = false;

            g_bBetOKGlow = false;
            g_bPreBetGlow = false;
            g_bTakeGlow = false;
            g_bBetTimeGlow = false;

            // The first coin is selected and its slot image shown. This needs imgCoin[0] to
            // already hold an Image.
            CoinSelected[0] = true;
            SelectedCoinValue = CoinValue[0];
            imgCoin[0].Visibility = Visibility.Visible;


            g_iTripleBetSelected = 0;
            g_iCurrentTripleBetSelect = 0;

            g_iBetPosition = 0;
            g_iTotalPreBet = 0;
            g_iTotalBet = 0;            
            // Credit is shown with two decimals, so 12.5 shows as "12.50", before the service
            // reply replaces it.
            txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
            txtTotalBet.Text = Convert.ToString(g_iTotalBet);

            sound_counter = 0;
            g_iWinPoints = 0;

            imgTripleBetTab[0].Visibility = Visibility.Visible;
            DrawBlueLineBorder();
            
            // All sound players are stopped so no sound carries over into the new window.
            wheelStart.Stop();
            wheelEnd.Stop();
            take.Stop();
            takeEnd.Stop();
            Betsound.Stop();
            timesound.Stop();
            Coinsound.Stop();

            // The status call sets credit and time and starts MainTimer on success. MainTimer is
            // also started here, so the clock runs even when the service call fails.
            GetTripleFunLastStatus();
            Timer_Buttonglow.Start();
            MainTimer.Start();
             
        }
        /// <summary>
        /// Asks the service for the last status of this user's designation, splits the
        /// comma-separated reply into strlat, and sets credit, remaining time and win text from it.
        /// It then starts the round through the first game path.
        /// </summary>
        void GetTripleFunLastStatus()
        {
            // A new client is made for each call and is finished in the finally block below.
            WpfApplication1.ServiceReference1.Service1Client client = new Service1Client();
            try
            {
                string data;
                string strStatus;
                try
                {
                    // For a reply of "250.50,45", strlat becomes two fields: credit 250.5 and time
                    // 45.
                    data = client.GetTripleFunLastStatus(Evlavo.App_Code.ClassSession.Designation);
                    strlat = data.Split(',');
                }
                catch (Exception)
                {
                    // When the call fails, message 15 is shown and credit and time keep their
                    // previous values.
                    DisplayMessage(15);
                    return;

                }
                finally
                {
                    // The finally block runs whether the call returned or threw, so CloseOrAbort
                    // is reached on both paths.
                    client.CloseOrAbort();
                }
      
                // Field parsing uses the current culture. A missing or non-numeric field throws
                // into the outer catch, which shows message 13.
                g_dCreditPoints = Convert.ToDouble(strlat[0].ToString());
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                // Non-admin users take the time from the reply, and the timer text is shown with
                // its glow hidden only when more than 15 remain. Admin users always get 120 with
                // the text "01 : 59".
                if (Evlavo.App_Code.ClassSession.Designation != "ADMIN")
                {
                    g_iMainTime = Convert.ToInt32(strlat[1].ToString());
                    if (g_iMainTime > 15)
                    {
                        txtMainTimer.Visibility = Visibility.Visible;
                        ImgTimeGlow.Visibility = Visibility.Hidden;
                    }
                }
                else if (Evlavo.App_Code.ClassSession.Designation == "ADMIN")
                {
                    g_iMainTime = 120;
                    txtMainTimer.Text = "01 : 59";
                }
                laststatus[1] = Convert.ToString(g_iMainTime);
                try
                {
                    // WINPOINT comes from the session. When it is empty, or reading it throws, the
                    // win box shows "0".
                    if (!string.IsNullOrEmpty(Evlavo.App_Code.ClassSession.WINPOINT))
                    {
                        txtWinner.Text = Evlavo.App_Code.ClassSession.WINPOINT;
                    }
                    else
                    {
                        txtWinner.Text = "0";
                    }
                   
                }
                catch (Exception)
                {
                    txtWinner.Text = "0";
                }
                // The status is fixed to "GF" just before the branch, so funFirstGame and then
                // DisplayLastWheelPos are the calls made.
                strStatus = "GF";
                DisplayLastData();
                MainTimer.Start();
                if (strStatus == "GI")
                {
                    funIncompleteGame();
                }
                else if (strStatus == "GC")
                {
                    funCurrentGame();
                    DisplayLastWheelPos();
                }
                else if (strStatus == "GF")
                {
                    funFirstGame();
                    DisplayLastWheelPos();
                }
                else if (strStatus == "GO")
                {
                    funGameOver();
                    DisplayLastWheelPos();
                }
            }
            catch (Exception)
            {
                DisplayMessage(13);
                
               
            }
        }

        /// <summary>
        /// Points every sound player, image and logo frame at its file under the local install
        /// folder. On a failure it shows the error on the menu, closes the window and returns false.
        /// </summary>
        private bool funLoadImages()
        {
            // Any exception raised while setting these paths or building these bitmap sources ends
            // up in the one catch below, so the first file that fails stops loading the rest.
            try
            {
                // Setting SoundLocation only records the path. The wave data is read when a player
                // is loaded or played.
                wheelStart.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\wheelStart.wav";
                wheelEnd.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\wheelEnd.wav";
                take.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\take.wav";
                takeEnd.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\takeEnd.wav";
                Betsound.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\bet.wav";
                timesound.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\time.wav";
                Coinsound.SoundLocation = @"c:\EvlavoClient\TripleFunImages\Sounds\coin.wav";

                // Logo frames, turned by LogoRotate_Tick
                for (int i = 0; i < 10; i++)
                {
                    // Frames Logo0.jpg to Logo9.jpg. The background logo starts on frame 0.
                    strLogoPath[i] = @"c:\EvlavoClient\TripleFunImages\Logo" + i + ".jpg";
                }
                BgLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[0]));
                LogoImg0.Source = new BitmapImage(new Uri(strLogoPath[0]));
                LogoImg1.Source = new BitmapImage(new Uri(strLogoPath[1]));
                LogoImg2.Source = new BitmapImage(new Uri(strLogoPath[2]));
                LogoImg3.Source = new BitmapImage(new Uri(strLogoPath[3]));
                LogoImg4.Source = new BitmapImage(new Uri(strLogoPath[4]));
                LogoImg5.Source = new BitmapImage(new Uri(strLogoPath[5]));
                LogoImg6.Source = new BitmapImage(new Uri(strLogoPath[6]));
                LogoImg7.Source = new BitmapImage(new Uri(strLogoPath[7]));
                LogoImg8.Source = new BitmapImage(new Uri(strLogoPath[8]));
                LogoImg9.Source = new BitmapImage(new Uri(strLogoPath[9]));

                bg.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Bg.jpg"));
                Title_Bg_1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Title-Bg1.png"));
                Title_Bg_2.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Title-Bg2.png"));
                Triplefun_text.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Title.png"));
                image.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Star.png"));

                // Wheels
                Wheel1.ImageSource = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Wheel1.png"));
                Wheel2.ImageSource = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Wheel2.png"));
                Wheel3.ImageSource = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Wheel3.png"));
                SphericalBg1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\SphericalBg1.png"));
                SphericalBg2.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\SphericalBg2.png"));
                ImgWheelGlow1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\WheelGlow1.png"));
                ImgWheelGlow2.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\WheelGlow2.png"));
                ImgTimeGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\TimeGlow.jpg"));

                // Triple tabs and their border, lines 1 to 4 blue and 5 to 8 red
                imgTabGlowLine1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\BlueLine.png"));
                imgTabGlowLine2.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\BlueLine.png"));
                imgTabGlowLine3.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\BlueLine.png"));
                imgTabGlowLine4.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\BlueLine.png"));
                imgTabGlowLine5.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\RedLine.png"));
                imgTabGlowLine6.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\RedLine.png"));
                imgTabGlowLine7.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\RedLine.png"));
                imgTabGlowLine8.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\RedLine.png"));

                // Tab glows and the row, column and all-bet marks of both boards
                for (int i = 0; i < 10; i++)
                {
                    // Each array entry must already be an Image here. A null entry throws and
                    // takes the window down through the catch.
                    imgTripleBetTab[i].Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\TabGlow.png"));
                    imgDoubleRowBet[i].Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\VertBet.png"));
                    imgDoubleColumnBet[i].Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\HorzBet.png"));
                    imgTripleRowBet[i].Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\VertBet.png"));
                    imgTripleColumnBet[i].Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\HorzBet.png"));
                }
                ImgAllBet.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\AllBet.png"));

                // Coins
                ImgGlowCoin1.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\oneCoin.jpg"));
                ImgGlowCoin5.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\fiveCoin.jpg"));
                ImgGlowCoin10.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\tenCoin.jpg"));
                ImgGlowCoin50.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\fiftyCoin.jpg"));
                ImgGlowCoin100.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\hundredCoin.jpg"));
                ImgGlowCoin500.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\fiveHundredCoin.jpg"));
                ImgGlowCoin1000.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\thousandCoin.jpg"));
                ImgGlowCoin5000.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\fiveThousandCoin.jpg"));

                // Buttons
                btnBet.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\BetOk.jpg"));
                btnBetGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\BetOk_Glow.jpg"));
                btnPreBet.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\PrevBet.jpg"));
                btnPreBetGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\PrevBetGlow.jpg"));
                btnCancelBet.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Cancel-Bet.png"));
                btnCancelBetGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Cancel-Bet-Glow.png"));
                btnTakeGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Take_Glow.jpg"));
                btnExitGlow.Source = new BitmapImage(new Uri(@"c:\EvlavoClient\TripleFunImages\Exit_Glow.jpg"));
            }
            catch (Exception ex)
            {
                // The error text is left on the menu form's message box before the window closes,
                // because this window will not stay open to show it.
                MenuForm.menumsg.Text = ex.Message.ToString();
                Close();
                return false;
            }
            return true;
        }
        #endregion "load Event"------

        #region "Method"
        #region "Decrypting & Encrypting"
        //----Decrypting Here----

        object DecryptText(string strText, string strPwd)
        {
            // Reverses EncryptText. With a key of length n, character i (1-based) loses the code
            // of key character (i mod n) + 1. With key "AB", the first character uses 'B' (66) and
            // the second uses 'A' (65).
            string strBuff = "";
            string sTemp;
            int nAsc;
            int pwdlen;
            int i;
            int j;

            // The key is upper-cased, so "ab" and "AB" decode alike.
            strPwd = Microsoft.VisualBasic.Strings.UCase(strPwd);
            pwdlen = Microsoft.VisualBasic.Strings.Len(strPwd);

            if (pwdlen > 0)
            {
                for (i = 1; i <= Microsoft.VisualBasic.Strings.Len(strText); i++)
                {
                    sTemp = Microsoft.VisualBasic.Strings.Mid(strText, i, 1);
                    int hgh = Microsoft.VisualBasic.Strings.AscW(sTemp);

                    j = i % pwdlen;
                    sTemp = Microsoft.VisualBasic.Strings.Mid(strPwd, j + 1, 1);
                    int low = Microsoft.VisualBasic.Strings.AscW(sTemp);

                    nAsc = hgh - low;
                    strBuff = strBuff + Microsoft.VisualBasic.Strings.ChrW(nAsc);
                }
            }
            else
            {
                // An empty key returns the text unchanged.
                strBuff = strText;
            }
            return strBuff;
        }

        /// <summary>
        /// Every 200 ms while running, this flips between the plain and the glowing cancel image.
        /// When g_bCancelBetGlow is true the plain image is the one shown.
        /// </summary>
        void g_dtCancelBet_Tick(object sender, EventArgs e)
        {
            g_bCancelBetGlow = !g_bCancelBetGlow;
            if (g_bCancelBetGlow)
            {
                btnCancelBet.Visibility = Visibility.Visible;
                btnCancelBetGlow.Visibility = Visibility.Hidden;
            }
            else
            {
                btnCancelBet.Visibility = Visibility.Hidden;
                btnCancelBetGlow.Visibility = Visibility.Visible;
            }
        }


        //----Encrypting Here----
        object EncryptText(string strText, string strPwd)
        {
            // Adds the code of key character (i mod n) + 1 to character i. With key "AB", "ab"
            // becomes two characters of code 163: 97+66 and 98+65. A sum above 65535 makes ChrW
            // throw.
            string strBuff = "";
            string sTemp;
            int nAsc, pwdlen;
            int i, j;

            strPwd = Microsoft.VisualBasic.Strings.UCase(strPwd);
            pwdlen = Microsoft.VisualBasic.Strings.Len(strPwd);

            if (pwdlen > 0)
            {
                for (i = 1; i <= Microsoft.VisualBasic.Strings.Len(strText); i++)
                {
                    sTemp = Microsoft.VisualBasic.Strings.Mid(strText, i, 1);
                    int hgh = Microsoft.VisualBasic.Strings.AscW(sTemp);

                    j = i % pwdlen;
                    sTemp = Microsoft.VisualBasic.Strings.Mid(strPwd, j + 1, 1);
                    int low = Microsoft.VisualBasic.Strings.AscW(sTemp);

                    // Adding here and subtracting in DecryptText with the same upper-cased key
                    // restores the text.
                    nAsc = hgh + low;
                    strBuff = strBuff + Microsoft.VisualBasic.Strings.ChrW(nAsc);
                }
            }
            else
            {
                strBuff = strText;
            }
            return strBuff;
        }

        #endregion "Decrypting & Encrypting"

        #region "Timer"        

        /// <summary>
        /// On each 200 ms tick the glow phase flips. Only one button blinks, chosen in the order
        /// BetOK, then PreBet, then Take. The time glow blinks on top of that whenever its flag is
        /// set.
        /// </summary>
        private void Timer_Buttonglow_Tick(object sender, EventArgs e)
        {
            g_bGlowImage = !g_bGlowImage;
            if (g_bBetOKGlow)
            {
                if (g_bGlowImage)
                {
                    btnBetGlow.Visibility = Visibility.Visible;
                    btnBet.Visibility = Visibility.Hidden;
                }
                else
                {
                    btnBet.Visibility = Visibility.Visible;
                    btnBetGlow.Visibility = Visibility.Hidden;
                }
            }
            else if (g_bPreBetGlow)
            {
                if (g_bGlowImage)
                {
                    btnPreBetGlow.Visibility = Visibility.Visible;
                    btnPreBet.Visibility = Visibility.Hidden;
                }
                else
                {
                    btnPreBet.Visibility = Visibility.Visible;
                    btnPreBetGlow.Visibility = Visibility.Hidden;
                }
            }
            else if (g_bTakeGlow)
            {
                // The Take button has only a glow image, so it is shown on one phase and hidden on
                // the other.
                if (g_bGlowImage)
                {
                    btnTakeGlow.Visibility = Visibility.Visible;
                }
                else
                {
                    btnTakeGlow.Visibility = Visibility.Hidden;
                }
            }
            if (g_bBetTimeGlow)
            {
                if (g_bGlowImage)
                {
                    ImgTimeGlow.Visibility = Visibility.Visible;
                }
                else
                {
                    ImgTimeGlow.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Every 100 ms, moves one step of win points into credit, using the largest step of 10000,
        /// 1000, 100, 10 or 1 that the remaining win exceeds. For 2345 that gives two 1000s, three
        /// 100s, four 10s and five 1s, which is 14 ticks, and the 15th tick finishes. Credit rises
        /// by exactly what the win falls, so their sum stays the same.
        /// </summary>
        private void Timer_Take_Tick(object sender, EventArgs e)
        {
            // Exactly 10000 falls to the 1000 step, so 10000 becomes 9000 on the next tick.
            if (g_iWinPoints > 10000)
            {
                g_iWinPoints -= 10000;
                txtWinner.Text = Convert.ToString(g_iWinPoints);

                g_dCreditPoints = g_dCreditPoints + 10000;
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                // Each step's sound plays only while the window is visible, and stopping first
                // restarts it on every step.
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
                DisplayMessage(3);
                return;
            }
            if (g_iWinPoints <= 10000 && g_iWinPoints > 1000)
            {
                g_iWinPoints -= 1000;
                txtWinner.Text = Convert.ToString(g_iWinPoints);

                g_dCreditPoints = g_dCreditPoints + 1000;
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
                DisplayMessage(3);
                return;
            }
            if (g_iWinPoints <= 1000 && g_iWinPoints > 100)
            {
                g_iWinPoints -= 100;
                txtWinner.Text = Convert.ToString(g_iWinPoints);

                g_dCreditPoints = g_dCreditPoints + 100;
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
                DisplayMessage(3);
                return;
            }
            if (g_iWinPoints <= 100 && g_iWinPoints > 10)
            {
                g_iWinPoints -= 10;
                txtWinner.Text = Convert.ToString(g_iWinPoints);

                g_dCreditPoints = g_dCreditPoints + 10;
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }
                DisplayMessage(3);
                return;
            }
            if (g_iWinPoints <= 10)
            {
                if (g_iWinPoints != 0)
                {
                    g_iWinPoints--;
                    txtWinner.Text = Convert.ToString(g_iWinPoints);

                    g_dCreditPoints = g_dCreditPoints + 1;
                    txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                    if (this.Visibility == Visibility.Visible)
                    {
                        take.Stop();
                        take.Play();
                    }
                    DisplayMessage(3);
                    return;
                }
                else
                {
                    // With the win fully moved, the glow is hidden, the timer stops and the board
                    // is reset for the next round.
                    btnTakeGlow.Visibility = Visibility.Hidden;
                    Timer_Take.Stop();
                    if (this.Visibility == Visibility.Visible)
                    {
                        takeEnd.Stop();
                        takeEnd.Play();
                    }
                    GameOverCondition();
                    // When time has run out, the previous bet data is refreshed and the status is
                    // reloaded. With 10 or fewer seconds left, betting is closed and the flags
                    // below are left as they are.
                    if (g_iMainTime == 0)
                    {
                        RefreshAllPreviousBetData();
                        GetTripleFunLastStatus();
                        return;
                    }
                    else if (g_iMainTime <= 10)
                    {
                        g_bBetTimeOver = true;
                        return;
                    }
                    else if (((g_dCreditPoints >= g_iTotalPreBet) && g_iTotalPreBet >= MIN_BET))
                    {
                        g_bPreBetGlow = true;
                    }
                    else
                    {
                        DisplayMessage(7);
                    }
                    g_bBetTimeOver = false;
                    g_bBetDataToServer = false;
                }
            }
        }

        /// <summary>
        /// Ends a round: clears the wheel numbers, zeroes the win, loads the previous bets, marks
        /// the bets for one-time initialization, shows tab 0 and the game over text, and turns off
        /// every win glow.
        /// </summary>
        void GameOverCondition()
        {
            ClearWheelNos();
            g_iWinPoints = 0;
            GetPreBet();
            flagBetInitilize = true;
            BetInitializeFunction();
            DisplayTripleBetOnTabSelected(0);
            DisplayMessage(17);
	
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    DoubleBetGlow[i, j] = false;
                    TripleBetGlow[i, j] = false;
                }
                SingleBetGlow[i] = false;
            }

        }

        /// <summary>
        /// Same reset as GameOverCondition, but the wheel numbers and the tab display stay as they
        /// are. It then offers the previous bet when credit covers it, using the rule of the take
        /// path.
        /// </summary>
        void StartGameCondition()
        {
            g_iWinPoints = 0;
            GetPreBet();
            flagBetInitilize = true;
            BetInitializeFunction();
            DisplayMessage(17);
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    DoubleBetGlow[i, j] = false;
                    TripleBetGlow[i, j] = false;
                }
                SingleBetGlow[i] = false;
            }
            if (((g_dCreditPoints >= g_iTotalPreBet) && g_iTotalPreBet >= MIN_BET))
            {
                g_bPreBetGlow = true;
            }
            else
            {
                DisplayMessage(7);
            }
            g_bBetTimeOver = false;
            g_bBetDataToServer = false;
        }

        /// <summary>
        /// Increments stampId, then builds one comma-separated record and stores its encrypted form
        /// in data_str. The fields are session, draw, stamp, ccs_id, member, credit, the constants
        /// "3" and "1", the three win numbers joined with no separator, and the win points.
        /// </summary>
        void CreateTripleFunTakeData()
        {
            try
            {
                data_str = "";
                string methodname = string.Empty;                
                string tiem = "3";
                string game_type = "1";
                stampId = stampId + 1;
                // The win numbers are concatenated, so triple 4, double 7 and single 2 give "472".
                // The leading methodname is empty and adds nothing.
                data_str = Convert.ToString(EncryptText(methodname + sessionId + "," + oldDrawId + "," + stampId + "," + ccs_id 
                        + "," + memberId + "," + string.Format("{0:f2}", g_dCreditPoints) + "," + tiem  + "," + game_type + "," 
                        + g_iTripleWinNum.ToString() + g_iDoubleWinNum.ToString() + g_iSingleWinNum.ToString() 
                        + "," + g_iWinPoints.ToString(), datapwd));
            }
            catch (Exception ex)
            {
                // Any failure while building the record shows the error on the menu and closes the
                // window.
                MenuForm.menumsg.Text = ex.Message.ToString();
                this.Close();

            }
        }
        #endregion "Timer"
        #region "Refresh Bet Initialise"
        /// <summary>
        /// Does its work only once per flagBetInitilize being set, and clears the flag first. When
        /// the previous total is 0, only the flag changes and the bets stay.
        /// </summary>
        void RefreshPreBetData()
        {
            if (flagBetInitilize == true)
            {
                flagBetInitilize = false;
                // With a previous total above 0, every live and previous bet array and both totals
                // are zeroed, so nothing from the last round can be bet again.
                if (g_iTotalPreBet > 0)
                {
                    g_iTotalPreBet = 0;
                    g_iTotalBet = 0;
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {

                            TripleBet_0[i, j] = 0;
                            TripleBet_1[i, j] = 0;
                            TripleBet_2[i, j] = 0;
                            TripleBet_3[i, j] = 0;
                            TripleBet_4[i, j] = 0;
                            TripleBet_5[i, j] = 0;
                            TripleBet_6[i, j] = 0;
                            TripleBet_7[i, j] = 0;
                            TripleBet_8[i, j] = 0;
                            TripleBet_9[i, j] = 0;

                            DoubleBet[i, j] = 0;

                            PreTripleBet_0[i, j] = 0;
                            PreTripleBet_1[i, j] = 0;
                            PreTripleBet_2[i, j] = 0;
                            PreTripleBet_3[i, j] = 0;
                            PreTripleBet_4[i, j] = 0;
                            PreTripleBet_5[i, j] = 0;
                            PreTripleBet_6[i, j] = 0;
                            PreTripleBet_7[i, j] = 0;
                            PreTripleBet_8[i, j] = 0;
                            PreTripleBet_9[i, j] = 0;


                            PreDoubleBet[i, j] = 0;

                        }
                        SingleBet[i] = 0;
                        PreSingleBet[i] = 0;
                    }
                    // After the clear, the plain BetOK image is shown and both PreBet images are
                    // hidden, since no previous bet remains to offer.
                    btnBet.Visibility = Visibility.Visible;
                    btnBetGlow.Visibility = Visibility.Hidden;
                    btnPreBet.Visibility = Visibility.Hidden;
                    btnPreBetGlow.Visibility = Visibility.Hidden;
                }
            }
        }

        #endregion "Refresh Bet Initialise"
        #endregion "Method"
       
    }
}
