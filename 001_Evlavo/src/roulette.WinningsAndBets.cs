/*
 * Computes round payouts and handles bet placement for the roulette window. Each fun_winN method
 * goes through a fixed list of betval slots that pay when N comes up, and adds each slot's stake
 * times a fixed factor to winningvalue. The bet methods share betval, previousbetval, totalbet and
 * a set of flags. funbet accepts a placement only while flag_bet is set and the limits hold.
 * funBetOk closes betting and either builds and sends the bet or clears the table, and BetFunction
 * shuts bet input off. SendBetData moves the service call onto a worker thread and passes the
 * reply, or ERROR, to MessageRecieved.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.Windows.Threading;
using System.Threading;
using WpfApplication1.ServiceReference1;
using Evlavo.App_Code;
using Evlavo.Models;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using System.Windows.Media.Animation;
namespace Evlavo
{
    /// <summary>
    /// Interaction logic for roulette.xaml
    /// </summary>
    public partial class roulette : System.Windows.Window
    {
        /// <summary>
        /// Balance floor used by funbet. The test is val_score &gt; 0.9999999, so 1.0 and even
        /// 0.99999999 pass while 0.5 fails.
        /// </summary>
        private const double Min_balance = 0.9999999;
        /// <summary>
        /// Cap on the stake in one slot. funbet refuses a placement when betval[p] plus the chip
        /// value would exceed 5000: 4900 + 100 = 5000 is allowed, but 4900 + 200 = 5100 is refused.
        /// </summary>
        private const int MaxBet = 5000;
        /// <summary>
        /// winningnumber is used as an index into imgbetbtnglow when that glow is hidden, so it
        /// must stay inside that array. winningvalue is the running payout that the fun_winN
        /// methods add to; none of them resets it, so it must be zeroed before one is called or
        /// earlier totals carry over.
        /// </summary>
        private int winningnumber,winningvalue = 0;
        /// <summary>
        /// Slot of the selected chip image among the eight in imgBetMultiplyAmt. -1 lies outside
        /// the 0 to 7 range that funMultiplyBetAmt compares against.
        /// </summary>
        private int BetMultipleAmtIndex = -1;
        /// <summary>
        /// Cleared when funbet accepts a placement and on both reset paths, funBetOk's clear branch
        /// and BetInitilizeFunction. None of the methods here sets it true.
        /// </summary>
        bool flagpreviousbet = false;
        /// <summary>
        /// Balance as read by funbet: it must exceed Min_balance and be at least BetMultipleAmt
        /// before a placement is accepted.
        /// </summary>
        public double val_score = 0;
        /// <summary>
        /// Gate for funbet. BetFunction clears it, and while it is false every placement is
        /// refused.
        /// </summary>
        private bool flag_bet = false;
        /// <summary>
        /// Amount staked this round. funBetOk sends the bet only when this is positive and at least
        /// Min_Bet. Both clearing paths put it back to 0 and show it in txttotalbet.
        /// </summary>
        private int totalbet = 0;
        /// <summary>
        /// Reset to 0 together with totalbet on both clearing paths.
        /// </summary>
        private int m_totprevbet = 0;
        /// <summary>
        /// Set by funBetOk as soon as betting is closed, before it branches on the total.
        /// </summary>
        private bool flagBetOk = false;
        /// <summary>
        /// Cleared by funBetOk on both the send branch and the clear branch.
        /// </summary>
        private bool flagupbetok = false;
        /// <summary>
        /// Cleared by BetFunction at the same time as txtinputbet is emptied and hidden.
        /// </summary>
        private bool flagTextBetInput = false;


        /// <summary>
        /// Round number passed to the service with each submitted bet. SendBetData reads it on the
        /// worker thread at the moment of the call.
        /// </summary>
        private int GameRoundID = 0;
        
        /// <summary>
        /// Adds to winningvalue each positive stake among the fourteen slots that pay on 21, each
        /// multiplied by that slot's factor. The factors 36, 18, 12, 9, 6, 3 and 2 equal 36 divided
        /// by 1, 2, 3, 4, 6, 12 and 18: the return, stake included, of a roulette bet covering that
        /// many numbers. Example: 10 on slot 86 and 5 on slot 158 add 10*36 + 5*2 = 370.
        /// </summary>
        private void fun_win21()
        {
            // The > 0 guard means a zero or negative entry adds nothing, and every check in these
            // methods follows the same rule. As the last number of its row, 21 reads slots B, B+4,
            // B+5, B+6, B+10, B+11, B+12, B+16 and B+17 with B = 75.
            if (betval[75] > 0)
            {
                winningvalue = winningvalue + betval[75] * 6;
            }
            if (betval[79] > 0)
            {
                winningvalue = winningvalue + betval[79] * 9;
            }
            if (betval[80] > 0)
            {
                winningvalue = winningvalue + betval[80] * 18;
            }
            if (betval[81] > 0)
            {
                winningvalue = winningvalue + betval[81] * 12;
            }
            if (betval[85] > 0)
            {
                winningvalue = winningvalue + betval[85] * 18;
            }
            if (betval[86] > 0)
            {
                winningvalue = winningvalue + betval[86] * 36;
            }
            if (betval[87] > 0)
            {
                winningvalue = winningvalue + betval[87] * 6;
            }
            if (betval[91] > 0)
            {
                winningvalue = winningvalue + betval[91] * 9;
            }
            if (betval[92] > 0)
            {
                winningvalue = winningvalue + betval[92] * 18;
            }
            // Outside slots: 149 is read for each N divisible by 3, 151 for 13 to 21, 157 for each
            // odd N, and 158 for 19 to 21. For every N from 1 to 21 exactly one of 155 and 156 is
            // read, never both.
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
            if (betval[158] > 0)
            {
                winningvalue = winningvalue + betval[158] * 2;
            }
        }
        /// <summary>
        /// Same accumulation for 20, the middle number of its row. With B = 75 it reads B, B+2,
        /// B+3, B+4, B+6, B+8, B+9, B+10, B+12, B+14, B+15 and B+16: twelve inner slots, against
        /// nine for a number at either end of a row.
        /// </summary>
        private void fun_win20()
        {
            if (betval[75] > 0)
            {
                winningvalue = winningvalue + betval[75] * 6;
            }
            if (betval[77] > 0)
            {
                winningvalue = winningvalue + betval[77] * 9;
            }
            if (betval[78] > 0)
            {
                winningvalue = winningvalue + betval[78] * 18;
            }
            if (betval[79] > 0)
            {
                winningvalue = winningvalue + betval[79] * 9;
            }
            if (betval[81] > 0)
            {
                winningvalue = winningvalue + betval[81] * 12;
            }
            if (betval[83] > 0)
            {
                winningvalue = winningvalue + betval[83] * 18;
            }
            if (betval[84] > 0)
            {
                // 84 is the only slot taken times 36 here. The x36 slot for N = 3k + c, with c
                // from 1 to 3, is 12k + 8 + 2c, so 20 = 3*6 + 2 gives 72 + 8 + 4 = 84.
                winningvalue = winningvalue + betval[84] * 36;
            }
            if (betval[85] > 0)
            {
                winningvalue = winningvalue + betval[85] * 18;
            }
            if (betval[87] > 0)
            {
                winningvalue = winningvalue + betval[87] * 6;
            }
            if (betval[89] > 0)
            {
                winningvalue = winningvalue + betval[89] * 9;
            }
            if (betval[90] > 0)
            {
                winningvalue = winningvalue + betval[90] * 18;
            }
            if (betval[91] > 0)
            {
                winningvalue = winningvalue + betval[91] * 9;
            }
            // 148 is read for each N that leaves remainder 2 when divided by 3, 154 for each even
            // N, and 158 for 19 to 21.
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
            if (betval[158] > 0)
            {
                winningvalue = winningvalue + betval[158] * 2;
            }
        }
        /// <summary>
        /// Payout for 19, first number of its row. It reads the nine inner slots B, B+1, B+2, B+6,
        /// B+7, B+8, B+12, B+13 and B+14 with B = 75, then the outside slots 147, 151, 155, 157 and
        /// 158. Example: 4 on slot 82 and 2 on slot 75 add 4*36 + 2*6 = 156.
        /// </summary>
        private void fun_win19()
        {
            if (betval[75] > 0)
            {
                winningvalue = winningvalue + betval[75] * 6;
            }
            if (betval[76] > 0)
            {
                winningvalue = winningvalue + betval[76] * 18;
            }
            if (betval[77] > 0)
            {
                winningvalue = winningvalue + betval[77] * 9;
            }
            // The methods for 19, 20 and 21 all read slot 81, always times 12, so a stake there
            // pays whichever of the three comes up.
            if (betval[81] > 0)
            {
                winningvalue = winningvalue + betval[81] * 12;
            }
            if (betval[82] > 0)
            {
                winningvalue = winningvalue + betval[82] * 36;
            }
            if (betval[83] > 0)
            {
                winningvalue = winningvalue + betval[83] * 18;
            }
            if (betval[87] > 0)
            {
                winningvalue = winningvalue + betval[87] * 6;
            }
            if (betval[88] > 0)
            {
                winningvalue = winningvalue + betval[88] * 18;
            }
            if (betval[89] > 0)
            {
                winningvalue = winningvalue + betval[89] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
            if (betval[158] > 0)
            {
                winningvalue = winningvalue + betval[158] * 2;
            }

        }
        /// <summary>
        /// Payout for 18, last in its row (B = 63): inner slots 63, 67, 68, 69, 73, 74, 75, 79 and
        /// 80, and outside slots 149, 151, 153, 154 and 155. The x6 slots each span two rows, so
        /// slot 63 is shared with the methods for 13 to 17 and slot 75 with those for 16, 17 and 19
        /// to 21.
        /// </summary>
        private void fun_win18()
        {
            if (betval[63] > 0)
            {
                winningvalue = winningvalue + betval[63] * 6;
            }
            if (betval[67] > 0)
            {
                winningvalue = winningvalue + betval[67] * 9;
            }
            if (betval[68] > 0)
            {
                winningvalue = winningvalue + betval[68] * 18;
            }
            if (betval[69] > 0)
            {
                winningvalue = winningvalue + betval[69] * 12;
            }
            if (betval[73] > 0)
            {
                winningvalue = winningvalue + betval[73] * 18;
            }
            if (betval[74] > 0)
            {
                winningvalue = winningvalue + betval[74] * 36;
            }
            if (betval[75] > 0)
            {
                winningvalue = winningvalue + betval[75] * 6;
            }
            if (betval[79] > 0)
            {
                winningvalue = winningvalue + betval[79] * 9;
            }
            if (betval[80] > 0)
            {
                winningvalue = winningvalue + betval[80] * 18;
            }
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            // 153 is read for each N from 1 to 18 and 158 only from 19 up, so 18 is the last
            // number that pays on slot 153.
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
        }
        /// <summary>
        /// Payout for 17, middle of the 16 to 18 row: twelve inner slots from 63 to 79, plus 148,
        /// 151, 153, 156 and 157. Example: 10 on slot 72, its x36 slot, and 10 on slot 148 add
        /// 10*36 + 10*3 = 390.
        /// </summary>
        private void fun_win17()
        {
            if (betval[63] > 0)
            {
                winningvalue = winningvalue + betval[63] * 6;
            }
            if (betval[65] > 0)
            {
                winningvalue = winningvalue + betval[65] * 9;
            }
            if (betval[66] > 0)
            {
                winningvalue = winningvalue + betval[66] * 18;
            }
            if (betval[67] > 0)
            {
                winningvalue = winningvalue + betval[67] * 9;
            }
            if (betval[69] > 0)
            {
                winningvalue = winningvalue + betval[69] * 12;
            }
            if (betval[71] > 0)
            {
                winningvalue = winningvalue + betval[71] * 18;
            }
            if (betval[72] > 0)
            {
                winningvalue = winningvalue + betval[72] * 36;
            }
            if (betval[73] > 0)
            {
                winningvalue = winningvalue + betval[73] * 18;
            }
            if (betval[75] > 0)
            {
                winningvalue = winningvalue + betval[75] * 6;
            }
            if (betval[77] > 0)
            {
                winningvalue = winningvalue + betval[77] * 9;
            }
            if (betval[78] > 0)
            {
                winningvalue = winningvalue + betval[78] * 18;
            }
            if (betval[79] > 0)
            {
                winningvalue = winningvalue + betval[79] * 9;
            }
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 16, first of its row (B = 63): slots 63, 64, 65, 69, 70, 71, 75, 76 and 77,
        /// then 147, 151, 153, 154 and 155. Its x36 slot follows 12k + 8 + 2c with 16 = 3*5 + 1,
        /// giving 60 + 8 + 2 = 70.
        /// </summary>
        private void fun_win16()
        {
            if (betval[63] > 0)
            {
                winningvalue = winningvalue + betval[63] * 6;
            }
            if (betval[64] > 0)
            {
                winningvalue = winningvalue + betval[64] * 18;
            }
            if (betval[65] > 0)
            {
                winningvalue = winningvalue + betval[65] * 9;
            }
            if (betval[69] > 0)
            {
                winningvalue = winningvalue + betval[69] * 12;
            }
            if (betval[70] > 0)
            {
                winningvalue = winningvalue + betval[70] * 36;
            }
            if (betval[71] > 0)
            {
                winningvalue = winningvalue + betval[71] * 18;
            }
            if (betval[75] > 0)
            {
                winningvalue = winningvalue + betval[75] * 6;
            }
            if (betval[76] > 0)
            {
                winningvalue = winningvalue + betval[76] * 18;
            }
            if (betval[77] > 0)
            {
                winningvalue = winningvalue + betval[77] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
        }
        /// <summary>
        /// Payout for 15, last of the 13 to 15 row (B = 51). On the slots it shares with other
        /// methods (51, 55 and 56 with 12, and 63, 67 and 68 with 18), it uses the same factor as
        /// they do.
        /// </summary>
        private void fun_win15()
        {
            if (betval[51] > 0)
            {
                winningvalue = winningvalue + betval[51] * 6;
            }
            if (betval[55] > 0)
            {
                winningvalue = winningvalue + betval[55] * 9;
            }
            if (betval[56] > 0)
            {
                winningvalue = winningvalue + betval[56] * 18;
            }
            if (betval[57] > 0)
            {
                winningvalue = winningvalue + betval[57] * 12;
            }
            if (betval[61] > 0)
            {
                winningvalue = winningvalue + betval[61] * 18;
            }
            if (betval[62] > 0)
            {
                winningvalue = winningvalue + betval[62] * 36;
            }
            if (betval[63] > 0)
            {
                winningvalue = winningvalue + betval[63] * 6;
            }
            if (betval[67] > 0)
            {
                winningvalue = winningvalue + betval[67] * 9;
            }
            if (betval[68] > 0)
            {
                winningvalue = winningvalue + betval[68] * 18;
            }
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 14: twelve inner slots from 51 to 67, plus 148, 151, 153, 154 and 155.
        /// Example: 3 each on slots 60, 57 and 154 add 3*36 + 3*12 + 3*2 = 108 + 36 + 6 = 150.
        /// </summary>
        private void fun_win14()
        {
            if (betval[51] > 0)
            {
                winningvalue = winningvalue + betval[51] * 6;
            }
            if (betval[53] > 0)
            {
                winningvalue = winningvalue + betval[53] * 9;
            }
            if (betval[54] > 0)
            {
                winningvalue = winningvalue + betval[54] * 18;
            }
            if (betval[55] > 0)
            {
                winningvalue = winningvalue + betval[55] * 9;
            }
            if (betval[57] > 0)
            {
                winningvalue = winningvalue + betval[57] * 12;
            }
            if (betval[59] > 0)
            {
                winningvalue = winningvalue + betval[59] * 18;
            }
            if (betval[60] > 0)
            {
                winningvalue = winningvalue + betval[60] * 36;
            }
            if (betval[61] > 0)
            {
                winningvalue = winningvalue + betval[61] * 18;
            }
            if (betval[63] > 0)
            {
                winningvalue = winningvalue + betval[63] * 6;
            }
            if (betval[65] > 0)
            {
                winningvalue = winningvalue + betval[65] * 9;
            }
            if (betval[66] > 0)
            {
                winningvalue = winningvalue + betval[66] * 18;
            }
            if (betval[67] > 0)
            {
                winningvalue = winningvalue + betval[67] * 9;
            }
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
        }
        /// <summary>
        /// Payout for 13, the first number that pays on slot 151. It reads inner slots 51, 52, 53,
        /// 57, 58, 59, 63, 64 and 65, then 147, 151, 153, 156 and 157.
        /// </summary>
        private void fun_win13()
        {
            if (betval[51] > 0)
            {
                winningvalue = winningvalue + betval[51] * 6;
            }
            if (betval[52] > 0)
            {
                winningvalue = winningvalue + betval[52] * 18;
            }
            if (betval[53] > 0)
            {
                winningvalue = winningvalue + betval[53] * 9;
            }
            if (betval[57] > 0)
            {
                winningvalue = winningvalue + betval[57] * 12;
            }
            if (betval[58] > 0)
            {
                winningvalue = winningvalue + betval[58] * 36;
            }
            if (betval[59] > 0)
            {
                winningvalue = winningvalue + betval[59] * 18;
            }
            if (betval[63] > 0)
            {
                winningvalue = winningvalue + betval[63] * 6;
            }
            if (betval[64] > 0)
            {
                winningvalue = winningvalue + betval[64] * 18;
            }
            if (betval[65] > 0)
            {
                winningvalue = winningvalue + betval[65] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[151] > 0)
            {
                winningvalue = winningvalue + betval[151] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 12, the last number that pays on slot 150. With B = 39 it reads 39, 43, 44,
        /// 45, 49, 50, 51, 55 and 56, then 149, 150, 153, 154 and 155.
        /// </summary>
        private void fun_win12()
        {
            if (betval[39] > 0)
            {
                winningvalue = winningvalue + betval[39] * 6;
            }
            if (betval[43] > 0)
            {
                winningvalue = winningvalue + betval[43] * 9;
            }
            if (betval[44] > 0)
            {
                winningvalue = winningvalue + betval[44] * 18;
            }
            if (betval[45] > 0)
            {
                winningvalue = winningvalue + betval[45] * 12;
            }
            if (betval[49] > 0)
            {
                winningvalue = winningvalue + betval[49] * 18;
            }
            if (betval[50] > 0)
            {
                winningvalue = winningvalue + betval[50] * 36;
            }
            if (betval[51] > 0)
            {
                winningvalue = winningvalue + betval[51] * 6;
            }
            if (betval[55] > 0)
            {
                winningvalue = winningvalue + betval[55] * 9;
            }
            if (betval[56] > 0)
            {
                winningvalue = winningvalue + betval[56] * 18;
            }
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
        }
        /// <summary>
        /// Payout for 11: the twelve-slot middle-number pattern with B = 39 (39 up to 55), plus
        /// outside slots 148, 150, 153, 156 and 157.
        /// </summary>
        private void fun_win11()
        {
            if (betval[39] > 0)
            {
                winningvalue = winningvalue + betval[39] * 6;
            }
            if (betval[41] > 0)
            {
                winningvalue = winningvalue + betval[41] * 9;
            }
            if (betval[42] > 0)
            {
                winningvalue = winningvalue + betval[42] * 18;
            }
            if (betval[43] > 0)
            {
                winningvalue = winningvalue + betval[43] * 9;
            }
            if (betval[45] > 0)
            {
                winningvalue = winningvalue + betval[45] * 12;
            }
            if (betval[47] > 0)
            {
                winningvalue = winningvalue + betval[47] * 18;
            }
            if (betval[48] > 0)
            {
                winningvalue = winningvalue + betval[48] * 36;
            }
            if (betval[49] > 0)
            {
                winningvalue = winningvalue + betval[49] * 18;
            }
            if (betval[51] > 0)
            {
                winningvalue = winningvalue + betval[51] * 6;
            }
            if (betval[53] > 0)
            {
                winningvalue = winningvalue + betval[53] * 9;
            }
            if (betval[54] > 0)
            {
                winningvalue = winningvalue + betval[54] * 18;
            }
            if (betval[55] > 0)
            {
                winningvalue = winningvalue + betval[55] * 9;
            }
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 10 with B = 39: slots 39, 40, 41, 45, 46, 47, 51, 52 and 53, and outside
        /// slots 147, 150, 153, 154 and 156. Example: 1 each on slots 46 and 45 adds 36 + 12 = 48.
        /// </summary>
        private void fun_win10()
        {
            if (betval[39] > 0)
            {
                winningvalue = winningvalue + betval[39] * 6;
            }
            if (betval[40] > 0)
            {
                winningvalue = winningvalue + betval[40] * 18;
            }
            if (betval[41] > 0)
            {
                winningvalue = winningvalue + betval[41] * 9;
            }
            if (betval[45] > 0)
            {
                winningvalue = winningvalue + betval[45] * 12;
            }
            if (betval[46] > 0)
            {
                winningvalue = winningvalue + betval[46] * 36;
            }
            if (betval[47] > 0)
            {
                winningvalue = winningvalue + betval[47] * 18;
            }
            if (betval[51] > 0)
            {
                winningvalue = winningvalue + betval[51] * 6;
            }
            if (betval[52] > 0)
            {
                winningvalue = winningvalue + betval[52] * 18;
            }
            if (betval[53] > 0)
            {
                winningvalue = winningvalue + betval[53] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
        }
        /// <summary>
        /// Payout for 9 with B = 27: slots 27, 31, 32, 33, 37, 38, 39, 43 and 44, and outside slots
        /// 149, 150, 153, 155 and 157. Slot 39 (x6) is also read by the methods for 7, 8, 10, 11
        /// and 12.
        /// </summary>
        private void fun_win9()
        {
            if (betval[27] > 0)
            {
                winningvalue = winningvalue + betval[27] * 6;
            }
            if (betval[31] > 0)
            {
                winningvalue = winningvalue + betval[31] * 9;
            }
            if (betval[32] > 0)
            {
                winningvalue = winningvalue + betval[32] * 18;
            }
            if (betval[33] > 0)
            {
                winningvalue = winningvalue + betval[33] * 12;
            }
            if (betval[37] > 0)
            {
                winningvalue = winningvalue + betval[37] * 18;
            }
            if (betval[38] > 0)
            {
                winningvalue = winningvalue + betval[38] * 36;
            }
            if (betval[39] > 0)
            {
                winningvalue = winningvalue + betval[39] * 6;
            }
            if (betval[43] > 0)
            {
                winningvalue = winningvalue + betval[43] * 9;
            }
            if (betval[44] > 0)
            {
                winningvalue = winningvalue + betval[44] * 18;
            }
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 8: the middle-of-row pattern with B = 27, twelve inner slots, plus 148, 150,
        /// 153, 154 and 156. Example: 2 each on slot 36, its x36 slot, and slot 156 adds 2*36 + 2*2
        /// = 76.
        /// </summary>
        private void fun_win8()
        {
            if (betval[27] > 0)
            {
                winningvalue = winningvalue + betval[27] * 6;
            }
            if (betval[29] > 0)
            {
                winningvalue = winningvalue + betval[29] * 9;
            }
            if (betval[30] > 0)
            {
                winningvalue = winningvalue + betval[30] * 18;
            }
            if (betval[31] > 0)
            {
                winningvalue = winningvalue + betval[31] * 9;
            }
            if (betval[33] > 0)
            {
                winningvalue = winningvalue + betval[33] * 12;
            }
            if (betval[35] > 0)
            {
                winningvalue = winningvalue + betval[35] * 18;
            }
            if (betval[36] > 0)
            {
                winningvalue = winningvalue + betval[36] * 36;
            }
            if (betval[37] > 0)
            {
                winningvalue = winningvalue + betval[37] * 18;
            }
            if (betval[39] > 0)
            {
                winningvalue = winningvalue + betval[39] * 6;
            }
            if (betval[41] > 0)
            {
                winningvalue = winningvalue + betval[41] * 9;
            }
            if (betval[42] > 0)
            {
                winningvalue = winningvalue + betval[42] * 18;
            }
            if (betval[43] > 0)
            {
                winningvalue = winningvalue + betval[43] * 9;
            }
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
        }
        /// <summary>
        /// Payout for 7 with B = 27: slots 27, 28, 29, 33, 34, 35, 39, 40 and 41, and outside slots
        /// 147, 150, 153, 155 and 157.
        /// </summary>
        private void fun_win7()
        {
            if (betval[27] > 0)
            {
                winningvalue = winningvalue + betval[27] * 6;
            }
            if (betval[28] > 0)
            {
                winningvalue = winningvalue + betval[28] * 18;
            }
            if (betval[29] > 0)
            {
                winningvalue = winningvalue + betval[29] * 9;
            }
            if (betval[33] > 0)
            {
                winningvalue = winningvalue + betval[33] * 12;
            }
            if (betval[34] > 0)
            {
                winningvalue = winningvalue + betval[34] * 36;
            }
            if (betval[35] > 0)
            {
                winningvalue = winningvalue + betval[35] * 18;
            }
            if (betval[39] > 0)
            {
                winningvalue = winningvalue + betval[39] * 6;
            }
            if (betval[40] > 0)
            {
                winningvalue = winningvalue + betval[40] * 18;
            }
            if (betval[41] > 0)
            {
                winningvalue = winningvalue + betval[41] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 6 with B = 15: slots 15, 19, 20, 21, 25, 26, 27, 31 and 32, and outside slots
        /// 149, 150, 153, 154 and 156.
        /// </summary>
        private void fun_win6()
        {
            if (betval[15] > 0)
            {
                winningvalue = winningvalue + betval[15] * 6;
            }
            if (betval[19] > 0)
            {
                winningvalue = winningvalue + betval[19] * 9;
            }
            if (betval[20] > 0)
            {
                winningvalue = winningvalue + betval[20] * 18;
            }
            if (betval[21] > 0)
            {
                winningvalue = winningvalue + betval[21] * 12;
            }
            if (betval[25] > 0)
            {
                winningvalue = winningvalue + betval[25] * 18;
            }
            if (betval[26] > 0)
            {
                winningvalue = winningvalue + betval[26] * 36;
            }
            if (betval[27] > 0)
            {
                winningvalue = winningvalue + betval[27] * 6;
            }
            if (betval[31] > 0)
            {
                winningvalue = winningvalue + betval[31] * 9;
            }
            if (betval[32] > 0)
            {
                winningvalue = winningvalue + betval[32] * 18;
            }
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
        }
        /// <summary>
        /// Payout for 5, middle of the 4 to 6 row: twelve inner slots with B = 15, plus 148, 150,
        /// 153, 155 and 157. Example: a stake of 5 on slot 21 (x12) adds 60 here, and the same 60
        /// in the methods for 4 and 6.
        /// </summary>
        private void fun_win5()
        {
            if (betval[15] > 0)
            {
                winningvalue = winningvalue + betval[15] * 6;
            }
            if (betval[17] > 0)
            {
                winningvalue = winningvalue + betval[17] * 9;
            }
            if (betval[18] > 0)
            {
                winningvalue = winningvalue + betval[18] * 18;
            }
            if (betval[19] > 0)
            {
                winningvalue = winningvalue + betval[19] * 9;
            }
            if (betval[21] > 0)
            {
                winningvalue = winningvalue + betval[21] * 12;
            }
            if (betval[23] > 0)
            {
                winningvalue = winningvalue + betval[23] * 18;
            }
            if (betval[24] > 0)
            {
                winningvalue = winningvalue + betval[24] * 36;
            }
            if (betval[25] > 0)
            {
                winningvalue = winningvalue + betval[25] * 18;
            }
            if (betval[27] > 0)
            {
                winningvalue = winningvalue + betval[27] * 6;
            }
            if (betval[29] > 0)
            {
                winningvalue = winningvalue + betval[29] * 9;
            }
            if (betval[30] > 0)
            {
                winningvalue = winningvalue + betval[30] * 18;
            }
            if (betval[31] > 0)
            {
                winningvalue = winningvalue + betval[31] * 9;
            }
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 4 with B = 15: slots 15, 16, 17, 21, 22, 23, 27, 28 and 29, and outside slots
        /// 147, 150, 153, 154 and 156. Slot 15 (x6) is shared with 1 to 3 and 5 to 6, and slot 27
        /// with 5 to 9.
        /// </summary>
        private void fun_win4()
        {
            if (betval[15] > 0)
            {
                winningvalue = winningvalue + betval[15] * 6;
            }
            if (betval[16] > 0)
            {
                winningvalue = winningvalue + betval[16] * 18;
            }
            if (betval[17] > 0)
            {
                winningvalue = winningvalue + betval[17] * 9;
            }
            if (betval[21] > 0)
            {
                winningvalue = winningvalue + betval[21] * 12;
            }
            if (betval[22] > 0)
            {
                winningvalue = winningvalue + betval[22] * 36;
            }
            if (betval[23] > 0)
            {
                winningvalue = winningvalue + betval[23] * 18;
            }
            if (betval[27] > 0)
            {
                winningvalue = winningvalue + betval[27] * 6;
            }
            if (betval[28] > 0)
            {
                winningvalue = winningvalue + betval[28] * 18;
            }
            if (betval[29] > 0)
            {
                winningvalue = winningvalue + betval[29] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
        }
        /// <summary>
        /// Payout for 3. It follows the last-of-row pattern with B = 3, except that slot 3 is taken
        /// times 7 and slot 7 times 12, where later rows use 6 and 9 at those offsets. Outside
        /// slots are 149, 150, 153, 155 and 157.
        /// </summary>
        private void fun_win3()
        {
            // Slot 3 is read, always times 7, by the methods for 0, 1, 2 and 3.
            if (betval[3] > 0)
            {
                winningvalue = winningvalue + betval[3] * 7;
            }
            if (betval[7] > 0)
            {
                winningvalue = winningvalue + betval[7] * 12;
            }
            if (betval[8] > 0)
            {
                winningvalue = winningvalue + betval[8] * 18;
            }
            if (betval[9] > 0)
            {
                winningvalue = winningvalue + betval[9] * 12;
            }
            if (betval[13] > 0)
            {
                winningvalue = winningvalue + betval[13] * 18;
            }
            if (betval[14] > 0)
            {
                winningvalue = winningvalue + betval[14] * 36;
            }
            if (betval[15] > 0)
            {
                winningvalue = winningvalue + betval[15] * 6;
            }
            if (betval[19] > 0)
            {
                winningvalue = winningvalue + betval[19] * 9;
            }
            if (betval[20] > 0)
            {
                winningvalue = winningvalue + betval[20] * 18;
            }
            if (betval[149] > 0)
            {
                winningvalue = winningvalue + betval[149] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 2, middle of the first row: slot 3 (x7), slots 5, 6, 7 and 9 (x12), slots 11,
        /// 12, 13, 15, 17, 18 and 19, and outside slots 148, 150, 153, 154 and 156. Slots 5 and 6
        /// carry the same x12 factor here as in the method for 0.
        /// </summary>
        private void fun_win2()
        {
            if (betval[3] > 0)
            {
                winningvalue = winningvalue + betval[3] * 7;
            }
            if (betval[5] > 0)
            {
                winningvalue = winningvalue + betval[5] * 12;
            }
            if (betval[6] > 0)
            {
                winningvalue = winningvalue + betval[6] * 12;
            }
            if (betval[7] > 0)
            {
                winningvalue = winningvalue + betval[7] * 12;
            }
            if (betval[9] > 0)
            {
                winningvalue = winningvalue + betval[9] * 12;
            }
            if (betval[11] > 0)
            {
                winningvalue = winningvalue + betval[11] * 18;
            }
            if (betval[12] > 0)
            {
                winningvalue = winningvalue + betval[12] * 36;
            }
            if (betval[13] > 0)
            {
                winningvalue = winningvalue + betval[13] * 18;
            }
            if (betval[15] > 0)
            {
                winningvalue = winningvalue + betval[15] * 6;
            }
            if (betval[17] > 0)
            {
                winningvalue = winningvalue + betval[17] * 9;
            }
            if (betval[18] > 0)
            {
                winningvalue = winningvalue + betval[18] * 18;
            }
            if (betval[19] > 0)
            {
                winningvalue = winningvalue + betval[19] * 9;
            }
            if (betval[148] > 0)
            {
                winningvalue = winningvalue + betval[148] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[154] > 0)
            {
                winningvalue = winningvalue + betval[154] * 2;
            }
            if (betval[156] > 0)
            {
                winningvalue = winningvalue + betval[156] * 2;
            }
        }
        /// <summary>
        /// Payout for 1: slot 3 (x7), slots 4, 5 (x12), 9, 10, 11, 15, 16 and 17, and outside slots
        /// 147, 150, 153, 155 and 157. Example: 1 each on slots 10 and 4 adds 36 + 18 = 54.
        /// </summary>
        private void fun_win1()
        {
            if (betval[3] > 0)
            {
                winningvalue = winningvalue + betval[3] * 7;
            }
            if (betval[4] > 0)
            {
                winningvalue = winningvalue + betval[4] * 18;
            }
            if (betval[5] > 0)
            {
                winningvalue = winningvalue + betval[5] * 12;
            }
            if (betval[9] > 0)
            {
                winningvalue = winningvalue + betval[9] * 12;
            }
            if (betval[10] > 0)
            {
                winningvalue = winningvalue + betval[10] * 36;
            }
            if (betval[11] > 0)
            {
                winningvalue = winningvalue + betval[11] * 18;
            }
            if (betval[15] > 0)
            {
                winningvalue = winningvalue + betval[15] * 6;
            }
            if (betval[16] > 0)
            {
                winningvalue = winningvalue + betval[16] * 18;
            }
            if (betval[17] > 0)
            {
                winningvalue = winningvalue + betval[17] * 9;
            }
            if (betval[147] > 0)
            {
                winningvalue = winningvalue + betval[147] * 3;
            }
            if (betval[150] > 0)
            {
                winningvalue = winningvalue + betval[150] * 3;
            }
            if (betval[153] > 0)
            {
                winningvalue = winningvalue + betval[153] * 2;
            }
            if (betval[155] > 0)
            {
                winningvalue = winningvalue + betval[155] * 2;
            }
            if (betval[157] > 0)
            {
                winningvalue = winningvalue + betval[157] * 2;
            }
        }
        /// <summary>
        /// Payout for 0 over six slots: slot 0 times 36, slots 1 and 4 times 18, slot 3 times 7,
        /// and slots 5 and 6 times 12. Every other fun_winN method reads some slot from 147 up;
        /// this one reads none, so no stake there pays on 0. Example: 10 on slot 0 adds 360.
        /// </summary>
        private void fun_win0()
        {
            if (betval[0] > 0)
            {
                winningvalue = winningvalue + betval[0] * 36;
            }
            if (betval[1] > 0)
            {
                winningvalue = winningvalue + betval[1] * 18;
            }
            if (betval[3] > 0)
            {
                winningvalue = winningvalue + betval[3] * 7;
            }
            if (betval[4] > 0)
            {
                winningvalue = winningvalue + betval[4] * 18;
            }
            if (betval[5] > 0)
            {
                winningvalue = winningvalue + betval[5] * 12;
            }
            if (betval[6] > 0)
            {
                winningvalue = winningvalue + betval[6] * 12;
            }
        }

        #region Bet Function
        /// <summary>
        /// Closes bet input. Clearing flag_bet makes every funbet call fail its test until the flag
        /// is set again. It also empties and hides the typed-bet box, hides the first 50
        /// imgbetbtnglow images, and stops the bet-glow and previous-bet-glow timers while hiding
        /// their images. No stake changes, so betval and totalbet keep their values.
        /// </summary>
        private void BetFunction()
        {
            flag_bet = false;
            flagTextBetInput = false;
            txtinputbet.Text = "";
            txtinputbet.Visibility = Visibility.Hidden;
            // The loop runs to 50, so imgbetbtnglow must hold at least 50 images.
            // BetInitilizeFunction and funbet also index it with winningnumber.
            for (int glow = 0; glow < 50; glow++)
            {
                imgbetbtnglow[glow].Visibility = System.Windows.Visibility.Hidden;
            }
            timer_betglow.Stop();
            ImgBetGlow.Visibility = System.Windows.Visibility.Hidden;
            timer_previousbet_glow.Stop();
            ImgPrevBetGlow.Visibility = System.Windows.Visibility.Hidden;
            ImgPrevBet.Visibility = System.Windows.Visibility.Hidden;
        }
        #endregion

        /// <summary>
        /// Submits the built bet through Service1Client, sending ClassSession's Designation and
        /// SessionId, SingleRulute and GameRoundID. It then passes the reply, or ERROR after an
        /// exception, to MessageRecieved. When called on the window's dispatcher thread it starts a
        /// new thread running itself and returns at once, so the blocking service call does not run
        /// on the UI thread.
        /// </summary>
        private void SendBetData()
        {
            // Dispatcher.Thread is the thread that owns the window. On the second entry, on the
            // new thread, this test fails and execution falls through to the service call.
            if (this.Dispatcher.Thread == Thread.CurrentThread)
            {
                // A new Thread is a foreground thread by default, so a submit in flight keeps the
                // process alive until the call returns.
                var newThread = new Thread(SendBetData);
                newThread.Start();
                return;
            }

            // retVal is overwritten by the reply or by ERROR before MessageRecieved reads it.
            int deadLockCounter = 0;
            string retVal = string.Empty;
            // A new client is created for each submit, so submits running at the same time never
            // share a channel.
            var client = new Service1Client();
            try
            {
                while (true)
                {
                    try
                    {
                        // SingleRulute and GameRoundID are read here on the worker thread, so they
                        // hold whatever values they have when the thread reaches this call, not
                        // when SendBetData was entered.
                        retVal = client.RueluteSubmitRecordMob(ClassSession.Designation, SingleRulute, ClassSession.SessionId, GameRoundID);
                        break;
                    }
                    catch(Exception)
                    {
                        // looking for deadLock situation
                        retVal = "ERROR";
                        deadLockCounter++;
                        if (deadLockCounter >= 0)
                            break;
                    }
                }
            }
            finally
            {
                // The client is closed, or aborted if its channel faulted, so every pass releases
                // its channel.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            // This runs on the worker thread, after the client is released, and not on the
            // dispatcher thread. Any handler that touches controls must marshal to the dispatcher
            // first.
            MessageRecieved(this, new StringEventArgs(retVal.ToString()));
        }

        #region FunBetOk
        /// <summary>
        /// Ends betting for the round: stops timer_bet, sets flagBetOk, then branches on totalbet.
        /// At or above Min_Bet it builds the bet with CreateBetData and hands it to SendBetData,
        /// which returns at once when called from the UI thread. Otherwise it clears every slot and
        /// total so nothing carries into the next round. Example: if Min_Bet were 10, a totalbet of
        /// 5 shows the minimum-bet message and clears, 0 clears without a message, and 10 is sent.
        /// </summary>
        private void funBetOk()
        {
            txttest.Text = "";
            flagBetOk = true;
            timer_bet.Stop();
            // totalbet must also be above 0, so even a Min_Bet of 0 or less never sends an empty
            // bet.
            if (totalbet > 0 && totalbet >= Min_Bet)
            {
                // CreateBetData runs before SendBetData so that the bet it builds is in place when
                // the worker reads it.
                CreateBetData(); txtMessage.Text = "";
                SendBetData();
                flagupbetok = false;
            }
            else
            {
                if (totalbet < Min_Bet && totalbet > 0)
                {
                    txtMessage.Text = "Your Bet is Less Than Minimum Bet";
                }
                // The 159 iterations cover indices 0 to 158, the highest slot any fun_winN method
                // reads. For each slot the stake, previous stake, label and chip image are
                // cleared, so the previous bet is lost as well.
                for (int clear = 0; clear < 159; clear++)
                {
                    betval[clear] = 0;
                    previousbetval[clear] = 0;
                    txtbet[clear].Text = "";
                    imgbet[clear].Visibility = System.Windows.Visibility.Hidden;
                }
                // Both totals go to 0 and the label shows 0, in line with the cleared slots.
                m_totprevbet = 0;
                totalbet = 0;
                txttotalbet.Text = Convert.ToString(totalbet);

                flagpreviousbet = false;
                flagupbetok = false;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Clears the last round's stakes once. It acts only while flag is true and then sets flag
        /// to false, so only the first funbet call after flag is raised wipes betval,
        /// previousbetval and the totals. It also hides the previous-bet images and the
        /// winning-number glow and stops their timers. Unlike funBetOk's clear path, it leaves
        /// txtbet and imgbet as they are.
        /// </summary>
        private void BetInitilizeFunction()
        {
            if (flag)
            {
                for (int clear = 0; clear < 159; clear++)
                {
                    betval[clear] = 0;
                    previousbetval[clear] = 0;
                }
                totalbet = 0;
                m_totprevbet = 0;
                txttotalbet.Text = Convert.ToString(totalbet);
                flag = false;
                flagpreviousbet = false;
                ImgPrevBet.Visibility = System.Windows.Visibility.Hidden;
                ImgPrevBetGlow.Visibility = System.Windows.Visibility.Hidden;
                timer_previousbet_glow.Stop();
                timer_outputno_glow.Stop();
                // winningnumber must be a valid index into imgbetbtnglow when this line runs.
                imgbetbtnglow[winningnumber].Visibility = System.Windows.Visibility.Hidden;
                txttest.Text = "";
            }

        }
        #endregion

        /// <summary>
        /// Selects the chip value that funbet uses. It stores the amount and its slot, then shows
        /// imgBetMultiplyAmt[index] and hides the other seven images. An index outside 0 to 7 hides
        /// all eight but still stores the amount. Example: index 2 with amount 50 shows image 2,
        /// and funbet then tests betval[p] + 50 against MaxBet.
        /// </summary>
        private void funMultiplyBetAmt(int index, int multiplyAmt)
        {
            BetMultipleAmt = multiplyAmt;
            BetMultipleAmtIndex = index;

            // imgBetMultiplyAmt must hold at least eight images.
            for (int i = 0; i < 8; i++)
            {
                if (i == index)
                {
                    imgBetMultiplyAmt[i].Visibility = Visibility.Visible;
                }
                else
                {
                    imgBetMultiplyAmt[i].Visibility = Visibility.Hidden;
                }
            }
        }
        /// <summary>
        /// Checks a placement on slot p, after first letting BetInitilizeFunction clear the last
        /// round. All four conditions must hold: val_score above Min_balance, flag_bet set,
        /// betval[p] plus the chip within MaxBet, and the chip no larger than val_score. Example:
        /// with val_score 100, chip 50 and betval[p] 4960, the sum 5010 exceeds 5000 and nothing
        /// happens. On success it marks array_bet[p], clears flag_mseup[p], hides the previous-bet
        /// images, stops the glow timers and starts timer_bet. It does not change betval or
        /// totalbet itself.
        /// </summary>
        private void funbet(int p)
        {
            BetInitilizeFunction();
            if (val_score > Min_balance && flag_bet && betval[p] + BetMultipleAmt <= MaxBet && BetMultipleAmt <= val_score)
            {
                flagpreviousbet = false;
                // array_bet and flag_mseup are marked per slot, so p must be a valid index for
                // them as well as for betval.
                array_bet[p] = 1;
                flag_mseup[p] = false;
                ImgPrevBet.Visibility = System.Windows.Visibility.Hidden;
                ImgPrevBetGlow.Visibility = System.Windows.Visibility.Hidden;
                timer_outputno_glow.Stop();
                imgbetbtnglow[winningnumber].Visibility = System.Windows.Visibility.Hidden;
                timer_previousbet_glow.Stop();
                // timer_bet keeps running until funBetOk stops it when betting closes.
                timer_bet.Start();
            }
        }
    }
}
