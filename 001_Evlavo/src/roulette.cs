using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input.StylusPlugIns;

namespace Evlavo
{
    public partial class roulette : Window
    {
        const double Min_balance = 0.9999999;
        const int MaxBet = 5000;
        public roulette MenuForm;

        /// <summary>
        /// Unassigned int fields start at zero, so a winning number of 0 can't be told apart from
        /// one never set.
        /// </summary>
        private int winningnumber;
        private int randomnumber;
        private int winningvalue;
        private int BetMultipleAmtIndex;

        private bool outputnoglow = false;
        private bool betglow = false;
        private bool btntakeglow = false;
        private bool previousbetglow = false;
        private bool flagpreviousbet = false; // Indicates for previous bet
        private bool flagAutoBet = false;
        public double val_score;
        private bool flag_bet = false;

        Canvas parentCanvas;
        private int k;
        private int j;
        private int round;

        private RotateTransform rt;

        double counterwheel;
        int totalbet;
        int m_totprevbet;
        bool flagtake;
        private bool flagBetOk;
        private bool chktaketransfer;
        private bool flagchktakego;
        private bool flagupbetok;
        int m_FastBet;
        bool FlagFastBet;
        bool bet_accept;
        private bool flagClockGlow;
        private bool flagwheelrotation;
        private bool flagTextBetInput;
        private int WheelTime;
        private int lastWinNo;
        private int lastWinValue;

        /// <summary>
        /// sessionId is null until assigned.
        /// </summary>
        private string sessionId;
        private int stampId;
        private int diamondcounter;
        private int titlecounter;
        private int b_count;
        private int WinAmount;

        /// <summary>
        /// These events report calculations, messages, server responses and draw round numbers to
        /// the rest of the program. Each stays null until a handler subscribes.
        /// </summary>
        public event CalclateRecievedDelegate CalclateRecieved;
        public event MessageRecievedDelegate MessageRecieved;
        public event ResponceRecievedDelegate ResponceRecieved;
        public event ResDrawidRecievedDelegate ResDrawidRecieved;

        private int GameRoundID;

        int roundcount = 0;
        int roundcount1 = 0;
    }
}
