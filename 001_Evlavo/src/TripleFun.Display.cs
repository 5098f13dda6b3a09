/*
 * Renders the triple-number betting board, its hover highlights, the countdown, the wheel spin and
 * the result display for a WPF game window, as one part of a partial class whose fields and other
 * methods live elsewhere. Mouse moves are hit-tested against rectangles on parentCanvas and routed
 * to per-area handlers. MouseMoveOnDefault, RefreshRowColumnImage and DrawTripleBetValue rebuild
 * the resting board from the bet arrays SingleBet, DoubleBet and TripleBet_0 to TripleBet_9.
 * MainTimer_Tick counts g_iMainTime down, closes betting at ten seconds and calls GetTrifunDrawNo
 * at zero. StartGameFunction spins three storyboards, which Animation_Wheel3_Completed slows and
 * finally stops to reveal the winning digits. Shared flags such as g_bBetDataToServer,
 * g_bBetTimeOver, flagwheelrotation and g_iWinPoints decide which input is accepted at each stage.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;

using WpfApplication1.ServiceReference1;
using Evlavo.App_Code;
// Main Block Of Triplefun Game
namespace Evlavo
{
    /// <summary>
    /// Interaction logic for TripleFun.xaml
    /// </summary>
    public partial class TripleFun : Window
    {
        // Calculate Triple Bet Value For Client Side
        private void DrawTripleBetValue()
        {
            // Every one of the 100 bet labels is reset to "0" first, so cells with no stake in the
            // selected tab never show a figure left over from another tab; only their text changes
            // here, and the switch below sets their visibility.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {

                    txtTTBet0[j, i].Text = "0";

                }
                // The triple row and column highlight images and the all-bet image are hidden on
                // each pass, so a redraw also clears any hover highlight on the triple grid.
                imgTripleRowBet[i].Visibility = Visibility.Hidden;
                imgTripleColumnBet[i].Visibility = Visibility.Hidden;
                ImgAllBet.Visibility = Visibility.Hidden;
            }
            // g_iTripleBetSelected picks which of the ten TripleBet_N arrays feeds the one shared
            // grid of labels; with a value outside 0 to 9 no case runs and the grid keeps only the
            // reset above.
            switch (g_iTripleBetSelected)
            {
                case 0:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            // A positive stake shows its amount and drops the cell padding to make
                            // room for it; a zero stake hides the label and restores 4-unit
                            // padding. For example, TripleBet_0[2,5] = 20 makes txtTTBet0[2,5]
                            // read "20" and removes the padding of txtTT0[2,5].
                            if (TripleBet_0[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_0[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);

                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    // The tab image stays visible and TabSelected is set so that
                    // MouseMoveOnDefault will not hide it; even-numbered tabs get the blue glow
                    // lines and odd-numbered ones the red.
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    TabSelected[g_iTripleBetSelected] = true;
                    DrawBlueLineBorder();
                    break;
                // Same steps as case 0 but reading TripleBet_1 and drawing the red border; the
                // remaining cases repeat this pattern with their own array, alternating blue and
                // red.
                case 1:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_1[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_1[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawRedLineBorder();
                    break;
                case 2:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_2[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_2[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawBlueLineBorder();
                    break;
                case 3:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_3[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_3[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawRedLineBorder();
                    break;
                case 4:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_4[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_4[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawBlueLineBorder();
                    break;
                case 5:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_5[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_5[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawRedLineBorder();
                    break;
                case 6:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_6[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_6[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawBlueLineBorder();
                    break;
                case 7:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_7[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_7[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawRedLineBorder();
                    break;
                case 8:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_8[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_8[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawBlueLineBorder();
                    break;
                case 9:
                    for (int a = 0; a < 10; a++)
                    {
                        for (int b = 0; b < 10; b++)
                        {
                            if (TripleBet_9[a, b] > 0)
                            {
                                txtTTBet0[a, b].Text = Convert.ToString(TripleBet_9[a, b]);
                                txtTTBet0[a, b].Visibility = Visibility.Visible;
                                txtTT0[a, b].Padding = new Thickness(0, 0, 0, 0);
                            }
                            else
                            {
                                txtTTBet0[a, b].Visibility = Visibility.Hidden;
                                txtTT0[a, b].Padding = new Thickness(4, 4, 4, 4);
                            }
                        }
                    }
                    TabSelected[g_iTripleBetSelected] = true;
                    imgTripleBetTab[g_iTripleBetSelected].Visibility = Visibility.Visible;
                    DrawRedLineBorder();
                    break;
            }
        }
        // Following Default Images
        private void MouseMoveOnDefault()
        {
            // Each of the ten single-bet labels, tab images and row and column highlights is
            // returned to its resting state: an unstaked single bet is hidden with its text reset
            // to "0", while a staked one stays visible with no padding.
            for (int a = 0; a < 10; a++)
            {
                // Single Bet Values
                if (SingleBet[a] == 0)
                {
                    txtSBet[a].Text = "0";
                    txtSBet[a].Visibility = Visibility.Hidden;
                    txtS[a].Padding = new Thickness(4, 4, 4, 4);
                }
                else
                {
                    txtSBet[a].Visibility = Visibility.Visible;
                    txtS[a].Padding = new Thickness(0, 0, 0, 0);
                }
                // Triple Bet
                if (!TabSelected[a])
                {
                    imgTripleBetTab[a].Visibility = Visibility.Hidden;
                }
                imgDoubleRowBet[a].Visibility = Visibility.Hidden;
                imgDoubleColumnBet[a].Visibility = Visibility.Hidden;
                imgTripleRowBet[a].Visibility = Visibility.Hidden;
                imgTripleColumnBet[a].Visibility = Visibility.Hidden;
            }
            // The all-bet image and the exit glow are cleared here; TripleFun_MouseMove may show
            // them again right after this call when the pointer is over those areas.
            ImgAllBet.Visibility = Visibility.Hidden;
            btnExitGlow.Visibility = Visibility.Hidden;
            // Double Bet
            for (int a = 0; a < 10; a++)
            {
                for (int b = 0; b < 10; b++)
                {
                    if (DoubleBet[a, b] == 0)
                    {
                        txtDBet[a, b].Text = "0";
                        txtDBet[a, b].Visibility = Visibility.Hidden;
                        txtD[a, b].Padding = new Thickness(4, 4, 4, 4);
                    }
                    else
                    {
                        txtDBet[a, b].Visibility = Visibility.Visible;
                        txtD[a, b].Padding = new Thickness(0, 0, 0, 0);
                    }
                }
            }
            // BetCoins
            for (int a = 0; a < 8; a++)
            {
                if (!CoinSelected[a])
                {
                    imgCoin[a].Visibility = Visibility.Hidden;
                }
            }
            // The triple grid is redrawn last from the stored bets, and RefreshRowColumnImage then
            // hides any highlight images and zero-stake labels again.
            DrawTripleBetValue();
            RefreshRowColumnImage();
            // Mouse cursor Changing
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Hides every row, column and all-bet highlight and every zero-stake single or double
        /// label, and leaves labels with a stake untouched; it changes no text or padding, so it is
        /// a lighter clean-up than MouseMoveOnDefault.
        /// </summary>
        private void RefreshRowColumnImage()
        {
            ImgAllBet.Visibility = Visibility.Hidden;
            for (int b = 0; b < 10; b++)
            {
                imgTripleRowBet[b].Visibility = Visibility.Hidden;
                imgTripleColumnBet[b].Visibility = Visibility.Hidden;
                imgDoubleRowBet[b].Visibility = Visibility.Hidden;
                imgDoubleColumnBet[b].Visibility = Visibility.Hidden;
            }
            for (int a = 0; a < 10; a++)
            {
                for (int b = 0; b < 10; b++)
                {
                    if (DoubleBet[a, b] == 0)
                    {
                        txtDBet[a, b].Visibility = Visibility.Hidden;
                    }
                }
                if (SingleBet[a] == 0) { txtSBet[a].Visibility = Visibility.Hidden; }
            }
        }
        /// <summary>
        /// Hides all ten tab images and all eight glow lines; it does not clear TabSelected, so
        /// later redraws still treat the selected tab as chosen.
        /// </summary>
        private void RemoveLineBorder()
        {
            for (int n = 0; n < 10; n++) { imgTripleBetTab[n].Visibility = Visibility.Hidden; }
            imgTabGlowLine1.Visibility = Visibility.Hidden;
            imgTabGlowLine2.Visibility = Visibility.Hidden;
            imgTabGlowLine3.Visibility = Visibility.Hidden;
            imgTabGlowLine4.Visibility = Visibility.Hidden;
            imgTabGlowLine5.Visibility = Visibility.Hidden;
            imgTabGlowLine6.Visibility = Visibility.Hidden;
            imgTabGlowLine7.Visibility = Visibility.Hidden;
            imgTabGlowLine8.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// The glow border is built from two sets of four images: imgTabGlowLine1 to
        /// imgTabGlowLine4 form the blue frame and imgTabGlowLine5 to imgTabGlowLine8 the red one.
        /// Each draw method shows one set and hides the other, so only one colour appears at a
        /// time.
        /// </summary>
        private void DrawBlueLineBorder()
        {
            imgTabGlowLine1.Visibility = Visibility.Visible;
            imgTabGlowLine2.Visibility = Visibility.Visible;
            imgTabGlowLine3.Visibility = Visibility.Visible;
            imgTabGlowLine4.Visibility = Visibility.Visible;
            imgTabGlowLine5.Visibility = Visibility.Hidden;
            imgTabGlowLine6.Visibility = Visibility.Hidden;
            imgTabGlowLine7.Visibility = Visibility.Hidden;
            imgTabGlowLine8.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Mirror of DrawBlueLineBorder, which DrawTripleBetValue uses for the odd-numbered tabs.
        /// </summary>
        private void DrawRedLineBorder()
        {
            imgTabGlowLine1.Visibility = Visibility.Hidden;
            imgTabGlowLine2.Visibility = Visibility.Hidden;
            imgTabGlowLine3.Visibility = Visibility.Hidden;
            imgTabGlowLine4.Visibility = Visibility.Hidden;
            imgTabGlowLine5.Visibility = Visibility.Visible;
            imgTabGlowLine6.Visibility = Visibility.Visible;
            imgTabGlowLine7.Visibility = Visibility.Visible;
            imgTabGlowLine8.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Hides the coin highlight images except those flagged in CoinSelected, the same coin step
        /// that MouseMoveOnDefault performs.
        /// </summary>
        private void AllCoinInvisible()
        {
            for (int m = 0; m < 8; m++)
            {
                if (!CoinSelected[m])
                {
                    imgCoin[m].Visibility = Visibility.Hidden;
                }
            }
        }
        // MousePoint Position Values
        private void TripleFun_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is taken relative to parentCanvas, which is the same coordinate space
            // that all the X and Y hit rectangles below are expressed in.
            Point point = e.GetPosition((IInputElement)parentCanvas);
            double a = point.X;
            double b = point.Y;
            // Timer_Bet is stopped on every mouse move, before any of the state checks.
            Timer_Bet.Stop();
            // Full hover handling runs only while bets are not yet sent, betting time is open, the
            // wheels are still, more than ten seconds remain and no win is waiting; ten seconds is
            // also the point where MainTimer_Tick closes betting.
            if (!g_bBetDataToServer && !g_bBetTimeOver && !flagwheelrotation && g_iMainTime > 10 && g_iWinPoints == 0)
            {
                // The areas are tested in order and only the first match is handled. Each
                // rectangle runs from the first item's left edge to the last item's left edge plus
                // one item width, so the single strip spans SingleBet_X[0] to SingleBet_X[9] +
                // SingleBet_W.
                if ((a >= SingleBet_X[0] && a <= SingleBet_X[9] + SingleBet_W) && (b >= SingleBet_Y && b <= SingleBet_Y + SingleBet_H))
                {
                    MouseMoveOnSingleBet(a, b);
                }
                else if ((a >= DoubleBet_X[0] && a <= DoubleBetRow_X + DoubleBetColumn_W) && (b >= DoubleBet_Y[0] && b <= DoubleBetColumn_Y + DoubleBetRow_H))
                {
                    MouseMoveOnDoubleBet(a, b);
                }
                else if ((a >= TripleBet_X[0] - TripleBetColumn_W && a <= TripleBet_X[9] + TripleBet_W) && (b >= TripleBet_Y[0] && b <= TripleBetColumn_Y + TripleBetRow_H))
                {
                    MouseMoveOnTotalTripleBet(a, b);
                }
                else if ((a >= BetCoin_X[0] && a <= BetCoin_X[7] + BetCoin_W) && (b >= BetCoin_Y && b <= BetCoin_Y + BetCoin_H))
                {
                    MouseMoveOnBetCoin(a, b);
                }
                else if ((a >= TripleTab_X[0] && a <= TripleTab_X[9] + TripleTab_W) && (b >= TripleTab_Y && b <= TripleTab_Y + TripleTab_H))
                {
                    MouseMoveOnTripleBetTab(a, b);
                }
                else
                {
                    MouseMoveOnDefault();
                }

                // Triple Bet
                if ((a >= TripleAllBet_X && a <= TripleAllBet_X + TripleAllBet_W) && (b >= TripleAllBet_Y && b <= TripleAllBet_Y + TripleAllBet_H))
                {
                    MouseMoveOnTripleAllBet(a, b);
                }
                if ((a >= ExitButton_X && a <= ExitButton_X + ExitButton_W) && (b >= ExitButton_Y && b <= ExitButton_Y + ExitButton_H))
                {
                    btnExitGlow.Visibility = Visibility.Visible;
                }
            }
            else if (!g_bBetTimeOver && !flagwheelrotation && g_iMainTime > 10 && g_iWinPoints == 0)
            {
                if ((a >= TripleTab_X[0] && a <= TripleTab_X[9] + TripleTab_W) && (b >= TripleTab_Y && b <= TripleTab_Y + TripleTab_H))
                {
                    MouseMoveOnTripleBetTab(a, b);
                }
                else
                {
                    MouseMoveOnDefault();
                }
            }
            else
            {
                // Outside the betting window no hover handling runs, and the cursor is simply
                // forced back to an arrow.
                this.Cursor = Cursors.Arrow;
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            // After base handling, each listed timer, storyboard and sound player is stopped so
            // that none of them keeps ticking or playing once the window is closed.
            base.OnClosed(e);
            Timer_Take.Stop();
            Timer_Buttonglow.Stop();
            Timer_Bet.Stop();
            MainTimer.Stop();
            LogoRotate.Stop();
            Timer_Winnoglow.Stop();

            StoryBoard_Wheel1.Stop();
            StoryBoard_Wheel2.Stop();
            StoryBoard_Wheel3.Stop();
            Star.Stop();
            wheelStart.Stop();
            wheelEnd.Stop();
            take.Stop();
            takeEnd.Stop();
            Betsound.Stop();
            timesound.Stop();
            Coinsound.Stop();

        }
        // Update Credit Points
        private void UpdateCloseButton()
        {
            // UpdateGame is raised on every close request, whether or not credits are refreshed
            // below.
            ClassSession.UpdateGame = true;
            // Credits are refreshed and the game restarted only when no bet has been sent and no
            // win is pending.
            if (g_bBetDataToServer == false && g_iWinPoints == 0)
            {
                Service1Client sclient = new Service1Client();
                try
                {
                    // The request is the designation followed by ",3". The reply is used only when
                    // it splits into exactly seven comma-separated fields, and its second field
                    // becomes the credit balance; any other shape, or an exception, leaves
                    // g_dCreditPoints unchanged.
                    object getgamedata = sclient.Get_A_T_ON(ClassSession.Designation + ",3");
                    String str_Gamecode_DataFromServer = getgamedata.ToString();
                    string[] sArr1 = str_Gamecode_DataFromServer.Split(',');
                    if (sArr1.Length == 7)
                    {
                        g_dCreditPoints = Convert.ToDouble(sArr1[1].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // The client is closed or aborted in finally, so it is released even when the
                    // call throws.
                    sclient.CloseOrAbort();
                }
                StartGameCondition();
            }
            // All three branches end with the window hidden rather than closed, so OnClosed does
            // not run here and the window's timers are not stopped.
            if (this.Visibility == System.Windows.Visibility.Visible)
            {
                this.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (this.Visibility == System.Windows.Visibility.Hidden)
            {
                this.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (this.Visibility == System.Windows.Visibility.Collapsed)
            {
                this.Visibility = System.Windows.Visibility.Hidden;
            }
        }
        // Designation And Button To Operation
        private void TripleFun_KeyDown(object sender, KeyEventArgs e)
        {
            // While Alt is held the key event is marked handled, which keeps system shortcuts such
            // as Alt+F4 from acting on the window.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            // While Alt is held, WPF reports the key as Key.System, so these shortcuts fire only
            // for plain presses: Escape hides the window, and Space and the keypad decimal key
            // both call UpdateTakeButton.
            if (e.Key == Key.Escape) { UpdateCloseButton(); }
            else if (e.Key == Key.Space) { UpdateTakeButton(); }
            else if (e.Key == Key.Decimal) { UpdateTakeButton(); }
            // Enter Taking Date
            else if (e.Key == Key.Return)
            {
                // Return confirms bets only under the same conditions the mouse handler uses for
                // full betting.
                if (!g_bBetDataToServer && !g_bBetTimeOver && !flagwheelrotation && g_iMainTime > 10 && g_iWinPoints == 0)
                {
                    funBetOk();
                }
            }
        }
        // winno Glow 
        private void Timer_Winnoglow_Tick(object sender, EventArgs e)
        {
            // The flag flips on each tick, so the glow images and the winning-cell colours
            // alternate between two states at the timer's interval.
            flag_winno_glow = !flag_winno_glow;
            if (flag_winno_glow)
            {
                ImgWheelGlow1.Visibility = Visibility.Visible;
                ImgWheelGlow2.Visibility = Visibility.Hidden;
                SphericalBg1.Visibility = Visibility.Visible;
                SphericalBg2.Visibility = Visibility.Hidden;

                // The winning cells are addressed as [double digit, single digit]. For a result of
                // 4, 7 and 2, txtD[7,2] and txtS[2] turn green, and txtTT0[7,2] turns green only
                // if tab 4 is the one shown, since the triple grid displays one tab at a time.
                if (g_iTripleWinNum == g_iTripleBetSelected) { txtTT0[g_iDoubleWinNum, g_iSingleWinNum].Background = (Brush)bc.ConvertFrom("#00cc00"); }
                txtD[g_iDoubleWinNum, g_iSingleWinNum].Background = (Brush)bc.ConvertFrom("#00cc00");
                txtS[g_iSingleWinNum].Background = (Brush)bc.ConvertFrom("#00cc00");
            }
            else
            {
                ImgWheelGlow1.Visibility = Visibility.Hidden;
                ImgWheelGlow2.Visibility = Visibility.Visible;
                SphericalBg1.Visibility = Visibility.Hidden;

                SphericalBg2.Visibility = Visibility.Visible;

                // The off phase clears all three backgrounds without checking the tab, so any
                // colour left on that triple cell is removed as well.
                txtTT0[g_iDoubleWinNum, g_iSingleWinNum].Background = null;
                txtD[g_iDoubleWinNum, g_iSingleWinNum].Background = null;
                txtS[g_iSingleWinNum].Background = null;
            }
        }
        // Glow Logo Working
        private void LogoRotate_Tick(object sender, EventArgs e)
        {
            // timer indexes the ten logo paths and wraps from 10 back to 0 before loading, so
            // indices 0 to 9 are shown in turn; StartGameFunction does not reset it and only loads
            // index 0 directly.
            if (timer == 10)
            {
                timer = 0;
            }
            BgLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[timer], UriKind.Absolute));
            timer++;
        }
        // Last Five Done
        private void UpdateLastFiveData()
        {
            // Each history keeps at most five entries: the oldest is dropped before the new result
            // is appended, so index 0 always holds the oldest result shown.
            if (arr_sin_data.Count == 5) { arr_sin_data.RemoveAt(0); }
            if (arr_dbl_data.Count == 5) { arr_dbl_data.RemoveAt(0); }
            if (arr_trp_data.Count == 5) { arr_trp_data.RemoveAt(0); }
            // Taking Winning Data
            arr_sin_data.Add(g_iSingleWinNum.ToString());
            arr_dbl_data.Add(g_iDoubleWinNum.ToString() + g_iSingleWinNum.ToString());
            arr_trp_data.Add(g_iTripleWinNum.ToString() + g_iDoubleWinNum.ToString() + g_iSingleWinNum.ToString());
            // The three lists are trimmed and appended together here, so they share a count and
            // one loop can fill all three rows of labels.
            for (int i = 0; i < arr_sin_data.Count; i++)
            {
                txtlasttridata[i].Text = arr_trp_data[i].ToString();
                txtlastdoudata[i].Text = arr_dbl_data[i].ToString();
                txtlastsindata[i].Text = arr_sin_data[i].ToString();
            }
        }
        // Last Wheel Animation Completed
        private void Animation_Wheel3_Completed(object sender, EventArgs e)
        {
            // Each time wheel 3 finishes a pass, all three storyboards are slowed by a quarter of
            // their current ratio and restarted; with floating-point speeds, 2 becomes 1.5, then
            // 1.125, and so on.
            speed_of_wheel1 = speed_of_wheel1 - ((speed_of_wheel1 * 25 / 100));  // reduce speed for animate all wheel together
            StoryBoard_Wheel1.SpeedRatio = speed_of_wheel1;
            // Begin restarts the pass from its From angle with the new SpeedRatio; because each
            // pass starts and ends at the same wheel orientation, the restart does not make the
            // wheel jump.
            StoryBoard_Wheel1.Pause();
            StoryBoard_Wheel1.Begin();
            // The round counters start at 6 and fall together, so all three reach zero on the
            // sixth completion of wheel 3.
            no_of_round1 = no_of_round1 - 1;


            speed_of_wheel2 = speed_of_wheel2 - ((speed_of_wheel2 * 25 / 100));  // reduce speed for animate all wheel together
            StoryBoard_Wheel2.SpeedRatio = speed_of_wheel2;
            StoryBoard_Wheel2.Pause();
            StoryBoard_Wheel2.Begin();
            no_of_round2 = no_of_round2 - 1;

            speed_of_wheel3 = speed_of_wheel3 - ((speed_of_wheel3 * 25 / 100));  // reduce speed for animate all wheel together
            StoryBoard_Wheel3.SpeedRatio = speed_of_wheel3;
            StoryBoard_Wheel3.Pause();
            StoryBoard_Wheel3.Begin();
            no_of_round3 = no_of_round3 - 1;
            // After the last pass the wheels are paused in place, and speeds and rounds are reset
            // to 2 and 6, matching what StartGameFunction sets for the next spin.
            if (no_of_round1 == 0 && no_of_round2 == 0 && no_of_round3 == 0)
            {              

                StoryBoard_Wheel1.Pause();
                speed_of_wheel1 = 2;
                no_of_round1 = 6;

                StoryBoard_Wheel2.Pause();
                speed_of_wheel2 = 2;
                no_of_round2 = 6;

                StoryBoard_Wheel3.Pause();
                speed_of_wheel3 = 2;
                no_of_round3 = 6;

                wheelStart.Stop();
                // The end sound plays only while the window is visible, so a hidden window
                // finishes its spin silently.
                if (this.Visibility == System.Windows.Visibility.Visible)
                {
                    wheelEnd.Stop();
                    wheelEnd.Play();
                }
                // When laststatusflag is false, the logo stops, the glow timer starts, the winning
                // digits are shown and the history is updated, and only then do CalculateWinPoint
                // and GameResult run.
                if (!laststatusflag)
                {
                    LogoRotate.Stop();
                    ellipseBgLogo.Visibility = Visibility.Hidden;
                    SphericalBg2.Visibility = Visibility.Visible;
                    ImgWheelGlow1.Visibility = Visibility.Visible;
                    Timer_Winnoglow.Start();
                    txtSelectedWheel1.Text = g_iTripleWinNum.ToString();
                    txtSelectedWheel2.Text = g_iDoubleWinNum.ToString();
                    txtSelectedWheel3.Text = g_iSingleWinNum.ToString();
                    txtAllWheel.Text = txtSelectedWheel1.Text + txtSelectedWheel2.Text + txtSelectedWheel3.Text;
                    //last five data start
                    txtSelectedWheel1.Visibility = Visibility.Visible;
                    txtSelectedWheel2.Visibility = Visibility.Visible;
                    txtSelectedWheel3.Visibility = Visibility.Visible;
                    txtAllWheel.Visibility = Visibility.Visible;
                    UpdateLastFiveData();
                    //last five data end
                    CalculateWinPoint();
                    GameResult();
                }
                // Clearing flagwheelrotation reopens the mouse and keyboard betting checks and
                // lets the countdown tick sound play again.
                flagwheelrotation = false;
            }
        }
        private void Animation_Wheel2_Completed(object sender, EventArgs e)
        {      
        }

        private void Animation_Wheel1_Completed(object sender, EventArgs e)
        {
        }
        // Start Game Function
        public void StartGameFunction()
        {
            try
            {
                // selected wheel value invisible
                txtSelectedWheel1.Visibility = Visibility.Hidden;
                txtSelectedWheel2.Visibility = Visibility.Hidden;
                txtSelectedWheel3.Visibility = Visibility.Hidden;
                txtAllWheel.Visibility = Visibility.Hidden;

                flagwheelrotation = true;
                laststatusflag = false;
                flag_Spear_glow = false;
                flag_winno_glow = false;
                g_bBetTimeOver = false;
                Timer_Winnoglow.Stop();
                // Spherical Backgrounds
                ImgWheelGlow1.Visibility = Visibility.Hidden;
                ImgWheelGlow2.Visibility = Visibility.Hidden;
                SphericalBg1.Visibility = Visibility.Hidden;
                SphericalBg2.Visibility = Visibility.Hidden;

                ellipseBgLogo.Visibility = Visibility.Visible;
                // The logo shows its first image at once, and LogoRotate then cycles it while the
                // wheels turn.
                BgLogo.ImageSource = new BitmapImage(new Uri(strLogoPath[0], UriKind.Absolute));
                // Wheel Round Counts
                no_of_round1 = 6;
                no_of_round2 = 6;
                no_of_round3 = 6;      
                speed_of_wheel1 = 2;
                speed_of_wheel2 = 2;
                speed_of_wheel3 = 2;
                // Each wheel has ten positions 36 degrees apart, so digit d rests at d * 36
                // degrees; digit 3 gives 108.
                stop_angle1 = g_iTripleWinNum * 36;
                stop_angle2 = g_iDoubleWinNum * 36;
                stop_angle3 = g_iSingleWinNum * 36;

                // A pass lasts 4 seconds of storyboard time, so at SpeedRatio 2 it plays in about
                // 2 seconds, and each later pass is slower.
                t = TimeSpan.FromSeconds(4); // wheel time duration
                Animation_Wheel1.Duration = t;
                Animation_Wheel2.Duration = t;
                Animation_Wheel3.Duration = t;

                StoryBoard_Wheel1.SpeedRatio = speed_of_wheel1;
                StoryBoard_Wheel2.SpeedRatio = speed_of_wheel2;
                StoryBoard_Wheel3.SpeedRatio = speed_of_wheel3;

                // Every pass sweeps exactly four turns, 1440 degrees, and ends where it began; for
                // digit 3, wheel 1 runs from -108 to 1332, and 1332 minus four turns is -108.
                Animation_Wheel1.From = -stop_angle1;
                Animation_Wheel2.From = -stop_angle2;
                Animation_Wheel3.From = -stop_angle3;

                Animation_Wheel1.To = (4 * 360) - (36 * g_iTripleWinNum);
                // Wheel 2 turns the other way: for digit 7 it runs from -252 to -1692, the same
                // four turns in the negative direction.
                Animation_Wheel2.To = -((4 * 360) + (36 * g_iDoubleWinNum));
                Animation_Wheel3.To = (4 * 360) - (36 * g_iSingleWinNum);

                LogoRotate.Start();
                // The three storyboards start in the same call so that their passes begin
                // together; only wheel 3's completion drives the slowing and stopping of all
                // three.
                StoryBoard_Wheel1.Begin();
                StoryBoard_Wheel2.Begin();
                StoryBoard_Wheel3.Begin();
                if (this.Visibility == System.Windows.Visibility.Visible)
                {
                    wheelStart.Stop();
                    wheelStart.Play();
                }
                DisplayMessage(8);
            }
            catch (Exception ex)
            {
                // Message Display
                MenuForm.menumsg.Text = ex.Message.ToString();
                this.Close();
            }
        }
        // Game Timer
        private void MainTimer_Tick(object sender, EventArgs e)
        {

            // Nothing changes until a designation is set, so with an empty designation the
            // countdown stays frozen.
            if (ClassSession.Designation != "")
            {
                string str_time_min = string.Empty;
                string str_time_sec = string.Empty;
                // The countdown never goes below zero, and the tick sound plays only while the
                // wheels are still and the window is visible.
                if (g_iMainTime > 0)
                {
                    g_iMainTime--;
                    // Timing Beep
                    if (!flagwheelrotation && this.Visibility == System.Windows.Visibility.Visible)
                    {
                        timesound.Stop();
                        timesound.Play();
                    }
                    // Only the ADMIN designation sets Gameexit and pushes the remaining time to
                    // the service each second; the push is skipped on the tick that reaches zero,
                    // and any service error is ignored.
                    if (ClassSession.Designation == "ADMIN")
                    {
                        ClassSession.Gameexit = true;
                        // Game Time Update
                        if (g_iMainTime != 0)
                        {
                            Service1Client sclient = new Service1Client();
                            try
                            {
                                sclient.UpdateTimmer(ClassSession.Designation, g_iMainTime, 1);
                            }
                            catch (Exception ex) { }
                            finally
                            {
                                sclient.CloseOrAbort();
                            }
                        }
                    }
                }
                // Time is shown as minutes and two-digit seconds: 75 gives "01:15", 65 gives
                // "01:05" and 9 gives "00:09".
                if (g_iMainTime > 60)
                {
                    str_time_min = "01";
                    int seconds = g_iMainTime - 60;
                    str_time_sec = seconds < 10 ? "0" + (seconds).ToString() : (seconds).ToString();
                }
                else if (g_iMainTime <= 60)
                {
                    str_time_min = "00";
                    int seconds = g_iMainTime;
                    str_time_sec = seconds < 10 ? "0" + (seconds).ToString() : (seconds).ToString();
                }
                // At 15 seconds the bet-time glow starts and its round counters are reset.
                if (g_iMainTime == 15)
                {
                    // Bet Time Glow
                    roundcount = 0;
                    roundcount1 = 0;
                    g_bBetTimeGlow = true;
                }
                // At 10 seconds betting closes; this matches the g_iMainTime > 10 check in the
                // mouse and keyboard handlers, so input stops on the same tick.
                if (g_iMainTime == 10)
                {
                    g_bBetTimeOver = true;
                    g_bBetTimeGlow = false;
                    ImgTimeGlow.Visibility = Visibility.Hidden;
                    RefreshRowColumnImage();
                    DrawTripleBetValue();
                    CancelBetGlowTimerStop();
                    // An empty bet only clears old data, and a total below MIN_BET is
                    // reinitialised and cleared; anything else is sent through funBetOk, the same
                    // call that Return makes.
                    if (g_iTotalBet == 0)
                    {
                        RefreshAllPreviousBetData();
                        DisplayMessage(2);
                    }
                    else if (g_iTotalBet < MIN_BET)
                    {
                        BetInitializeFunction();
                        RefreshAllPreviousBetData();
                        DisplayMessage(12);
                    }
                    else if (g_iTotalBet >= MIN_BET)
                    {
                        funBetOk();
                    }
                    // The wheel numbers are cleared only when no win is waiting to be taken.
                    if (g_iWinPoints == 0) { ClearWheelNos(); }
                }
                txtMainTimer.Text = str_time_min + ":" + str_time_sec;
                // At zero the timer stops itself, and GetTrifunDrawNo runs only if no take is in
                // progress and no win is pending.
                if (g_iMainTime == 0)
                {
                    MainTimer.Stop();
                    if (!flagtake && g_iWinPoints == 0)
                    {
                        GetTrifunDrawNo();
                    }
                }
            }
        }


    }

}
