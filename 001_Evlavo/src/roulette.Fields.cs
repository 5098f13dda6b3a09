/*
 * Declares the state of the roulette window's partial class: boolean flags, integer counters, a
 * session string, a rotation transform and four events whose handlers take a sender and a
 * Models.StringEventArgs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input.StylusPlugIns;

namespace Evlavo
{
    public partial class roulette : Window
    {
        /// <summary>
        /// Typed as this same window class; it stays null until assigned.
        /// </summary>
        public roulette MenuForm;

        private int randomnumber;

        /// <summary>
        /// These explicit false initializers match the default every bool field gets, as do the
        /// zero initializers on the round counters below.
        /// </summary>
        private bool outputnoglow = false;
        private bool betglow = false;
        private bool btntakeglow = false;
        private bool previousbetglow = false;
        private bool flagAutoBet = false;

        private int k;
        private int j;
        private int round;

        private RotateTransform rt;

        double counterwheel;
        bool flagtake;
        private bool chktaketransfer;
        private bool flagchktakego;
        int m_FastBet;
        bool FlagFastBet;
        bool bet_accept;
        private bool flagClockGlow;
        private bool flagwheelrotation;
        private int WheelTime;
        private int lastWinNo;
        private int lastWinValue;

        /// <summary>
        /// Unlike the value-type fields, this string starts as null until assigned.
        /// </summary>
        private string sessionId;
        private int stampId;
        private int diamondcounter;
        private int titlecounter;
        private int b_count;
        private int WinAmount;

        /// <summary>
        /// All four delegate types share one signature; each event stays null until something
        /// subscribes.
        /// </summary>
        public delegate void CalclateRecievedDelegate(object sender, Models.StringEventArgs e);
        public delegate void MessageRecievedDelegate(object sender, Models.StringEventArgs e);
        public delegate void ResponceRecievedDelegate(object sender, Models.StringEventArgs e);
        public delegate void ResDrawidRecievedDelegate(object sender, Models.StringEventArgs e);
        public event CalclateRecievedDelegate CalclateRecieved;
        public event MessageRecievedDelegate MessageRecieved;
        public event ResponceRecievedDelegate ResponceRecieved;
        public event ResDrawidRecievedDelegate ResDrawidRecieved;

        int roundcount = 0;
        int roundcount1 = 0;
    }
}
