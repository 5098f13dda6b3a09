/*
 * Hit-tests pointer presses on the TripleFun board and shows or hides bet amounts as the pointer
 * hovers over the bet grids. A left mouse press and a touch press run the same dispatch. Each
 * stores the point in X_cord and Y_cord, then compares it against rectangles built from shared
 * position and size fields. The grid, coin, cancel, OK and all-bet regions react only while
 * g_bBetDataToServer, g_bBetTimeOver and flagwheelrotation are false, g_iMainTime is above 10 and
 * g_iWinPoints is 0. The tab strip uses a looser gate, and the take and exit buttons are tested on
 * every press. The MouseMoveOn methods toggle Visibility and Padding on text and image arrays
 * indexed 10 by 10, hiding zero-bet cells and revealing the cell, row, column or whole grid under
 * the pointer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Threading;

using Evlavo;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for TripleFun.xaml
    /// </summary>
    public partial class TripleFun : Window
    {
        #region Mouse Event Of Triple Fun Game Board
        /// <summary>
        /// Converts the click into parentCanvas coordinates before testing it against the board's
        /// position and size fields. Any region added here also has to be added to
        /// TouchableThing_TouchDown, which repeats this dispatch line for line.
        /// </summary>
        private void TripleFun_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(parentCanvas);
            X_cord = p.X; 
            Y_cord = p.Y;
            // Betting gate: with g_iMainTime at exactly 10, or with any win points pending, a
            // press on a bet cell, coin, cancel or OK does nothing.
            if (g_bBetDataToServer == false && g_bBetTimeOver == false && flagwheelrotation == false && g_iMainTime > 10 && g_iWinPoints == 0)
            {
                // The single strip runs from the left edge of cell 0 to the right edge of cell 9
                // (SingleBet_X[9] + SingleBet_W). These tests are strict, so a press exactly on
                // the outer border misses, while the regions below use inclusive bounds.
                if (p.X > SingleBet_X[0] && p.X < SingleBet_X[9] + SingleBet_W && p.Y > SingleBet_Y && p.Y < SingleBet_Y + SingleBet_H)
                {
                    // Handlers in this chain receive raw coordinates rather than a cell index.
                    MouseLBDownOnSingleBet(p.X, p.Y);
                }
                else if (p.X >= DoubleBet_X[0] && p.X <= DoubleBetRow_X + DoubleBetColumn_W && p.Y >= DoubleBet_Y[0] && p.Y <= DoubleBetColumn_Y + DoubleBetRow_H)
                {
                    // This rectangle reaches out to DoubleBetRow_X plus DoubleBetColumn_W and down
                    // to DoubleBetColumn_Y plus DoubleBetRow_H. It therefore includes the row
                    // selector strip and the column selector strip that MouseMoveOnDoubleBet also
                    // tests.
                    MouseLBDownDoubleBet(p.X, p.Y);
                }
                else if (p.X >= TripleBet_X[0] - TripleBetColumn_W && p.X <= TripleBet_X[9] + TripleBet_W && p.Y >= TripleBet_Y[0] && p.Y <= TripleBetColumn_Y + TripleBetRow_H)
                {
                    // The left bound is TripleBet_X[0] minus TripleBetColumn_W, so the rectangle
                    // starts one column width before the first triple cell.
                    MouseLBDownTripleBet(p.X, p.Y);
                }
                else if (p.X >= BetCoin_X[0] && p.X <= BetCoin_X[7] + BetCoin_W && p.Y >= BetCoin_Y && p.Y <= BetCoin_Y + BetCoin_H)
                {
                    // The coin strip covers eight positions, indexes 0 to 7, on a single row.
                    MouseLBDownOnBetCoin(p.X, p.Y);
                }
                else if (p.X >= CancelBetButton_X && p.X <= CancelBetButton_X + CancelBetButton_W && p.Y >= CancelBetButton_Y && p.Y <= CancelBetButton_Y + CancelBetButton_H)
                {
                    // Cancel and OK are reached only after the grids and the coin strip miss, so
                    // if one of their rectangles overlapped a grid, the grid handler would run
                    // instead.
                    CancelBetFunction();
                }
                else if (p.X >= BetOKButton_X && p.X <= BetOKButton_X + BetOKButton_W && p.Y >= BetOKButton_Y && p.Y <= BetOKButton_Y + BetOKButton_H)
                {
                    funBetOk();
                }
                // This is a separate if, outside the else chain, so the all-bet rectangle is
                // tested even after another region's handler has run for the same press. Its inner
                // condition repeats the outer gate except for the g_iWinPoints test.
                if (p.X >= TripleAllBet_X && p.X <= TripleAllBet_X + TripleAllBet_W && p.Y >= TripleAllBet_Y && p.Y <= TripleAllBet_Y + TripleAllBet_H)
                {
                    if (g_bBetDataToServer == false && g_bBetTimeOver == false && flagwheelrotation == false && g_iMainTime > 10)
                    {
                        // g_iBetPosition is assigned before Timer_Bet starts.
                        // TouchableThing_TouchUp stops the timer again.
                        g_iBetPosition = 4;
                        Timer_Bet.Start();
                    }
                }
            }
            
            // This gate leaves out g_bBetDataToServer, so tabs stay selectable after the bet has
            // been sent, as long as the other four conditions hold.
            if (g_bBetTimeOver == false && flagwheelrotation == false && g_iMainTime > 10 && g_iWinPoints == 0)
            {
                if (p.X >= TripleTab_X[0] && p.X <= TripleTab_X[9] + TripleTab_W && p.Y >= TripleTab_Y && p.Y <= TripleTab_Y + TripleTab_H)
                {
                    MouseLBDownTripleBetTab(p.X, p.Y);
                }
            }
            
            // Take and Exit are checked on every press whatever the betting state.
            // UpdateTakeButton applies its own guard on g_iWinPoints and flagtake.
            if (p.X >= TakeButton_X && p.X <= TakeButton_X + TakeButton_W && p.Y >= TakeButton_Y && p.Y <= TakeButton_Y + TakeButton_H)
            {
                UpdateTakeButton();
            }
            else if (p.X >= ExitButton_X && p.X <= ExitButton_X + ExitButton_W && p.Y >= ExitButton_Y && p.Y <= ExitButton_Y + ExitButton_H)
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// Same dispatch as TripleFun_MouseLeftButtonDown, driven by a touch press. The two
        /// handlers must be kept in step when regions or gates change.
        /// </summary>
        private void TouchableThing_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            // The touch position is measured relative to the sender cast to Image, whereas the
            // mouse path measures against parentCanvas.
            TouchPoint point = e.GetTouchPoint(sender as Image);
            Point p = point.Position;
            X_cord = p.X;
            Y_cord = p.Y;
            // Same betting gate as the mouse path: no bet sent, time not over, flagwheelrotation
            // false, g_iMainTime above 10 and g_iWinPoints 0.
            if (g_bBetDataToServer == false && g_bBetTimeOver == false && flagwheelrotation == false && g_iMainTime > 10 && g_iWinPoints == 0)
            {
                if (p.X > SingleBet_X[0] && p.X < SingleBet_X[9] + SingleBet_W && p.Y > SingleBet_Y && p.Y < SingleBet_Y + SingleBet_H)
                {
                    MouseLBDownOnSingleBet(p.X, p.Y);
                }
                else if (p.X >= DoubleBet_X[0] && p.X <= DoubleBetRow_X + DoubleBetColumn_W && p.Y >= DoubleBet_Y[0] && p.Y <= DoubleBetColumn_Y + DoubleBetRow_H)
                {
                    MouseLBDownDoubleBet(p.X, p.Y);
                }
                else if (p.X >= TripleBet_X[0] - TripleBetColumn_W && p.X <= TripleBet_X[9] + TripleBet_W && p.Y >= TripleBet_Y[0] && p.Y <= TripleBetColumn_Y + TripleBetRow_H)
                {
                    MouseLBDownTripleBet(p.X, p.Y);
                }
                else if (p.X >= BetCoin_X[0] && p.X <= BetCoin_X[7] + BetCoin_W && p.Y >= BetCoin_Y && p.Y <= BetCoin_Y + BetCoin_H)
                {
                    MouseLBDownOnBetCoin(p.X, p.Y);
                }
                else if (p.X >= CancelBetButton_X && p.X <= CancelBetButton_X + CancelBetButton_W && p.Y >= CancelBetButton_Y && p.Y <= CancelBetButton_Y + CancelBetButton_H)
                {
                    CancelBetFunction();
                }
                else if (p.X >= BetOKButton_X && p.X <= BetOKButton_X + BetOKButton_W && p.Y >= BetOKButton_Y && p.Y <= BetOKButton_Y + BetOKButton_H)
                {
                    funBetOk();
                }
                // As in the mouse path, this test sits outside the else chain and repeats the gate
                // without the g_iWinPoints check.
                if (p.X >= TripleAllBet_X && p.X <= TripleAllBet_X + TripleAllBet_W && p.Y >= TripleAllBet_Y && p.Y <= TripleAllBet_Y + TripleAllBet_H)
                {
                    if (g_bBetDataToServer == false && g_bBetTimeOver == false && flagwheelrotation == false && g_iMainTime > 10)
                    {
                        g_iBetPosition = 4;
                        Timer_Bet.Start();
                    }
                }
            }

            // Tabs skip the g_bBetDataToServer check here as well.
            if (g_bBetTimeOver == false && flagwheelrotation == false && g_iMainTime > 10 && g_iWinPoints == 0)
            {
                if (p.X >= TripleTab_X[0] && p.X <= TripleTab_X[9] + TripleTab_W && p.Y >= TripleTab_Y && p.Y <= TripleTab_Y + TripleTab_H)
                {
                    MouseLBDownTripleBetTab(p.X, p.Y);
                }
            }

            if (p.X >= TakeButton_X && p.X <= TakeButton_X + TakeButton_W && p.Y >= TakeButton_Y && p.Y <= TakeButton_Y + TakeButton_H)
            {
                UpdateTakeButton();
            }
            else if (p.X >= ExitButton_X && p.X <= ExitButton_X + ExitButton_W && p.Y >= ExitButton_Y && p.Y <= ExitButton_Y + ExitButton_H)
            {
                UpdateCloseButton();
            }
        }

        /// <summary>
        /// Stops Timer_Bet on every touch release, whether or not a press on the all-bet region
        /// started it.
        /// </summary>
        private void TouchableThing_TouchUp(object sender, System.Windows.Input.TouchEventArgs e)
        {
            Timer_Bet.Stop();
        }

        /// <summary>
        /// Sends the take at most once per armed flagtake. It returns when g_iWinPoints is 0 or
        /// negative, or when flagtake is false. It clears flagtake before sending, so a second
        /// press does nothing until flagtake is set true again.
        /// </summary>
        void UpdateTakeButton()
        {
            if (g_iWinPoints <= 0)
                return;
            if (!flagtake)
                return;
            flagtake = false;
            // chktaketransfer and the glow state are updated before the take data is built and
            // sent.
            chktaketransfer = true;

            g_bTakeGlow = false;
            btnTakeGlow.Visibility = Visibility.Visible;

            // The take data has to be created before SendTakeData so that the send carries it.
            CreateTripleFunTakeData();
            SendTakeData();
        }
        #endregion

        #region Mouse Event Function Of Bet Board
        /// <summary>
        /// Selects a cell by X only; Y is ignored here. For each of the ten cells, a zero bet hides
        /// the amount text and restores padding 4. Then, if X is inside that cell, the text is
        /// shown again with padding 0. Because the hide step comes first for the same index, the
        /// hovered cell ends up visible even when its bet is 0. Cells with non-zero bets are never
        /// hidden.
        /// </summary>
        public void MouseMoveOnSingleBet(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                if (SingleBet[i] == 0)
                {
                    txtSBet[i].Visibility = Visibility.Collapsed;
                    txtS[i].Padding = new Thickness(4);
                }
                // The right edge is exclusive. If cell 4 starts exactly at SingleBet_X[3] +
                // SingleBet_W, an X on that border selects cell 4 only.
                if (X >= SingleBet_X[i] && X < SingleBet_X[i] + SingleBet_W)
                {
                    this.Cursor = Cursors.Hand;
                    txtSBet[i].Visibility = Visibility.Visible;
                    txtS[i].Padding = new Thickness(0);
                }
            }
        }

        /// <summary>
        /// Walks the 10 by 10 double grid, with i as the row and j as the column. Each zero-bet
        /// cell has its text hidden. A point inside cell (i, j) reveals that cell. Otherwise the
        /// point is tested against the row selector strip, with X at DoubleBetRow_X and the band at
        /// DoubleBet_Y[j], and then against the column selector strip. Those tests do not depend on
        /// i, so a matching selector handler can run up to ten times in one pass.
        /// </summary>
        private void MouseMoveOnDoubleBet(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (DoubleBet[i, j] == 0)
                    {
                        txtDBet[i, j].Visibility = Visibility.Collapsed;
                        txtD[i, j].Padding = new Thickness(4);
                    }
                    if (X >= DoubleBet_X[j] && X <= DoubleBet_X[j] + DoubleBet_W
                        && Y >= DoubleBet_Y[i] && Y <= DoubleBet_Y[i] + DoubleBet_H)
                    {
                        this.Cursor = Cursors.Hand;
                        txtDBet[i, j].Visibility = Visibility.Visible;
                        txtD[i, j].Padding = new Thickness(0);
                        // Hovering a single cell hides the row and column selector images for that
                        // cell's row and column, which the selector hover methods may have shown.
                        imgDoubleRowBet[i].Visibility = Visibility.Collapsed;
                        imgDoubleColumnBet[j].Visibility = Visibility.Collapsed;
                    }
                    else if (X >= DoubleBetRow_X && X <= DoubleBetRow_X + DoubleBetRow_W
                        && Y >= DoubleBet_Y[j] && Y <= DoubleBet_Y[j] + DoubleBetRow_H)
                    {
                        MouseMoveOnDoubleRowBet(X, Y);
                    }
                    else if (X >= DoubleBet_X[j] && X <= DoubleBet_X[j] + DoubleBetColumn_W
                    && Y >= DoubleBetColumn_Y && Y <= DoubleBetColumn_Y + DoubleBetColumn_H)
                    {
                        MouseMoveOnDoubleColumnBet(X, Y);
                    }
                }
            }
        }
        /// <summary>
        /// Collapses all ten row and column selector images. It then finds the row i whose band,
        /// DoubleBet_Y[i] to DoubleBet_Y[i] + DoubleBetRow_H, contains Y while X is in the row
        /// strip. That row's selector image is shown and all ten of its amount texts are revealed
        /// with padding 0. Texts in other rows are left as they are.
        /// </summary>
        private void MouseMoveOnDoubleRowBet(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                imgDoubleRowBet[i].Visibility = Visibility.Collapsed;
                imgDoubleColumnBet[i].Visibility = Visibility.Collapsed;
                if (X >= DoubleBetRow_X && X <= DoubleBetRow_X + DoubleBetRow_W
                    && Y >= DoubleBet_Y[i] && Y <= DoubleBet_Y[i] + DoubleBetRow_H)
                {
                    imgDoubleRowBet[i].Visibility = Visibility.Visible;
                    for (int j = 0; j < 10; j++)
                    {
                        txtDBet[i, j].Visibility = Visibility.Visible;
                        txtD[i, j].Padding = new Thickness(0);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors MouseMoveOnDoubleRowBet for columns. Column i is chosen by the X range
        /// DoubleBet_X[i] plus DoubleBetColumn_W within the DoubleBetColumn_Y band. txtDBet[j, i]
        /// then walks down that column with the row index first.
        /// </summary>
        private void MouseMoveOnDoubleColumnBet(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                imgDoubleRowBet[i].Visibility = Visibility.Collapsed;
                imgDoubleColumnBet[i].Visibility = Visibility.Collapsed;
                if (X >= DoubleBet_X[i] && X <= DoubleBet_X[i] + DoubleBetColumn_W
                    && Y >= DoubleBetColumn_Y && Y <= DoubleBetColumn_Y + DoubleBetColumn_H)
                {
                    imgDoubleColumnBet[i].Visibility = Visibility.Visible;
                    for (int j = 0; j < 10; j++)
                    {
                        txtDBet[j, i].Visibility = Visibility.Visible;
                        txtD[j, i].Padding = new Thickness(0);
                    }
                }
            }
        }

        /// <summary>
        /// Hover dispatch for the triple grid, laid out like MouseMoveOnDoubleBet with i as the row
        /// and j as the column. Every iteration collapses ImgAllBet and each unselected tab image.
        /// A hit on cell (i, j) goes to MouseMoveOnTripleBet and hides that row's and column's
        /// selector images. Otherwise the row and column selector strips are tested and passed to
        /// their own handlers.
        /// </summary>
        private void MouseMoveOnTotalTripleBet(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    ImgAllBet.Visibility = Visibility.Collapsed;
                    // Tabs marked true in TabSelected keep their image visible. Only unselected
                    // tabs are collapsed.
                    if (!TabSelected[i])
                        imgTripleBetTab[i].Visibility = Visibility.Collapsed;

                    if (X >= TripleBet_X[j] && X <= TripleBet_X[j] + TripleBet_W
                        && Y >= TripleBet_Y[i] && Y <= TripleBet_Y[i] + TripleBet_H)
                    {
                        this.Cursor = Cursors.Hand;
                        // MouseMoveOnTripleBet refreshes the grid from the array of the selected
                        // tab before these selector images are hidden.
                        MouseMoveOnTripleBet(i, j);
                        imgTripleRowBet[i].Visibility = Visibility.Collapsed;
                        imgTripleColumnBet[j].Visibility = Visibility.Collapsed;
                    }
                    else if (X >= TripleBetRow_X && X <= TripleBetRow_X + TripleBetRow_W
                        && Y >= TripleBet_Y[j] && Y <= TripleBet_Y[j] + TripleBetRow_H)
                    {
                        MouseMoveOnTripleRowBet(X, Y);
                    }
                    else if (X >= TripleBet_X[j] && X <= TripleBet_X[j] + TripleBetColumn_W
                        && Y >= TripleBetColumn_Y && Y <= TripleBetColumn_Y + TripleBetColumn_H)
                    {
                        MouseMoveOnTripleColumnBet(X, Y);
                    }
                }
            }
        }

        /// <summary>
        /// Calls DrawTripleBetValue first, then clears all triple selector images. For the row
        /// whose band contains Y within the row strip, it shows the selector and reveals that row's
        /// ten texts. Because the reveal comes last, it takes precedence over any visibility the
        /// earlier call set for those cells.
        /// </summary>
        private void MouseMoveOnTripleRowBet(double X, double Y)
        {
            DrawTripleBetValue();
            for (int i = 0; i < 10; i++)
            {
                imgTripleRowBet[i].Visibility=Visibility.Collapsed;
                imgTripleColumnBet[i].Visibility = Visibility.Collapsed;
                if (X >= TripleBetRow_X && X <= TripleBetRow_X + TripleBetRow_W
                    && Y >= TripleBet_Y[i] && Y <= TripleBet_Y[i] + TripleBetRow_H)
                {
                    imgTripleRowBet[i].Visibility = Visibility.Visible;
                    for (int j = 0; j < 10; j++)
                    {
                        txtTTBet0[i, j].Visibility = Visibility.Visible;
                        txtTT0[i, j].Padding = new Thickness(0);
                    }
                }
            }
        }

        /// <summary>
        /// Column counterpart of MouseMoveOnTripleRowBet. The column is picked by X within
        /// TripleBet_X[i] plus TripleBetColumn_W inside the column strip, and txtTTBet0[j, i] walks
        /// down that column.
        /// </summary>
        private void MouseMoveOnTripleColumnBet(double X, double Y)
        {
            DrawTripleBetValue();
            for (int i = 0; i < 10; i++)
            {
                imgTripleRowBet[i].Visibility = Visibility.Collapsed;
                imgTripleColumnBet[i].Visibility = Visibility.Collapsed;
                if (X >= TripleBet_X[i] && X <= TripleBet_X[i] + TripleBetColumn_W
                    && Y >= TripleBetColumn_Y && Y <= TripleBetColumn_Y + TripleBetColumn_H)
                {
                    imgTripleColumnBet[i].Visibility = Visibility.Visible;
                    for (int j = 0; j < 10; j++)
                    {
                        txtTTBet0[j, i].Visibility = Visibility.Visible;
                        txtTT0[j, i].Padding = new Thickness(0);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses one of TripleBet_0 to TripleBet_9 by g_iTripleBetSelected. Every case writes to
        /// the same txtTTBet0 and txtTT0 arrays, so a single on-screen grid displays whichever
        /// tab's bets are selected. Each case hides zero-bet cells with padding 4, then writes and
        /// shows cell (m, n). Non-zero cells keep the text they already had. A g_iTripleBetSelected
        /// outside 0 to 9 matches no case and changes nothing.
        /// </summary>
        private void MouseMoveOnTripleBet(int m, int n)
        {
            switch (g_iTripleBetSelected)
            {
                case 0:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_0[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    // Worked case: with tab 0 selected and TripleBet_0[2, 5] equal to 0, the loop
                    // hides txtTTBet0[2, 5], and these lines then set it to "0" and show it.
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_0[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                // Cases 1 to 9 repeat case 0, reading the array whose suffix matches the case
                // number.
                case 1:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_1[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_1[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 2:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_2[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_2[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 3:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_3[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_3[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 4:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_4[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_4[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 5:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_5[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_5[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 6:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_6[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_6[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 7:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_7[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_7[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 8:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_8[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_8[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
                case 9:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (TripleBet_9[i, j] == 0)
                            {
                                txtTTBet0[i, j].Visibility = Visibility.Collapsed;
                                txtTT0[i, j].Padding = new Thickness(4);
                            }
                        }
                    }
                    txtTTBet0[m, n].Text = Convert.ToString(TripleBet_9[m, n]);
                    txtTTBet0[m, n].Visibility = Visibility.Visible;
                    txtTT0[m, n].Padding = new Thickness(0);
                    break;
            }
        }

        /// <summary>
        /// Collapses each unselected tab image and shows the one whose X range contains the point
        /// within the tab strip's height. A selected tab's image stays visible whether or not it is
        /// hovered. TabSelected is only read here.
        /// </summary>
        private void MouseMoveOnTripleBetTab(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                if (!TabSelected[i])
                    imgTripleBetTab[i].Visibility = Visibility.Collapsed;
                if (X >= TripleTab_X[i] && X <= TripleTab_X[i] + TripleTab_W && Y >= TripleTab_Y && Y <= TripleTab_Y + TripleTab_H)
                {
                    imgTripleBetTab[i].Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Shows ImgAllBet and hides every triple row and column selector. It then writes and shows
        /// all 100 amount texts from the selected tab's array, zeros included, so the whole grid is
        /// revealed at once. Unlike MouseMoveOnTripleBet, it hides no cell. If g_iTripleBetSelected
        /// is outside 0 to 9, the texts are untouched but ImgAllBet still appears.
        /// </summary>
        private void MouseMoveOnTripleAllBet(double X, double Y)
        {
            ImgAllBet.Visibility = Visibility.Visible;
            for (int i = 0; i < 10; i++)
            {
                imgTripleRowBet[i].Visibility = Visibility.Collapsed;
                imgTripleColumnBet[i].Visibility = Visibility.Collapsed;
            }

            switch (g_iTripleBetSelected)
            {
                case 0:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_0[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                // Cases 1 to 9 differ from case 0 only in the source array.
                case 1:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_1[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_2[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_3[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_4[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 5:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_5[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 6:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_6[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 7:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_7[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 8:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_8[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
                case 9:
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            txtTTBet0[i, j].Text = Convert.ToString(TripleBet_9[i, j]);
                            txtTTBet0[i, j].Visibility = Visibility.Visible;
                            txtTT0[i, j].Padding = new Thickness(0);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Calls AllCoinInvisible before the loop, then shows imgCoin[i] for each of the eight coin
        /// rectangles that contains the point. With the pointer in a gap between coins, the loop
        /// shows none.
        /// </summary>
        private void MouseMoveOnBetCoin(double X, double Y)
        {
            AllCoinInvisible();
            for (int i = 0; i < 8; i++)
            {
                if (X >= BetCoin_X[i] && X <= BetCoin_X[i] + BetCoin_W
                    && Y >= BetCoin_Y && Y <= BetCoin_Y + BetCoin_H)
                {
                    imgCoin[i].Visibility = Visibility.Visible;
                }
            }
        }
        #endregion
    }
}
