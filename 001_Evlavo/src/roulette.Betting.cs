/*
 * Places and removes chips on a 159-spot roulette betting layout. A single index names the same
 * spot in betval, previousbetval, imgbet, txtbet and array_bet. Placing a chip moves
 * BetMultipleAmt from the credit val_score into the spot and into the totals totalbet and
 * m_totprevbet. Cancelling moves the spot's whole stake back, so credit plus totalbet stays the
 * same across both actions. A right click is matched against fixed canvas rectangles to find the
 * spot to cancel, and the key path walks array_bet and hands each marked index to funbet. Placing
 * and cancelling are both refused while the wheel turns or when WheelTime is 10 or less.
 */
using System;
using System.Windows.Interop;
using System.IO.Ports;
using System.Media;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
namespace Evlavo
{
    /// <summary>
    /// Roulette game UI logic
    /// </summary>
    public partial class roulette : Window
    {
        /// <summary>
        /// Refunds the whole stake on spot p, not one BetMultipleAmt step, and clears that spot's
        /// chip and label. The guard keeps the same timing rules as BettingFunction. A bet cannot
        /// be pulled back once flag_bet is false, while the wheel is turning, or when 10 or fewer
        /// WheelTime remain. It also cannot be pulled back after flagBetOk or flagtake is set. A
        /// spot holding zero or less is left alone, so calling this twice for the same spot refunds
        /// it only once.
        /// </summary>
        void FunctionCancelBet(int p)
        {
            // Returning here leaves every value and control untouched. The stake test uses <= 0
            // while the right-click handler tests != 0, so only a positive stake ever reaches the
            // refund below.
            if (flagBetOk || flagtake || flag_bet == false || WheelTime <= 10 || flagwheelrotation || betval[p] <= 0)
            {
                return;
            }
            // The three running values are reduced by betval[p] before it is zeroed further down.
            // Moving the reset above these lines would refund nothing. Example: credit 90, spot 10
            // and totalbet 10 become credit 100, spot 0 and totalbet 0.
            val_score = val_score + betval[p];
            // m_totprevbet goes down by the amount the spot holds, which mirrors how
            // BettingFunction raises it step by step. For bets placed and cancelled through this
            // file, it therefore moves in step with totalbet.
            m_totprevbet -= betval[p];
            totalbet = totalbet - betval[p];
            // Credit is shown with two decimals, while the total further down is written with
            // Convert.ToString. The two boxes can therefore format their numbers differently.
            txtcredit.Text = string.Format("{0:f2}", val_score);
            // previousbetval[p] is set to zero outright rather than reduced by the refunded
            // amount. Any amount it held beyond betval[p] is dropped as well.
            betval[p] = 0;
            previousbetval[p] = 0;
            // Collapsed removes the chip image from layout, and the empty label makes the spot
            // look unbet again. These two settings undo what BettingFunction shows when a step is
            // accepted.
            imgbet[p].Visibility = System.Windows.Visibility.Collapsed;
            txtbet[p].Text = "";
            // The total is rewritten after the subtraction so the box shows the new sum. Once
            // every spot is cancelled it reads 0.
            txttotalbet.Text = Convert.ToString(totalbet);
        }

