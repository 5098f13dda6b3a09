/*
 * Hides the roulette window on close after flagging the session's game for update, and clears
 * every bet slot when no bet was accepted and nothing was won.
 */
using System;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Win32;
using Evlavo.App_Code;
using System.Windows.Media.Animation;
using System.ServiceModel;


namespace Evlavo
{
    /// <summary>
    /// Interaction logic for roulette.xaml
    /// </summary>
    public partial class roulette : Window
    {
        #region UpdateCloseButton
        private void UpdateCloseButton()
        {
            ClassSession.UpdateGame = true;
            exit.Stop();
            // Placed bets survive closing unless none was accepted and winningvalue is zero.
            if (bet_accept == false && winningvalue == 0)
            {
                // The fixed bound of 159 requires betval, previousbetval, imgbet and txtbet to
                // each hold at least 159 entries.
                for (int i = 0; i < 159; i++)
                {
                    betval[i] = 0;
                    previousbetval[i] = 0;
                    imgbet[i].Visibility = Visibility.Collapsed;
                    txtbet[i].Text = "";
                }

                flag = true;
                flag_bet = true;
                flagTextBetInput = false;
                flag = true;
                timer_betglow.Stop();
                ImgBetGlow.Visibility = Visibility.Collapsed;
                BetInitilizeFunction();
            }

            // The exit sound plays only if the window was showing, so closing an already hidden
            // window stays silent.
            if (this.Visibility == Visibility.Visible)
            {
                exit.Play();
                exit.Play();
            }
            this.Visibility = Visibility.Hidden;
        }
        #endregion

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
        }

    }
}
