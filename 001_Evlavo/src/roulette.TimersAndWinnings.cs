/*
 * Runs the timed phases of a roulette round and settles it. timer_startwheel_Tick counts WheelTime
 * down once per tick, closes betting at ten seconds, and calls funGetDrawNo at zero unless a win
 * is waiting to be taken. fun_calculate_winning then picks the fun_winN table that matches
 * winningnumber; each table adds stake times multiplier into winningvalue, and the method then
 * either arms the take state or wipes the board. FinalUpadte_Tick refreshes the clock and the
 * five-number history from the service, then posts the round through FinalupdateRoulete. These
 * methods share betval, winningvalue, FinalUpdateString, WheelTime and the flag fields, so the
 * order in which they run within a round matters.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using OutlineText;
using System.Resources;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Media;
using System.ServiceModel;
using WpfApplication1.ServiceReference1;
using Evlavo.App_Code;

namespace Evlavo
{
	public partial class roulette : Window
    {
        /// <summary>
        /// Fetches the round clock and recent results, then posts the round result; each service
        /// call uses its own client, which is closed or aborted in its finally block.
        /// </summary>
        private void FinalUpadte_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-shot per Start; failures below land in empty catch
            // blocks, so nothing restarts the timer.
            FinalUpadte.Stop();

            Service1Client send = new Service1Client();
            string resultes;
            string[] resultes2;
            try
            {
                // The trailing 2 is the same value passed as the last argument to UpdateTimmer in
                // timer_startwheel_Tick.
                resultes = send.Get_A_T_ON(ClassSession.Designation + ",2");
                string notifytime = resultes.ToString();
                resultes2 = notifytime.Split(',');

                // A reply with any other field count leaves the clock and history untouched. A
                // field that fails to convert throws into the empty catch, possibly after the list
                // was cleared and some history slots were already redrawn.
                if (resultes2.Length == 7)
                {
                    last5winnumber.Clear();
                    // Field 1 is the remaining seconds, shown after a "0 : " prefix, so 25 shows
                    // as "0 : 25".
                    WheelTime = Convert.ToInt32(resultes2[1].ToString());

                    txttimer.Text = "0 : " + Convert.ToString(WheelTime);

                    // h runs from 6 down to 2 while d runs from 0 to 4, so slot d shows field 6 -
                    // d: slot 0 gets field 6 and slot 4 gets field 2.
                    int h = 6;
                    for (int d = 0; d < 5; d++)
                    {
                        // While FinalUpdateString is "0" nothing is prepended. Otherwise fields 2
                        // to 6 go in front one at a time, so after the loop the string starts
                        // "f6,f5,f4,f3,f2," followed by its old text.
                        if (FinalUpdateString != "0")
                        {
                            FinalUpdateString = resultes2[d + 2].ToString() + "," + FinalUpdateString;
                        }
                        last5winnumber.Add(resultes2[h].ToString());
                        txtlast5winnumber[d].Text = last5winnumber[d];
                        Canvas.SetLeft(txtlast5winnumber[d], txtleftpos[d]);
                        // Convert.ToInt32("00") is 0, so "00" is excluded by its text to keep it
                        // out of the six-unit nudge that single-digit numbers such as "0" or "7"
                        // get.
                        if (Convert.ToInt32(last5winnumber[d]) < 10 && last5winnumber[d] != "00")
                        {
                            Canvas.SetLeft(txtlast5winnumber[d], txtleftpos[d] + 6);
                        }
                        // Red when the number is in outputNoRed, else black when it is in
                        // outputNoBlack, else yellow for any number in neither list.
                        txtlast5winnumber[d].Fill = outputNoRed.Contains(Convert.ToInt32(last5winnumber[d])) ? new SolidColorBrush(Colors.Red) : outputNoBlack.Contains(Convert.ToInt32(last5winnumber[d])) ? new SolidColorBrush(Colors.Black) : new SolidColorBrush(Colors.Yellow);
                        h = h - 1;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // A faulted WCF channel cannot be closed cleanly, so it is aborted; Close is used
                // only on a channel that has not faulted.
                if (send.State == CommunicationState.Faulted)
                    send.Abort();
                else
                    send.Close();
            }

            // Unless it has been cleared to "0", the pending string is prefixed with three zero
            // fields before being sent.
            if (FinalUpdateString != "0")
            {
                FinalUpdateString = "0,0,0," + FinalUpdateString;
            }
            Service1Client client = new Service1Client();
            try
            {
                // Six comma-joined fields; for example designation "P1", winningvalue 72,
                // winningnumber 17, BetAmount "2" and credit "98.00" give
                // "P1,72,FunRul,17,2,98.00".
                string data = ClassSession.Designation + "," + winningvalue + ",FunRul," + winningnumber + "," + BetAmount + "," + txtcredit.Text;
                string resultess = client.FinalupdateRoulete(data, FinalUpdateString);
                // Only an "OK" reply resets the pending string to "0"; any other reply keeps it,
                // so the next run prepends onto it again.
                if (resultess == "OK")
                {
                    FinalUpdateString = "0";
                    ClassSession.Gameexit = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
                // Set here as well, so Gameexit ends up true whether the reply was OK, something
                // else, or the call threw.
                ClassSession.Gameexit = true;
            }
        }

        /// <summary>
        /// Refunds every bet on the board into the credit. It acts only while nothing is confirmed
        /// or waiting to be taken, betting is open, more than ten seconds remain and the wheel is
        /// not turning; the ten-second limit matches the point where timer_startwheel_Tick closes
        /// betting.
        /// </summary>
        private void UpdateCancelButton()
        {
            if (flagBetOk == false && flagtake == false && flag_bet == true && WheelTime > 10 && flagwheelrotation == false)
            {
                // Slots 0 to 158 cover the whole board. previousbetval is cleared too, so the
                // repeat-bet offer cannot restore a cancelled bet.
                for (int i = 0; i < 159; i++)
                {
                    val_score += betval[i];
                    // Rewritten on each pass with two decimals, so a credit of 12.5 shows as
                    // "12.50".
                    txtcredit.Text = String.Format("{0:f2}", val_score);
                    betval[i] = 0;
                    previousbetval[i] = 0;
                    imgbet[i].Visibility = Visibility.Hidden;
                    txtbet[i].Text = "";
                }

                // Totals go to zero and every bet and repeat-bet glow is stopped and hidden, since
                // nothing is left on the board.
                m_totprevbet = 0;
                totalbet = 0;
                txttotalbet.Text = System.Convert.ToString(totalbet);
                timer_betglow.Stop();
                ImgBetGlow.Visibility = Visibility.Hidden;
                timer_previousbet_glow.Stop();
                ImgPrevBetGlow.Visibility = Visibility.Hidden;
                ImgPrevBet.Visibility = Visibility.Hidden;
                ImgCancelBetGlow.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// The flag flips on every tick, but the images follow it only while totalbet is at least
        /// Min_Bet; below that they keep their last state.
        /// </summary>
        private void timer_betglow_Tick(object sender, EventArgs e)
        {
            betglow = !betglow;
            if (totalbet >= Min_Bet)
            {
                if (betglow == true)
                {
                    ImgBetGlow.Visibility = Visibility.Visible;
                    ImgCancelBetGlow.Visibility = Visibility.Visible;
                }
                else
                {
                    ImgBetGlow.Visibility = Visibility.Hidden;
                    ImgCancelBetGlow.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Does nothing while Designation is empty. WheelTime never drops below zero here, so the
        /// negative branch only fires for a value set negative elsewhere, such as one read from the
        /// service reply.
        /// </summary>
        private void timer_startwheel_Tick(object sender, EventArgs e)
        {
            if (ClassSession.Designation != "")
            {
                if (WheelTime > 0)
                {
                    WheelTime--;
                }

                // Checked after the decrement, so a tick that starts at 16 takes this branch; it
                // restarts the round counters and the clock glow.
                if (WheelTime == 15)
                {
                    roundcount = 0;
                    roundcount1 = 0;

                    timer_clockglow.Start();
                }


                if (WheelTime < 0)
                {
                    // Stops the clock without updating the label or drawing a number.
                    timer_startwheel.Stop();
                }
                else
                {
                    // The ADMIN session pushes every remaining second to the service and sets
                    // Gameexit on each tick; nothing is sent once the clock reaches zero.
                    if (ClassSession.Designation == "ADMIN")
                    {
                        ClassSession.Gameexit = true;
                        if (WheelTime > 0)
                        {
                            Service1Client client = new Service1Client();
                            try
                            {

                                client.UpdateTimmer(ClassSession.Designation, WheelTime, 2);
                            }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                if (client.State == CommunicationState.Faulted)
                                    client.Abort();
                                else
                                    client.Close();

                            }
                        }
                    }


                    // Updated even at zero, so the label ends on "0 : 0".
                    txttimer.Text = "0 : " + Convert.ToString(WheelTime);

                    // On each tick from 10 down to 1, while neither flagBetOk nor flagtake is set,
                    // the current board is submitted and accepted automatically.
                    if (WheelTime <= 10 && WheelTime > 0)
                    {
                        timer_clockglow.Stop();
                        txttimer.Visibility = Visibility.Visible;
                        imgTimerGLow.Visibility = Visibility.Hidden;
                        if (flagBetOk == false && flagtake == false)
                        {
                            txtMessage.Text = "Bet Time Over";
                            txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                            BetFunction();
                            funBetOk();
                        }
                    }
                    else if (WheelTime == 0)
                    {
                        // The clock stops at zero; when a win is still waiting to be taken, no new
                        // draw starts.
                        timer_startwheel.Stop();
                        if (flagtake == false)
                        {
                            timer_outputno_glow.Stop();
                            // winningnumber still holds the last result here, so its blinking glow
                            // is stopped and hidden before funGetDrawNo runs.
                            imgbetbtnglow[winningnumber].Visibility = Visibility.Hidden;
                            funGetDrawNo();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blinks the button glow at index winningnumber, showing it on every other tick.
        /// </summary>
        private void timer_outputno_glow_Tick(object sender, EventArgs e)
        {
            outputnoglow = !outputnoglow;
            if (outputnoglow == true)
            {
                imgbetbtnglow[winningnumber].Visibility = Visibility.Visible;
            }
            else
            {
                imgbetbtnglow[winningnumber].Visibility = Visibility.Hidden;
            }
        }

        private void timer_title_Tick(object sender, EventArgs e)
        {
            // Steps through 18 title frames, 0 to 17 and back to 0. The increment comes before the
            // load, so a counter starting at 0 shows frame 1 first, and titlepath must hold at
            // least 18 entries.
            titlecounter++;
            if (titlecounter >= 18)
                titlecounter = 0;
            title.Source = new BitmapImage(new Uri(titlepath[titlecounter]));
        }

        private void timerdiamond_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repeats BettingFunction on every slot marked with array_bet 1 whose stake is still below
        /// MaxBet and whose flag_mseup is false; a slot stops growing once it reaches MaxBet.
        /// </summary>
        private void timer_bet_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 159; i++)
            {
                if (array_bet[i] == 1 && betval[i] < MaxBet && flag_mseup[i] == false)
                {
                    BettingFunction(i);
                }
            }
        }

        private void BETAccept_Tick(object sender, EventArgs e)
        {
            // funBetOk runs before Stop, so the timer stops after one call as long as funBetOk
            // returns normally.
            funBetOk();
            BETAccept.Stop();
        }

        private int funcalculateballposition()
        {
            // The result is one past the index of winningnumber in output, shifted by
            // randomnumber: index 4 with randomnumber 10 gives 15. IndexOf returns -1 when the
            // number is absent, which leaves just randomnumber.
            int output_no = output.IndexOf(winningnumber) + 1 + randomnumber;
            return output_no;
        }

        private void fun_calculate_winning()
        {

            // Each number from 0 to 37 has its own table, and any other value adds nothing. The
            // tables add to winningvalue without resetting it; the loss branch below sets it to 0.
            switch (winningnumber)
            {
                case 0:
                    fun_win0();
                    break;

                case 1:
                    fun_win1();
                    break;

                case 2:
                    fun_win2();
                    break;

                case 3:
                    fun_win3();
                    break;

                case 4:
                    fun_win4();
                    break;

                case 5:
                    fun_win5();
                    break;

                case 6:
                    fun_win6();
                    break;

                case 7:
                    fun_win7();
                    break;

                case 8:
                    fun_win8();
                    break;

                case 9:
                    fun_win9();
                    break;

                case 10:
                    fun_win10();
                    break;

                case 11:
                    fun_win11();
                    break;

                case 12:
                    fun_win12();
                    break;

                case 13:
                    fun_win13();
                    break;

                case 14:
                    fun_win14();
                    break;

                case 15:
                    fun_win15();
                    break;

                case 16:
                    fun_win16();
                    break;

                case 17:
                    fun_win17();
                    break;

                case 18:
                    fun_win18();
                    break;

                case 19:
                    fun_win19();
                    break;

                case 20:
                    fun_win20();
                    break;

                case 21:
                    fun_win21();
                    break;

                case 22:
                    fun_win22();
                    break;

                case 23:
                    fun_win23();
                    break;

                case 24:
                    fun_win24();
                    break;

                case 25:
                    fun_win25();
                    break;

                case 26:
                    fun_win26();
                    break;

                case 27:
                    fun_win27();
                    break;

                case 28:
                    fun_win28();
                    break;

                case 29:
                    fun_win29();
                    break;

                case 30:
                    fun_win30();
                    break;

                case 31:
                    fun_win31();
                    break;

                case 32:
                    fun_win32();
                    break;

                case 33:
                    fun_win33();
                    break;

                case 34:
                    fun_win34();
                    break;

                case 35:
                    fun_win35();
                    break;

                case 36:
                    fun_win36();
                    break;

                case 37:
                    fun_win37();
                    break;

            }
            // Appended with no separator before the number; for example an existing "5," with
            // number 17 and payout 72 becomes "5,17,72".
            FinalUpdateString = FinalUpdateString + winningnumber + "," + winningvalue;
            // Taken before the loss branch zeroes totalbet, so it records the stake of this round.
            BetAmount = System.Convert.ToString(totalbet);
            // A win keeps the bets on the board and sets flagtake, which blocks both the draw at
            // zero and UpdateCancelButton until it is cleared.
            if (winningvalue > 0)
            {
                txtwinner.Text = System.Convert.ToString(winningvalue);
                timer_take_glow.Start();
                flagtake = true;
                flagpreviousbet = false; 
                WinAmount = winningvalue;
                txtMessage.Text = "Congratulations !!! You Win";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                // Sounds play only while the window is visible; calling Stop before Play restarts
                // a clip that is already playing.
                if (this.Visibility == Visibility.Visible)
                {
                    win.Stop();
                    win.Play();
                }

            }
            else
            {
                // A loss clears the pending string and wipes the board but leaves previousbetval
                // and m_totprevbet alone, so the repeat-bet offer below can restore the last
                // layout.
                FinalUpdateString = "0";
                winningvalue = 0;
                for (int i = 0; i < 159; i++)
                {
                    betval[i] = 0;
                    imgbet[i].Visibility = Visibility.Hidden;
                    txtbet[i].Text = "";
                }
                totalbet = 0;
                txttotalbet.Text = System.Convert.ToString(totalbet);
                if (m_totprevbet > 0)
                {
                    flagpreviousbet = true;
                    ImgPrevBet.Visibility = Visibility.Visible;
                    timer_previousbet_glow.Start();
                    flagupbetok = true;
                }
                flagBetOk = false;
                timer_outputno_glow.Stop();
                imgbetbtnglow[winningnumber].Visibility = Visibility.Hidden;

                // These flags reopen betting for the next round.
                flag = true;
                flag_bet = true;
                flagTextBetInput = false;
                txtMessage.Text = "Game Over";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                if (this.Visibility == Visibility.Visible)
                {
                    lose.Stop();
                    lose.Play();
                }
            }
        }

        /// <summary>
        /// Puts the whole running totalbet, not a per-slot amount, into slot a and its repeat copy,
        /// then shows the chip.
        /// </summary>
        protected void Fill(int a)
        {
            betval[a] = totalbet;
            previousbetval[a] = totalbet;
            imgbet[a].Visibility = Visibility.Visible;
            txtbet[a].Text = totalbet.ToString();
        }

        ////////////////////////////////////// Calculate winning Amount

        private void fun_win37()
        {
            // The table for 37 reads only slots 1, 2, 3, 6, 7 and 8, with slot 2 paying 36 times
            // and slot 3 paying 7 times; for example 5 on slot 2 and 1 on slot 3 add 180 + 7 =
            // 187.
            if (betval[1] > 0)
                winningvalue = winningvalue + betval[1] * 18;
            if (betval[2] > 0)
                winningvalue = winningvalue + betval[2] * 36;
            if (betval[3] > 0)
                winningvalue = winningvalue + betval[3] * 7;
            if (betval[6] > 0)
                winningvalue = winningvalue + betval[6] * 12;
            if (betval[7] > 0)
                winningvalue = winningvalue + betval[7] * 12;
            if (betval[8] > 0)
                winningvalue = winningvalue + betval[8] * 18;
        }

        /// <summary>
        /// Each table adds stake times multiplier for every slot that covers its number, and the
        /// &gt; 0 test skips empty slots. For 36, 5 on slot 146 and 2 on slot 158 add 5 * 36 + 2 *
        /// 2 = 184.
        /// </summary>
        private void fun_win36()
        {
            if (betval[135] > 0)
                winningvalue = winningvalue + betval[135] * 6;
            if (betval[139] > 0)
                winningvalue = winningvalue + betval[139] * 9;
            if (betval[140] > 0)
                winningvalue = winningvalue + betval[140] * 18;
            if (betval[141] > 0)
                winningvalue = winningvalue + betval[141] * 12;
            if (betval[145] > 0)
                winningvalue = winningvalue + betval[145] * 18;
            if (betval[146] > 0)
                winningvalue = winningvalue + betval[146] * 36;
            if (betval[149] > 0)
                winningvalue = winningvalue + betval[149] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[154] > 0)
                winningvalue = winningvalue + betval[154] * 2;
            if (betval[155] > 0)
                winningvalue = winningvalue + betval[155] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// Shares slots 135, 139, 141, 145, 152 and 158 with the table for 36; its 36-times slot is
        /// 144. For example 1 on slot 139 and 1 on slot 152 add 9 + 3 = 12.
        /// </summary>
        private void fun_win35()
        {
            if (betval[135] > 0)
                winningvalue = winningvalue + betval[135] * 6;
            if (betval[137] > 0)
                winningvalue = winningvalue + betval[137] * 9;
            if (betval[138] > 0)
                winningvalue = winningvalue + betval[138] * 18;
            if (betval[139] > 0)
                winningvalue = winningvalue + betval[139] * 9;
            if (betval[141] > 0)
                winningvalue = winningvalue + betval[141] * 12;
            if (betval[143] > 0)
                winningvalue = winningvalue + betval[143] * 18;
            if (betval[144] > 0)
                winningvalue = winningvalue + betval[144] * 36;
            if (betval[145] > 0)
                winningvalue = winningvalue + betval[145] * 18;
            if (betval[148] > 0)
                winningvalue = winningvalue + betval[148] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[156] > 0)
                winningvalue = winningvalue + betval[156] * 2;
            if (betval[157] > 0)
                winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 142. Slot 147 at 3 times is shared with 31, 28, 25 and 22, while 35
        /// and 36 use 148 and 149 in the same place.
        /// </summary>
        private void fun_win34()
        {
            if (betval[135] > 0)
                winningvalue = winningvalue + betval[135] * 6;
            if (betval[136] > 0)
                winningvalue = winningvalue + betval[136] * 18;
            if (betval[137] > 0)
                winningvalue = winningvalue + betval[137] * 9;
            if (betval[141] > 0)
                winningvalue = winningvalue + betval[141] * 12;
            if (betval[142] > 0)
                winningvalue = winningvalue + betval[142] * 36;
            if (betval[143] > 0)
                winningvalue = winningvalue + betval[143] * 18;
            if (betval[147] > 0)
                winningvalue = winningvalue + betval[147] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[154] > 0)
                winningvalue = winningvalue + betval[154] * 2;
            if (betval[155] > 0)
                winningvalue = winningvalue + betval[155] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// Fourteen slots pay on 33, including 135, 139 and 140, which the table for 36 also reads;
        /// the 36-times slot is 134. For example 2 on slot 123 and 1 on slot 134 add 12 + 36 = 48.
        /// </summary>
        private void fun_win33()
        {
            if (betval[123] > 0)
                winningvalue = winningvalue + betval[123] * 6;
            if (betval[127] > 0)
                winningvalue = winningvalue + betval[127] * 9;
            if (betval[128] > 0)
                winningvalue = winningvalue + betval[128] * 18;
            if (betval[129] > 0)
                winningvalue = winningvalue + betval[129] * 12;
            if (betval[133] > 0)
                winningvalue = winningvalue + betval[133] * 18;
            if (betval[134] > 0)
                winningvalue = winningvalue + betval[134] * 36;
            if (betval[135] > 0)
                winningvalue = winningvalue + betval[135] * 6;
            if (betval[139] > 0)
                winningvalue = winningvalue + betval[139] * 9;
            if (betval[140] > 0)
                winningvalue = winningvalue + betval[140] * 18;
            if (betval[149] > 0)
                winningvalue = winningvalue + betval[149] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[156] > 0)
                winningvalue = winningvalue + betval[156] * 2;
            if (betval[157] > 0)
                winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// Seventeen slots pay on 32, four of them at 9 times; for example 1 on each of slots 125
        /// and 137 adds 18, and 1 on slot 132 adds 36.
        /// </summary>
        private void fun_win32()
        {
            if (betval[123] > 0)
                winningvalue = winningvalue + betval[123] * 6;
            if (betval[125] > 0)
                winningvalue = winningvalue + betval[125] * 9;
            if (betval[126] > 0)
                winningvalue = winningvalue + betval[126] * 18;
            if (betval[127] > 0)
                winningvalue = winningvalue + betval[127] * 9;
            if (betval[129] > 0)
                winningvalue = winningvalue + betval[129] * 12;
            if (betval[131] > 0)
                winningvalue = winningvalue + betval[131] * 18;
            if (betval[132] > 0)
                winningvalue = winningvalue + betval[132] * 36;
            if (betval[133] > 0)
                winningvalue = winningvalue + betval[133] * 18;
            if (betval[135] > 0)
                winningvalue = winningvalue + betval[135] * 6;
            if (betval[137] > 0)
                winningvalue = winningvalue + betval[137] * 9;
            if (betval[138] > 0)
                winningvalue = winningvalue + betval[138] * 18;
            if (betval[139] > 0)
                winningvalue = winningvalue + betval[139] * 9;
            if (betval[148] > 0)
                winningvalue = winningvalue + betval[148] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[154] > 0)
                winningvalue = winningvalue + betval[154] * 2;
            if (betval[155] > 0)
                winningvalue = winningvalue + betval[155] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 130, and slot 124 at 18 times is shared with the table for 28; for
        /// example 3 on slot 130 adds 108.
        /// </summary>
        private void fun_win31()
        {
            if (betval[123] > 0)
                winningvalue = winningvalue + betval[123] * 6;
            if (betval[124] > 0)
                winningvalue = winningvalue + betval[124] * 18;
            if (betval[125] > 0)
                winningvalue = winningvalue + betval[125] * 9;
            if (betval[129] > 0)
                winningvalue = winningvalue + betval[129] * 12;
            if (betval[130] > 0)
                winningvalue = winningvalue + betval[130] * 36;
            if (betval[131] > 0)
                winningvalue = winningvalue + betval[131] * 18;
            if (betval[135] > 0)
                winningvalue = winningvalue + betval[135] * 6;
            if (betval[136] > 0)
                winningvalue = winningvalue + betval[136] * 18;
            if (betval[137] > 0)
                winningvalue = winningvalue + betval[137] * 9;
            if (betval[147] > 0)
                winningvalue = winningvalue + betval[147] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[156] > 0)
                winningvalue = winningvalue + betval[156] * 2;
            if (betval[157] > 0)
                winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 122. Every table from 22 to 36 ends with two of slots 154 to 157
        /// plus slot 158, each at 2 times; 30 uses 154 and 155.
        /// </summary>
        private void fun_win30()
        {
            if (betval[111] > 0)
                winningvalue = winningvalue + betval[111] * 6;
            if (betval[115] > 0)
                winningvalue = winningvalue + betval[115] * 9;
            if (betval[116] > 0)
                winningvalue = winningvalue + betval[116] * 18;
            if (betval[117] > 0)
                winningvalue = winningvalue + betval[117] * 12;
            if (betval[121] > 0)
                winningvalue = winningvalue + betval[121] * 18;
            if (betval[122] > 0)
                winningvalue = winningvalue + betval[122] * 36;
            if (betval[123] > 0)
                winningvalue = winningvalue + betval[123] * 6;
            if (betval[127] > 0)
                winningvalue = winningvalue + betval[127] * 9;
            if (betval[128] > 0)
                winningvalue = winningvalue + betval[128] * 18;
            if (betval[149] > 0)
                winningvalue = winningvalue + betval[149] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[154] > 0)
                winningvalue = winningvalue + betval[154] * 2;
            if (betval[155] > 0)
                winningvalue = winningvalue + betval[155] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 120, with column slot 148 and band slot 152 at 3 times; 1 each on
        /// 148, 152 and 158 adds 3 + 3 + 2 = 8.
        /// </summary>
        private void fun_win29()
        {
            if (betval[111] > 0)
                winningvalue = winningvalue + betval[111] * 6;
            if (betval[113] > 0)
                winningvalue = winningvalue + betval[113] * 9;
            if (betval[114] > 0)
                winningvalue = winningvalue + betval[114] * 18;
            if (betval[115] > 0)
                winningvalue = winningvalue + betval[115] * 9;
            if (betval[117] > 0)
                winningvalue = winningvalue + betval[117] * 12;
            if (betval[119] > 0)
                winningvalue = winningvalue + betval[119] * 18;
            if (betval[120] > 0)
                winningvalue = winningvalue + betval[120] * 36;
            if (betval[121] > 0)
                winningvalue = winningvalue + betval[121] * 18;
            if (betval[123] > 0)
                winningvalue = winningvalue + betval[123] * 6;
            if (betval[125] > 0)
                winningvalue = winningvalue + betval[125] * 9;
            if (betval[126] > 0)
                winningvalue = winningvalue + betval[126] * 18;
            if (betval[127] > 0)
                winningvalue = winningvalue + betval[127] * 9;
            if (betval[148] > 0)
                winningvalue = winningvalue + betval[148] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[156] > 0)
                winningvalue = winningvalue + betval[156] * 2;
            if (betval[157] > 0)
                winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 118. Unlike 30 and 34, this table's 2-times pair is 154 and 156
        /// rather than 154 and 155.
        /// </summary>
        private void fun_win28()
        {
            if (betval[111] > 0)
                winningvalue = winningvalue + betval[111] * 6;
            if (betval[112] > 0)
                winningvalue = winningvalue + betval[112] * 18;
            if (betval[113] > 0)
                winningvalue = winningvalue + betval[113] * 9;
            if (betval[117] > 0)
                winningvalue = winningvalue + betval[117] * 12;
            if (betval[118] > 0)
                winningvalue = winningvalue + betval[118] * 36;
            if (betval[119] > 0)
                winningvalue = winningvalue + betval[119] * 18;
            if (betval[123] > 0)
                winningvalue = winningvalue + betval[123] * 6;
            if (betval[124] > 0)
                winningvalue = winningvalue + betval[124] * 18;
            if (betval[125] > 0)
                winningvalue = winningvalue + betval[125] * 9;
            if (betval[147] > 0)
                winningvalue = winningvalue + betval[147] * 3;
            if (betval[152] > 0)
                winningvalue = winningvalue + betval[152] * 3;
            if (betval[154] > 0)
                winningvalue = winningvalue + betval[154] * 2;
            if (betval[156] > 0)
                winningvalue = winningvalue + betval[156] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 110; the single-line if form from here on computes the same sums.
        /// For example 4 on slot 105 adds 48.
        /// </summary>
        private void fun_win27()
        {
            if (betval[99] > 0)
                winningvalue = winningvalue + betval[99] * 6;
            if (betval[103] > 0)
                winningvalue = winningvalue + betval[103] * 9;
            if (betval[104] > 0) winningvalue = winningvalue + betval[104] * 18;
            if (betval[105] > 0) winningvalue = winningvalue + betval[105] * 12;
            if (betval[109] > 0) winningvalue = winningvalue + betval[109] * 18;
            if (betval[110] > 0) winningvalue = winningvalue + betval[110] * 36;
            if (betval[111] > 0) winningvalue = winningvalue + betval[111] * 6;
            if (betval[115] > 0) winningvalue = winningvalue + betval[115] * 9;
            if (betval[116] > 0) winningvalue = winningvalue + betval[116] * 18;
            if (betval[149] > 0) winningvalue = winningvalue + betval[149] * 3;
            if (betval[152] > 0) winningvalue = winningvalue + betval[152] * 3;
            if (betval[155] > 0) winningvalue = winningvalue + betval[155] * 2;
            if (betval[157] > 0) winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0) winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 108; 2 on slot 102 and 1 on slot 158 add 36 + 2 = 38.
        /// </summary>
        private void fun_win26()
        {
            if (betval[99] > 0)
                winningvalue = winningvalue + betval[99] * 6;
            if (betval[101] > 0)
                winningvalue = winningvalue + betval[101] * 9;
            if (betval[102] > 0) winningvalue = winningvalue + betval[102] * 18;
            if (betval[103] > 0) winningvalue = winningvalue + betval[103] * 9;
            if (betval[105] > 0) winningvalue = winningvalue + betval[105] * 12;
            if (betval[107] > 0) winningvalue = winningvalue + betval[107] * 18;
            if (betval[108] > 0) winningvalue = winningvalue + betval[108] * 36;
            if (betval[109] > 0) winningvalue = winningvalue + betval[109] * 18;
            if (betval[111] > 0) winningvalue = winningvalue + betval[111] * 6;
            if (betval[113] > 0) winningvalue = winningvalue + betval[113] * 9;
            if (betval[114] > 0) winningvalue = winningvalue + betval[114] * 18;
            if (betval[115] > 0) winningvalue = winningvalue + betval[115] * 9;
            if (betval[148] > 0) winningvalue = winningvalue + betval[148] * 3;
            if (betval[152] > 0) winningvalue = winningvalue + betval[152] * 3;
            if (betval[154] > 0) winningvalue = winningvalue + betval[154] * 2;
            if (betval[156] > 0) winningvalue = winningvalue + betval[156] * 2;
            if (betval[158] > 0) winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 106. This is the lowest number that reads band slot 152 at 3 times;
        /// the tables for 24, 23 and 22 use 151 in its place.
        /// </summary>
        private void fun_win25()
        {
            if (betval[99] > 0)
                winningvalue = winningvalue + betval[99] * 6;
            if (betval[100] > 0)
                winningvalue = winningvalue + betval[100] * 18;
            if (betval[101] > 0)
                winningvalue = winningvalue + betval[101] * 9;
            if (betval[105] > 0) winningvalue = winningvalue + betval[105] * 12;
            if (betval[106] > 0) winningvalue = winningvalue + betval[106] * 36;
            if (betval[107] > 0) winningvalue = winningvalue + betval[107] * 18;
            if (betval[111] > 0) winningvalue = winningvalue + betval[111] * 6;
            if (betval[112] > 0) winningvalue = winningvalue + betval[112] * 18;
            if (betval[113] > 0) winningvalue = winningvalue + betval[113] * 9;
            if (betval[147] > 0) winningvalue = winningvalue + betval[147] * 3;
            if (betval[152] > 0) winningvalue = winningvalue + betval[152] * 3;
            if (betval[155] > 0) winningvalue = winningvalue + betval[155] * 2;
            if (betval[157] > 0) winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0) winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 98, with band slot 151 in place of 152; 1 on slot 151 and 1 on slot
        /// 149 add 3 + 3 = 6.
        /// </summary>
        private void fun_win24()
        {
            if (betval[87] > 0)
                winningvalue = winningvalue + betval[87] * 6;
            if (betval[91] > 0) winningvalue = winningvalue + betval[91] * 9;
            if (betval[92] > 0) winningvalue = winningvalue + betval[92] * 18;
            if (betval[93] > 0) winningvalue = winningvalue + betval[93] * 12;
            if (betval[97] > 0) winningvalue = winningvalue + betval[97] * 18;
            if (betval[98] > 0) winningvalue = winningvalue + betval[98] * 36;
            if (betval[99] > 0) winningvalue = winningvalue + betval[99] * 6;
            if (betval[103] > 0) winningvalue = winningvalue + betval[103] * 9;
            if (betval[104] > 0) winningvalue = winningvalue + betval[104] * 18;
            if (betval[149] > 0) winningvalue = winningvalue + betval[149] * 3;
            if (betval[151] > 0) winningvalue = winningvalue + betval[151] * 3;
            if (betval[154] > 0) winningvalue = winningvalue + betval[154] * 2;
            if (betval[156] > 0) winningvalue = winningvalue + betval[156] * 2;
            if (betval[158] > 0) winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 96; 2 on slot 87 adds 12, and 1 on slot 96 adds 36.
        /// </summary>
        private void fun_win23()
        {
            if (betval[87] > 0)
                winningvalue = winningvalue + betval[87] * 6;
            if (betval[89] > 0)
                winningvalue = winningvalue + betval[89] * 9;
            if (betval[90] > 0)
                winningvalue = winningvalue + betval[90] * 18;
            if (betval[91] > 0)
                winningvalue = winningvalue + betval[91] * 9;
            if (betval[93] > 0)
                winningvalue = winningvalue + betval[93] * 12;
            if (betval[95] > 0)
                winningvalue = winningvalue + betval[95] * 18;
            if (betval[96] > 0)
                winningvalue = winningvalue + betval[96] * 36;
            if (betval[97] > 0)
                winningvalue = winningvalue + betval[97] * 18;
            if (betval[99] > 0)
                winningvalue = winningvalue + betval[99] * 6;
            if (betval[101] > 0)
                winningvalue = winningvalue + betval[101] * 9;
            if (betval[102] > 0)
                winningvalue = winningvalue + betval[102] * 18;
            if (betval[103] > 0)
                winningvalue = winningvalue + betval[103] * 9;
            if (betval[148] > 0)
                winningvalue = winningvalue + betval[148] * 3;
            if (betval[151] > 0)
                winningvalue = winningvalue + betval[151] * 3;
            if (betval[155] > 0)
                winningvalue = winningvalue + betval[155] * 2;
            if (betval[157] > 0)
                winningvalue = winningvalue + betval[157] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }

        /// <summary>
        /// The 36-times slot is 94, with column slot 147 and band slot 151; 1 on each of 94, 147
        /// and 151 adds 36 + 3 + 3 = 42.
        /// </summary>
        private void fun_win22()
        {
            if (betval[87] > 0)
                winningvalue = winningvalue + betval[87] * 6;
            if (betval[88] > 0)
                winningvalue = winningvalue + betval[88] * 18;
            if (betval[89] > 0)
                winningvalue = winningvalue + betval[89] * 9;
            if (betval[93] > 0)
                winningvalue = winningvalue + betval[93] * 12;
            if (betval[94] > 0)
                winningvalue = winningvalue + betval[94] * 36;
            if (betval[95] > 0)
                winningvalue = winningvalue + betval[95] * 18;
            if (betval[99] > 0)
                winningvalue = winningvalue + betval[99] * 6;
            if (betval[100] > 0)
                winningvalue = winningvalue + betval[100] * 18;
            if (betval[101] > 0)
                winningvalue = winningvalue + betval[101] * 9;
            if (betval[147] > 0)
                winningvalue = winningvalue + betval[147] * 3;
            if (betval[151] > 0)
                winningvalue = winningvalue + betval[151] * 3;
            if (betval[154] > 0)
                winningvalue = winningvalue + betval[154] * 2;
            if (betval[156] > 0)
                winningvalue = winningvalue + betval[156] * 2;
            if (betval[158] > 0)
                winningvalue = winningvalue + betval[158] * 2;
        }
    }
}
