using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

using System.Threading;
using System.Windows.Threading;
using Evlavo.Models;
using Evlavo.App_Code;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for keno.xaml
    /// </summary>
    public partial class keno : Window
    {
        #region Variable Declaration
        #region int

         /// <summary>
         /// This sits just under 1, so any balance below one whole unit counts as under the
         /// minimum.
         /// </summary>
         const double Min_balance = 0.9999999;//min_balance global save
        const int min_balanceEx = 0;//Used to check the low balance
        const int Max_bet = 1000;// maximum bet amount can place
        const int Max_Number =9 ;//maximum number will be placed as bet must be equal to selected stars
        /// <summary>
        /// Amounts above 100000 are taken automatically.
        /// </summary>
        const int AUTOTAKELIMIT =100000; //limits for amount grater than 100000 taken automatically
        const int MAX_CARD = 10;//Max no of cards
        const int SELCNT = 10; //Maximum can be select 10

        private Thread worker;
        private double val_score;
        /// <summary>
        /// This is reset to 1 on every load, the same lower limit as shown in the bet message.
        /// </summary>
        private int min_bet = 1;//min amt can be bet is 1
        private int bet = 0;
        private int prev_bet = 0;
        private int selcount = 0;// how many stars are selected means count of user selected star
        private int counter_deal = 0;// for dealing cards progressive detction
        private int counter_star = 0;
        private int msgno = 1;
        private int winningvalue;//how many user stars are matched from positive list of output nos
        private int globalbonus;//bonus impcode
        /// <summary>
        /// -1 means no glow block has been shown yet.
        /// </summary>
        private int blockcounter = -1;//used to difference positive and negative no list when glows displayed
        private int match_count = 0;//How many user stars are matched from negative list of output nos
        private int winning_pointxml = 0;//card scatter point importcode
        private int payment_no = 0;//payment number importcode
        private int game_cat = 0;//proportional card no point impcode
        private int global_bonusxml=0;//bonus result impcode
        private int kstar_glow_xml = 0; //how many stars are selected glowed in matrix for result display  importcode
        private int db_delay;
        private int spmem_amt = 0;//super member amount 
        private int dup_spamt = 0; //dup result for super member result
        private long spzm_gamecnt = 0;
        private int masamtkeno = 0;  //winning amount by winning conditon detected
        private int pmembhgcnt = 0;
        private int BigSmallSuit = 0;// which suit will be considered decaided by rank structure
        private int BigSmallRank = 0; // which rank wolll be given priority out of selected 2 cards for win winning condition
        private int card_pos_cnt = 0; // for card purpose importcode
        private int stamp_id = 0;//atamp no for validiting current screen first lenth velidation then login credential validation
        private int session_id = 0;//session id taken from selected no of game or if super member there is no sessionid 
            /*winning ball*/
        private int[] user_no = new int[10];// user select no stored   
        /// <summary>
        /// The 20 slots match the 20 output balls on screen.
        /// </summary>
        private int[] output_no = new int[20]; //output no stored
            /*send to dll*/
        private int[] dll_retout = new int[23];// all valid output updated in index number 1 to 20
        private List<int> ListSelectedNo = new List<int>();//user star selected are stored in it for validation purpose
        private List<int> listmatchingno = new List<int>(); //how many user selected stars are matched to each dice in case boll
        private List<int> ListOutputNo = new List<int>(); //Postive output no getting stored
        #endregion
        #region string
        private string KenoDupCard = ""; //used to store which dup card are reveal and scatter for the same card will reveal twice or more, importcode
        private string ppstr = "CHANGE_ME";
        private string memtype="N"; //member type whether super member or general member importcode
        private string dmemtype="N";
        private string memgametype="A";
        private string mem_id = "";//member login Id
        private string keno_datastr=""; //kenodata to be taken from wpfapp 
        private string takedata_str=""; //takedata to be taken from wpfapp 
        #endregion
        #region bool
        private bool betflag=false; //used to confirm bet has been done
        private bool chart_select=false; //used to chek to unselect matrix for selected stars, same used before confirming selective stars are final
        private bool selectflag=false; //check if selection of star is done or !
        private bool already_start=false; //Already started the current // used for selectbutton can be pressed or not when cards are revealing
        private bool startflag=false; //Used for starting Main game means stars chosen are confirmed
        private bool firstGameCompleted = false;//check whether the first game has been completed
        private bool takeflag=false; //For take button functionality
        private bool flag_winnoglow = false;//check if glow needed to be removed from matrix after result declared        
        private bool dupflag = false; //dup button state
        private bool smallflag=false; //small button state
        private bool bigflag = false; //big button state
        private bool betglow = false; //check whether bet button "glow" functionality should be kept on or not
        private bool startglow = false; //check whether start button "glow" functionality should be kept on or not
        private bool selectglow = false; //check whether select button "glow" functionality should be kept on or not
        private bool dupglow = false; //check whether dup button "glow" functionality should be kept on or not
        private bool smallglow = false; //check whether small button "glow" functionality should be kept on or not
        private bool biglow = false; //check whether big button "glow" functionality should be kept on or not
        private bool takeglow = false; //check whether take button "glow" functionality should be kept on or not
        private bool cardglowflag = false; //check whether card "glow" functionality should be kept on or not
        private bool displaycardglow = false; //check whether last card glow needs to be displayed or not

        private bool bonustransfer = false; //check whether bonus needs to be added or not
        private bool firsttime_bet = false; //check is bet is fist time or not
        private bool chktaketransfer = false; // All taket opreation must be proper may be ==
        #endregion
        #endregion
        #region Animation,ellipse array,txt array,rnd
        Storyboard sbBallPipe; //Animation to turn left right red ball pipe, when can be detected for result
        Storyboard sbBallAnimation; //Animation for bouncing outputball on opendrawer
        Storyboard sbTitle; //Animation for Title
        Storyboard sbStar; //Animation for star Left side 

        /// <summary>
        /// The array sizes follow the XAML: 80 board cells (8 rows x 10 columns), 20 output balls
        /// (2 x 10), 10 cards and 21 stars. Change them together.
        /// </summary>
        private Rectangle[] rect = new Rectangle[80]; //Cover the always displayed no with white color, for keno stars matrix selection   
        private TextBlock[] txtno = new TextBlock[80];//cover the always displayed number cell name to 1 to 80 for selection purpose
        /// <summary>
        /// Index i holds the ellipse for ball i+1, so index 0 is ellipse_output1.
        /// </summary>
        private Ellipse[] ellipse_output = new Ellipse[20];//Stored all ellipse for ball of output to be used for animation       
        private TextBlock[] txt_output = new TextBlock[20];//Stores the output no arrived therefore displayed in ball

        Image[] cardbg=new Image[10];
        Image[] cardbgglow=new Image[10];

        Image[] starbg=new Image[21];
        Image[] starbgglow=new Image[21];

        #endregion
        #region timer

        DispatcherTimer Timer_Pipe = new DispatcherTimer();
        DispatcherTimer Timer_Take = new DispatcherTimer();
        DispatcherTimer Timer_Noglow = new DispatcherTimer();
        DispatcherTimer Timer_Bet = new DispatcherTimer();
        DispatcherTimer Timer_betglow = new DispatcherTimer(); //Used to keep glow till user press bet button
        DispatcherTimer Timer_dealglow = new DispatcherTimer(); //Used to keep glow till user press deal button
        DispatcherTimer Timer_selectglow = new DispatcherTimer(); //for still stars selected
        DispatcherTimer Timer_dupglow = new DispatcherTimer(); //Used to keep glow till user press deal button
        DispatcherTimer Timer_smallglow = new DispatcherTimer(); // Used when dice are revealing for small button
        DispatcherTimer Timer_bigglow = new DispatcherTimer(); // Used when dice are revealing for big button
        DispatcherTimer Timer_takeglow = new DispatcherTimer(); // Used when dice are revealing for take button
        DispatcherTimer Timer_cardglow = new DispatcherTimer(); //Used to keep glow time till card result comes
        DispatcherTimer Timer_maingame = new DispatcherTimer();// Main timer Which will be taking result every some intervals for operation	        
        DispatcherTimer Timer_Bonustrans = new DispatcherTimer();
        
        #endregion
        #region media playa
        System.Media.SoundPlayer media_loading = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_bet = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_take = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_takestop = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_win = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_lose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_dup = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_dupwin = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_duplose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_noselect = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_Speed = new System.Media.SoundPlayer();
        #endregion
        #region DLL instance
       KenoDll KenodllOut = new KenoDll(); //sending to dll
       /// <summary>
       /// The server id is fixed at 101 for the card game.
       /// </summary>
       int ccs_id=101;//server id for cardgame currently one.
        #endregion
        /// <summary>
        /// Index n marks board number n+1, giving 80 entries for numbers 1 to 80.
        /// </summary>
        bool[] ChartSelction = new bool[80]; //for inducing true if star is selected.

        /// <summary>
        /// Only builds the XAML tree. All game state is set up in Window_Loaded, once the window is
        /// shown.
        /// </summary>
        public keno()
        {
            InitializeComponent();
        }

        #region Loadfunctions
        /// <summary>
        /// A 30-second span shared by all keno windows, since it is static.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);
      
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            WpfApplication1.ServiceReference1.Service1Client service = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                // Any failure of the service call is swallowed on purpose. The credit box then
                // keeps the "0" set in the XAML, and the game screen still opens.
                string amt = service.GetAmount(ClassSession.Designation);
                // An empty reply also leaves the previous credit text in place, so an empty string
                // never blanks the display.
                if (amt != string.Empty)
                {
                    this.txtcredit.Text = amt;
                }
            }
            catch
            {
            }
            finally
            {
                // The client is closed in finally, so the connection is released whether GetAmount
                // returned, returned empty or threw.
                service.CloseOrAbort();
            }
            // funLoadImages has already called Close when it fails, so returning here keeps the
            // resets, timers and storyboards below from running on a window that is closing.
            if (!funLoadImages())
                return;
            // The game state is reset after the images load, so a failed load never leaves a
            // half-reset game.
            min_bet = 1;
            bet = 0;
            prev_bet = 0;
            selcount = 0;
            counter_deal = 0;
            msgno = 1;
            chart_select = false;
            betflag = false;
            already_start = false;
            startflag = false;
            firstGameCompleted = false;
            selectflag = false;
            takeflag = false;
            flag_winnoglow = false;
            dupflag = false;
            smallflag = false;
            bigflag = false;
            // This is the only flag reset to true, so the first bet after opening is treated
            // differently from later ones.
            firsttime_bet = true;
            chktaketransfer = false;

            // The intervals are only set here. None of these timers is started in Window_Loaded,
            // so nothing ticks until other code starts them.
            Timer_Bonustrans.Interval = TimeSpan.FromMilliseconds(100);
            // The main game timer ticks every 2.5 s. The glow timers tick every 200 ms, which
            // gives about 12 glow steps per main tick.
            Timer_maingame.Interval = TimeSpan.FromMilliseconds(2500);
            Timer_cardglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_takeglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_bigglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_smallglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_dupglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_selectglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_dealglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_betglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Noglow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Pipe.Interval = TimeSpan.FromMilliseconds(200);

            // The players are stopped before anything plays, so a reload of the window starts with
            // no sound left over.
            media_loading.Stop();
            media_bet.Stop();
            media_take.Stop();
            media_takestop.Stop();
            media_win.Stop();
            media_lose.Stop();
            media_dup.Stop();
            media_dupwin.Stop();
            media_duplose.Stop();
            media_noselect.Stop();
            media_Speed.Stop();

            // FindResource throws if a key is missing. "Title", "Star", "BallPipe" and
            // "BallAnimation" must match the x:Key names in keno.xaml's Window.Resources.
            sbTitle = (Storyboard)FindResource("Title");
            // Title and Star are declared with RepeatBehavior Forever and AutoReverse, so they run
            // for the whole life of the window once begun here.
            sbTitle.Begin();
            sbStar = (Storyboard)FindResource("Star");
            sbStar.Begin();
            // BallPipe and BallAnimation are only looked up here and are not begun. They play once
            // per Begin, because they have no Forever repeat.
            sbBallPipe = (Storyboard)this.FindResource("BallPipe");
            sbBallAnimation = (Storyboard)this.FindResource("BallAnimation");
            // This range matches min_bet (1) and Max_bet (1000). Keep the text in step if either
            // limit changes.
            txtmsgbox.Text = "Please make a bet 1 to 1000.";

        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // While Alt is held, every key is marked handled. This already swallows Alt+F4 and the
            // other Alt shortcuts on this window.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }

            // With Alt down, WPF reports F4 as Key.System and puts the real key in SystemKey. That
            // is why SystemKey is checked here and not Key.
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == System.Windows.Input.Key.F4)
            {
                e.Handled = true;
                return;
            }
            // Escape is one of the three ways out, together with the exit button and the
            // bottom-right corner click.
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                UpdateCloseButton();
            }

        }
        /// <summary>
        /// All three exit paths end here, so any work needed on leaving the game belongs in this
        /// method.
        /// </summary>
        private void UpdateCloseButton()
        {
           this.Close();
        
        }

        /// <summary>
        /// Returns false after closing the window if any assignment below throws. The caller must
        /// stop its own setup when it gets false.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {

                #region  media load
                // The sound and image paths are absolute and fixed to the client install folder.
                // The game screen only opens if the files are found there.
                media_loading.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/load.wav";
                media_bet.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/bet.wav";
                media_take.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/take.wav";
                media_takestop.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/takestop.wav";
                media_win.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/win.wav";
                media_lose.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/loose.wav";
                media_dup.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/dup.wav";
                media_dupwin.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/dupwin.wav";
                media_duplose.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/duploose.wav";
                media_noselect.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/noselect.wav";
                media_Speed.SoundLocation = "C:/EvlavoClient/KenoImages/Sounds/Speed.wav";
                #endregion
                #region 3 in 1 load in png
                Keno_Bg.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/bg.jpg"));
                btntake.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Take_glow.jpg"));
                btnbig.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Big_glow.jpg"));
                btnsmall.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Small_glow.jpg"));
                btndup.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/D-up_glow.jpg"));
                btnselect.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Select_glow.jpg"));
                btnstart.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Start_glow.jpg"));
                btnbet.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Bet_glow.jpg"));
                btnexit.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Exit_glow.jpg"));
                imgGlassJar.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/1.png"));
                imgGlassJarBase.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/2.png"));
                Image3.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/3.png"));

                // All ten cards share one background image and all ten glow cards share one glow
                // image. The count matches card1 to card10 in the XAML.
                card1.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card2.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card3.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card4.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card5.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card6.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card7.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card8.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card9.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                card10.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Card_Bg.jpg"));
                cardglow1.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow2.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow3.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow4.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow5.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow6.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow7.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow8.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow9.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                cardglow10.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/CardBg_Glow.jpg"));
                // The 21 star and 21 star-glow images match the Rows="21" star grids. The Star
                // storyboard fades the glow layer from opacity 0 to 1 over them.
                star1.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star2.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star3.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star4.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star5.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star6.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star7.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star8.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star9.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star10.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star11.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star12.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star13.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star14.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star15.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star16.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star17.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star18.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star19.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star20.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                star21.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star.jpg"));
                starglow1.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow2.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow3.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow4.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow5.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow6.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow7.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow8.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow9.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow10.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow11.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow12.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow13.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow14.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow15.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow16.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow17.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow18.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow19.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow20.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));
                starglow21.Source = new BitmapImage(new Uri("C:/EvlavoClient/KenoImages/Star_glow.jpg"));

                #endregion

            }
            catch (Exception)
            {
                // The window is closed from inside the loader, so the caller sees false with Close
                // already requested.
                this.Close();
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// This gives the same exit as Escape and the corner click.
        /// </summary>
        private void btnexit_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UpdateCloseButton();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The position is taken relative to parentCanvas, which is 1024 x 768 like the window.
            // The numbers below are therefore in window pixels.
            Point pos = e.GetPosition(parentCanvas);
            // The bounds are inclusive and cover the 74 x 24 area of btnexit: Left 950 + Width 74
            // = 1024, Top 744 + Height 24 = 768. A click anywhere on the window that lands there
            // closes it.
            if (pos.X >= 950 && pos.X <= 1024 && pos.Y >= 744 && pos.Y <= 768)
            {
                // The hand cursor is set just before closing, so it is only seen while the window
                // goes away.
                this.Cursor = Cursors.Hand;
                UpdateCloseButton();
            }
        }
    }
}
