/*
 * Restores the roulette table when the window opens on a round that is already under way.
 * funCurrentGame and funIncompleteGame follow the same path: ask the service for timer data and
 * the last five winning numbers, copy the saved bets from the shared laststatus array into
 * previousbetval, redraw the chips, then place the ball on the last winning pocket. Both read
 * laststatus, so it must already hold the saved round before either runs. DisplayLastWheelPos
 * turns a winning number into a ball position. GetBalancePt reformats the credit text and fixes
 * Min_Bet, which the status messages show.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Media;
using WpfApplication1.ServiceReference1;
using Evlavo.App_Code;
using Evlavo;
using OutlineText;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for roulette.xaml
    /// </summary>
    public partial class roulette : Window
    {
        /// <summary>
        /// Restores a round whose bets were already accepted. It fetches the timer and the last
        /// five numbers, rebuilds the chips from laststatus fields 7 to 165, marks the bet as
        /// accepted, starts the wheel timer if time is left, and shows the last ball position.
        /// </summary>
        private void funCurrentGame()
        {
            // These four flags are set before the service call so they hold their restored values
            // even if the fetch below fails.
            flag = false;
            flag_bet = false;
            flagTextBetInput = true;
            flagupbetok = false;
            // A new client is made for each call and is released in the finally block, whether the
            // call succeeds or throws.
            Service1Client serviceverify = new Service1Client();

            try
            {
                // The request is the session's Designation, a comma and 2. For a Designation of T1
                // the string sent is "T1,2".
                string strngetInfo = serviceverify.Get_A_T_ON(ClassSession.Designation + "," + 2);
                String Get_TimerData = strngetInfo.ToString();
                string[] gettab = Get_TimerData.Split(',');
                // Only a reply with exactly seven comma-separated fields is used. Any other count
                // leaves WheelTime, the timer text and the last-five display as they were.
                if (gettab.Length == 7)
                {
                    // The list is emptied before refilling so that entry k lines up with
                    // txtlast5winnumber[k]. Leftover entries would shift every index.
                    last5winnumber.Clear();
                    // Field 1 is the seconds left on the wheel. A non-numeric value throws here,
                    // jumps to the catch, and leaves the last-five display untouched.
                    WheelTime = Convert.ToInt32(gettab[1].ToString());
                    // The timer always shows a zero minute part. A WheelTime of 25 shows "0 : 25".
                    txttimer.Text = "0 : " + Convert.ToString(WheelTime);
                    // The field index starts at 6 and counts down once per pass. k = 0 reads field
                    // 6 and k = 4 reads field 2, so the five numbers appear in the reverse of
                    // their order in the reply.
                    int last5tab = 6;
                    for (int k = 0; k < 5; k++)
                    {
                        last5winnumber.Add(gettab[last5tab].ToString());
                        txtlast5winnumber[k].Text = last5winnumber[k];
                        // Each label first goes back to its base left position, so a shift from an
                        // earlier, shorter number does not carry over.
                        Canvas.SetLeft(txtlast5winnumber[k], txtleftpos[k]);
                        // Single-digit numbers move 6 units right to line up with two-digit ones.
                        // "00" converts to 0, so it is excluded by name. "7" gets the shift, while
                        // "00" and "12" do not.
                        if (Convert.ToInt32(last5winnumber[k]) < 10 && last5winnumber[k] != "00")
                        {
                            Canvas.SetLeft(txtlast5winnumber[k], txtleftpos[k] + 6);
                        }

                        // The colour depends on whether the number is in the red list or the black
                        // list. A number in neither list, such as "00" read as 0 when 0 is not
                        // listed, is drawn yellow.
                        if (outputNoRed.Contains(Convert.ToInt32(last5winnumber[k])))
                        {
                            txtlast5winnumber[k].Fill = new SolidColorBrush(Colors.Red);
                        }
                        else if (outputNoBlack.Contains(Convert.ToInt32(last5winnumber[k])))
                        {
                            txtlast5winnumber[k].Fill = new SolidColorBrush(Colors.Black);
                        }
                        else
                        {
                            txtlast5winnumber[k].Fill = new SolidColorBrush(Colors.Yellow);
                        }
                        // This moves to the next field down, ending at field 2 after five passes.
                        last5tab--;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // CloseOrAbort runs on both the success and the failure path, so no client is left
                // open across repeated restores.
                serviceverify.CloseOrAbort();
            }

            // Copies the saved bets from laststatus fields 7 through 165 (159 values) into
            // previousbetval slots in a fixed, non-sequential order. funIncompleteGame uses the
            // same slot order with every field one higher. These conversions sit outside the try,
            // so a non-numeric field throws out of the method before any chip is drawn.
            previousbetval[10] = Convert.ToInt32(laststatus[7]);
            previousbetval[12] = Convert.ToInt32(laststatus[8]);
            previousbetval[14] = Convert.ToInt32(laststatus[9]);
            previousbetval[22] = Convert.ToInt32(laststatus[10]);
            previousbetval[24] = Convert.ToInt32(laststatus[11]);
            previousbetval[26] = Convert.ToInt32(laststatus[12]);
            previousbetval[34] = Convert.ToInt32(laststatus[13]);
            previousbetval[36] = Convert.ToInt32(laststatus[14]);
            previousbetval[38] = Convert.ToInt32(laststatus[15]);
            previousbetval[46] = Convert.ToInt32(laststatus[16]);
            previousbetval[48] = Convert.ToInt32(laststatus[17]);
            previousbetval[50] = Convert.ToInt32(laststatus[18]);
            previousbetval[58] = Convert.ToInt32(laststatus[19]);
            previousbetval[60] = Convert.ToInt32(laststatus[20]);
            previousbetval[62] = Convert.ToInt32(laststatus[21]);
            previousbetval[70] = Convert.ToInt32(laststatus[22]);
            previousbetval[72] = Convert.ToInt32(laststatus[23]);
            previousbetval[74] = Convert.ToInt32(laststatus[24]);
            previousbetval[82] = Convert.ToInt32(laststatus[25]);
            previousbetval[84] = Convert.ToInt32(laststatus[26]);
            previousbetval[86] = Convert.ToInt32(laststatus[27]);
            previousbetval[94] = Convert.ToInt32(laststatus[28]);
            previousbetval[96] = Convert.ToInt32(laststatus[29]);
            previousbetval[98] = Convert.ToInt32(laststatus[30]);
            previousbetval[106] = Convert.ToInt32(laststatus[31]);
            previousbetval[108] = Convert.ToInt32(laststatus[32]);
            previousbetval[110] = Convert.ToInt32(laststatus[33]);
            previousbetval[118] = Convert.ToInt32(laststatus[34]);
            previousbetval[120] = Convert.ToInt32(laststatus[35]);
            previousbetval[122] = Convert.ToInt32(laststatus[36]);
            previousbetval[130] = Convert.ToInt32(laststatus[37]);
            previousbetval[132] = Convert.ToInt32(laststatus[38]);
            previousbetval[134] = Convert.ToInt32(laststatus[39]);
            previousbetval[142] = Convert.ToInt32(laststatus[40]);
            previousbetval[144] = Convert.ToInt32(laststatus[41]);
            previousbetval[146] = Convert.ToInt32(laststatus[42]);
            previousbetval[0] = Convert.ToInt32(laststatus[43]);
            previousbetval[2] = Convert.ToInt32(laststatus[44]);
            previousbetval[11] = Convert.ToInt32(laststatus[45]);
            previousbetval[13] = Convert.ToInt32(laststatus[46]);
            previousbetval[23] = Convert.ToInt32(laststatus[47]);
            previousbetval[25] = Convert.ToInt32(laststatus[48]);
            previousbetval[35] = Convert.ToInt32(laststatus[49]);
            previousbetval[37] = Convert.ToInt32(laststatus[50]);
            previousbetval[47] = Convert.ToInt32(laststatus[51]);
            previousbetval[49] = Convert.ToInt32(laststatus[52]);
            previousbetval[59] = Convert.ToInt32(laststatus[53]);
            previousbetval[61] = Convert.ToInt32(laststatus[54]);
            previousbetval[71] = Convert.ToInt32(laststatus[55]);
            previousbetval[73] = Convert.ToInt32(laststatus[56]);
            previousbetval[83] = Convert.ToInt32(laststatus[57]);
            previousbetval[85] = Convert.ToInt32(laststatus[58]);
            previousbetval[95] = Convert.ToInt32(laststatus[59]);
            previousbetval[97] = Convert.ToInt32(laststatus[60]);
            previousbetval[107] = Convert.ToInt32(laststatus[61]);
            previousbetval[109] = Convert.ToInt32(laststatus[62]);
            previousbetval[119] = Convert.ToInt32(laststatus[63]);
            previousbetval[121] = Convert.ToInt32(laststatus[64]);
            previousbetval[131] = Convert.ToInt32(laststatus[65]);
            previousbetval[133] = Convert.ToInt32(laststatus[66]);
            previousbetval[143] = Convert.ToInt32(laststatus[67]);
            previousbetval[145] = Convert.ToInt32(laststatus[68]);
            previousbetval[16] = Convert.ToInt32(laststatus[69]);
            previousbetval[18] = Convert.ToInt32(laststatus[70]);
            previousbetval[20] = Convert.ToInt32(laststatus[71]);
            previousbetval[28] = Convert.ToInt32(laststatus[72]);
            previousbetval[30] = Convert.ToInt32(laststatus[73]);
            previousbetval[32] = Convert.ToInt32(laststatus[74]);
            previousbetval[40] = Convert.ToInt32(laststatus[75]);
            previousbetval[42] = Convert.ToInt32(laststatus[76]);
            previousbetval[44] = Convert.ToInt32(laststatus[77]);
            previousbetval[52] = Convert.ToInt32(laststatus[78]);
            previousbetval[54] = Convert.ToInt32(laststatus[79]);
            previousbetval[56] = Convert.ToInt32(laststatus[80]);
            previousbetval[64] = Convert.ToInt32(laststatus[81]);
            previousbetval[66] = Convert.ToInt32(laststatus[82]);
            previousbetval[68] = Convert.ToInt32(laststatus[83]);
            previousbetval[76] = Convert.ToInt32(laststatus[84]);
            previousbetval[78] = Convert.ToInt32(laststatus[85]);
            previousbetval[80] = Convert.ToInt32(laststatus[86]);
            previousbetval[88] = Convert.ToInt32(laststatus[87]);
            previousbetval[90] = Convert.ToInt32(laststatus[88]);
            previousbetval[92] = Convert.ToInt32(laststatus[89]);
            previousbetval[100] = Convert.ToInt32(laststatus[90]);
            previousbetval[102] = Convert.ToInt32(laststatus[91]);
            previousbetval[104] = Convert.ToInt32(laststatus[92]);
            previousbetval[112] = Convert.ToInt32(laststatus[93]);
            previousbetval[114] = Convert.ToInt32(laststatus[94]);
            previousbetval[116] = Convert.ToInt32(laststatus[95]);
            previousbetval[124] = Convert.ToInt32(laststatus[96]);
            previousbetval[126] = Convert.ToInt32(laststatus[97]);
            previousbetval[128] = Convert.ToInt32(laststatus[98]);
            previousbetval[136] = Convert.ToInt32(laststatus[99]);
            previousbetval[138] = Convert.ToInt32(laststatus[100]);
            previousbetval[140] = Convert.ToInt32(laststatus[101]);
            previousbetval[1] = Convert.ToInt32(laststatus[102]);
            previousbetval[4] = Convert.ToInt32(laststatus[103]);
            previousbetval[8] = Convert.ToInt32(laststatus[104]);
            previousbetval[9] = Convert.ToInt32(laststatus[105]);
            previousbetval[21] = Convert.ToInt32(laststatus[106]);
            previousbetval[33] = Convert.ToInt32(laststatus[107]);
            previousbetval[45] = Convert.ToInt32(laststatus[108]);
            previousbetval[57] = Convert.ToInt32(laststatus[109]);
            previousbetval[69] = Convert.ToInt32(laststatus[110]);
            previousbetval[81] = Convert.ToInt32(laststatus[111]);
            previousbetval[93] = Convert.ToInt32(laststatus[112]);
            previousbetval[105] = Convert.ToInt32(laststatus[113]);
            previousbetval[117] = Convert.ToInt32(laststatus[114]);
            previousbetval[129] = Convert.ToInt32(laststatus[115]);
            previousbetval[141] = Convert.ToInt32(laststatus[116]);
            previousbetval[5] = Convert.ToInt32(laststatus[117]);
            previousbetval[6] = Convert.ToInt32(laststatus[118]);
            previousbetval[7] = Convert.ToInt32(laststatus[119]);
            previousbetval[17] = Convert.ToInt32(laststatus[120]);
            previousbetval[19] = Convert.ToInt32(laststatus[121]);
            previousbetval[29] = Convert.ToInt32(laststatus[122]);
            previousbetval[31] = Convert.ToInt32(laststatus[123]);
            previousbetval[41] = Convert.ToInt32(laststatus[124]);
            previousbetval[43] = Convert.ToInt32(laststatus[125]);
            previousbetval[53] = Convert.ToInt32(laststatus[126]);
            previousbetval[55] = Convert.ToInt32(laststatus[127]);
            previousbetval[65] = Convert.ToInt32(laststatus[128]);
            previousbetval[67] = Convert.ToInt32(laststatus[129]);
            previousbetval[77] = Convert.ToInt32(laststatus[130]);
            previousbetval[79] = Convert.ToInt32(laststatus[131]);
            previousbetval[89] = Convert.ToInt32(laststatus[132]);
            previousbetval[91] = Convert.ToInt32(laststatus[133]);
            previousbetval[101] = Convert.ToInt32(laststatus[134]);
            previousbetval[103] = Convert.ToInt32(laststatus[135]);
            previousbetval[113] = Convert.ToInt32(laststatus[136]);
            previousbetval[115] = Convert.ToInt32(laststatus[137]);
            previousbetval[125] = Convert.ToInt32(laststatus[138]);
            previousbetval[127] = Convert.ToInt32(laststatus[139]);
            previousbetval[137] = Convert.ToInt32(laststatus[140]);
            previousbetval[139] = Convert.ToInt32(laststatus[141]);
            previousbetval[3] = Convert.ToInt32(laststatus[142]);
            previousbetval[15] = Convert.ToInt32(laststatus[143]);
            previousbetval[27] = Convert.ToInt32(laststatus[144]);
            previousbetval[39] = Convert.ToInt32(laststatus[145]);
            previousbetval[51] = Convert.ToInt32(laststatus[146]);
            previousbetval[63] = Convert.ToInt32(laststatus[147]);
            previousbetval[75] = Convert.ToInt32(laststatus[148]);
            previousbetval[87] = Convert.ToInt32(laststatus[149]);
            previousbetval[99] = Convert.ToInt32(laststatus[150]);
            previousbetval[111] = Convert.ToInt32(laststatus[151]);
            previousbetval[123] = Convert.ToInt32(laststatus[152]);
            previousbetval[135] = Convert.ToInt32(laststatus[153]);
            previousbetval[147] = Convert.ToInt32(laststatus[154]);
            previousbetval[148] = Convert.ToInt32(laststatus[155]);
            previousbetval[149] = Convert.ToInt32(laststatus[156]);
            previousbetval[150] = Convert.ToInt32(laststatus[157]);
            previousbetval[151] = Convert.ToInt32(laststatus[158]);
            previousbetval[152] = Convert.ToInt32(laststatus[159]);
            previousbetval[153] = Convert.ToInt32(laststatus[160]);
            previousbetval[158] = Convert.ToInt32(laststatus[161]);
            previousbetval[154] = Convert.ToInt32(laststatus[162]);
            previousbetval[157] = Convert.ToInt32(laststatus[163]);
            previousbetval[155] = Convert.ToInt32(laststatus[164]);
            previousbetval[156] = Convert.ToInt32(laststatus[165]);
            // Walks all 159 bet slots, 0 to 158. previousbetval, imgbet, txtbet and betval must
            // each hold at least 159 entries.
            for (int p = 0; p < 159; p++)
            {
                // Only positive amounts get a visible chip and a label. Zero and negative amounts
                // skip the display.
                if (previousbetval[p] > 0)
                {
                    imgbet[p].Visibility = Visibility.Visible;
                    txtbet[p].Text = Convert.ToString(previousbetval[p]);
                    betval[p] = previousbetval[p];
                    // totalbet is not reset in this method, so whatever it holds on entry is
                    // carried forward. Starting from 0 with saved bets of 10 and 5, it ends at 15.
                    totalbet = totalbet + previousbetval[p];
                }
                else
                {
                    // Slots with zero or negative saved amounts are forced to 0 in both arrays, so
                    // no stale value from an earlier round stays in betval.
                    betval[p] = 0;
                    previousbetval[p] = 0;
                }
            }

            // The restored total is kept as the previous-bet total alongside the displayed total.
            m_totprevbet = totalbet;
            txttotalbet.Text = Convert.ToString(totalbet);
            flagBetOk = true;
            bet_accept = true;

            // The countdown starts only when time remains. If the fetch failed, WheelTime keeps
            // whatever value it had before this call.
            if (WheelTime > 0)
            {
                timer_startwheel.Start();
            }

            txtMessage.Text = "Your bet has been accepted and Your Minimum Bet Is " + Min_Bet;
            // The message uses a near-opaque green, alpha 250 with RGB 23, 225, 23.
            // funIncompleteGame uses the same colour for its messages.
            txtMessage.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(250, 23, 225, 23));

            // The ball is placed last, from laststatus[6], after all bet state is restored.
            DisplayLastWheelPos();
        }

        /// <summary>
        /// Places the ball on the pocket of the winning number held in laststatus[6]. Its row in
        /// cordball2 comes from the number's position in output. Both funCurrentGame and the
        /// no-winnings branch of funIncompleteGame call it.
        /// </summary>
        private void DisplayLastWheelPos()
        {
            // "00" cannot be looked up as text, so it is replaced by "37". The replacement is
            // written back into laststatus, so later reads of field 6 also see "37".
            if (laststatus[6] == "00")
            {
                laststatus[6] = "37";
            }
            winningnumber = Convert.ToInt32(laststatus[6]);

            // Each number in output owns two positions, shifted by 20. A number at position 5 in
            // output maps to 5 * 2 + 20 = 30. If the number is not found, IndexOf gives -1 and the
            // result is 18.
            int numberindex = output.IndexOf(winningnumber) * 2 + 20;

            // This wraps the position onto a ring of 76 positions, 0 to 75. Position 30 in output
            // gives 80, which wraps to 4. Position 27 gives 74, which stays. Only one subtraction
            // is done, so the IndexOf result must stay below 66 for the row to be at most 75.
            if (numberindex > 75)
            {
                numberindex = numberindex - 76;
            }

            // Column 0 of cordball2 is used as the Canvas left position and column 1 as the top.
            ball.SetValue(Canvas.LeftProperty, cordball2[numberindex, 0]);
            ball.SetValue(Canvas.TopProperty, cordball2[numberindex, 1]);
        }

        /// <summary>
        /// Restores a round that did not reach bet acceptance. If winningvalue is positive, it
        /// rebuilds the saved bets from laststatus fields 8 to 166, places the ball from field 167
        /// and prompts the player to take the win. Otherwise it allows new bets and places the ball
        /// from field 6.
        /// </summary>
        private void funIncompleteGame()
        {
            // The list is emptied before the service call, so a failed fetch leaves it empty
            // rather than holding an earlier game's numbers.
            last5winnumber.Clear();
            Service1Client serviceverify = new Service1Client();

            try
            {
                // This sends the same request as funCurrentGame, but the reply's timer field is
                // not read here, so WheelTime is not updated by this method.
                string strngetInfo = serviceverify.Get_A_T_ON(ClassSession.Designation + "," + 2);
                String Get_TimerData = strngetInfo.ToString();
                string[] gettab = Get_TimerData.Split(',');
                if (gettab.Length == 7)
                {
                    last5winnumber.Clear();
                    int last5tab = 6;
                    for (int k = 0; k < 5; k++)
                    {
                        // As in funCurrentGame, fields 6 down to 2 fill entries 0 to 4, so the
                        // display order is the reverse of the reply order.
                        last5winnumber.Add(gettab[last5tab].ToString());
                        txtlast5winnumber[k].Text = last5winnumber[k];
                        Canvas.SetLeft(txtlast5winnumber[k], txtleftpos[k]);
                        // Single-digit numbers other than "00" move 6 units right, the same rule
                        // as in funCurrentGame.
                        if (Convert.ToInt32(last5winnumber[k]) < 10 && last5winnumber[k] != "00")
                        {
                            Canvas.SetLeft(txtlast5winnumber[k], txtleftpos[k] + 6);
                        }
                        if (outputNoRed.Contains(Convert.ToInt32(last5winnumber[k])))
                        {
                            txtlast5winnumber[k].Fill = new SolidColorBrush(Colors.Red);
                        }
                        else if (outputNoBlack.Contains(Convert.ToInt32(last5winnumber[k])))
                        {
                            txtlast5winnumber[k].Fill = new SolidColorBrush(Colors.Black);
                        }
                        else
                        {
                            txtlast5winnumber[k].Fill = new SolidColorBrush(Colors.Yellow);
                        }
                        last5tab--;
                    }
                    // Field 2 of the reply, the same number shown in txtlast5winnumber[4], becomes
                    // laststatus[6]. The no-winnings branch then places the ball from it through
                    // DisplayLastWheelPos. If the fetch fails, field 6 keeps its earlier value.
                    laststatus[6] = gettab[2].ToString();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                serviceverify.CloseOrAbort();
            }
            // This flag is cleared on both branches below.
            flagupbetok = false;
            // A positive winningvalue means a win from the saved round is still waiting to be
            // taken.
            if (winningvalue > 0)
            {
                // These four flags are set only when a win is pending. The else branch leaves
                // flag, flagBetOk and flagTextBetInput as they were.
                flag = false;
                flag_bet = false;
                flagBetOk = true;
                flagTextBetInput = true;
                // The same slot order as in funCurrentGame, but reading laststatus fields 8
                // through 166. previousbetval[10] here comes from field 8, where funCurrentGame
                // reads field 7. These conversions are outside the try, so a non-numeric field
                // throws out of the method.
                previousbetval[10] = Convert.ToInt32(laststatus[8]);
                previousbetval[12] = Convert.ToInt32(laststatus[9]);
                previousbetval[14] = Convert.ToInt32(laststatus[10]);
                previousbetval[22] = Convert.ToInt32(laststatus[11]);
                previousbetval[24] = Convert.ToInt32(laststatus[12]);
                previousbetval[26] = Convert.ToInt32(laststatus[13]);
                previousbetval[34] = Convert.ToInt32(laststatus[14]);
                previousbetval[36] = Convert.ToInt32(laststatus[15]);
                previousbetval[38] = Convert.ToInt32(laststatus[16]);
                previousbetval[46] = Convert.ToInt32(laststatus[17]);
                previousbetval[48] = Convert.ToInt32(laststatus[18]);
                previousbetval[50] = Convert.ToInt32(laststatus[19]);
                previousbetval[58] = Convert.ToInt32(laststatus[20]);
                previousbetval[60] = Convert.ToInt32(laststatus[21]);
                previousbetval[62] = Convert.ToInt32(laststatus[22]);
                previousbetval[70] = Convert.ToInt32(laststatus[23]);
                previousbetval[72] = Convert.ToInt32(laststatus[24]);
                previousbetval[74] = Convert.ToInt32(laststatus[25]);
                previousbetval[82] = Convert.ToInt32(laststatus[26]);
                previousbetval[84] = Convert.ToInt32(laststatus[27]);
                previousbetval[86] = Convert.ToInt32(laststatus[28]);
                previousbetval[94] = Convert.ToInt32(laststatus[29]);
                previousbetval[96] = Convert.ToInt32(laststatus[30]);
                previousbetval[98] = Convert.ToInt32(laststatus[31]);
                previousbetval[106] = Convert.ToInt32(laststatus[32]);
                previousbetval[108] = Convert.ToInt32(laststatus[33]);
                previousbetval[110] = Convert.ToInt32(laststatus[34]);
                previousbetval[118] = Convert.ToInt32(laststatus[35]);
                previousbetval[120] = Convert.ToInt32(laststatus[36]);
                previousbetval[122] = Convert.ToInt32(laststatus[37]);
                previousbetval[130] = Convert.ToInt32(laststatus[38]);
                previousbetval[132] = Convert.ToInt32(laststatus[39]);
                previousbetval[134] = Convert.ToInt32(laststatus[40]);
                previousbetval[142] = Convert.ToInt32(laststatus[41]);
                previousbetval[144] = Convert.ToInt32(laststatus[42]);
                previousbetval[146] = Convert.ToInt32(laststatus[43]);
                previousbetval[0] = Convert.ToInt32(laststatus[44]);
                previousbetval[2] = Convert.ToInt32(laststatus[45]);
                previousbetval[11] = Convert.ToInt32(laststatus[46]);
                previousbetval[13] = Convert.ToInt32(laststatus[47]);
                previousbetval[23] = Convert.ToInt32(laststatus[48]);
                previousbetval[25] = Convert.ToInt32(laststatus[49]);
                previousbetval[35] = Convert.ToInt32(laststatus[50]);
                previousbetval[37] = Convert.ToInt32(laststatus[51]);
                previousbetval[47] = Convert.ToInt32(laststatus[52]);
                previousbetval[49] = Convert.ToInt32(laststatus[53]);
                previousbetval[59] = Convert.ToInt32(laststatus[54]);
                previousbetval[61] = Convert.ToInt32(laststatus[55]);
                previousbetval[71] = Convert.ToInt32(laststatus[56]);
                previousbetval[73] = Convert.ToInt32(laststatus[57]);
                previousbetval[83] = Convert.ToInt32(laststatus[58]);
                previousbetval[85] = Convert.ToInt32(laststatus[59]);
                previousbetval[95] = Convert.ToInt32(laststatus[60]);
                previousbetval[97] = Convert.ToInt32(laststatus[61]);
                previousbetval[107] = Convert.ToInt32(laststatus[62]);
                previousbetval[109] = Convert.ToInt32(laststatus[63]);
                previousbetval[119] = Convert.ToInt32(laststatus[64]);
                previousbetval[121] = Convert.ToInt32(laststatus[65]);
                previousbetval[131] = Convert.ToInt32(laststatus[66]);
                previousbetval[133] = Convert.ToInt32(laststatus[67]);
                previousbetval[143] = Convert.ToInt32(laststatus[68]);
                previousbetval[145] = Convert.ToInt32(laststatus[69]);
                previousbetval[16] = Convert.ToInt32(laststatus[70]);
                previousbetval[18] = Convert.ToInt32(laststatus[71]);
                previousbetval[20] = Convert.ToInt32(laststatus[72]);
                previousbetval[28] = Convert.ToInt32(laststatus[73]);
                previousbetval[30] = Convert.ToInt32(laststatus[74]);
                previousbetval[32] = Convert.ToInt32(laststatus[75]);
                previousbetval[40] = Convert.ToInt32(laststatus[76]);
                previousbetval[42] = Convert.ToInt32(laststatus[77]);
                previousbetval[44] = Convert.ToInt32(laststatus[78]);
                previousbetval[52] = Convert.ToInt32(laststatus[79]);
                previousbetval[54] = Convert.ToInt32(laststatus[80]);
                previousbetval[56] = Convert.ToInt32(laststatus[81]);
                previousbetval[64] = Convert.ToInt32(laststatus[82]);
                previousbetval[66] = Convert.ToInt32(laststatus[83]);
                previousbetval[68] = Convert.ToInt32(laststatus[84]);
                previousbetval[76] = Convert.ToInt32(laststatus[85]);
                previousbetval[78] = Convert.ToInt32(laststatus[86]);
                previousbetval[80] = Convert.ToInt32(laststatus[87]);
                previousbetval[88] = Convert.ToInt32(laststatus[88]);
                previousbetval[90] = Convert.ToInt32(laststatus[89]);
                previousbetval[92] = Convert.ToInt32(laststatus[90]);
                previousbetval[100] = Convert.ToInt32(laststatus[91]);
                previousbetval[102] = Convert.ToInt32(laststatus[92]);
                previousbetval[104] = Convert.ToInt32(laststatus[93]);
                previousbetval[112] = Convert.ToInt32(laststatus[94]);
                previousbetval[114] = Convert.ToInt32(laststatus[95]);
                previousbetval[116] = Convert.ToInt32(laststatus[96]);
                previousbetval[124] = Convert.ToInt32(laststatus[97]);
                previousbetval[126] = Convert.ToInt32(laststatus[98]);
                previousbetval[128] = Convert.ToInt32(laststatus[99]);
                previousbetval[136] = Convert.ToInt32(laststatus[100]);
                previousbetval[138] = Convert.ToInt32(laststatus[101]);
                previousbetval[140] = Convert.ToInt32(laststatus[102]);
                previousbetval[1] = Convert.ToInt32(laststatus[103]);
                previousbetval[4] = Convert.ToInt32(laststatus[104]);
                previousbetval[8] = Convert.ToInt32(laststatus[105]);
                previousbetval[9] = Convert.ToInt32(laststatus[106]);
                previousbetval[21] = Convert.ToInt32(laststatus[107]);
                previousbetval[33] = Convert.ToInt32(laststatus[108]);
                previousbetval[45] = Convert.ToInt32(laststatus[109]);
                previousbetval[57] = Convert.ToInt32(laststatus[110]);
                previousbetval[69] = Convert.ToInt32(laststatus[111]);
                previousbetval[81] = Convert.ToInt32(laststatus[112]);
                previousbetval[93] = Convert.ToInt32(laststatus[113]);
                previousbetval[105] = Convert.ToInt32(laststatus[114]);
                previousbetval[117] = Convert.ToInt32(laststatus[115]);
                previousbetval[129] = Convert.ToInt32(laststatus[116]);
                previousbetval[141] = Convert.ToInt32(laststatus[117]);
                previousbetval[5] = Convert.ToInt32(laststatus[118]);
                previousbetval[6] = Convert.ToInt32(laststatus[119]);
                previousbetval[7] = Convert.ToInt32(laststatus[120]);
                previousbetval[17] = Convert.ToInt32(laststatus[121]);
                previousbetval[19] = Convert.ToInt32(laststatus[122]);
                previousbetval[29] = Convert.ToInt32(laststatus[123]);
                previousbetval[31] = Convert.ToInt32(laststatus[124]);
                previousbetval[41] = Convert.ToInt32(laststatus[125]);
                previousbetval[43] = Convert.ToInt32(laststatus[126]);
                previousbetval[53] = Convert.ToInt32(laststatus[127]);
                previousbetval[55] = Convert.ToInt32(laststatus[128]);
                previousbetval[65] = Convert.ToInt32(laststatus[129]);
                previousbetval[67] = Convert.ToInt32(laststatus[130]);
                previousbetval[77] = Convert.ToInt32(laststatus[131]);
                previousbetval[79] = Convert.ToInt32(laststatus[132]);
                previousbetval[89] = Convert.ToInt32(laststatus[133]);
                previousbetval[91] = Convert.ToInt32(laststatus[134]);
                previousbetval[101] = Convert.ToInt32(laststatus[135]);
                previousbetval[103] = Convert.ToInt32(laststatus[136]);
                previousbetval[113] = Convert.ToInt32(laststatus[137]);
                previousbetval[115] = Convert.ToInt32(laststatus[138]);
                previousbetval[125] = Convert.ToInt32(laststatus[139]);
                previousbetval[127] = Convert.ToInt32(laststatus[140]);
                previousbetval[137] = Convert.ToInt32(laststatus[141]);
                previousbetval[139] = Convert.ToInt32(laststatus[142]);
                previousbetval[3] = Convert.ToInt32(laststatus[143]);
                previousbetval[15] = Convert.ToInt32(laststatus[144]);
                previousbetval[27] = Convert.ToInt32(laststatus[145]);
                previousbetval[39] = Convert.ToInt32(laststatus[146]);
                previousbetval[51] = Convert.ToInt32(laststatus[147]);
                previousbetval[63] = Convert.ToInt32(laststatus[148]);
                previousbetval[75] = Convert.ToInt32(laststatus[149]);
                previousbetval[87] = Convert.ToInt32(laststatus[150]);
                previousbetval[99] = Convert.ToInt32(laststatus[151]);
                previousbetval[111] = Convert.ToInt32(laststatus[152]);
                previousbetval[123] = Convert.ToInt32(laststatus[153]);
                previousbetval[135] = Convert.ToInt32(laststatus[154]);
                previousbetval[147] = Convert.ToInt32(laststatus[155]);
                previousbetval[148] = Convert.ToInt32(laststatus[156]);
                previousbetval[149] = Convert.ToInt32(laststatus[157]);
                previousbetval[150] = Convert.ToInt32(laststatus[158]);
                previousbetval[151] = Convert.ToInt32(laststatus[159]);
                previousbetval[152] = Convert.ToInt32(laststatus[160]);
                previousbetval[153] = Convert.ToInt32(laststatus[161]);
                previousbetval[158] = Convert.ToInt32(laststatus[162]);
                previousbetval[154] = Convert.ToInt32(laststatus[163]);
                previousbetval[157] = Convert.ToInt32(laststatus[164]);
                previousbetval[155] = Convert.ToInt32(laststatus[165]);
                previousbetval[156] = Convert.ToInt32(laststatus[166]);

                // Field 167 holds the winning number for this branch. As in DisplayLastWheelPos,
                // "00" is rewritten to "37" in laststatus before it is converted.
                if (laststatus[167] == "00")
                {
                    laststatus[167] = "37";
                }
                // The same number is stored both as lastWinNo and as winningnumber.
                lastWinNo = Convert.ToInt32(laststatus[167]);
                winningnumber = lastWinNo;
                // The same position formula as DisplayLastWheelPos, applied to field 167 instead
                // of field 6. A position of 29 in output gives 78, which wraps to 2.
                int i = output.IndexOf(winningnumber) * 2 + 20;

                if (i > 75)
                {
                    i = i - 76;
                }
                ball.SetValue(Canvas.LeftProperty, cordball2[i, 0]);
                ball.SetValue(Canvas.TopProperty, cordball2[i, 1]);

                // Redraws chips for slots 0 to 158, the same as in funCurrentGame. totalbet again
                // accumulates onto its value on entry.
                for (int p = 0; p < 159; p++)
                {
                    if (previousbetval[p] > 0)
                    {
                        imgbet[p].Visibility = Visibility.Visible;
                        txtbet[p].Text = Convert.ToString(previousbetval[p]);
                        betval[p] = previousbetval[p];
                        totalbet = totalbet + previousbetval[p];
                    }
                    else
                    {
                        betval[p] = 0;
                        previousbetval[p] = 0;
                    }
                }

                m_totprevbet = totalbet;
                txttotalbet.Text = Convert.ToString(totalbet);
                // Marks that there is a win to take. The glow timers below then highlight the take
                // control and the winning number.
                flagtake = true;

                timer_take_glow.Start();
                // The pending win amount is shown as plain text.
                txtwinner.Text = Convert.ToString(winningvalue);
                timer_outputno_glow.Start();

                txtMessage.Text = "Please Take the winning points and Your Minimum Bet Is " + Min_Bet;
                txtMessage.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(250, 23, 225, 23));
            }
            else
            {
                // With no pending win, only flag_bet is set, and the ball is placed from
                // laststatus[6]. That field comes from the fetched reply, or keeps its old value
                // if the fetch failed.
                flag_bet = true;


                DisplayLastWheelPos();
                txtMessage.Text = "Your Minimum Bet Is " + Min_Bet;
                txtMessage.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(250, 23, 225, 23));
            }
            // Both branches start the wheel timer. WheelTime is not set in this method, so the
            // value it held beforehand decides whether the timer starts.
            if (WheelTime > 0)
            {
                timer_startwheel.Start();
            }
        }

        /// <summary>
        /// Reads the credit shown on screen, writes it back with two decimals and sets the minimum
        /// bet to 1. The parameter is not read.
        /// </summary>
        private void GetBalancePt(string dbbalstam)
        {
            val_score = Convert.ToDouble(txtcredit.Text);
            // The f2 format always gives two decimals. A credit of 12.5 is shown as "12.50", and 7
            // as "7.00".
            txtcredit.Text =  String.Format("{0:f2}", val_score);
            // Min_Bet is fixed at 1 here. The status messages in both restore methods show
            // whatever value it holds when they run.
            Min_Bet = Convert.ToInt32(1);
            if (Min_Bet == 0)
            {
                Min_Bet = 1;
            }
        }
    }
}
