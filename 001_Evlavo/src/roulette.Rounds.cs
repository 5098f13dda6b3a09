/*
 * Runs one round of the roulette window through its stages: it restores the round from the
 * service, fetches the draw number on a background thread, clears and serializes the bets, starts
 * the wheel spin, and pays out winnings one timer tick at a time. The methods share the class
 * fields: the 159-slot betval array, the winningnumber and winningvalue pair, the val_score
 * credit, WheelTime and a set of betting flags. GetRouletLastStatus reads the server's status and
 * calls the handler for the game-state code it gets back. fun_deal starts a spin. timertake_Tick
 * moves the win into credit, and once the win reaches zero it uses WheelTime to re-query the
 * status, lock betting, or reopen it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading;
using System.Media;
using System.Windows.Forms;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.Windows.Interop;
using Evlavo.App_Code;
using System.ServiceModel.Channels;
using Evlavo.Models;

using WpfApplication1.ServiceReference1;

using System.Security.Authentication;
using System.Net.Sockets;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Collections.Concurrent;
using System.Timers;

namespace Evlavo
{
    public partial class roulette
    {
        /// <summary>
        /// Asks the service for the last roulette status of ClassSession.Designation and rebuilds
        /// the window from it. It sets the countdown, the winner text and any unfinished win,
        /// refreshes the balance, and then calls one of four stage handlers chosen by a two-letter
        /// code.
        /// </summary>
        private void GetRouletLastStatus()
        {
            Service1Client client = new Service1Client();
            try
            {
                Tuple<string, string> Result = client.GetRouletLastStatus(ClassSession.Designation);
                // Item1 is comma-separated. Field 0 is read as WheelTime and field 1 as the
                // game-state code. For example, "12,GC" gives WheelTime 12, a timer text of "0 :
                // 12" and the current-game handler.
                rouletelast = Result.Item1.ToString().Split(',');


                if (rouletelast.Length == 0)
                {
                    return;
                }

                WheelTime = Convert.ToInt32(rouletelast[0].ToString());
                txttimer.Text = "0 : " + Convert.ToString(WheelTime);
                // Only a countdown above 15 stops the clock glow timer and shows the plain timer
                // text. A value of 15 or less leaves the glow as it was.
                if (WheelTime > 15)
                {
                    timer_clockglow.Stop();
                    txttimer.Visibility = Visibility.Visible;
                    imgTimerGLow.Visibility = Visibility.Hidden;
                }
                try
                {
                    // The winner box takes its text from the session's WINPOINT, or "0" when that
                    // is empty. timertake_Tick clears WINPOINT when it reopens betting, so the
                    // next status read after that shows "0".
                    if (!string.IsNullOrEmpty(ClassSession.WINPOINT))
                    {
                        txtwinner.Text = ClassSession.WINPOINT;
                    }
                    else
                    {
                        txtwinner.Text = "0";
                    }
                }
                catch (Exception)
                {

                    txtwinner.Text = "0";
                }
                String lasthasGame = "GF";
                // If Item1 has only one field, this index throws and the outer catch ends the
                // method. In that case no stage handler runs.
                lasthasGame = rouletelast[1].ToString();
                // timertake_Tick sets flagchktakego when the countdown is 0. It forces the
                // game-over code whatever the server sent.
                if (flagchktakego == true)
                {
                    lasthasGame = "GO";

                }

                // Item2 is examined only when it is longer than 100 characters. This check is
                // applied after the "GO" override, so a positive field 168 still switches the code
                // to "GI". For example, field 168 = "250" sets winningvalue, WinAmount and the
                // winner text to 250 and resumes the incomplete game.
                if (Result.Item2.Length > 100)
                {
                    laststatus = Result.Item2.Split(',');
                    if (laststatus.Length > 100 && laststatus.Length != 160 && Convert.ToDouble(laststatus[168].ToString()) > 0)
                    {
                        lasthasGame = "GI";
                        lastWinValue = Convert.ToInt32(laststatus[168].ToString());

                        winningvalue = lastWinValue;

                        txtwinner.Text = lastWinValue.ToString();
                        WinAmount = lastWinValue;
                    }
                }
                // The balance is refreshed before dispatch, whatever the code turns out to be.
                GetBalancePt("");
                // Each known code runs its handler and then starts timer_title. A code other than
                // GI, GC, GF or GO runs nothing and leaves timer_title stopped.
                if (lasthasGame == "GI")
                {
                    funIncompleteGame();
                    timer_title.Start();
                }
                else if (lasthasGame == "GC")
                {
                    funCurrentGame();
                    timer_title.Start();
                }
                else if (lasthasGame == "GF")
                {
                    funFirstGame();
                    timer_title.Start();
                }
                else if (lasthasGame == "GO")
                {
                    funGameOver();
                    timer_title.Start();
                }

            }
            catch (Exception ex)
            {
                // The exception is discarded. Any parse or service failure above just ends the
                // method with no stage handler called.
                ex.Message.ToString();

            }
            finally
            {
                // Close runs even when the call above failed. If Close throws on a faulted WCF
                // channel, the channel is aborted instead.
                client.CloseOrAbort();
            }

        }

       
        private void funGetDrawNo()
        {
            // On the UI thread this method restarts itself on a new background thread and returns
            // at once, so the blocking retries and one-second sleeps below never freeze the
            // window. The result reaches callers only through the ResDrawidRecieved event.
            if (this.Dispatcher.Thread == Thread.CurrentThread)
            {
                Thread t = new Thread(new ThreadStart(funGetDrawNo));
                t.Start();
                return;
            }


            string drawNo = string.Empty;

            // These are two separate retry budgets. i counts "ERROR" replies from the service, and
            // retryCount counts thrown exceptions.
            int i = 0;
            int retryCount = 0;
            while (true)
            {
                // A new client is created for each attempt. The finally block closes it even when
                // the loop leaves through continue or break.
                Service1Client client = new Service1Client();
                try
                {

                     drawNo = client.GetNoRuelte(ClassSession.Designation, ClassSession.SessionId);
                   
                    // "LOU" is stored as the session id and the close button is updated, but the
                    // loop still ends here because "LOU" is not "ERROR", so "LOU" is also what
                    // ResDrawidRecieved receives.
                    if (drawNo == "LOU")
                    {
                        Evlavo.App_Code.ClassSession.SessionId = "LOU";

                        Dispatcher.Invoke(new Action(UpdateCloseButton));
                    }

                    // An "ERROR" reply waits one second and tries again while i is 10 or less. The
                    // 11th consecutive "ERROR" ends the loop, so this path makes at most 11 calls
                    // with about ten seconds of sleeping.
                    if (drawNo == "ERROR")
                    {
                        i = i + 1;

                        if (i <= 10)
                        {
                            Thread.Sleep(1000);
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Any other reply, normally the draw number, ends the loop at once.
                        break;
                    }
                }
                catch (Exception)
                {
                    // Exceptions retry straight away, with no sleep. The fourth exception ends the
                    // loop with drawNo set to "ERROR", and that is the value the event receives.
                    drawNo = "ERROR";
                    retryCount = retryCount + 1;
                    if (retryCount > 3)
                    {
                        break;
                    }
                }
                finally
                {
                    client.CloseOrAbort();
                }

            }

            // ResDrawidRecieved is raised on the background thread started above, so any handler
            // that touches WPF controls has to marshal back through the Dispatcher.
            ResDrawidRecieved(this, new StringEventArgs(drawNo.ToString()));
        }
       
     

        /// <summary>
        /// Resets the bet table for a fresh round after calling BetFunction. Because this clearing
        /// runs after that call, all four per-slot arrays end up empty.
        /// </summary>
        private void BetInisilizefun()
        {
            BetFunction();
            // There are 159 bet slots, indices 0 to 158. The same count appears in Winner,
            // fun_deal and timertake_Tick. Unlike timertake_Tick, this method also clears
            // previousbetval.
            for (int k = 0; k < 159; k++)
            {
                betval[k] = 0;
                previousbetval[k] = 0;
                imgbet[k].Visibility = Visibility.Hidden;
                txtbet[k].Text = "";
            }
           
            // The totals and the previous-bet and bet-update flags go back to their starting
            // state, so the previous-bet option is off until the next betting window opens.
            m_totprevbet = 0;
            totalbet = 0;
            txttotalbet.Text = Convert.ToString(totalbet);
            flagpreviousbet = false;
            flagupbetok = false;
        }
       

        /// <summary>
        /// Builds takedata as one comma-separated record with ten fields in this order: sessionId,
        /// oldDrawId, stampId, ccsId, memberId, the credit, betDeal, strTake, the winning number
        /// and winningvalue. betDeal and strTake are fields, and this method sets them to "3" and
        /// "1" as a side effect.
        /// </summary>
        private void CreateTakeData()
        {
            betDeal = "3";
            strTake = "1";
            // stampId is increased before it is written, so every record built here carries a
            // stamp one higher than the previous one.
            stampId = stampId + 1;
            takedata = "";
            takedata = takedata + Convert.ToString(sessionId);
            takedata = takedata + "," + oldDrawId;
            takedata = takedata + "," + Convert.ToString(stampId);
            takedata = takedata + "," + ccsId;
            takedata = takedata + "," + memberId;
            // The credit is written with two decimals, for example 150 becomes "150.00".
            takedata = takedata + "," + string.Format("{0:f2}", val_score);
            takedata = takedata + "," + betDeal;
            takedata = takedata + "," + strTake;
            // Winning number 37 is written as "00" and every other number as itself. For example,
            // 37 ends the record with ",00,<winningvalue>", while 5 gives ",5,<winningvalue>".
            if (winningnumber == 37)
            {
                takedata = takedata + ",00";

            }
            else
            {
                takedata = takedata + "," + Convert.ToString(winningnumber);
            }

            takedata = takedata + "," + Convert.ToString(winningvalue);
        }
        /// <summary>
        /// Serializes the bet table into FinalUpdateString and then builds SingleRulute through
        /// Winner. The first 38 entries of betx are zeroed first.
        /// </summary>
        private void CreateBetData()
        {
            for (int k = 0; k < 38; k++)
            {
                betx[k] = 0;

            }
            // The order is fixed and is not the index order. Checked group by group, each of the
            // 159 slots appears exactly once. For example, with only betval[10] = 5, the string
            // starts "5,0," because slot 10 comes first.
            FinalUpdateString = Convert.ToString(betval[10]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[12]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[14]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[22]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[24]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[26]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[34]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[36]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[38]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[46]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[48]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[50]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[58]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[60]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[62]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[70]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[72]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[74]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[82]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[84]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[86]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[94]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[96]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[98]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[106]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[108]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[110]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[118]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[120]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[122]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[130]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[132]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[134]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[142]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[144]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[146]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[0]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[2]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[11]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[13]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[23]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[25]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[35]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[37]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[47]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[49]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[59]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[61]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[71]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[73]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[83]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[85]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[95]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[97]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[107]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[109]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[119]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[121]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[131]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[133]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[143]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[145]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[16]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[18]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[20]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[28]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[30]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[32]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[40]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[42]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[44]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[52]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[54]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[56]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[64]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[66]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[68]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[76]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[78]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[80]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[88]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[90]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[92]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[100]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[102]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[104]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[112]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[114]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[116]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[124]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[126]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[128]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[136]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[138]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[140]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[1]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[4]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[8]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[9]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[21]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[33]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[45]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[57]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[69]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[81]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[93]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[105]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[117]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[129]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[141]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[5]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[6]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[7]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[17]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[19]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[29]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[31]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[41]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[43]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[53]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[55]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[65]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[67]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[77]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[79]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[89]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[91]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[101]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[103]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[113]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[115]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[125]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[127]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[137]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[139]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[3]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[15]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[27]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[39]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[51]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[63]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[75]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[87]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[99]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[111]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[123]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[135]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[147]);
            // The last group covers slots 148 to 158, but in the order 148 to 153, then 158, 154,
            // 157, 155, 156.
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[148]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[149]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[150]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[151]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[152]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[153]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[158]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[154]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[157]);
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[155]);
            // Unlike SingleRulute, this string ends with a trailing comma. Winner is called last,
            // so both strings describe the same bets.
            FinalUpdateString = FinalUpdateString + "," + Convert.ToString(betval[156]) + ",";
            Winner();
        }
        /// <summary>
        /// Writes all 159 slots in index order with no trailing comma. For example, betval[0] = 5
        /// with the rest 0 gives "5" followed by 158 copies of ",0".
        /// </summary>
        protected void Winner()
        {
            SingleRulute = "";
            for (int k = 0; k < 159; k++)
            {
                if (k == 0)
                    SingleRulute += betval[k].ToString();
                else
                    SingleRulute = SingleRulute + "," + betval[k].ToString();
            }
        }
        

        /// <summary>
        /// Starts a spin. It clears the bets when nothing was staked, picks a random start
        /// position, resets the animation counters and the two lookup tables, and then begins the
        /// sbWheel storyboard. The spin starts whether or not the bet was accepted; bet_accept only
        /// changes the labels.
        /// </summary>
        private void fun_deal()
        {
            flagwheelrotation = true;
            // A total of zero or less wipes the current bets, the previous bets and the per-slot
            // input flags. A spin with no stake therefore leaves nothing to repeat.
            if (totalbet <= 0)
            {
                m_totprevbet = 0;
                for (int k = 0; k < 159; k++)
                {
                    betval[k] = 0;

                    previousbetval[k] = 0;
                    flagBetInput[k] = false;

                }
            }
            // Of the eight multiplier images, every one except BetMultipleAmtIndex is hidden. The
            // chosen multiplier stays visible during the spin.
            for (int k = 0; k < 8; k++)
            {
                if (k!=BetMultipleAmtIndex)
                {
                    imgBetMultiplyAmt[k].Visibility = Visibility.Hidden;

                }
            }
            
            timer_outputno_glow.Stop();
            // The glow of the previous winning number is turned off before the new spin. This
            // needs winningnumber to still be a valid index into imgbetbtnglow.
            imgbetbtnglow[winningnumber].Visibility = System.Windows.Visibility.Hidden;
            // Random.Next excludes its upper bound, so randomnumber is 0 to 37.
            randomnumber = RandomNumber(0, 38);
            // k and j here are class fields, not the loop variables above. They are reset along
            // with the other animation counters.
            k = 0;
            j = 0;
            duration = 5;
            round = 0;
            this.sbWheel.Duration = TimeSpan.FromMilliseconds(duration);
            cordinate = 37;
            // The starting counter scales with the random pick. For example, randomnumber 10 gives
            // 9.47 × 10 = 94.7, and each later step adds wheelincrement.
            counterwheel = 9.47 * randomnumber;
            wheelincrement = 9.47;
            durationincrement = 10;
           
          
            // cordball has 38 rows of two values. cordinate was set to 37, which is the index of
            // its last row.
            cordball = new double[,]{
               
                   { 516, 123 },{ 543, 124 },{ 568, 128 },{ 595, 136 },{ 618, 144 },{ 638, 154 },{ 653, 167 },{ 666, 182 },{ 674, 197 },{ 677, 213 },{ 677, 229 },{ 673, 244 },{ 664, 259 },
                { 649, 274 },{ 632, 286 },{ 610, 296 },{ 587, 304 },{ 561, 310 },{ 533, 314 },{ 504, 314 },{ 479, 314 },{ 451, 310 },{ 425, 303 },{ 403, 293 },{ 384, 282 },{ 367, 269 },
                { 356, 255 },{ 347, 239 },{ 342, 224 },{ 341, 208 },{ 347, 192 },{ 357, 178 },{ 372, 164 },{ 391, 151 },{ 411, 141 },{ 434, 133 },{ 460, 126 },{ 487, 124 }      
                };
            // cordball2 has 76 rows of two values. Both tables are rebuilt on every deal.
            cordball2 = new double[,]{
                    { 514, 147 },{ 524, 148 },{ 534, 148 },{ 543, 150 },{ 553, 152 },{ 564, 155 },{ 571, 157 },{ 582, 161 },{ 590, 163 },{ 597, 168 },{ 602, 173 },{ 610, 178 },{ 613, 181 }, 
                    { 618, 186 },{ 624, 192 },{ 627, 197 },{ 629, 202 },{ 631, 209 },{ 633, 215 },{ 633, 220 },{ 631, 225 },{ 631, 230 },{ 630, 237 },{ 627, 241 },{ 624, 248 },{ 620, 253 },
                    { 613, 259 },{ 609, 264 },{ 602, 268 },{ 595, 273 },{ 586, 277 },{ 577, 281 },{ 568, 283 },{ 558, 285 },{ 548, 287 },{ 537, 290 },{ 528, 290 },{ 516, 291 },{ 506, 291 },
                    { 496, 291 },{ 486, 289 },{ 476, 288 },{ 466, 287 },{ 455, 285 },{ 447, 282 },{ 438, 278 },{ 429, 274 },{ 423, 269 },{ 416, 264 },{ 410, 260 },{ 404, 256 },{ 399, 250 }, 
                    { 395, 244 },{ 392, 238 },{ 391, 234 },{ 389, 227 },{ 388, 222 },{ 388, 216 },{ 389, 211 },{ 390, 204 },{ 392, 199 },{ 393, 193 },{ 398, 188 },{ 402, 182 },{ 409, 177 }, 
                    { 414, 172 },{ 421, 168 },{ 428, 165 },{ 437, 161 },{ 445, 158 },{ 455, 155 },{ 463, 152 },{ 473, 150 },{ 482, 149 },{ 493, 147 },{ 502, 147 }                
                };
            ball.Visibility = Visibility.Visible;
            // diamondcounter is reset before the storyboard begins, so the spin starts counting
            // from zero.
            diamondcounter = 0;
            sbWheel.Begin();
            // The start sound plays only while the window is visible. Stopping it before Play
            // means a repeated deal starts the sound from the beginning.
            if (this.Visibility==Visibility.Visible)
            {
                wheelStart.Stop();
            wheelStart.Play();

            }
            enter = 0;
            if (bet_accept == true)
            {
                txttest.Text = "Real Game";
                txtMessage.Text = "Now Game Start";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
            }
            else
            {
                txttest.Text = "Demo Game";
                txtMessage.Text = "This is Demo Game Because You dont press Betok button";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
            }
            
        }

        /// <summary>
        /// Draws from the shared random field. The upper bound is exclusive, so RandomNumber(0, 38)
        /// returns 0 to 37.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            return random.Next(min, max);
        }
        /// <summary>
        /// Each tick flips the previous-bet glow, so the image is shown for one timer interval and
        /// hidden for the next, giving a blink.
        /// </summary>
        private void timer_previousbet_glow_Tick(object sender, EventArgs e)
        {
            previousbetglow = !previousbetglow;
            if (previousbetglow == true)
                ImgPrevBetGlow.Visibility = System.Windows.Visibility.Visible;
            else
                ImgPrevBetGlow.Visibility = System.Windows.Visibility.Hidden;
        }
        /// <summary>
        /// Moves winningvalue into val_score in steps sized by what remains: 10000, 1000, 100, 10
        /// or 1. For example, 2350 goes 1350, 350, 250, 150, 50, then down by 10 to 10, then down
        /// by 1 to 0. That is 19 paying ticks, and the 20th tick runs the finishing branch.
        /// </summary>
        private void timertake_Tick(object sender, EventArgs e)
        {
            if (winningvalue > 10000)
            {
                winningvalue = winningvalue - 10000;
                txtwinner.Text = Convert.ToString(winningvalue);
                val_score = val_score + 10000;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtMessage.Text = "Congratulations !!! You Win";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                if (this.Visibility==Visibility.Visible)
                {
                   take.Stop();
                take.Play();
                }
                
            }
            else if (winningvalue <= 10000 && winningvalue > 1000)
            {
                winningvalue = winningvalue - 1000;
                txtwinner.Text = Convert.ToString(winningvalue);
                val_score = val_score + 1000;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtMessage.Text = "Congratulations !!! You Win";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }

            }
            else if (winningvalue <= 1000 && winningvalue > 100)
            {
                winningvalue = winningvalue - 100;
                txtwinner.Text = Convert.ToString(winningvalue);
                val_score = val_score + 100;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtMessage.Text = "Congratulations !!! You Win";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }

            }
            else if (winningvalue <= 100 && winningvalue > 10)
            {

                winningvalue = winningvalue - 10;
                txtwinner.Text = Convert.ToString(winningvalue);
                val_score = val_score + 10;
                txtcredit.Text = string.Format("{0:f2}", val_score);
                txtMessage.Text = "Congratulations !!! You Win";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                if (this.Visibility == Visibility.Visible)
                {
                    take.Stop();
                    take.Play();
                }

            }
            else if (winningvalue <= 10)
            {
                // Values from 1 to 10 move one unit per tick. Only an exact zero reaches the
                // finishing branch that stops this timer.
                if (winningvalue!=0)
                {
                    winningvalue = winningvalue - 1;
                    txtwinner.Text = Convert.ToString(winningvalue);
                    val_score = val_score + 1;
                    txtcredit.Text = string.Format("{0:f2}", val_score);
                    txtMessage.Text = "Congratulations !!! You Win";
                    txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                    if (this.Visibility == Visibility.Visible)
                    {
                        take.Stop();
                        take.Play();
                    }

                }
                else
                {
                    // The finishing tick stops the payout and glow timers, hides the winning glow
                    // and plays the button sound once.
                    timertake.Stop();
                    timer_outputno_glow.Stop();
                    imgbetbtnglow[winningnumber].Visibility = System.Windows.Visibility.Hidden;
                    if (this.Visibility == Visibility.Visible)
                    {
                        button.Stop();
                        button.Play(); 
                    }
                    txtMessage.Text = "";
                    // The current bets and their images are cleared, but previousbetval is kept.
                    // This is unlike BetInisilizefun.
                    for (int k = 0; k < 159; k++)
                    {
                        betval[k] = 0;
                        imgbet[k].Visibility = Visibility.Hidden;
                        txtbet[k].Text = "";
                    }
                    totalbet = 0;
                    txttotalbet.Text = Convert.ToString(totalbet);
                   

                    // The countdown decides what comes next. At 0, flagchktakego makes
                    // GetRouletLastStatus take the game-over path. Below 10, including negative
                    // values, betting input is locked. At 10 or more, the betting window reopens.
                    if (WheelTime == 0)
                    {
                        flagchktakego = true;
                        GetRouletLastStatus();
                    }
                    else if (WheelTime < 10)
                    {
                        flag = false;
                        flag_bet = false;
                        flagBetOk = false;
                        flagTextBetInput = true;

                    }
                    else
                    {
                        // Clearing WINPOINT makes a later status read show "0" as the win. The
                        // previous-bet image and its blinking glow offer the kept previousbetval
                        // for the new round.
                        ClassSession.WINPOINT = "";
                        ImgPrevBet.Visibility = Visibility.Visible;
                        timer_previousbet_glow.Start();
                        flagpreviousbet = true;
                        flagTextBetInput = false;
                        flag = true;
                        flagBetOk = false;
                        flag_bet = true;
                        flagupbetok = true;
                        txtMessage.Text = "This is Bet Time";
                        txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                    }
                    
                }
               
            }


        }
        /// <summary>
        /// Each tick flips the take-button glow, showing it for one interval and hiding it for the
        /// next.
        /// </summary>
        private void timer_take_glow_Tick(object sender, EventArgs e)
        {
            btntakeglow = !btntakeglow;
            if (btntakeglow == true)
                ImgTakeGlow.Visibility = System.Windows.Visibility.Visible;
            else
                ImgTakeGlow.Visibility = System.Windows.Visibility.Hidden;
        }
    }
}
