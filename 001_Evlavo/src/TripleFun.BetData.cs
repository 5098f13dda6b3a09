/*
 * Turns mouse presses on the bet board into stakes held in the single, double and ten triple bet
 * grids. A press handler hit-tests the press point, records a position code in g_iBetPosition and
 * starts Timer_Bet; each tick then runs UpdateBetData, which re-hit-tests X_cord/Y_cord and adds
 * SelectedCoinValue to one cell, a row, a column or every cell. Releasing the button stops the
 * timer, so holding the press keeps adding a coin per tick. Each accepted stake moves
 * SelectedCoinValue from g_dCreditPoints to g_iTotalBet. A selected triple tab decides which of
 * the ten triple grids receives stakes and what numbers its labels show.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Media;
namespace Evlavo
{
    public partial class TripleFun : Window
    {
        /// <summary>
        /// Adds one coin to cell (i, j) of the triple grid picked by g_iTripleBetSelected. The ten
        /// cases differ only in which TripleBet_N array they use. All of them write to the same
        /// txtTTBet0/txtTT0 boxes, so the on-screen grid always shows the active tab's stakes. A
        /// value of g_iTripleBetSelected outside 0–9 matches no case, and nothing happens. Row,
        /// column and all-cell bets call this once per cell, so every cell is checked on its own.
        /// </summary>
        private void TripleBetFunction(int i, int j) {
            // Runs before any check and once per cell, so a row bet calls it ten times and an
            // all-cell bet a hundred times.
            RefreshPreBetData();
            switch (g_iTripleBetSelected) {
                case 0:
                    // A stake is accepted only if all of these hold: the cell stays within
                    // MAX_TRIPLE_BET after adding the coin, credits cover the coin, credits exceed
                    // the minimum, betting time is not over, the wheel is not turning and more
                    // than 10 remain on g_iMainTime. Because credits are checked again on every
                    // call, a row bet that runs out of credit fills the first cells and rejects
                    // the rest.
                    if (TripleBet_0[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        // Example: with a coin of 5, a cell holding 10 and credits of 100.00, the
                        // cell becomes 15, the total rises by 5 and txtScore shows "95.00".
                        TripleBet_0[i, j] = TripleBet_0[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_0[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        // Clearing the number label's padding and showing the stake box presumably
                        // makes room for the stake under the number. Both are set on every
                        // accepted stake, not only the first.
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        // sound_counter is set to 1 at the start of each UpdateBetData and cleared
                        // here. A ten-cell row bet therefore plays the bet sound once per tick,
                        // not ten times.
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        // Message 16 is chosen once the running total reaches MIN_BET, and message
                        // 7 while it is still below. The choice is remade after every accepted
                        // coin.
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_0[i, j] >= MAX_TRIPLE_BET) {
                        // The failure branches are tried in order, and the first match wins. A
                        // cell already at or over the cap gives 11, short credit gives 4, and a
                        // coin bigger than the cap gives 18. A cell below the cap that the coin
                        // would push over it matches none of them. For example, with a cap of 100,
                        // a cell of 95 and a coin of 10, g_iMessageNumber keeps its old value.
                        // Rejections caused by time, wheel rotation or the minimum credit also
                        // leave it unchanged.
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                // Same as case 0, but stakes are kept in TripleBet_1. The display still goes to
                // the shared txtTTBet0 boxes.
                case 1:
                    if (TripleBet_1[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_1[i, j] = TripleBet_1[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_1[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_1[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                // Cases 2 to 9 repeat the same logic on TripleBet_2 through TripleBet_9. A change
                // to the rules or messages has to be made in all ten cases.
                case 2:
                    if (TripleBet_2[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_2[i, j] = TripleBet_2[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_2[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_2[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 3:
                    if (TripleBet_3[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_3[i, j] = TripleBet_3[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_3[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_3[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 4:
                    if (TripleBet_4[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_4[i, j] = TripleBet_4[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_4[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_4[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 5:
                    if (TripleBet_5[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_5[i, j] = TripleBet_5[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_5[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_5[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 6:
                    if (TripleBet_6[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_6[i, j] = TripleBet_6[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_6[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_6[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 7:
                    if (TripleBet_7[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_7[i, j] = TripleBet_7[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_7[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_7[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 8:
                    if (TripleBet_8[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_8[i, j] = TripleBet_8[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_8[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_8[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
                case 9:
                    if (TripleBet_9[i, j] + SelectedCoinValue <= MAX_TRIPLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        TripleBet_9[i, j] = TripleBet_9[i, j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtTTBet0[i, j].Text = System.Convert.ToString(TripleBet_9[i, j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTT0[i, j].Padding = new Thickness(0);
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }
                        if (g_iTotalBet >= MIN_BET) {
                            g_iMessageNumber = 16;
                        }
                        else {
                            g_iMessageNumber = 7;
                        }
                    }
                    else if (TripleBet_9[i, j] >= MAX_TRIPLE_BET) {
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                    else if (SelectedCoinValue > MAX_TRIPLE_BET) {
                        g_iMessageNumber = 18;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles a press on a triple row header by staking one coin on each of the ten cells of
        /// the matching row in the active triple grid.
        /// </summary>
        private void UpdateTripleRowBetData() {
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int i = 0; i < 10; i++) {
                // The hit test uses strict comparisons, so a point exactly on a header edge
                // matches no row.
                if (theMouseModelPosX > TripleBetRow_X && theMouseModelPosX < (TripleBetRow_X + TripleBetRow_W) && theMouseModelPosY > TripleBet_Y[i] && theMouseModelPosY < (TripleBet_Y[i] + TripleBetRow_H)) {
                    // Credit is checked once here and then again inside TripleBetFunction for each
                    // cell. Credits that fall to the minimum midway through the row stop the
                    // remaining cells.
                    if (g_dCreditPoints > g_dMinCreditPoints) {
                        for (int j = 0; j < 10; j++) {
                            TripleBetFunction(i, j);
                        }
                    }
                    else if (g_dCreditPoints < g_dMinCreditPoints) {
                        // Credits exactly equal to g_dMinCreditPoints match neither branch, so no
                        // message is set in that case.
                        g_iMessageNumber = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Column version of the row bet: X picks column i and the inner loop walks its ten rows.
        /// </summary>
        private void UpdateTripleColumnBetData() {
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int i = 0; i < 10; i++) {
                if (theMouseModelPosX > TripleBet_X[i] && theMouseModelPosX < (TripleBet_X[i] + TripleBet_W) && theMouseModelPosY > TripleBetColumn_Y && theMouseModelPosY < (TripleBetColumn_Y + TripleBetColumn_H)) {
                    if (g_dCreditPoints > g_dMinCreditPoints) {
                        for (int j = 0; j < 10; j++) {
                            // Arguments are swapped, so j is the row and i is the fixed column.
                            TripleBetFunction(j, i);
                        }
                    }
                    else if (g_dCreditPoints < g_dMinCreditPoints) {
                        g_iMessageNumber = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the single all-cells button by trying a coin on all 100 cells of the active
        /// triple grid, in row-major order. With short credit, only the earlier cells get a stake.
        /// </summary>
        private void UpdateTripleAllBetData() {
            if (X_cord > TripleAllBet_X && X_cord < (TripleAllBet_X + TripleAllBet_W) && Y_cord > TripleAllBet_Y && Y_cord < (TripleAllBet_Y + TripleAllBet_H)) {
                if (g_dCreditPoints > g_dMinCreditPoints) {
                    for (int i = 0; i < 10; i++) {
                        for (int j = 0; j < 10; j++) {
                            TripleBetFunction(i, j);
                        }
                    }
                }
                else if (g_dCreditPoints < g_dMinCreditPoints) {
                    g_iMessageNumber = 1;
                }
            }
        }

        /// <summary>
        /// Handles a press on one triple cell. Row i takes its Y from TripleBet_Y[i] and column j
        /// takes its X from TripleBet_X[j]. Every cell whose rectangle contains the point receives
        /// a coin.
        /// </summary>
        private void UpdateTripleBetData() {
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    if (theMouseModelPosX > TripleBet_X[j] && theMouseModelPosX < (TripleBet_X[j] + TripleBet_W) && theMouseModelPosY > TripleBet_Y[i] && theMouseModelPosY < (TripleBet_Y[i] + TripleBet_H)) {
                        if (g_dCreditPoints > g_dMinCreditPoints) {
                            TripleBetFunction(i, j);
                        }
                        else if (g_dCreditPoints < g_dMinCreditPoints) {
                            g_iMessageNumber = 1;
                        }
                    }
                }
            }
        }
       
        /// <summary>
        /// Double-grid row bet: stakes a coin on each of the ten cells in the row whose header
        /// contains the point.
        /// </summary>
        private void UpdateDoubleBetRowData() {
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int i = 0; i < 10; i++) {
                // Unlike the triple handlers, this uses inclusive bounds, so a point on the edge
                // still counts.
                if (theMouseModelPosX >= DoubleBetRow_X && theMouseModelPosX <= (DoubleBetRow_X + DoubleBetRow_W) && theMouseModelPosY >= DoubleBet_Y[i] && theMouseModelPosY <= (DoubleBet_Y[i] + DoubleBetRow_H)) {
                    for (int j = 0; j < 10; j++) {
                        DoubleBetData(i, j);
                    }
                }
            }

        }
        /// <summary>
        /// Double-grid column bet. DoubleBetData gets (j, i), so the column stays fixed while the
        /// rows change.
        /// </summary>
        private void UpdateDoubleBetColumnData() {
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int i = 0; i < 10; i++) {
                if (theMouseModelPosX >= DoubleBet_X[i] && theMouseModelPosX <= (DoubleBet_X[i] + DoubleBetColumn_W) && theMouseModelPosY >= DoubleBetColumn_Y && theMouseModelPosY <= (DoubleBetColumn_Y + DoubleBetColumn_H)) {
                    for (int j = 0; j < 10; j++) {
                        DoubleBetData(j, i);
                    }
                }
            }
        }
        /// <summary>
        /// Stakes one coin on double cell (i, j), using the same acceptance rules and messages as
        /// TripleBetFunction but with MAX_DOUBLE_BET and a single DoubleBet grid. It tests for
        /// credit above the minimum itself, so row, column and cell callers need no check of their
        /// own. It also sets no low-credit message 1 when that test fails.
        /// </summary>
        private void DoubleBetData(int i, int j) {
            if (g_dCreditPoints > g_dMinCreditPoints) {
                RefreshPreBetData();
                // The outer credit test is repeated here, along with the time, wheel and cap
                // checks, so every cell of a row or column bet is judged on the credit left at
                // that moment.
                if (DoubleBet[i, j] + SelectedCoinValue <= MAX_DOUBLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                    DoubleBet[i, j] = DoubleBet[i, j] + SelectedCoinValue;
                    g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                    g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                    txtDBet[i, j].Text = System.Convert.ToString(DoubleBet[i, j]);
                    txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                    txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                    if (sound_counter == 1) {
                        Betsound.Stop();
                        Betsound.Play();
                        sound_counter = 0;
                    }
                    if (g_iTotalBet >= MIN_BET) {
                        g_iMessageNumber = 16;
                    }
                    else {
                        g_iMessageNumber = 7;
                    }
                }
                else if (DoubleBet[i, j] >= MAX_DOUBLE_BET) {
                    // The failure messages follow the same order as the triple version. A cell
                    // below the cap that the coin would overflow sets no message.
                    g_iMessageNumber = 11;
                }
                else if (g_dCreditPoints < SelectedCoinValue) {
                    g_iMessageNumber = 4;
                }
                else if (SelectedCoinValue > MAX_DOUBLE_BET) {
                    g_iMessageNumber = 18;
                }
            }
        }

        /// <summary>
        /// Handles a press on one double cell and hit-tests all 100 cell rectangles with strict
        /// bounds.
        /// </summary>
        private void UpdateDoubleBetData() {
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    if (theMouseModelPosX > DoubleBet_X[j] && theMouseModelPosX < (DoubleBet_X[j] + DoubleBet_W) && theMouseModelPosY > DoubleBet_Y[i] && theMouseModelPosY < (DoubleBet_Y[i] + DoubleBet_H)) {
                        DoubleBetData(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on one of the ten single-bet boxes, which share one Y band.
        /// RefreshPreBetData runs once here, not once per box.
        /// </summary>
        private void UpdateSingleBetData() {
            RefreshPreBetData();
            double theMouseModelPosX = X_cord;
            double theMouseModelPosY = Y_cord;
            for (int j = 0; j < 10; j++) {
                if (theMouseModelPosX > SingleBet_X[j] && theMouseModelPosX < (SingleBet_X[j] + SingleBet_W) && theMouseModelPosY > SingleBet_Y && theMouseModelPosY < (SingleBet_Y + SingleBet_H)) {
                    // Same acceptance rules as the other grids, but capped by MAX_SINGLE_BET. An
                    // accepted single stake leaves g_iMessageNumber unchanged, so no 16 or 7
                    // message is set.
                    if (SingleBet[j] + SelectedCoinValue <= MAX_SINGLE_BET && g_dCreditPoints >= SelectedCoinValue && g_dCreditPoints > g_dMinCreditPoints && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        SingleBet[j] = SingleBet[j] + SelectedCoinValue;
                        g_iTotalBet = g_iTotalBet + SelectedCoinValue;
                        g_dCreditPoints = g_dCreditPoints - SelectedCoinValue;
                        txtSBet[j].Text = System.Convert.ToString(SingleBet[j]);
                        txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
                        txtTotalBet.Text = System.Convert.ToString(g_iTotalBet);
                        if (sound_counter == 1) {
                            Betsound.Stop();
                            Betsound.Play();
                            sound_counter = 0;
                        }

                    }
                    else if (SingleBet[j] == MAX_SINGLE_BET) {
                        // Message 11 needs the stake to equal the cap exactly. A stake below the
                        // cap that the coin would overflow falls through to the credit test and,
                        // with enough credit, sets nothing.
                        g_iMessageNumber = 11;
                    }
                    else if (g_dCreditPoints < SelectedCoinValue) {
                        g_iMessageNumber = 4;
                    }
                }
            }
        }
        /// <summary>
        /// Runs on every Timer_Bet tick. It sends the bet to a handler chosen by the position code
        /// that the last press handler stored, then updates the glow and cancel timer from the new
        /// total.
        /// </summary>
        private void UpdateBetData() {
            // When no stake exists yet, the first tick of a new bet clears the wheel numbers and
            // both glow flags before anything is placed.
            if (g_iTotalBet == 0) {
                ClearWheelNos();
                g_bBetOKGlow = false;
                g_bPreBetGlow = false;
            }
            // Re-arms the bet sound, so the first accepted stake of this tick plays it once.
            sound_counter = 1;
            // Position codes: 1 single, 2 double cell, 3 triple cell, 4 triple all, 21 and 22
            // double row and column, 31 and 32 triple row and column. Any other value places
            // nothing.
            switch (g_iBetPosition) {
                case 1:
                    UpdateSingleBetData();
                    break;
                case 2:
                    UpdateDoubleBetData();
                    break;
                case 3:
                    UpdateTripleBetData();
                    break;
                case 4:
                    UpdateTripleAllBetData();
                    break;
                case 21:
                    UpdateDoubleBetRowData();
                    break;
                case 22:
                    UpdateDoubleBetColumnData();
                    break;
                case 31:
                    UpdateTripleRowBetData();
                    break;
                case 32:
                    UpdateTripleColumnBetData();
                    break;
                default:
                    break;
            }
            // The OK glow is only switched on here and never off. It is cleared at the top of this
            // method when the total is 0.
            if (g_iTotalBet >= MIN_BET) {
                g_bBetOKGlow = true;
            }
            // g_dtCancelBet is started after any tick that leaves a stake on the board, even if
            // this tick added nothing.
            if (g_iTotalBet > 0) {
                g_dtCancelBet.Start();
            }
        }
        /// <summary>
        /// Stopping Timer_Bet on release ends the repeated betting that a press started.
        /// </summary>
        private void TripleFun_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Timer_Bet.Stop();
        }
        /// <summary>
        /// Each tick places one more round of stakes at the stored position, so a longer hold adds
        /// more coins.
        /// </summary>
        private void Timer_Bet_Tick(object sender, EventArgs e) {
            UpdateBetData();
        }
        /// <summary>
        /// Starts repeated single betting when the press lands on a single box and betting is open.
        /// The press itself places nothing, and the first stake comes on the first timer tick.
        /// </summary>
        private void MouseLBDownOnSingleBet(double X, double Y) {
            for (int i = 0; i < 10; i++) {
                if (X > SingleBet_X[i] && X < (SingleBet_X[i] + SingleBet_W) && Y > SingleBet_Y && Y < (SingleBet_Y + SingleBet_H)) {
                    // Besides the server, time and main-time checks shared with the other press
                    // handlers, this one also requires the wheel to be idle. The double and triple
                    // routines still test the wheel before each stake.
                    if (!(g_bBetDataToServer) && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10) {
                        g_iBetPosition = 1;
                        Timer_Bet.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Sorts a double-area press into cell (2), row header (21) or column header (22) and
        /// starts the bet timer. For each (i, j), the cell test comes first. The header tests use j
        /// as their index, so all ten row and column headers are tried across the loop. If several
        /// tests match, the last one checked sets the code.
        /// </summary>
        private void MouseLBDownDoubleBet(double X, double Y) {
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    if (X >= DoubleBet_X[j] && X <= (DoubleBet_X[j] + DoubleBet_W) && Y >= DoubleBet_Y[i] && Y <= (DoubleBet_Y[i] + DoubleBet_H)) {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10) {
                            g_iBetPosition = 2;
                            Timer_Bet.Start();
                        }
                    }
                    else if (X >= DoubleBetRow_X && X <= (DoubleBetRow_X + DoubleBetRow_W) && Y >= DoubleBet_Y[j] && Y <= (DoubleBet_Y[j] + DoubleBetRow_H)) {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10) {
                            // The row-header test takes its Y from DoubleBet_Y[j], which matches
                            // the row index that UpdateDoubleBetRowData later tests.
                            g_iBetPosition = 21;
                            Timer_Bet.Start();
                        }
                    }

                    else if (X >= DoubleBet_X[j] && X <= (DoubleBet_X[j] + DoubleBetColumn_W) && Y >= DoubleBetColumn_Y && Y <= (DoubleBetColumn_Y + DoubleBetColumn_H)) {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10) {
                            // The column-header test shares the cell's X origin DoubleBet_X[j] but
                            // uses the header's width and Y band.
                            g_iBetPosition = 22;
                            Timer_Bet.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Triple-grid counterpart of the double press handler: code 3 for a cell, 31 for a row
        /// header and 32 for a column header, using the same loop layout and the same rule that the
        /// last match wins.
        /// </summary>
        private void MouseLBDownTripleBet(double X, double Y) {
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    if (X >= TripleBet_X[j] && X <= (TripleBet_X[j] + TripleBet_W) && Y >= TripleBet_Y[i] && Y <= (TripleBet_Y[i] + TripleBet_H)) {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10) {
                            g_iBetPosition = 3;
                            Timer_Bet.Start();
                        }
                    }
                    else if (X >= TripleBetRow_X && X <= (TripleBetRow_X + TripleBetRow_W) && Y >= TripleBet_Y[j] && Y <= (TripleBet_Y[j] + TripleBetRow_H)) {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10) {
                            g_iBetPosition = 31;
                            Timer_Bet.Start();
                        }
                    }

                    else if (X >= TripleBet_X[j] && X <= (TripleBet_X[j] + TripleBetColumn_W) && Y >= TripleBetColumn_Y && Y <= (TripleBetColumn_Y + TripleBetColumn_H)) {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10) {
                            g_iBetPosition = 32;
                            Timer_Bet.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the active triple grid when a press lands inside one of the ten tab rectangles.
        /// </summary>
        private void MouseLBDownTripleBetTab(double X, double Y) {
            for (int i = 0; i < 10; i++) {
                if (X >= TripleTab_X[i] && X <= (TripleTab_X[i] + TripleTab_W) && Y >= TripleTab_Y && Y <= (TripleTab_Y + TripleTab_H)) {
                    DisplayTripleBetOnTabSelected(i);
                }
            }
        }
        /// <summary>
        /// Makes SelectedTab the only selected tab, redraws its border and numbers, and routes
        /// later triple stakes to TripleBet_&lt;SelectedTab&gt;.
        /// </summary>
        private void DisplayTripleBetOnTabSelected(int SelectedTab) {
            // Every tab image and flag is cleared first, so exactly one tab ends up marked, even
            // if the same tab is pressed again.
            for (int i = 0; i < 10; i++) {
                this.imgTripleBetTab[i].Visibility = Visibility.Collapsed;
                this.TabSelected[i] = false;
                g_bTripleBetSelection[i] = false;
            }

            TabSelected[SelectedTab] = true;
            // Even-numbered tabs get the blue border and odd-numbered tabs get the red one. For
            // example, tab 0 is blue and tab 3 is red.
            if (SelectedTab % 2 == 0) {
                DrawBlueLineBorder();
            }
            else {
                DrawRedLineBorder();
            }
            // g_iTripleBetSelectData holds each tab's first number. The grid labels count up from
            // it.
            g_iCurrentTripleBetSelect = g_iTripleBetSelectData[SelectedTab];
            DrawTripleNumber(g_iCurrentTripleBetSelect);
            g_bTripleBetSelection[SelectedTab] = true;
            // This is set before DrawTripleBetValue runs, so that routine runs after the new tab
            // is recorded. It also picks which switch case TripleBetFunction uses.
            g_iTripleBetSelected = SelectedTab;
            DrawTripleBetValue();
            imgTripleBetTab[SelectedTab].Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Writes 100 consecutive numbers into the triple labels in row-major order, starting at
        /// SelectedNum and padding each to three digits. For example, a start of 200 gives "200" in
        /// [0,0], "201" in [0,1], "210" in [1,0] and "299" in [9,9]. A start of 0 gives "000" to
        /// "099".
        /// </summary>
        private void DrawTripleNumber(int SelectedNum) {
            int SelectedTriple = SelectedNum;
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    String SelectedTripleStr = "";
                    // Numbers below 10 get two leading zeros and numbers from 10 to 99 get one, so
                    // 7 becomes "007" and 42 becomes "042". Numbers of 100 and above are written
                    // as they are.
                    if (SelectedTriple < 10) {
                        SelectedTripleStr = "00" + System.Convert.ToString(SelectedTriple);

                    }
                    else if (SelectedTriple >= 10 && SelectedTriple < 100) {
                        SelectedTripleStr = "0" + System.Convert.ToString(SelectedTriple);

                    }
                    else {
                        SelectedTripleStr = "" + System.Convert.ToString(SelectedTriple);

                    }
                    txtTT0[i, j].Text = SelectedTripleStr;
                    // The counter carries across rows, so each row continues from where the last
                    // one ended.
                    SelectedTriple = SelectedTriple + 1;
                }
            }
        }
        /// <summary>
        /// Selects the bet coin under the press point from the eight coin buttons. The chosen coin
        /// becomes SelectedCoinValue, and only its highlight image stays visible.
        /// </summary>
        private void MouseLBDownOnBetCoin(double X, double Y) {
            for (int i = 0; i < 8; i++) {
                // Each coin is deselected before its hit test. A press that misses every coin
                // deselects and hides all eight, but SelectedCoinValue keeps the previous coin's
                // value.
                CoinSelected[i] = false;
                if (X >= BetCoin_X[i] && X <= (BetCoin_X[i] + BetCoin_W) && Y >= BetCoin_Y && Y <= (BetCoin_Y + BetCoin_H)) {
                    CoinSelected[i] = true;
                    // This value is added per stake by every bet routine, and the coin sound
                    // replays on each selection.
                    SelectedCoinValue = CoinValue[i];
                    imgCoin[i].Visibility = Visibility.Visible;
                    Coinsound.Stop();
                    Coinsound.Play();
                }
                else {
                    imgCoin[i].Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