        /// <summary>
        /// Replays every spot marked with 1 in array_bet, in index order from 0 to 158. Entries
        /// holding any other value are skipped. The bound 159 matches the spot indices the
        /// right-click handler maps, so array_bet must have at least 159 entries or the loop throws
        /// IndexOutOfRangeException. This loop applies no betting-state check of its own.
        /// </summary>
        private void KeyBetFuntction()
        {
            for (int i = 0; i < 159; i++)
            {
                if (array_bet[i] == 1)
                {
                    // funbet is called once per marked spot, with the spot index as its only
                    // argument.
                    funbet(i);
                }
            }
        }
        /// <summary>
        /// Adds one BetMultipleAmt step to spot keynum. All six conditions must hold: credit above
        /// Min_balance, flag_bet set, more than 10 left on WheelTime, wheel not rotating, the step
        /// affordable, and the spot staying within MaxBet after the step. Example: with MaxBet 500,
        /// a spot at 450 and a step of 100, the new stake would be 550. That fails the check and
        /// takes the else branch however much credit there is.
        /// </summary>
        private void BettingFunction(int keynum)
        {
            // Credit must be strictly above Min_balance and also at least the step size; both
            // tests apply. Example: with Min_balance 0, credit 5 and a step of 10, the first test
            // passes but the step is not affordable, so the bet is refused.
            if (val_score > Min_balance && flag_bet && WheelTime > 10 && betval[keynum] + BetMultipleAmt <= MaxBet && !flagwheelrotation && BetMultipleAmt <= val_score)
            {
                // When FlagFastBet is set the call returns with nothing changed. It also shows no
                // message, because the refusal message comes only from the else branch.
                if (FlagFastBet)
                {
                    return;
                }
                // Credit is debited first, and the same amount is added to the spot, its
                // previousbetval entry and both totals, so val_score plus totalbet is unchanged.
                // Example: credit 100 with a step of 10 leaves credit 90, spot 10 and totalbet 10.
                val_score = val_score - BetMultipleAmt;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                betval[keynum] = betval[keynum] + BetMultipleAmt;
                previousbetval[keynum] = previousbetval[keynum] + BetMultipleAmt;
                totalbet = totalbet + BetMultipleAmt;
                m_totprevbet = m_totprevbet + BetMultipleAmt;
                txttotalbet.Text = Convert.ToString(totalbet);
                // Showing the chip and its amount marks the spot as bet. FunctionCancelBet
                // reverses exactly these two settings.
                imgbet[keynum].Visibility = System.Windows.Visibility.Visible;
                txtbet[keynum].Text = Convert.ToString(betval[keynum]);
                // timer_betglow is started and flagupbetok set to true on every accepted step.
                // Nothing in this file turns either of them back off.
                timer_betglow.Start();
                flagupbetok = true;
                // The sound plays only while the window is visible. Stopping it before playing
                // restarts the sound for each accepted step.
                if (Visibility == Visibility.Visible)
                {
                    bet.Stop();
                    bet.Play();
                }
                // txttest is cleared after each accepted step.
                txttest.Text = "";
            }
            else
            {
                // Every failed condition lands here, including the MaxBet limit, closed betting
                // and a turning wheel, and the message is the same in each case. timer_bet is
                // stopped on every refusal.
                timer_bet.Stop();
                txtMessage.Text = "Credit Insufficient";
                // The colour is a nearly opaque green built from the ARGB components 250, 23, 225,
                // 23.
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
            }
        }
        /// <summary>
        /// Cancels the bet under a right-clicked point. Besides FunctionCancelBet's own checks,
        /// this handler also refuses while flagTextBetInput is set or while credit is at or below
        /// Min_balance. No cancel happens in either of those states, even for a spot that holds a
        /// bet.
        /// </summary>
        private void Roulette_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The position is measured relative to parentCanvas, so every rectangle below is in
            // that canvas's coordinates. The rectangles must be changed together with any change
            // to the canvas layout.
            Point p1 = e.GetPosition(parentCanvas);
            // These checks run before any hit test, so no rectangle is examined while betting is
            // closed.
            if (flagBetOk || flagTextBetInput || flagtake || val_score <= Min_balance || flag_bet == false || WheelTime <= 10 || flagwheelrotation)
            {
                return;
            }
            // Each test pairs one rectangle with one spot index, and its bounds are inclusive on
            // both ends. It also requires that spot to hold a bet, so a click on an empty spot
            // falls through the rest of the chain without a match. Indices 0 to 2 share X 34 to 65
            // and step upward by 45 in Y, from 552 to 462.
            if (p1.X >= 34 && p1.X <= 65 && p1.Y >= 552 && p1.Y <= 570 && betval[0] != 0)
            {
                FunctionCancelBet(0);
            }
            else if (p1.X >= 34 && p1.X <= 65 && p1.Y >= 507 && p1.Y <= 525 && betval[1] != 0)
            {
                FunctionCancelBet(1);
            }
            else if (p1.X >= 34 && p1.X <= 65 && p1.Y >= 462 && p1.Y <= 480 && betval[2] != 0)
            {
                FunctionCancelBet(2);
            }
            else if (p1.X >= 69 && p1.X <= 102 && p1.Y >= 598 && p1.Y <= 616 && betval[3] != 0)
            {
                // From index 3 up to 146, spots run in columns of six. Each column is filled
                // bottom to top at Y 598, 568, 537, 506, 477 and 448, and then the next column to
                // the right begins. Example: a click at (120, 510) falls in X 105 to 136 and Y 506
                // to 524. That is the fourth cell of the column starting at index 9, so spot 12 is
                // cancelled.
                FunctionCancelBet(3);
            }
            else if (p1.X >= 69 && p1.X <= 102 && p1.Y >= 568 && p1.Y <= 586 && betval[4] != 0)
            {
                FunctionCancelBet(4);
            }
            else if (p1.X >= 69 && p1.X <= 102 && p1.Y >= 537 && p1.Y <= 555 && betval[5] != 0)
            {
                FunctionCancelBet(5);
            }
            else if (p1.X >= 69 && p1.X <= 102 && p1.Y >= 506 && p1.Y <= 524 && betval[6] != 0)
            {
                FunctionCancelBet(6);
            }
            else if (p1.X >= 69 && p1.X <= 102 && p1.Y >= 477 && p1.Y <= 495 && betval[7] != 0)
            {
                FunctionCancelBet(7);
            }
            else if (p1.X >= 69 && p1.X <= 100 && p1.Y >= 448 && p1.Y <= 466 && betval[8] != 0)
            {
                FunctionCancelBet(8);
            }
            else if (p1.X >= 105 && p1.X <= 136 && p1.Y >= 598 && p1.Y <= 616 && betval[9] != 0)
            {
                FunctionCancelBet(9);
            }
            else if (p1.X >= 105 && p1.X <= 136 && p1.Y >= 568 && p1.Y <= 586 && betval[10] != 0)
            {
                FunctionCancelBet(10);
            }
            else if (p1.X >= 105 && p1.X <= 136 && p1.Y >= 537 && p1.Y <= 555 && betval[11] != 0)
            {
                FunctionCancelBet(11);
            }
            else if (p1.X >= 105 && p1.X <= 136 && p1.Y >= 506 && p1.Y <= 524 && betval[12] != 0)
            {
                FunctionCancelBet(12);
            }
            else if (p1.X >= 105 && p1.X <= 136 && p1.Y >= 477 && p1.Y <= 495 && betval[13] != 0)
            {
                FunctionCancelBet(13);
            }
            else if (p1.X >= 105 && p1.X <= 136 && p1.Y >= 448 && p1.Y <= 466 && betval[14] != 0)
            {
                FunctionCancelBet(14);
            }
            else if (p1.X >= 140 && p1.X <= 171 && p1.Y >= 598 && p1.Y <= 616 && betval[15] != 0)
            {
                FunctionCancelBet(15);
            }
            else if (p1.X >= 140 && p1.X <= 171 && p1.Y >= 568 && p1.Y <= 586 && betval[16] != 0)
            {
                FunctionCancelBet(16);
            }
            else if (p1.X >= 140 && p1.X <= 171 && p1.Y >= 537 && p1.Y <= 555 && betval[17] != 0)
            {
                FunctionCancelBet(17);
            }
            else if (p1.X >= 140 && p1.X <= 171 && p1.Y >= 506 && p1.Y <= 524 && betval[18] != 0)
            {
                FunctionCancelBet(18);
            }
            else if (p1.X >= 140 && p1.X <= 171 && p1.Y >= 477 && p1.Y <= 495 && betval[19] != 0)
            {
                FunctionCancelBet(19);
            }
            else if (p1.X >= 140 && p1.X <= 171 && p1.Y >= 448 && p1.Y <= 466 && betval[20] != 0)
            {
                FunctionCancelBet(20);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 598 && p1.Y <= 616 && betval[21] != 0)
            {
                FunctionCancelBet(21);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 568 && p1.Y <= 586 && betval[22] != 0)
            {
                FunctionCancelBet(22);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 537 && p1.Y <= 555 && betval[23] != 0)
            {
                FunctionCancelBet(23);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 506 && p1.Y <= 524 && betval[24] != 0)
            {
                FunctionCancelBet(24);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 477 && p1.Y <= 495 && betval[25] != 0)
            {
                FunctionCancelBet(25);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 448 && p1.Y <= 466 && betval[26] != 0)
            {
                FunctionCancelBet(26);
            }
            else if (p1.X >= 208 && p1.X <= 239 && p1.Y >= 598 && p1.Y <= 616 && betval[27] != 0)
            {
                // This column starts at X 208, directly after the previous column ends at 207. A
                // point on either side of that edge still maps to exactly one column.
                FunctionCancelBet(27);
            }
            else if (p1.X >= 208 && p1.X <= 239 && p1.Y >= 568 && p1.Y <= 586 && betval[28] != 0)
            {
                FunctionCancelBet(28);
            }
            else if (p1.X >= 208 && p1.X <= 239 && p1.Y >= 537 && p1.Y <= 555 && betval[29] != 0)
            {
                FunctionCancelBet(29);
            }
            else if (p1.X >= 208 && p1.X <= 239 && p1.Y >= 506 && p1.Y <= 524 && betval[30] != 0)
            {
                FunctionCancelBet(30);
            }
            else if (p1.X >= 208 && p1.X <= 239 && p1.Y >= 477 && p1.Y <= 495 && betval[31] != 0)
            {
                FunctionCancelBet(31);
            }
            else if (p1.X >= 208 && p1.X <= 239 && p1.Y >= 448 && p1.Y <= 466 && betval[32] != 0)
            {
                FunctionCancelBet(32);
            }
            else if (p1.X >= 248 && p1.X <= 279 && p1.Y >= 598 && p1.Y <= 616 && betval[33] != 0)
            {
                // A wider gap, from X 240 to 247, separates the previous column from this one.
                // Points inside that gap match no rectangle.
                FunctionCancelBet(33);
            }
            else if (p1.X >= 248 && p1.X <= 279 && p1.Y >= 568 && p1.Y <= 586 && betval[34] != 0)
            {
                FunctionCancelBet(34);
            }
            else if (p1.X >= 248 && p1.X <= 279 && p1.Y >= 537 && p1.Y <= 555 && betval[35] != 0)
            {
                FunctionCancelBet(35);
            }
            else if (p1.X >= 248 && p1.X <= 279 && p1.Y >= 506 && p1.Y <= 524 && betval[36] != 0)
            {
                FunctionCancelBet(36);
            }
            else if (p1.X >= 248 && p1.X <= 279 && p1.Y >= 477 && p1.Y <= 495 && betval[37] != 0)
            {
                FunctionCancelBet(37);
            }
            else if (p1.X >= 248 && p1.X <= 279 && p1.Y >= 448 && p1.Y <= 466 && betval[38] != 0)
            {
                FunctionCancelBet(38);
            }
            else if (p1.X >= 284 && p1.X <= 315 && p1.Y >= 598 && p1.Y <= 616 && betval[39] != 0)
            {
                FunctionCancelBet(39);
            }
            else if (p1.X >= 284 && p1.X <= 315 && p1.Y >= 568 && p1.Y <= 586 && betval[40] != 0)
            {
                FunctionCancelBet(40);
            }
            else if (p1.X >= 284 && p1.X <= 315 && p1.Y >= 537 && p1.Y <= 555 && betval[41] != 0)
            {
                FunctionCancelBet(41);
            }
            else if (p1.X >= 284 && p1.X <= 315 && p1.Y >= 506 && p1.Y <= 524 && betval[42] != 0)
            {
                FunctionCancelBet(42);
            }
            else if (p1.X >= 284 && p1.X <= 315 && p1.Y >= 477 && p1.Y <= 495 && betval[43] != 0)
            {
                FunctionCancelBet(43);
            }
            else if (p1.X >= 284 && p1.X <= 315 && p1.Y >= 448 && p1.Y <= 466 && betval[44] != 0)
            {
                FunctionCancelBet(44);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 598 && p1.Y <= 616 && betval[45] != 0)
            {
                FunctionCancelBet(45);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 568 && p1.Y <= 586 && betval[46] != 0)
            {
                FunctionCancelBet(46);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 537 && p1.Y <= 555 && betval[47] != 0)
            {
                FunctionCancelBet(47);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 506 && p1.Y <= 524 && betval[48] != 0)
            {
                FunctionCancelBet(48);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 477 && p1.Y <= 495 && betval[49] != 0)
            {
                FunctionCancelBet(49);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 448 && p1.Y <= 466 && betval[50] != 0)
            {
                FunctionCancelBet(50);
            }
            else if (p1.X >= 355 && p1.X <= 386 && p1.Y >= 598 && p1.Y <= 616 && betval[51] != 0)
            {
                FunctionCancelBet(51);
            }
            else if (p1.X >= 355 && p1.X <= 386 && p1.Y >= 568 && p1.Y <= 586 && betval[52] != 0)
            {
                FunctionCancelBet(52);
            }
            else if (p1.X >= 355 && p1.X <= 386 && p1.Y >= 537 && p1.Y <= 555 && betval[53] != 0)
            {
                FunctionCancelBet(53);
            }
            else if (p1.X >= 355 && p1.X <= 386 && p1.Y >= 506 && p1.Y <= 524 && betval[54] != 0)
            {
                FunctionCancelBet(54);
            }
            else if (p1.X >= 355 && p1.X <= 386 && p1.Y >= 477 && p1.Y <= 495 && betval[55] != 0)
            {
                FunctionCancelBet(55);
            }
            else if (p1.X >= 355 && p1.X <= 386 && p1.Y >= 448 && p1.Y <= 466 && betval[56] != 0)
            {
                FunctionCancelBet(56);
            }
            else if (p1.X >= 391 && p1.X <= 422 && p1.Y >= 598 && p1.Y <= 616 && betval[57] != 0)
            {
                FunctionCancelBet(57);
            }
            else if (p1.X >= 391 && p1.X <= 422 && p1.Y >= 568 && p1.Y <= 586 && betval[58] != 0)
            {
                FunctionCancelBet(58);
            }
            else if (p1.X >= 391 && p1.X <= 422 && p1.Y >= 537 && p1.Y <= 555 && betval[59] != 0)
            {
                FunctionCancelBet(59);
            }
            else if (p1.X >= 391 && p1.X <= 422 && p1.Y >= 506 && p1.Y <= 524 && betval[60] != 0)
            {
                FunctionCancelBet(60);
            }
            else if (p1.X >= 391 && p1.X <= 422 && p1.Y >= 477 && p1.Y <= 495 && betval[61] != 0)
            {
                FunctionCancelBet(61);
            }
            else if (p1.X >= 391 && p1.X <= 422 && p1.Y >= 448 && p1.Y <= 466 && betval[62] != 0)
            {
                FunctionCancelBet(62);
            }
            else if (p1.X >= 427 && p1.X <= 458 && p1.Y >= 598 && p1.Y <= 616 && betval[63] != 0)
            {
                FunctionCancelBet(63);
            }
            else if (p1.X >= 427 && p1.X <= 458 && p1.Y >= 568 && p1.Y <= 586 && betval[64] != 0)
            {
                FunctionCancelBet(64);
            }
            else if (p1.X >= 427 && p1.X <= 458 && p1.Y >= 537 && p1.Y <= 555 && betval[65] != 0)
            {
                FunctionCancelBet(65);
            }
            else if (p1.X >= 427 && p1.X <= 458 && p1.Y >= 506 && p1.Y <= 524 && betval[66] != 0)
            {
                FunctionCancelBet(66);
            }
            else if (p1.X >= 427 && p1.X <= 458 && p1.Y >= 477 && p1.Y <= 495 && betval[67] != 0)
            {
                FunctionCancelBet(67);
            }
            else if (p1.X >= 427 && p1.X <= 458 && p1.Y >= 448 && p1.Y <= 466 && betval[68] != 0)
            {
                FunctionCancelBet(68);
            }
            else if (p1.X >= 463 && p1.X <= 494 && p1.Y >= 598 && p1.Y <= 616 && betval[69] != 0)
            {
                FunctionCancelBet(69);
            }
            else if (p1.X >= 463 && p1.X <= 494 && p1.Y >= 568 && p1.Y <= 586 && betval[70] != 0)
            {
                FunctionCancelBet(70);
            }
            else if (p1.X >= 463 && p1.X <= 494 && p1.Y >= 537 && p1.Y <= 555 && betval[71] != 0)
            {
                FunctionCancelBet(71);
            }
            else if (p1.X >= 463 && p1.X <= 494 && p1.Y >= 506 && p1.Y <= 524 && betval[72] != 0)
            {
                FunctionCancelBet(72);
            }
            else if (p1.X >= 463 && p1.X <= 494 && p1.Y >= 477 && p1.Y <= 495 && betval[73] != 0)
            {
                FunctionCancelBet(73);
            }
            else if (p1.X >= 463 && p1.X <= 494 && p1.Y >= 448 && p1.Y <= 466 && betval[74] != 0)
            {
                FunctionCancelBet(74);
            }
            else if (p1.X >= 499 && p1.X <= 530 && p1.Y >= 598 && p1.Y <= 616 && betval[75] != 0)
            {
                FunctionCancelBet(75);
            }
            else if (p1.X >= 499 && p1.X <= 530 && p1.Y >= 568 && p1.Y <= 586 && betval[76] != 0)
            {
                FunctionCancelBet(76);
            }
            else if (p1.X >= 499 && p1.X <= 530 && p1.Y >= 537 && p1.Y <= 555 && betval[77] != 0)
            {
                FunctionCancelBet(77);
            }
            else if (p1.X >= 499 && p1.X <= 530 && p1.Y >= 506 && p1.Y <= 524 && betval[78] != 0)
            {
                FunctionCancelBet(78);
            }
            else if (p1.X >= 499 && p1.X <= 530 && p1.Y >= 477 && p1.Y <= 495 && betval[79] != 0)
            {
                FunctionCancelBet(79);
            }
            else if (p1.X >= 499 && p1.X <= 530 && p1.Y >= 448 && p1.Y <= 466 && betval[80] != 0)
            {
                FunctionCancelBet(80);
            }
            else if (p1.X >= 535 && p1.X <= 566 && p1.Y >= 598 && p1.Y <= 616 && betval[81] != 0)
            {
                FunctionCancelBet(81);
            }
            else if (p1.X >= 535 && p1.X <= 566 && p1.Y >= 568 && p1.Y <= 586 && betval[82] != 0)
            {
                FunctionCancelBet(82);
            }
            else if (p1.X >= 535 && p1.X <= 566 && p1.Y >= 537 && p1.Y <= 555 && betval[83] != 0)
            {
                FunctionCancelBet(83);
            }
            else if (p1.X >= 535 && p1.X <= 566 && p1.Y >= 506 && p1.Y <= 524 && betval[84] != 0)
            {
                FunctionCancelBet(84);
            }
            else if (p1.X >= 535 && p1.X <= 566 && p1.Y >= 477 && p1.Y <= 495 && betval[85] != 0)
            {
                FunctionCancelBet(85);
            }
            else if (p1.X >= 535 && p1.X <= 566 && p1.Y >= 448 && p1.Y <= 466 && betval[86] != 0)
            {
                FunctionCancelBet(86);
            }
            else if (p1.X >= 571 && p1.X <= 602 && p1.Y >= 598 && p1.Y <= 616 && betval[87] != 0)
            {
                FunctionCancelBet(87);
            }
            else if (p1.X >= 571 && p1.X <= 602 && p1.Y >= 568 && p1.Y <= 586 && betval[88] != 0)
            {
                FunctionCancelBet(88);
            }
            else if (p1.X >= 571 && p1.X <= 602 && p1.Y >= 537 && p1.Y <= 555 && betval[89] != 0)
            {
                FunctionCancelBet(89);
            }
            else if (p1.X >= 571 && p1.X <= 602 && p1.Y >= 506 && p1.Y <= 524 && betval[90] != 0)
            {
                FunctionCancelBet(90);
            }
            else if (p1.X >= 571 && p1.X <= 602 && p1.Y >= 477 && p1.Y <= 495 && betval[91] != 0)
            {
                FunctionCancelBet(91);
            }
            else if (p1.X >= 571 && p1.X <= 602 && p1.Y >= 448 && p1.Y <= 466 && betval[92] != 0)
            {
                FunctionCancelBet(92);
            }
            else if (p1.X >= 607 && p1.X <= 638 && p1.Y >= 598 && p1.Y <= 616 && betval[93] != 0)
            {
                FunctionCancelBet(93);
            }
            else if (p1.X >= 607 && p1.X <= 638 && p1.Y >= 568 && p1.Y <= 586 && betval[94] != 0)
            {
                FunctionCancelBet(94);
            }
            else if (p1.X >= 607 && p1.X <= 638 && p1.Y >= 537 && p1.Y <= 555 && betval[95] != 0)
            {
                FunctionCancelBet(95);
            }
            else if (p1.X >= 607 && p1.X <= 638 && p1.Y >= 506 && p1.Y <= 524 && betval[96] != 0)
            {
                FunctionCancelBet(96);
            }
            else if (p1.X >= 607 && p1.X <= 638 && p1.Y >= 477 && p1.Y <= 495 && betval[97] != 0)
            {
                FunctionCancelBet(97);
            }
            else if (p1.X >= 607 && p1.X <= 638 && p1.Y >= 448 && p1.Y <= 466 && betval[98] != 0)
            {
                FunctionCancelBet(98);
            }
            else if (p1.X >= 642 && p1.X <= 673 && p1.Y >= 598 && p1.Y <= 616 && betval[99] != 0)
            {
                FunctionCancelBet(99);
            }
            else if (p1.X >= 642 && p1.X <= 673 && p1.Y >= 568 && p1.Y <= 586 && betval[100] != 0)
            {
                FunctionCancelBet(100);
            }
            else if (p1.X >= 642 && p1.X <= 673 && p1.Y >= 537 && p1.Y <= 555 && betval[101] != 0)
            {
                FunctionCancelBet(101);
            }
            else if (p1.X >= 642 && p1.X <= 673 && p1.Y >= 506 && p1.Y <= 524 && betval[102] != 0)
            {
                FunctionCancelBet(102);
            }
            else if (p1.X >= 642 && p1.X <= 673 && p1.Y >= 477 && p1.Y <= 495 && betval[103] != 0)
            {
                FunctionCancelBet(103);
            }
            else if (p1.X >= 642 && p1.X <= 673 && p1.Y >= 448 && p1.Y <= 466 && betval[104] != 0)
            {
                FunctionCancelBet(104);
            }
            else if (p1.X >= 678 && p1.X <= 709 && p1.Y >= 598 && p1.Y <= 616 && betval[105] != 0)
            {
                FunctionCancelBet(105);
            }
            else if (p1.X >= 678 && p1.X <= 709 && p1.Y >= 568 && p1.Y <= 586 && betval[106] != 0)
            {
                FunctionCancelBet(106);
            }
            else if (p1.X >= 678 && p1.X <= 709 && p1.Y >= 537 && p1.Y <= 555 && betval[107] != 0)
            {
                FunctionCancelBet(107);
            }
            else if (p1.X >= 678 && p1.X <= 709 && p1.Y >= 506 && p1.Y <= 524 && betval[108] != 0)
            {
                FunctionCancelBet(108);
            }
            else if (p1.X >= 678 && p1.X <= 709 && p1.Y >= 477 && p1.Y <= 495 && betval[109] != 0)
            {
                FunctionCancelBet(109);
            }
            else if (p1.X >= 678 && p1.X <= 709 && p1.Y >= 448 && p1.Y <= 466 && betval[110] != 0)
            {
                FunctionCancelBet(110);
            }
            else if (p1.X >= 714 && p1.X <= 745 && p1.Y >= 598 && p1.Y <= 616 && betval[111] != 0)
            {
                FunctionCancelBet(111);
            }
            else if (p1.X >= 714 && p1.X <= 745 && p1.Y >= 568 && p1.Y <= 586 && betval[112] != 0)
            {
                FunctionCancelBet(112);
            }
            else if (p1.X >= 714 && p1.X <= 745 && p1.Y >= 537 && p1.Y <= 555 && betval[113] != 0)
            {
                FunctionCancelBet(113);
            }
            else if (p1.X >= 714 && p1.X <= 745 && p1.Y >= 506 && p1.Y <= 524 && betval[114] != 0)
            {
                FunctionCancelBet(114);
            }
            else if (p1.X >= 714 && p1.X <= 745 && p1.Y >= 477 && p1.Y <= 495 && betval[115] != 0)
            {
                FunctionCancelBet(115);
            }
            else if (p1.X >= 714 && p1.X <= 745 && p1.Y >= 448 && p1.Y <= 466 && betval[116] != 0)
            {
                FunctionCancelBet(116);
            }
            else if (p1.X >= 750 && p1.X <= 781 && p1.Y >= 598 && p1.Y <= 616 && betval[117] != 0)
            {
                FunctionCancelBet(117);
            }
            else if (p1.X >= 750 && p1.X <= 781 && p1.Y >= 568 && p1.Y <= 586 && betval[118] != 0)
            {
                FunctionCancelBet(118);
            }
            else if (p1.X >= 750 && p1.X <= 781 && p1.Y >= 537 && p1.Y <= 555 && betval[119] != 0)
            {
                FunctionCancelBet(119);
            }
            else if (p1.X >= 750 && p1.X <= 781 && p1.Y >= 506 && p1.Y <= 524 && betval[120] != 0)
            {
                FunctionCancelBet(120);
            }
            else if (p1.X >= 750 && p1.X <= 781 && p1.Y >= 477 && p1.Y <= 495 && betval[121] != 0)
            {
                FunctionCancelBet(121);
            }
            else if (p1.X >= 750 && p1.X <= 781 && p1.Y >= 448 && p1.Y <= 466 && betval[122] != 0)
            {
                FunctionCancelBet(122);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 598 && p1.Y <= 616 && betval[123] != 0)
            {
                FunctionCancelBet(123);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 568 && p1.Y <= 586 && betval[124] != 0)
            {
                FunctionCancelBet(124);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 537 && p1.Y <= 555 && betval[125] != 0)
            {
                FunctionCancelBet(125);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 506 && p1.Y <= 524 && betval[126] != 0)
            {
                FunctionCancelBet(126);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 477 && p1.Y <= 495 && betval[127] != 0)
            {
                FunctionCancelBet(127);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 448 && p1.Y <= 466 && betval[128] != 0)
            {
                FunctionCancelBet(128);
            }
            else if (p1.X >= 822 && p1.X <= 853 && p1.Y >= 598 && p1.Y <= 616 && betval[129] != 0)
            {
                FunctionCancelBet(129);
            }
            else if (p1.X >= 822 && p1.X <= 853 && p1.Y >= 568 && p1.Y <= 586 && betval[130] != 0)
            {
                FunctionCancelBet(130);
            }
            else if (p1.X >= 822 && p1.X <= 853 && p1.Y >= 537 && p1.Y <= 555 && betval[131] != 0)
            {
                FunctionCancelBet(131);
            }
            else if (p1.X >= 822 && p1.X <= 853 && p1.Y >= 506 && p1.Y <= 524 && betval[132] != 0)
            {
                FunctionCancelBet(132);
            }
            else if (p1.X >= 822 && p1.X <= 853 && p1.Y >= 477 && p1.Y <= 495 && betval[133] != 0)
            {
                FunctionCancelBet(133);
            }
            else if (p1.X >= 822 && p1.X <= 853 && p1.Y >= 448 && p1.Y <= 466 && betval[134] != 0)
            {
                FunctionCancelBet(134);
            }
            else if (p1.X >= 858 && p1.X <= 889 && p1.Y >= 598 && p1.Y <= 616 && betval[135] != 0)
            {
                FunctionCancelBet(135);
            }
            else if (p1.X >= 858 && p1.X <= 889 && p1.Y >= 568 && p1.Y <= 586 && betval[136] != 0)
            {
                FunctionCancelBet(136);
            }
            else if (p1.X >= 858 && p1.X <= 889 && p1.Y >= 537 && p1.Y <= 555 && betval[137] != 0)
            {
                FunctionCancelBet(137);
            }
            else if (p1.X >= 858 && p1.X <= 889 && p1.Y >= 506 && p1.Y <= 524 && betval[138] != 0)
            {
                FunctionCancelBet(138);
            }
            else if (p1.X >= 858 && p1.X <= 889 && p1.Y >= 477 && p1.Y <= 495 && betval[139] != 0)
            {
                FunctionCancelBet(139);
            }
            else if (p1.X >= 858 && p1.X <= 889 && p1.Y >= 448 && p1.Y <= 466 && betval[140] != 0)
            {
                FunctionCancelBet(140);
            }
            else if (p1.X >= 895 && p1.X <= 926 && p1.Y >= 598 && p1.Y <= 616 && betval[141] != 0)
            {
                FunctionCancelBet(141);
            }
            else if (p1.X >= 895 && p1.X <= 926 && p1.Y >= 568 && p1.Y <= 586 && betval[142] != 0)
            {
                FunctionCancelBet(142);
            }
            else if (p1.X >= 895 && p1.X <= 926 && p1.Y >= 537 && p1.Y <= 555 && betval[143] != 0)
            {
                FunctionCancelBet(143);
            }
            else if (p1.X >= 895 && p1.X <= 926 && p1.Y >= 506 && p1.Y <= 524 && betval[144] != 0)
            {
                FunctionCancelBet(144);
            }
            else if (p1.X >= 895 && p1.X <= 926 && p1.Y >= 477 && p1.Y <= 495 && betval[145] != 0)
            {
                FunctionCancelBet(145);
            }
            else if (p1.X >= 895 && p1.X <= 926 && p1.Y >= 448 && p1.Y <= 466 && betval[146] != 0)
            {
                FunctionCancelBet(146);
            }
            else if (p1.X >= 964 && p1.X <= 995 && p1.Y >= 568 && p1.Y <= 586 && betval[147] != 0)
            {
                // Indices 147 to 149 sit apart at X 964 to 995, and only on the rows starting at Y
                // 568, 506 and 448.
                FunctionCancelBet(147);
            }
            else if (p1.X >= 964 && p1.X <= 995 && p1.Y >= 506 && p1.Y <= 524 && betval[148] != 0)
            {
                FunctionCancelBet(148);
            }
            else if (p1.X >= 964 && p1.X <= 995 && p1.Y >= 448 && p1.Y <= 466 && betval[149] != 0)
            {
                FunctionCancelBet(149);
            }
            else if (p1.X >= 210 && p1.X <= 241 && p1.Y >= 628 && p1.Y <= 646 && betval[150] != 0)
            {
                // Indices 150 to 152 use a row below the grid, at Y 628 to 646, with three
                // separate X ranges.
                FunctionCancelBet(150);
            }
            else if (p1.X >= 498 && p1.X <= 529 && p1.Y >= 628 && p1.Y <= 646 && betval[151] != 0)
            {
                FunctionCancelBet(151);
            }
            else if (p1.X >= 786 && p1.X <= 817 && p1.Y >= 628 && p1.Y <= 646 && betval[152] != 0)
            {
                FunctionCancelBet(152);
            }
            else if (p1.X >= 176 && p1.X <= 207 && p1.Y >= 670 && p1.Y <= 688 && betval[153] != 0)
            {
                // Indices 153 to 158 use a lower row at Y 670 to 688 with uneven X ranges. Index
                // 158 is the last spot, matching the 159 indices walked by KeyBetFuntction. A
                // point outside every rectangle reaches the end of the chain with nothing changed.
                FunctionCancelBet(153);
            }
            else if (p1.X >= 319 && p1.X <= 350 && p1.Y >= 670 && p1.Y <= 688 && betval[154] != 0)
            {
                FunctionCancelBet(154);
            }
            else if (p1.X >= 438 && p1.X <= 469 && p1.Y >= 670 && p1.Y <= 688 && betval[155] != 0)
            {
                FunctionCancelBet(155);
            }
            else if (p1.X >= 555 && p1.X <= 586 && p1.Y >= 670 && p1.Y <= 688 && betval[156] != 0)
            {
                FunctionCancelBet(156);
            }
            else if (p1.X >= 681 && p1.X <= 712 && p1.Y >= 670 && p1.Y <= 688 && betval[157] != 0)
            {
                FunctionCancelBet(157);
            }
            else if (p1.X >= 818 && p1.X <= 849 && p1.Y >= 670 && p1.Y <= 688 && betval[158] != 0)
            {
                FunctionCancelBet(158);
            }
        }
        /// <summary>
        /// Caps the typed bet at MaxBet after every key release, so the box never keeps an Int32
        /// value above the table maximum. For example, with MaxBet 500, typing 750 rewrites the box to
        /// 500.
        /// </summary>
        private void txtinputbet_KeyUp(object sender, KeyEventArgs e)
        {
            // Text that is empty, or not a whole number in Int32 range, skips the comparison.
            int typedBet;
            if (txtinputbet.Text != "" && int.TryParse(txtinputbet.Text, out typedBet) && typedBet > MaxBet)
            {
                txtinputbet.Text = Convert.ToString(MaxBet);
            }
        }
    }
}
