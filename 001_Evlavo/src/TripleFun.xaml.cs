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

        private delegate void RecDrawidResponceDelegate(int result, Color LineColor);
        private delegate void MessageRecievedDelegate(string responce);
        private delegate void ResponceRecievedDelegate(int iMsgNumber);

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
        /// below are assigned. Eight star paths, Star_1 to Star_8, are declared alongside it.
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

        #region controls

        /// <summary>
        /// The controls are internal, so any class in this assembly can reach them. Each stays null
        /// until assigned, and a read before that throws NullReferenceException.
        /// </summary>
        internal Canvas parentCanvas;
        internal Image bg;
        /// <summary>
        /// There are eight star paths. They are numbered from 1, while most other control series
        /// here are numbered from 0.
        /// </summary>
        internal System.Windows.Shapes.Path Star_1;
        internal System.Windows.Shapes.Path Star_2;
        internal System.Windows.Shapes.Path Star_3;
        internal System.Windows.Shapes.Path Star_4;
        internal System.Windows.Shapes.Path Star_5;
        internal System.Windows.Shapes.Path Star_6;
        internal System.Windows.Shapes.Path Star_7;
        internal System.Windows.Shapes.Path Star_8;
        internal Image image;
        internal Image Title_Bg_1;
        internal Image Title_Bg_2;
        internal Image Triplefun_text;
        internal System.Windows.Shapes.Ellipse Ellipse1;
        /// <summary>
        /// Each wheel has its own transform, brush, storyboard and animation set. The three sets
        /// are independent, so a change to one wheel's motion has to be repeated for the other two.
        /// </summary>
        internal RotateTransform Wheel1_Rotate_Transform;
        internal ImageBrush Wheel1;
        internal Storyboard StoryBoard_Wheel1;
        internal DoubleAnimation Animation_Wheel1;
        internal System.Windows.Shapes.Ellipse Ellipse2;
        internal RotateTransform Wheel2_Rotate_Transform;
        internal ImageBrush Wheel2;
        internal Storyboard StoryBoard_Wheel2;
        internal DoubleAnimation Animation_Wheel2;
        internal System.Windows.Shapes.Ellipse Ellipse3;
        internal RotateTransform Wheel3_Rotate_Transform;
        internal ImageBrush Wheel3;
        internal Storyboard StoryBoard_Wheel3;
        internal DoubleAnimation Animation_Wheel3;
        internal TextBlock txtScore;
        internal TextBlock txtWinner;
        internal TextBlock txtTotalBet;
        internal Image ImgWheelGlow1;
        internal Image ImgWheelGlow2;
        internal Image SphericalBg1;
        internal Image SphericalBg2;
        internal TextBlock txtSelectedWheel1;
        internal TextBlock txtSelectedWheel2;
        internal TextBlock txtSelectedWheel3;
        internal TextBlock txtAllWheel;
        /// <summary>
        /// There are ten logo images, LogoImg0 to LogoImg9, one per index 0 to 9.
        /// </summary>
        internal Image LogoImg0;
        internal Image LogoImg1;
        internal Image LogoImg2;
        internal Image LogoImg3;
        internal Image LogoImg4;
        internal Image LogoImg5;
        internal Image LogoImg6;
        internal Image LogoImg7;
        internal Image LogoImg8;
        internal Image LogoImg9;
        internal System.Windows.Shapes.Ellipse ellipseBgLogo;
        internal ImageBrush BgLogo;
        /// <summary>
        /// The single board has ten cells, txtS0 to txtS9, each with a stake text. The counts run
        /// 10, 100, 1000, each board ten times the last, and the winning points 9, 90, 900 grow by
        /// the same factor of ten.
        /// </summary>
        internal TextBlock txtS0;
        internal TextBlock txtSBet0;
        internal TextBlock txtS1;
        internal TextBlock txtSBet1;
        internal TextBlock txtS2;
        internal TextBlock txtSBet2;
        internal TextBlock txtS3;
        internal TextBlock txtSBet3;
        internal TextBlock txtS4;
        internal TextBlock txtSBet4;
        internal TextBlock txtS5;
        internal TextBlock txtSBet5;
        internal TextBlock txtS6;
        internal TextBlock txtSBet6;
        internal TextBlock txtS7;
        internal TextBlock txtSBet7;
        internal TextBlock txtS8;
        internal TextBlock txtSBet8;
        internal TextBlock txtS9;
        internal TextBlock txtSBet9;
        /// <summary>
        /// The double board has 100 cells, txtD0 to txtD99, each a label plus a stake text
        /// (txtDBetN), i.e. MAX_ROW × MAX_COLUMN = 10 × 10. Code that indexes these by number has
        /// to stay within 0 to 99.
        /// </summary>
        internal TextBlock txtD0;
        internal TextBlock txtDBet0;
        internal TextBlock txtD1;
        internal TextBlock txtDBet1;
        internal TextBlock txtD2;
        internal TextBlock txtDBet2;
        internal TextBlock txtD3;
        internal TextBlock txtDBet3;
        internal TextBlock txtD4;
        internal TextBlock txtDBet4;
        internal TextBlock txtD5;
        internal TextBlock txtDBet5;
        internal TextBlock txtD6;
        internal TextBlock txtDBet6;
        internal TextBlock txtD7;
        internal TextBlock txtDBet7;
        internal TextBlock txtD8;
        internal TextBlock txtDBet8;
        internal TextBlock txtD9;
        internal TextBlock txtDBet9;
        internal TextBlock txtD10;
        internal TextBlock txtDBet10;
        internal TextBlock txtD11;
        internal TextBlock txtDBet11;
        internal TextBlock txtD12;
        internal TextBlock txtDBet12;
        internal TextBlock txtD13;
        internal TextBlock txtDBet13;
        internal TextBlock txtD14;
        internal TextBlock txtDBet14;
        internal TextBlock txtD15;
        internal TextBlock txtDBet15;
        internal TextBlock txtD16;
        internal TextBlock txtDBet16;
        internal TextBlock txtD17;
        internal TextBlock txtDBet17;
        internal TextBlock txtD18;
        internal TextBlock txtDBet18;
        internal TextBlock txtD19;
        internal TextBlock txtDBet19;
        internal TextBlock txtD20;
        internal TextBlock txtDBet20;
        internal TextBlock txtD21;
        internal TextBlock txtDBet21;
        internal TextBlock txtD22;
        internal TextBlock txtDBet22;
        internal TextBlock txtD23;
        internal TextBlock txtDBet23;
        internal TextBlock txtD24;
        internal TextBlock txtDBet24;
        internal TextBlock txtD25;
        internal TextBlock txtDBet25;
        internal TextBlock txtD26;
        internal TextBlock txtDBet26;
        internal TextBlock txtD27;
        internal TextBlock txtDBet27;
        internal TextBlock txtD28;
        internal TextBlock txtDBet28;
        internal TextBlock txtD29;
        internal TextBlock txtDBet29;
        internal TextBlock txtD30;
        internal TextBlock txtDBet30;
        internal TextBlock txtD31;
        internal TextBlock txtDBet31;
        internal TextBlock txtD32;
        internal TextBlock txtDBet32;
        internal TextBlock txtD33;
        internal TextBlock txtDBet33;
        internal TextBlock txtD34;
        internal TextBlock txtDBet34;
        internal TextBlock txtD35;
        internal TextBlock txtDBet35;
        internal TextBlock txtD36;
        internal TextBlock txtDBet36;
        internal TextBlock txtD37;
        internal TextBlock txtDBet37;
        internal TextBlock txtD38;
        internal TextBlock txtDBet38;
        internal TextBlock txtD39;
        internal TextBlock txtDBet39;
        internal TextBlock txtD40;
        internal TextBlock txtDBet40;
        internal TextBlock txtD41;
        internal TextBlock txtDBet41;
        internal TextBlock txtD42;
        internal TextBlock txtDBet42;
        internal TextBlock txtD43;
        internal TextBlock txtDBet43;
        internal TextBlock txtD44;
        internal TextBlock txtDBet44;
        internal TextBlock txtD45;
        internal TextBlock txtDBet45;
        internal TextBlock txtD46;
        internal TextBlock txtDBet46;
        internal TextBlock txtD47;
        internal TextBlock txtDBet47;
        internal TextBlock txtD48;
        internal TextBlock txtDBet48;
        internal TextBlock txtD49;
        internal TextBlock txtDBet49;
        internal TextBlock txtD50;
        internal TextBlock txtDBet50;
        internal TextBlock txtD51;
        internal TextBlock txtDBet51;
        internal TextBlock txtD52;
        internal TextBlock txtDBet52;
        internal TextBlock txtD53;
        internal TextBlock txtDBet53;
        internal TextBlock txtD54;
        internal TextBlock txtDBet54;
        internal TextBlock txtD55;
        internal TextBlock txtDBet55;
        internal TextBlock txtD56;
        internal TextBlock txtDBet56;
        internal TextBlock txtD57;
        internal TextBlock txtDBet57;
        internal TextBlock txtD58;
        internal TextBlock txtDBet58;
        internal TextBlock txtD59;
        internal TextBlock txtDBet59;
        internal TextBlock txtD60;
        internal TextBlock txtDBet60;
        internal TextBlock txtD61;
        internal TextBlock txtDBet61;
        internal TextBlock txtD62;
        internal TextBlock txtDBet62;
        internal TextBlock txtD63;
        internal TextBlock txtDBet63;
        internal TextBlock txtD64;
        internal TextBlock txtDBet64;
        internal TextBlock txtD65;
        internal TextBlock txtDBet65;
        internal TextBlock txtD66;
        internal TextBlock txtDBet66;
        internal TextBlock txtD67;
        internal TextBlock txtDBet67;
        internal TextBlock txtD68;
        internal TextBlock txtDBet68;
        internal TextBlock txtD69;
        internal TextBlock txtDBet69;
        internal TextBlock txtD70;
        internal TextBlock txtDBet70;
        internal TextBlock txtD71;
        internal TextBlock txtDBet71;
        internal TextBlock txtD72;
        internal TextBlock txtDBet72;
        internal TextBlock txtD73;
        internal TextBlock txtDBet73;
        internal TextBlock txtD74;
        internal TextBlock txtDBet74;
        internal TextBlock txtD75;
        internal TextBlock txtDBet75;
        internal TextBlock txtD76;
        internal TextBlock txtDBet76;
        internal TextBlock txtD77;
        internal TextBlock txtDBet77;
        internal TextBlock txtD78;
        internal TextBlock txtDBet78;
        internal TextBlock txtD79;
        internal TextBlock txtDBet79;
        internal TextBlock txtD80;
        internal TextBlock txtDBet80;
        internal TextBlock txtD81;
        internal TextBlock txtDBet81;
        internal TextBlock txtD82;
        internal TextBlock txtDBet82;
        internal TextBlock txtD83;
        internal TextBlock txtDBet83;
        internal TextBlock txtD84;
        internal TextBlock txtDBet84;
        internal TextBlock txtD85;
        internal TextBlock txtDBet85;
        internal TextBlock txtD86;
        internal TextBlock txtDBet86;
        internal TextBlock txtD87;
        internal TextBlock txtDBet87;
        internal TextBlock txtD88;
        internal TextBlock txtDBet88;
        internal TextBlock txtD89;
        internal TextBlock txtDBet89;
        internal TextBlock txtD90;
        internal TextBlock txtDBet90;
        internal TextBlock txtD91;
        internal TextBlock txtDBet91;
        internal TextBlock txtD92;
        internal TextBlock txtDBet92;
        internal TextBlock txtD93;
        internal TextBlock txtDBet93;
        internal TextBlock txtD94;
        internal TextBlock txtDBet94;
        internal TextBlock txtD95;
        internal TextBlock txtDBet95;
        internal TextBlock txtD96;
        internal TextBlock txtDBet96;
        internal TextBlock txtD97;
        internal TextBlock txtDBet97;
        internal TextBlock txtD98;
        internal TextBlock txtDBet98;
        internal TextBlock txtD99;
        internal TextBlock txtDBet99;
        /// <summary>
        /// There are eight tab glow lines, numbered 1 to 8, not from 0.
        /// </summary>
        internal Image imgTabGlowLine1;
        internal Image imgTabGlowLine2;
        internal Image imgTabGlowLine3;
        internal Image imgTabGlowLine4;
        internal Image imgTabGlowLine5;
        internal Image imgTabGlowLine6;
        internal Image imgTabGlowLine7;
        internal Image imgTabGlowLine8;
        /// <summary>
        /// The triple tabs step by 100, from 000 to 900, ten in all. Only the first glow is named
        /// imgTabGlow0 rather than imgTabGlow000, so a lookup built from the stake text's suffix
        /// will not find it.
        /// </summary>
        internal Image imgTabGlow0;
        internal TextBlock txtTHBet000;
        internal Image imgTabGlow100;
        internal TextBlock txtTHBet100;
        internal Image imgTabGlow200;
        internal TextBlock txtTHBet200;
        internal Image imgTabGlow300;
        internal TextBlock txtTHBet300;
        internal Image imgTabGlow400;
        internal TextBlock txtTHBet400;
        internal Image imgTabGlow500;
        internal TextBlock txtTHBet500;
        internal Image imgTabGlow600;
        internal TextBlock txtTHBet600;
        internal Image imgTabGlow700;
        internal TextBlock txtTHBet700;
        internal Image imgTabGlow800;
        internal TextBlock txtTHBet800;
        internal Image imgTabGlow900;
        internal TextBlock txtTHBet900;
        /// <summary>
        /// The triple board has only 100 cells, txtT0 to txtT99, with ten hundred tabs above them.
        /// Tabs × cells = 10 × 100 = 1000 positions, ten times the double board, just as that is
        /// ten times the single board.
        /// </summary>
        internal TextBlock txtT0;
        internal TextBlock txtTBet0;
        internal TextBlock txtT1;
        internal TextBlock txtTBet1;
        internal TextBlock txtT2;
        internal TextBlock txtTBet2;
        internal TextBlock txtT3;
        internal TextBlock txtTBet3;
        internal TextBlock txtT4;
        internal TextBlock txtTBet4;
        internal TextBlock txtT5;
        internal TextBlock txtTBet5;
        internal TextBlock txtT6;
        internal TextBlock txtTBet6;
        internal TextBlock txtT7;
        internal TextBlock txtTBet7;
        internal TextBlock txtT8;
        internal TextBlock txtTBet8;
        internal TextBlock txtT9;
        internal TextBlock txtTBet9;
        internal TextBlock txtT10;
        internal TextBlock txtTBet10;
        internal TextBlock txtT11;
        internal TextBlock txtTBet11;
        internal TextBlock txtT12;
        internal TextBlock txtTBet12;
        internal TextBlock txtT13;
        internal TextBlock txtTBet13;
        internal TextBlock txtT14;
        internal TextBlock txtTBet14;
        internal TextBlock txtT15;
        internal TextBlock txtTBet15;
        internal TextBlock txtT16;
        internal TextBlock txtTBet16;
        internal TextBlock txtT17;
        internal TextBlock txtTBet17;
        internal TextBlock txtT18;
        internal TextBlock txtTBet18;
        internal TextBlock txtT19;
        internal TextBlock txtTBet19;
        internal TextBlock txtT20;
        internal TextBlock txtTBet20;
        internal TextBlock txtT21;
        internal TextBlock txtTBet21;
        internal TextBlock txtT22;
        internal TextBlock txtTBet22;
        internal TextBlock txtT23;
        internal TextBlock txtTBet23;
        internal TextBlock txtT24;
        internal TextBlock txtTBet24;
        internal TextBlock txtT25;
        internal TextBlock txtTBet25;
        internal TextBlock txtT26;
        internal TextBlock txtTBet26;
        internal TextBlock txtT27;
        internal TextBlock txtTBet27;
        internal TextBlock txtT28;
        internal TextBlock txtTBet28;
        internal TextBlock txtT29;
        internal TextBlock txtTBet29;
        internal TextBlock txtT30;
        internal TextBlock txtTBet30;
        internal TextBlock txtT31;
        internal TextBlock txtTBet31;
        internal TextBlock txtT32;
        internal TextBlock txtTBet32;
        internal TextBlock txtT33;
        internal TextBlock txtTBet33;
        internal TextBlock txtT34;
        internal TextBlock txtTBet34;
        internal TextBlock txtT35;
        internal TextBlock txtTBet35;
        internal TextBlock txtT36;
        internal TextBlock txtTBet36;
        internal TextBlock txtT37;
        internal TextBlock txtTBet37;
        internal TextBlock txtT38;
        internal TextBlock txtTBet38;
        internal TextBlock txtT39;
        internal TextBlock txtTBet39;
        internal TextBlock txtT40;
        internal TextBlock txtTBet40;
        internal TextBlock txtT41;
        internal TextBlock txtTBet41;
        internal TextBlock txtT42;
        internal TextBlock txtTBet42;
        internal TextBlock txtT43;
        internal TextBlock txtTBet43;
        internal TextBlock txtT44;
        internal TextBlock txtTBet44;
        internal TextBlock txtT45;
        internal TextBlock txtTBet45;
        internal TextBlock txtT46;
        internal TextBlock txtTBet46;
        internal TextBlock txtT47;
        internal TextBlock txtTBet47;
        internal TextBlock txtT48;
        internal TextBlock txtTBet48;
        internal TextBlock txtT49;
        internal TextBlock txtTBet49;
        internal TextBlock txtT50;
        internal TextBlock txtTBet50;
        internal TextBlock txtT51;
        internal TextBlock txtTBet51;
        internal TextBlock txtT52;
        internal TextBlock txtTBet52;
        internal TextBlock txtT53;
        internal TextBlock txtTBet53;
        internal TextBlock txtT54;
        internal TextBlock txtTBet54;
        internal TextBlock txtT55;
        internal TextBlock txtTBet55;
        internal TextBlock txtT56;
        internal TextBlock txtTBet56;
        internal TextBlock txtT57;
        internal TextBlock txtTBet57;
        internal TextBlock txtT58;
        internal TextBlock txtTBet58;
        internal TextBlock txtT59;
        internal TextBlock txtTBet59;
        internal TextBlock txtT60;
        internal TextBlock txtTBet60;
        internal TextBlock txtT61;
        internal TextBlock txtTBet61;
        internal TextBlock txtT62;
        internal TextBlock txtTBet62;
        internal TextBlock txtT63;
        internal TextBlock txtTBet63;
        internal TextBlock txtT64;
        internal TextBlock txtTBet64;
        internal TextBlock txtT65;
        internal TextBlock txtTBet65;
        internal TextBlock txtT66;
        internal TextBlock txtTBet66;
        internal TextBlock txtT67;
        internal TextBlock txtTBet67;
        internal TextBlock txtT68;
        internal TextBlock txtTBet68;
        internal TextBlock txtT69;
        internal TextBlock txtTBet69;
        internal TextBlock txtT70;
        internal TextBlock txtTBet70;
        internal TextBlock txtT71;
        internal TextBlock txtTBet71;
        internal TextBlock txtT72;
        internal TextBlock txtTBet72;
        internal TextBlock txtT73;
        internal TextBlock txtTBet73;
        internal TextBlock txtT74;
        internal TextBlock txtTBet74;
        internal TextBlock txtT75;
        internal TextBlock txtTBet75;
        internal TextBlock txtT76;
        internal TextBlock txtTBet76;
        internal TextBlock txtT77;
        internal TextBlock txtTBet77;
        internal TextBlock txtT78;
        internal TextBlock txtTBet78;
        internal TextBlock txtT79;
        internal TextBlock txtTBet79;
        internal TextBlock txtT80;
        internal TextBlock txtTBet80;
        internal TextBlock txtT81;
        internal TextBlock txtTBet81;
        internal TextBlock txtT82;
        internal TextBlock txtTBet82;
        internal TextBlock txtT83;
        internal TextBlock txtTBet83;
        internal TextBlock txtT84;
        internal TextBlock txtTBet84;
        internal TextBlock txtT85;
        internal TextBlock txtTBet85;
        internal TextBlock txtT86;
        internal TextBlock txtTBet86;
        internal TextBlock txtT87;
        internal TextBlock txtTBet87;
        internal TextBlock txtT88;
        internal TextBlock txtTBet88;
        internal TextBlock txtT89;
        internal TextBlock txtTBet89;
        internal TextBlock txtT90;
        internal TextBlock txtTBet90;
        internal TextBlock txtT91;
        internal TextBlock txtTBet91;
        internal TextBlock txtT92;
        internal TextBlock txtTBet92;
        internal TextBlock txtT93;
        internal TextBlock txtTBet93;
        internal TextBlock txtT94;
        internal TextBlock txtTBet94;
        internal TextBlock txtT95;
        internal TextBlock txtTBet95;
        internal TextBlock txtT96;
        internal TextBlock txtTBet96;
        internal TextBlock txtT97;
        internal TextBlock txtTBet97;
        internal TextBlock txtT98;
        internal TextBlock txtTBet98;
        internal TextBlock txtT99;
        internal TextBlock txtTBet99;
        /// <summary>
        /// There are five text fields each for the single, double and triple boards, indexed 0 to
        /// 4.
        /// </summary>
        internal TextBlock txtSng0;
        internal TextBlock txtSng1;
        internal TextBlock txtSng2;
        internal TextBlock txtSng3;
        internal TextBlock txtSng4;
        internal TextBlock txtdbl0;
        internal TextBlock txtdbl1;
        internal TextBlock txtdbl2;
        internal TextBlock txtdbl3;
        internal TextBlock txtdbl4;
        internal TextBlock txttrp0;
        internal TextBlock txttrp1;
        internal TextBlock txttrp2;
        internal TextBlock txttrp3;
        internal TextBlock txttrp4;
        /// <summary>
        /// The bet, prebet and cancel controls each come as a plain image plus a glow image, but
        /// take and exit have only the glow image here.
        /// </summary>
        internal Image btnExitGlow;
        internal Image btnTakeGlow;
        internal Image btnBet;
        internal Image btnBetGlow;
        internal Image btnPreBet;
        internal Image btnPreBetGlow;
        internal Image btnCancelBet;
        internal Image btnCancelBetGlow;
        /// <summary>
        /// There are ten horizontal and ten vertical double-board bet images, one per row and one
        /// per column, matching MAX_ROW and MAX_COLUMN.
        /// </summary>
        internal Image D_Horz_Bet0;
        internal Image D_Horz_Bet1;
        internal Image D_Horz_Bet2;
        internal Image D_Horz_Bet3;
        internal Image D_Horz_Bet4;
        internal Image D_Horz_Bet5;
        internal Image D_Horz_Bet6;
        internal Image D_Horz_Bet7;
        internal Image D_Horz_Bet8;
        internal Image D_Horz_Bet9;
        internal Image D_Vert_Bet0;
        internal Image D_Vert_Bet1;
        internal Image D_Vert_Bet2;
        internal Image D_Vert_Bet3;
        internal Image D_Vert_Bet4;
        internal Image D_Vert_Bet5;
        internal Image D_Vert_Bet6;
        internal Image D_Vert_Bet7;
        internal Image D_Vert_Bet8;
        internal Image D_Vert_Bet9;
        /// <summary>
        /// The triple board repeats the same 10 + 10 row and column images as the double board.
        /// These are separate fields, so a layout change has to be made in both sets.
        /// </summary>
        internal Image T_Horz_Bet0;
        internal Image T_Horz_Bet1;
        internal Image T_Horz_Bet2;
        internal Image T_Horz_Bet3;
        internal Image T_Horz_Bet4;
        internal Image T_Horz_Bet5;
        internal Image T_Horz_Bet6;
        internal Image T_Horz_Bet7;
        internal Image T_Horz_Bet8;
        internal Image T_Horz_Bet9;
        internal Image T_Vert_Bet0;
        internal Image T_Vert_Bet1;
        internal Image T_Vert_Bet2;
        internal Image T_Vert_Bet3;
        internal Image T_Vert_Bet4;
        internal Image T_Vert_Bet5;
        internal Image T_Vert_Bet6;
        internal Image T_Vert_Bet7;
        internal Image T_Vert_Bet8;
        internal Image T_Vert_Bet9;
        internal Image ImgAllBet;
        /// <summary>
        /// There are eight coin glows, equal to MAX_COIN, named for 1, 5, 10, 50, 100, 500, 1000
        /// and 5000. Adding a coin means changing MAX_COIN along with them.
        /// </summary>
        internal Image ImgGlowCoin1;
        internal Image ImgGlowCoin5;
        internal Image ImgGlowCoin10;
        internal Image ImgGlowCoin50;
        internal Image ImgGlowCoin100;
        internal Image ImgGlowCoin500;
        internal Image ImgGlowCoin1000;
        internal Image ImgGlowCoin5000;
        /// <summary>
        /// The timer has its own glow image, separate from the timer text.
        /// </summary>
        internal Image ImgTimeGlow;
        internal TextBlock txtMainTimer;
        internal TextBlock textMessage;

        #endregion

    }
}
