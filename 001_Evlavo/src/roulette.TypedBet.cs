/*
 * Handles keystrokes in the typed-bet box. Digit entry is filtered and capped, and Shift, Escape
 * or an empty Return cancel it. Return with an amount places the bet on the flagged slot: the
 * amount moves from val_score into totalbet, is recorded in betval and previousbetval, and is
 * shown on that slot's image and text. A bet is placed only when flagTextBetInput is set and some
 * slot's flagBetInput entry is true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Media;

using System.Net.Sockets;

using System.ServiceModel;
using System.ServiceModel.Description;




namespace Evlavo
{
    public partial class roulette : Window
    {
        //------------------------------------------------------------------------------------------------
        private void txtinputbet_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift cancels entry: the box is hidden and emptied, and all 159 slot flags are
            // cleared so a later Return cannot place a bet.
            if (e.Key == Key.RightShift || e.Key == Key.LeftShift)
            {
                txtinputbet.Visibility = Visibility.Hidden;
                txtinputbet.Text = "";
                for (int f = 0; f < 159; f++)
                {
                    flagBetInput[f] = false;
                }
                flagTextBetInput = false;
            }
            // Escape cancels the same way as Shift.
            if (e.Key == Key.Escape)
            {
                txtinputbet.Visibility = Visibility.Hidden;
                txtinputbet.Text = "";
                for (int f = 0; f < 159; f++)
                {
                    flagBetInput[f] = false;
                }
                flagTextBetInput = false;
            }

            // Any key other than a top-row or numpad digit is swallowed so the text stays numeric;
            // Backspace is let through just below.
            if ((e.Key == Key.RightShift && e.Key != Key.LeftShift) || !((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)))
            {
                e.Handled = true;
            }
            if (e.Key == Key.Back)
            {
                e.Handled = false;
            }
            // Once the text holds four characters, every further key is blocked, Backspace
            // included, and a message is shown, so bets are at most four digits.
            if (txtinputbet.Text.Length > 3)
            {
                e.Handled = true;
                txtMessage.Text = "Max Bet Limit Over";
                txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
            }
            // Check total credit
            if (flagTextBetInput && e.Key == Key.Return && txtinputbet.Text != "")
            {
						// Zero is not placed, and the box stays open.
						if(Convert.ToInt32(txtinputbet.Text) > 0){
							BetInitilizeFunction();
							for (int f = 0; f < 159; f++)
							{
								// Only the first flagged slot that passes the credit, Min_balance,
								// flag_bet, WheelTime and wheel-stopped checks takes the bet, and
								// the break ends the scan. For example, val_score 100 with input
								// 25 leaves 75 credit and adds 25 to totalbet.
								if (flagBetInput[f] && (Convert.ToInt32(txtinputbet.Text) <= val_score && val_score > Min_balance && flag_bet) && WheelTime > 10 && !flagwheelrotation)
								{
									flagBetInput[f] = false;
									flagTextBetInput = false;
									flag = false;
									imgbet[f].Visibility = Visibility.Visible;
									txtbet[f].Text = txtinputbet.Text;
									txtinputbet.Visibility = Visibility.Hidden;
									txtinputbet.Text = "";
									betval[f] = Convert.ToInt32(txtbet[f].Text);
									val_score -= betval[f];
									txtcredit.Text = string.Format("{0:f2}", val_score);
									totalbet += betval[f];
									previousbetval[f] = betval[f];
									m_totprevbet = totalbet; ;
									txttotalbet.Text = Convert.ToString(totalbet);
									flagupbetok = true;
									timer_betglow.Start();
									timer_outputno_glow.Stop();
									imgbetbtnglow[winningnumber].Visibility = Visibility.Hidden;
									txttest.Text = "";
									break;
								}
								else if (Convert.ToInt32(txtinputbet.Text) > val_score)
								{
									txtMessage.Text = "Your credit points is less than total bet";
									txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
								}
							}
						}
            }
            else if (txtinputbet.Text == "" && e.Key == Key.Return)
            {
                txtinputbet.Visibility = Visibility.Hidden;
                txtinputbet.Text = "";
                for (int f = 0; f < 159; f++)
                {
                    flagBetInput[f] = false;
                }
                flagTextBetInput = false;
            }
        }
    }
}
