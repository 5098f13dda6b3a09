using System;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.IO;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.ServiceModel;


namespace Evlavo
{
    public partial class TripleFun : Window
    {

        #region delegates

        public delegate void RecDrawidResponceDelegate(object sender, Models.StringEventArgs eventArgs);
        public delegate void MessageRecievedDelegate(object sender, Models.StringEventArgs eventArgs);
        public delegate void ResponceRecievedDelegate(object sender, Models.StringEventArgs eventArgs);

        #endregion

        #region user defined global variables

        /// <summary>
        /// Maximum coins value
        /// </summary>
        private const int MAX_COIN = 8;
        /// <summary>
        /// Maximum row number count
        /// </summary>
        private const int MAX_ROW = 10;
        /// <summary>
        /// Maximum column number count
        /// </summary>
        private const int MAX_COLUMN = 10;
        /// <summary>
        /// Maximum single pay amount
        /// </summary>
        private const int MAX_SINGLE_BET = 5000;
        /// <summary>
        /// Maximum double pay amount
        /// </summary>
        private const int MAX_DOUBLE_BET = 1000;
        /// <summary>
        /// Maximum triple pay amount
        /// </summary>
        private const int MAX_TRIPLE_BET = 100;
        /// <summary>
        /// Bet time over
        /// </summary>
        private const int BETTIME_OVER = 10;
        /// <summary>
        /// Single row winning points
        /// </summary>
        private const int SINGLE_BHAV = 9;
        /// <summary>
        /// Double row winning points
        /// </summary>
        private const int DOUBLE_BHAV = 90;
        /// <summary>
        /// Triple row winning points
        /// </summary>
        private const int TRIPLE_BHAV = 900;
        /// <summary>
        /// Main form object
        /// </summary> 
        public MenuScreen MenuForm;
        #endregion

        private double X_cord;

        private double Y_cord;

        private int g_iMessageNumber;

        private int g_iLeftArrow;

        private int g_iRightArrow;

        private int g_iUpArrow;

        private int g_iDownArrow;

        private int g_iTripleBetSelected;

        private int g_iBetPosition;

        /// <summary>
        /// The stake caps are 5000 single, 1000 double and 100 triple. Each cap times its winning
        /// points gives 5000 × 9 = 45000, 1000 × 90 = 90000 and 100 × 900 = 90000.
        /// </summary>
        private int g_iTotalBet;

        private int g_iTotalPreBet;

        /// <summary>
        /// Starts at 0 until a value is assigned.
        /// </summary>
        private int SelectedCoinValue;

        private int g_iCurrentTripleBetSelect;

        /// <summary>
        /// Credits are a double, while stakes, totals and wins are ints. Arithmetic mixing them
        /// gives a double, which must be cast explicitly to store in an int field. The field is
        /// public, so it can be read or changed from outside this window.
        /// </summary>
        public double g_dCreditPoints;

        private int g_iWinPoints;

        private int sessionId;

        private int stampId;

        private int ccs_id;

        private int g_iMainTime;

        private int g_iTripleWinNum;

        private int g_iDoubleWinNum;

        private int g_iSingleWinNum;

        private int timer;

        /// <summary>
        /// There is one stop angle per wheel, in the same order as Wheel1 to Wheel3. All three are
        /// ints, so any fractional part is lost on assignment.
        /// </summary>
        private int stop_angle1;

        private int stop_angle2;

        private int stop_angle3;

        private int sound_counter;

        /// <summary>
        /// An explicit false has the same value as the default. The flags below with no initializer
        /// also start false.
        /// </summary>
        private bool flag_Spear_glow = false;

        private bool flag_winno_glow = false;

        private bool laststatusflag = false;

        private bool flagwheelrotation = false;

        /// <summary>
        /// No initializer, so this starts false, the same as the flags set explicitly.
        /// </summary>
        private bool flagBetInitilize;

        private bool flagtake = false;

        private bool chktaketransfer;

        private bool flagwinbetglow;

        private bool g_bCancelBetGlow = false;

        private bool g_bBetDataToServer = false;

        private bool g_bBetTimeOver = false;

        private bool g_bBetOKGlow = false;

        private bool g_bPreBetGlow = false;

        private bool g_bTakeGlow = false;

        private bool g_bGlowImage = false;

        private bool g_bBetTimeGlow;

        /// <summary>
        /// Created when the object is constructed, so it is never null, even before the controls
        /// are assigned. Eight star paths, Star_1 to Star_8, are declared in TripleFun.xaml.
        /// </summary>
        private Storyboard Star = new Storyboard();

        private int WinAmount;

        private RecDrawidResponceDelegate aw;

        private MessageRecievedDelegate ax;

        private ResponceRecievedDelegate ay;

        /// <summary>
        /// Both round counters start at 0, as do all the int fields above that have no initializer.
        /// </summary>
        private int roundcount = 0;

        private int roundcount1 = 0;

    }
}
