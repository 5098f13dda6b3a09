/*
 * Builds the lookup arrays for the single, double and triple bet boards of the TripleFun window,
 * and removes stakes when the player right-clicks. The right-click handler stores the pointer
 * position in X_cord and Y_cord, finds which board area was hit, and sets g_iBetPosition to a
 * code. It then calls UpdateCancelBetData, which runs the matching Cancel routine. Each Cancel
 * routine tests the stored position again and sends every hit cell to a per-cell routine, which
 * moves that stake from g_iTotalBet back into g_dCreditPoints and refreshes the texts. Those
 * routines write through txtSBet, txtDBet and txtTTBet0, which the Initialize methods fill from
 * the named text blocks. When the total reaches zero, the bet button glow is reset and the
 * cancel-glow timer is stopped, and CancelBetFunction refunds the whole total in one step.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.ServiceModel;
using System.Security.Principal;

namespace Evlavo
{
    public partial class TripleFun
    {
        #region Bet Settings
        /// <summary>
        /// Gathers the 100 triple stake text blocks and the 100 triple number text blocks into
        /// [row, column] grids, colours the stake cells by column parity, copies both grids into
        /// the txtTTBet0 and txtTT0 fields, and fills the row and column strip image arrays.
        /// </summary>
        private void InitializeTripleBet()
        {
            BrushConverter brushConverter = new BrushConverter();
            // Row i holds txtTBet(10*i) to txtTBet(10*i+9), so cell [i, j] is text block number
            // 10*i + j; for example [3, 7] is txtTBet37.
            TextBlock[,] TT_Bet = new TextBlock[10, 10]
            {
                {   
                    txtTBet0,txtTBet1,txtTBet2,txtTBet3,txtTBet4,txtTBet5,txtTBet6,txtTBet7,txtTBet8,txtTBet9,
                },
                {
                    txtTBet10,txtTBet11,txtTBet12,txtTBet13,txtTBet14,txtTBet15,txtTBet16,txtTBet17,txtTBet18,txtTBet19,
                },
                {
                    txtTBet20,txtTBet21,txtTBet22,txtTBet23,txtTBet24,txtTBet25,txtTBet26,txtTBet27,txtTBet28,txtTBet29,
                },
                {
                    txtTBet30,txtTBet31,txtTBet32,txtTBet33,txtTBet34,txtTBet35,txtTBet36,txtTBet37,txtTBet38,txtTBet39,
                },
                {
                    txtTBet40,txtTBet41,txtTBet42,txtTBet43,txtTBet44,txtTBet45,txtTBet46,txtTBet47,txtTBet48,txtTBet49,
                },
                {
                    txtTBet50,txtTBet51,txtTBet52,txtTBet53,txtTBet54,txtTBet55,txtTBet56,txtTBet57,txtTBet58,txtTBet59,
                },
                {
                    txtTBet60,txtTBet61,txtTBet62,txtTBet63,txtTBet64,txtTBet65,txtTBet66,txtTBet67,txtTBet68,txtTBet69,
                },
                {
                    txtTBet70,txtTBet71,txtTBet72,txtTBet73,txtTBet74,txtTBet75,txtTBet76,txtTBet77,txtTBet78,txtTBet79,
                },
                {
                    txtTBet80,txtTBet81,txtTBet82,txtTBet83,txtTBet84,txtTBet85,txtTBet86,txtTBet87,txtTBet88,txtTBet89,
                },
                {
                    txtTBet90,txtTBet91,txtTBet92,txtTBet93,txtTBet94,txtTBet95,txtTBet96,txtTBet97,txtTBet98,txtTBet99,
                },
            };
            // Columns 0, 2, 4, 6 and 8 get the first brush and columns 1, 3, 5, 7 and 9 get the
            // second, so the colours alternate across each row and every row has the same pattern.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j += 2)
                {
                    TT_Bet[i, j].Background = (Brush)brushConverter.ConvertFrom("#0605F9");//Blue
                }
                for (int j = 1; j < 10; j += 2)
                {
                    TT_Bet[i, j].Background = (Brush)brushConverter.ConvertFrom("#FC05E9");//Pink
                }
            }
            // Uses the same numbering as TT_Bet, so [i, j] is txtT(10*i + j); these number blocks
            // are not recoloured here.
            TextBlock[,] TT = new TextBlock[10, 10]
            {
                {   
                    txtT0,txtT1,txtT2,txtT3,txtT4,txtT5,txtT6,txtT7,txtT8,txtT9,
                },
                {
                    txtT10,txtT11,txtT12,txtT13,txtT14,txtT15,txtT16,txtT17,txtT18,txtT19,
                },
                {
                    txtT20,txtT21,txtT22,txtT23,txtT24,txtT25,txtT26,txtT27,txtT28,txtT29,
                },
                {
                    txtT30,txtT31,txtT32,txtT33,txtT34,txtT35,txtT36,txtT37,txtT38,txtT39,
                },
                {
                    txtT40,txtT41,txtT42,txtT43,txtT44,txtT45,txtT46,txtT47,txtT48,txtT49,
                },
                {
                    txtT50,txtT51,txtT52,txtT53,txtT54,txtT55,txtT56,txtT57,txtT58,txtT59,
                },
                {
                    txtT60,txtT61,txtT62,txtT63,txtT64,txtT65,txtT66,txtT67,txtT68,txtT69,
                },
                {
                    txtT70,txtT71,txtT72,txtT73,txtT74,txtT75,txtT76,txtT77,txtT78,txtT79,
                },
                {
                    txtT80,txtT81,txtT82,txtT83,txtT84,txtT85,txtT86,txtT87,txtT88,txtT89,
                },
                {
                    txtT90,txtT91,txtT92,txtT93,txtT94,txtT95,txtT96,txtT97,txtT98,txtT99,
                },
            };
            // The cancel code indexes txtTTBet0 with the same [i, j] it uses for the triple stake
            // arrays, so the copy must keep this row-major order for each cell's text to match its
            // stake.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    txtTTBet0[i, j] = TT_Bet[i, j];
                    txtTT0[i, j] = TT[i, j];
                }
            }
            // Entry k of imgTripleRowBet is T_Vert_Bet k, index for index.
            imgTripleRowBet[0] = T_Vert_Bet0;
            imgTripleRowBet[1] = T_Vert_Bet1;
            imgTripleRowBet[2] = T_Vert_Bet2;
            imgTripleRowBet[3] = T_Vert_Bet3;
            imgTripleRowBet[4] = T_Vert_Bet4;
            imgTripleRowBet[5] = T_Vert_Bet5;
            imgTripleRowBet[6] = T_Vert_Bet6;
            imgTripleRowBet[7] = T_Vert_Bet7;
            imgTripleRowBet[8] = T_Vert_Bet8;
            imgTripleRowBet[9] = T_Vert_Bet9;

            // Entry k of imgTripleColumnBet is T_Horz_Bet k, index for index.
            imgTripleColumnBet[0] = T_Horz_Bet0;
            imgTripleColumnBet[1] = T_Horz_Bet1;
            imgTripleColumnBet[2] = T_Horz_Bet2;
            imgTripleColumnBet[3] = T_Horz_Bet3;
            imgTripleColumnBet[4] = T_Horz_Bet4;
            imgTripleColumnBet[5] = T_Horz_Bet5;
            imgTripleColumnBet[6] = T_Horz_Bet6;
            imgTripleColumnBet[7] = T_Horz_Bet7;
            imgTripleColumnBet[8] = T_Horz_Bet8;
            imgTripleColumnBet[9] = T_Horz_Bet9;
        }
        /// <summary>
        /// Does for the double board what InitializeTripleBet does for the triple board: it fills
        /// txtDBet and txtD as [row, column] grids, colours the stake cells, and fills the double
        /// row and column strip image arrays.
        /// </summary>
        private void InitializeDoubleBet()
        {
            BrushConverter brushConverter = new BrushConverter();
            // Cell [i, j] is txtDBet(10*i + j); for example row 4, column 2 is txtDBet42.
            TextBlock[,] DbetTxt = new TextBlock[10, 10]
            {
                {   
                    txtDBet0,txtDBet1,txtDBet2,txtDBet3,txtDBet4,txtDBet5,txtDBet6,txtDBet7,txtDBet8,txtDBet9,
                },
                {
                    txtDBet10,txtDBet11,txtDBet12,txtDBet13,txtDBet14,txtDBet15,txtDBet16,txtDBet17,txtDBet18,txtDBet19,
                },
                {
                    txtDBet20,txtDBet21,txtDBet22,txtDBet23,txtDBet24,txtDBet25,txtDBet26,txtDBet27,txtDBet28,txtDBet29,
                },
                {
                    txtDBet30,txtDBet31,txtDBet32,txtDBet33,txtDBet34,txtDBet35,txtDBet36,txtDBet37,txtDBet38,txtDBet39,
                },
                {
                    txtDBet40,txtDBet41,txtDBet42,txtDBet43,txtDBet44,txtDBet45,txtDBet46,txtDBet47,txtDBet48,txtDBet49,
                },
                {
                    txtDBet50,txtDBet51,txtDBet52,txtDBet53,txtDBet54,txtDBet55,txtDBet56,txtDBet57,txtDBet58,txtDBet59,
                },
                {
                    txtDBet60,txtDBet61,txtDBet62,txtDBet63,txtDBet64,txtDBet65,txtDBet66,txtDBet67,txtDBet68,txtDBet69,
                },
                {
                    txtDBet70,txtDBet71,txtDBet72,txtDBet73,txtDBet74,txtDBet75,txtDBet76,txtDBet77,txtDBet78,txtDBet79,
                },
                {
                    txtDBet80,txtDBet81,txtDBet82,txtDBet83,txtDBet84,txtDBet85,txtDBet86,txtDBet87,txtDBet88,txtDBet89,
                },
                {
                    txtDBet90,txtDBet91,txtDBet92,txtDBet93,txtDBet94,txtDBet95,txtDBet96,txtDBet97,txtDBet98,txtDBet99,
                },
            };
            // The colouring matches the triple board: even columns get the first brush and odd
            // columns the second.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j += 2)
                {
                    DbetTxt[i, j].Background = (Brush)brushConverter.ConvertFrom("#0605F9");//Blue
                }
                for (int j = 1; j < 10; j += 2)
                {
                    DbetTxt[i, j].Background = (Brush)brushConverter.ConvertFrom("#FC05E9");//Pink
                }
            }
            TextBlock[,] DbetNo = new TextBlock[10, 10]
            {
                {   
                    txtD0,txtD1,txtD2,txtD3,txtD4,txtD5,txtD6,txtD7,txtD8,txtD9,
                },
                {
                    txtD10,txtD11,txtD12,txtD13,txtD14,txtD15,txtD16,txtD17,txtD18,txtD19,
                },
                {
                    txtD20,txtD21,txtD22,txtD23,txtD24,txtD25,txtD26,txtD27,txtD28,txtD29,
                },
                {
                    txtD30,txtD31,txtD32,txtD33,txtD34,txtD35,txtD36,txtD37,txtD38,txtD39,
                },
                {
                    txtD40,txtD41,txtD42,txtD43,txtD44,txtD45,txtD46,txtD47,txtD48,txtD49,
                },
                {
                    txtD50,txtD51,txtD52,txtD53,txtD54,txtD55,txtD56,txtD57,txtD58,txtD59,
                },
                {
                    txtD60,txtD61,txtD62,txtD63,txtD64,txtD65,txtD66,txtD67,txtD68,txtD69,
                },
                {
                    txtD70,txtD71,txtD72,txtD73,txtD74,txtD75,txtD76,txtD77,txtD78,txtD79,
                },
                {
                    txtD80,txtD81,txtD82,txtD83,txtD84,txtD85,txtD86,txtD87,txtD88,txtD89,
                },
                {
                    txtD90,txtD91,txtD92,txtD93,txtD94,txtD95,txtD96,txtD97,txtD98,txtD99,
                },
            };
            // DoubleBetDataCancel writes txtDBet[i, j] for stake DoubleBet[i, j], so the grid
            // order here decides which text shows which stake.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    txtDBet[i, j] = DbetTxt[i, j];
                    txtD[i, j] = DbetNo[i, j];
                }
            }
            // Entry k of imgDoubleRowBet is D_Vert_Bet k, and entry k of imgDoubleColumnBet is
            // D_Horz_Bet k.
            imgDoubleRowBet[0] = D_Vert_Bet0;
            imgDoubleRowBet[1] = D_Vert_Bet1;
            imgDoubleRowBet[2] = D_Vert_Bet2;
            imgDoubleRowBet[3] = D_Vert_Bet3;
            imgDoubleRowBet[4] = D_Vert_Bet4;
            imgDoubleRowBet[5] = D_Vert_Bet5;
            imgDoubleRowBet[6] = D_Vert_Bet6;
            imgDoubleRowBet[7] = D_Vert_Bet7;
            imgDoubleRowBet[8] = D_Vert_Bet8;
            imgDoubleRowBet[9] = D_Vert_Bet9;

            imgDoubleColumnBet[0] = D_Horz_Bet0;
            imgDoubleColumnBet[1] = D_Horz_Bet1;
            imgDoubleColumnBet[2] = D_Horz_Bet2;
            imgDoubleColumnBet[3] = D_Horz_Bet3;
            imgDoubleColumnBet[4] = D_Horz_Bet4;
            imgDoubleColumnBet[5] = D_Horz_Bet5;
            imgDoubleColumnBet[6] = D_Horz_Bet6;
            imgDoubleColumnBet[7] = D_Horz_Bet7;
            imgDoubleColumnBet[8] = D_Horz_Bet8;
            imgDoubleColumnBet[9] = D_Horz_Bet9;
        }
        /// <summary>
        /// The one-row form of the board set-up: ten stake blocks go into txtSBet and ten number
        /// blocks into txtS, both indexed 0 to 9.
        /// </summary>
        private void InitializeSingleBet()
        {
            BrushConverter brushConverter = new BrushConverter();
            TextBlock[] SingleBetTxt = new TextBlock[10]
            {
                txtSBet0,txtSBet1,txtSBet2,txtSBet3,txtSBet4,txtSBet5,txtSBet6,txtSBet7,txtSBet8,txtSBet9,
            };
            TextBlock[] SingleBetNo = new TextBlock[10]
            {
                txtS0,txtS1,txtS2,txtS3,txtS4,txtS5,txtS6,txtS7,txtS8,txtS9,
            };
            // CancelSingleBetData writes txtSBet[i] for SingleBet[i], so index i must name the
            // same cell in both.
            for (int i = 0; i < 10; i++)
            {
                txtSBet[i] = SingleBetTxt[i];
                txtS[i] = SingleBetNo[i];
            }
            // Even indices get the first brush and odd indices the second, the same parity rule as
            // the grid columns.
            for (int i = 0; i < 10; i += 2)
            {
                SingleBetTxt[i].Background = (Brush)brushConverter.ConvertFrom("#0605F9");//Blue
            }
            for (int i = 1; i < 10; i += 2)
            {
                SingleBetTxt[i].Background = (Brush)brushConverter.ConvertFrom("#FC05E9");//Pink
            }
        }
        #endregion

        #region Cancel Bet Functions

        /// <summary>
        /// Runs the cancel routine named by g_iBetPosition, then resets the bet glow if no stake is
        /// left on the board.
        /// </summary>
        private void UpdateCancelBetData()
        {
            // The codes are 1 single cell, 2 double cell, 21 double row strip, 22 double column
            // strip, 3 triple cell, 31 triple row strip, 32 triple column strip and 4 the whole
            // triple grid; any other value runs no routine.
            switch (g_iBetPosition)
            {
                case 1:
                    CancelSingleBetData();
                    break;
                case 2:
                    CancelDoubleBetData();
                    break;
                case 3:
                    CancelTripleBetData();
                    break;
                case 4:
                    CancelTripleAllBetData();
                    break;
                case 21:
                    CancelDoubleBetRowData();
                    break;
                case 22:
                    CancelDoubleBetColumnData();
                    break;
                case 31:
                    CancelTripleRowBetData();
                    break;
                case 32:
                    CancelTripleColumnBetData();
                    break;
            }
            // This check also runs when the code matched nothing, so an unknown position with a
            // zero total still resets the glow.
            if (g_iTotalBet > 0)
                return;

            // With nothing staked, the bet button goes back to its plain look and the cancel
            // button stops flashing.
            g_bBetOKGlow = false;
            btnBetGlow.Visibility = Visibility.Collapsed;
            btnBet.Visibility = Visibility.Visible;
            CancelBetGlowTimerStop();
        }
        /// <summary>
        /// Right-click entry point for removing stakes; the cancel routines read the position it
        /// stores rather than taking it as arguments.
        /// </summary>
        private void TripleFun_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The point is taken relative to parentCanvas, the same space as the SingleBet_X,
            // DoubleBet_X and TripleBet_X layout values.
            Point p = e.GetPosition(parentCanvas);
            X_cord = p.X;
            Y_cord = p.Y;
            // While bets are being sent or betting time is over, the click is ignored, though
            // X_cord and Y_cord have already been updated.
            if (g_bBetDataToServer || g_bBetTimeOver)
            {
                return;
            }
            // Tests the bounding box of the whole single row with strict bounds, from the left
            // edge of cell 0 to the right edge of cell 9.
            if ((p.X > SingleBet_X[0]) && (p.X < SingleBet_X[9] + SingleBet_W) && (p.Y > SingleBet_Y) && (p.Y < SingleBet_Y + SingleBet_H))//Single_Bet_Mouse_Over Condition
            {
                MouseRBDownOnSingleBet(p.X, p.Y);
            }
            else if ((p.X >= DoubleBet_X[0]) && (p.X <= DoubleBetRow_X + DoubleBetColumn_W) && ((p.Y >= DoubleBet_Y[0]) && (p.Y <= DoubleBetColumn_Y + DoubleBetRow_H)))//Double_Bet_Mouse_Over or Row_Bet_Mouse_Over or Col_Bet_Mouse_Over Condition
            {
                // The double area runs from the first double column to DoubleBetRow_X plus
                // DoubleBetColumn_W across, and from the first double row to the bottom of the
                // column strip down, so it covers the cells, the row strip and the column strip.
                MouseRBDownDoubleBet(p.X, p.Y);
            }
            else if ((p.X >= TripleBet_X[0] - TripleBetColumn_W) && (p.X <= TripleBet_X[9] + TripleBet_W) && ((p.Y >= TripleBet_Y[0]) && (p.Y <= TripleBetColumn_Y + TripleBetRow_H)))//Triple_Bet_Mouse_Over or Row_Bet_Mouse_Over or Col_Bet_Mouse_Over Condition
            {
                // The left bound sits TripleBetColumn_W before the first triple column, so the box
                // reaches past the grid on that side as well as down over the column strip.
                MouseRBDownTripleBet(p.X, p.Y);
            }
            // This is a separate if rather than another else branch, so the triple-all box is
            // tested after any of the areas above; its bounds are inclusive.
            if ((p.X >= TripleAllBet_X) && (p.X <= TripleAllBet_X + TripleAllBet_W) && (p.Y >= TripleAllBet_Y) && (p.Y <= TripleAllBet_Y + TripleAllBet_H) && !g_bBetDataToServer && !g_bBetTimeOver)//Triple_All_Bet_Mouse_Over Condition
            {
                // A click exactly on the box edge passes this inclusive test but fails the strict
                // test in CancelTripleAllBetData, so nothing is refunded in that case.
                g_iBetPosition = 4;
                UpdateCancelBetData();
            }
        }
        /// <summary>
        /// Each tick flips g_bCancelBetGlow and shows one of the two cancel buttons: true shows the
        /// plain button, false shows the glowing one.
        /// </summary>
        private void CancelBetGlowTimerTick(object sender, EventArgs e)
        {
            g_bCancelBetGlow = !g_bCancelBetGlow;
            if (g_bCancelBetGlow)
            {
                btnCancelBet.Visibility = Visibility.Visible;
                btnCancelBetGlow.Visibility = Visibility.Collapsed; 
            }
            else
            {
                btnCancelBet.Visibility = Visibility.Collapsed;
                btnCancelBetGlow.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// After the stop, the flag is false and the plain button is shown; if the timer starts
        /// again, its first tick sets the flag to true and keeps the plain button, so the glow
        /// first appears on the second tick.
        /// </summary>
        private void CancelBetGlowTimerStop()
        {
            g_dtCancelBet.Stop();
            g_bCancelBetGlow = false;
            btnCancelBet.Visibility = Visibility.Visible;
            btnCancelBetGlow.Visibility = Visibility.Collapsed; 
        }
        /// <summary>
        /// Refunds every stake in one step by adding g_iTotalBet to the credits.
        /// </summary>
        private void CancelBetFunction()
        {
            double p_dCreditPoints = g_dCreditPoints;
            // A zero or negative total returns at once, leaving credits, texts and glow state
            // unchanged.
            if (g_iTotalBet <= 0)
                return;

            // For example, credits of 100.5 and a total of 30 give 130.5, which is shown as
            // "130.50".
            p_dCreditPoints += g_iTotalBet;
            g_dCreditPoints = p_dCreditPoints;
            txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
            // This runs while g_iTotalBet still holds the old total; the total is set to zero only
            // after it.
            RefreshCancelBetData();
            g_bBetOKGlow = false;
            btnBet.Visibility = Visibility.Visible;
            btnBetGlow.Visibility = Visibility.Collapsed;
            g_iTotalBet = 0;
            txtTotalBet.Text = Convert.ToString(g_iTotalBet);
            CancelBetGlowTimerStop();
        }
        /// <summary>
        /// Refunds the single cell under the stored click; cells holding zero are left unchanged.
        /// </summary>
        private void CancelSingleBetData()
        {
            double p_dCreditPoints = g_dCreditPoints;
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;

            // The loop does not stop at a hit, so every cell whose box contains the point is
            // refunded.
            for (int i = 0; i < 10; i++)
            {
                // Strict bounds: a point lying exactly on a cell edge matches no cell.
                if (p_X_cord > SingleBet_X[i] && p_X_cord < SingleBet_X[i] + SingleBet_W && p_Y_cord > SingleBet_Y && p_Y_cord < SingleBet_Y + SingleBet_H)
                {
                    if (SingleBet[i] > 0)
                    {
                        // The stake leaves the total and is added to the credits, so credits plus
                        // total stays the same.
                        g_iTotalBet -= SingleBet[i];
                        p_dCreditPoints += SingleBet[i];
                        g_dCreditPoints = p_dCreditPoints;
                        txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                        SingleBet[i] = 0;
                        txtSBet[i].Text = Convert.ToString(SingleBet[i]);
                        txtTotalBet.Text = Convert.ToString(g_iTotalBet);
                    }
                }
            }
        }
        /// <summary>
        /// Refunds the double cell under the stored click; i picks the row from DoubleBet_Y and j
        /// picks the column from DoubleBet_X.
        /// </summary>
        private void CancelDoubleBetData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    // Strict bounds here, while MouseRBDownDoubleBet tests inclusively, so a click
                    // on a cell border sets position 2 but refunds nothing.
                    if (p_X_cord > DoubleBet_X[j] && p_X_cord < DoubleBet_X[j] + DoubleBet_W && p_Y_cord > DoubleBet_Y[i] && p_Y_cord < DoubleBet_Y[i] + DoubleBet_H)
                    {
                        DoubleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// When the point lies in row i's strip at DoubleBetRow_X, all ten cells of that row are
        /// refunded.
        /// </summary>
        private void CancelDoubleBetRowData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;
            int j = 0;
            for (int i = 0; i < 10; i++)
            {
                // The bounds are inclusive, and the strip height is DoubleBetRow_H, measured from
                // the row's DoubleBet_Y.
                if (p_X_cord >= DoubleBetRow_X && p_X_cord <= DoubleBetRow_X + DoubleBetRow_W && p_Y_cord >= DoubleBet_Y[i] && p_Y_cord <= DoubleBet_Y[i] + DoubleBetRow_H)
                {
                    for (j = 0; j < 10; j++)
                    {
                        DoubleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// When the point lies in column j's strip below the grid, all ten cells of that column are
        /// refunded.
        /// </summary>
        private void CancelDoubleBetColumnData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;
            int i = 0;
            for (int j = 0; j < 10; j++)
            {
                if (p_X_cord >= DoubleBet_X[j] && p_X_cord <= DoubleBet_X[j] + DoubleBetColumn_W && p_Y_cord >= DoubleBetColumn_Y && p_Y_cord <= DoubleBetColumn_Y + DoubleBetColumn_H)
                {
                    for (i = 0; i < 10; i++)
                    {
                        DoubleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// Refunds a whole row of the triple grid on the tab now selected, using strict bounds on
        /// the row strip at TripleBetRow_X.
        /// </summary>
        private void CancelTripleRowBetData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;
            int j = 0;
            for (int i = 0; i < 10; i++)
            {
                if (p_X_cord > TripleBetRow_X && p_X_cord < TripleBetRow_X + TripleBetRow_W && p_Y_cord > TripleBet_Y[i] && p_Y_cord < TripleBet_Y[i] + TripleBetRow_H)
                {
                    for (j = 0; j < 10; j++)
                    {
                        TripleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// Refunds a whole column of the triple grid on the tab now selected.
        /// </summary>
        private void CancelTripleColumnBetData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;
            int i = 0;
            for (int j = 0; j < 10; j++)
            {
                // The width here is TripleBet_W, while MouseRBDownTripleBet tests the column strip
                // with TripleBetColumn_W.
                if (p_X_cord > TripleBet_X[j] && p_X_cord < TripleBet_X[j] + TripleBet_W && p_Y_cord > TripleBetColumn_Y && p_Y_cord < TripleBetColumn_Y + TripleBetColumn_H)
                {
                    for (i = 0; i < 10; i++)
                    {
                        TripleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// Refunds all 100 cells, but only on the tab named by g_iTripleBetSelected, because each
        /// TripleBetDataCancel call reads that value; stakes on other tabs stay in place.
        /// </summary>
        private void CancelTripleAllBetData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;
            if (p_X_cord > TripleAllBet_X && p_X_cord < TripleAllBet_X + TripleAllBet_W && p_Y_cord > TripleAllBet_Y && p_Y_cord < TripleAllBet_Y + TripleAllBet_H)
            {
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        TripleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// Right-button mirror of MouseLBDownOnSingleBet: under the same gate it sets position 1
        /// and cancels at once instead of arming Timer_Bet.
        /// </summary>
        private void MouseRBDownOnSingleBet(double X, double Y)
        {
            for (int i = 0; i < 10; i++)
            {
                if (X > SingleBet_X[i] && X < (SingleBet_X[i] + SingleBet_W) && Y > SingleBet_Y && Y < (SingleBet_Y + SingleBet_H))
                {
                    // Unlike the double and triple handlers, this gate also refuses the click
                    // while flagwheelrotation is set; g_iMainTime must be above 10, so at 10 or
                    // below nothing is cancelled.
                    if (!(g_bBetDataToServer) && !g_bBetTimeOver && !(flagwheelrotation) && g_iMainTime > 10)
                    {
                        g_iBetPosition = 1;
                        UpdateCancelBetData();
                    }
                }
            }
        }
        /// <summary>
        /// Right-button mirror of MouseLBDownDoubleBet: cell, row strip and column strip give
        /// positions 2, 21 and 22.
        /// </summary>
        private void MouseRBDownDoubleBet(double X, double Y)
        {
            // Within one (i, j) pass the cell test comes first, so a point inside a cell never
            // reaches the strip tests in that pass.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (X >= DoubleBet_X[j] && X <= (DoubleBet_X[j] + DoubleBet_W) && Y >= DoubleBet_Y[i] && Y <= (DoubleBet_Y[i] + DoubleBet_H))
                    {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10)
                        {
                            g_iBetPosition = 2;
                            UpdateCancelBetData();
                        }
                    }
                    else if (X >= DoubleBetRow_X && X <= (DoubleBetRow_X + DoubleBetRow_W) && Y >= DoubleBet_Y[j] && Y <= (DoubleBet_Y[j] + DoubleBetRow_H))
                    {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10)
                        {
                            g_iBetPosition = 21;
                            UpdateCancelBetData();
                        }
                    }
                    else if (X >= DoubleBet_X[j] && X <= (DoubleBet_X[j] + DoubleBetColumn_W) && Y >= DoubleBetColumn_Y && Y <= (DoubleBetColumn_Y + DoubleBetColumn_H))
                    {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10)
                        {
                            g_iBetPosition = 22;
                            UpdateCancelBetData();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Right-button mirror of MouseLBDownTripleBet: cell, row strip and column strip give
        /// positions 3, 31 and 32.
        /// </summary>
        private void MouseRBDownTripleBet(double X, double Y)
        {
            // Same structure as MouseRBDownDoubleBet, using the triple layout values; strip hits
            // likewise repeat once for each i.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (X >= TripleBet_X[j] && X <= (TripleBet_X[j] + TripleBet_W) && Y >= TripleBet_Y[i] && Y <= (TripleBet_Y[i] + TripleBet_H))
                    {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10)
                        {
                            g_iBetPosition = 3;
                            UpdateCancelBetData();
                        }
                    }
                    else if (X >= TripleBetRow_X && X <= (TripleBetRow_X + TripleBetRow_W) && Y >= TripleBet_Y[j] && Y <= (TripleBet_Y[j] + TripleBetRow_H))
                    {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10)
                        {
                            g_iBetPosition = 31;
                            UpdateCancelBetData();
                        }
                    }
                    else if (X >= TripleBet_X[j] && X <= (TripleBet_X[j] + TripleBetColumn_W) && Y >= TripleBetColumn_Y && Y <= (TripleBetColumn_Y + TripleBetColumn_H))
                    {
                        if (!(g_bBetDataToServer) && !g_bBetTimeOver && g_iMainTime > 10)
                        {
                            g_iBetPosition = 32;
                            UpdateCancelBetData();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cancels only the triple cell under the last right-click position, with the same strict
        /// bounds as CancelDoubleBetData.
        /// </summary>
        private void CancelTripleBetData()
        {
            double p_X_cord = X_cord;
            double p_Y_cord = Y_cord;

            // Each hit cell is refunded on the tab named by g_iTripleBetSelected.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (p_X_cord > TripleBet_X[j] && p_X_cord < TripleBet_X[j] + TripleBet_W && p_Y_cord > TripleBet_Y[i] && p_Y_cord < TripleBet_Y[i] + TripleBet_H)
                    {
                        TripleBetDataCancel(i, j);
                    }
                }
            }
        }
        /// <summary>
        /// Refunds the stake on double cell [i, j], as CancelSingleBetData does for a single cell.
        /// An empty cell changes nothing.
        /// </summary>
        private void DoubleBetDataCancel(int i, int j)
        {
            double p_dCreditPoints = g_dCreditPoints;
            // For example, DoubleBet[3, 7] = 20 with a total of 50 and credits of 100 gives a
            // total of 30, credits of 120 shown as "120.00", and cell text "0".
            if (DoubleBet[i, j] > 0)
            {
                g_iTotalBet -= DoubleBet[i, j];
                p_dCreditPoints += DoubleBet[i, j];
                g_dCreditPoints = p_dCreditPoints;
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                DoubleBet[i, j] = 0;
                txtDBet[i, j].Text = Convert.ToString(DoubleBet[i, j]);
                txtTotalBet.Text = Convert.ToString(g_iTotalBet);
            }
        }
        /// <summary>
        /// Refunds the stake on triple cell [i, j] of the tab now selected, the undo of
        /// TripleBetFunction. Any tab outside 0 to 9 changes nothing.
        /// </summary>
        private void TripleBetDataCancel(int i, int j)
        {
            double p_dCreditPoints = g_dCreditPoints;
            int[,] p_TripleBet;
            // p_TripleBet refers to the tab's own array, so zeroing the cell below changes the
            // stored stake for that tab.
            switch (g_iTripleBetSelected)
            {
                case 0: p_TripleBet = TripleBet_0; break;
                case 1: p_TripleBet = TripleBet_1; break;
                case 2: p_TripleBet = TripleBet_2; break;
                case 3: p_TripleBet = TripleBet_3; break;
                case 4: p_TripleBet = TripleBet_4; break;
                case 5: p_TripleBet = TripleBet_5; break;
                case 6: p_TripleBet = TripleBet_6; break;
                case 7: p_TripleBet = TripleBet_7; break;
                case 8: p_TripleBet = TripleBet_8; break;
                case 9: p_TripleBet = TripleBet_9; break;
                default: return;
            }
            if (p_TripleBet[i, j] > 0)
            {
                g_iTotalBet -= p_TripleBet[i, j];
                p_dCreditPoints += p_TripleBet[i, j];
                g_dCreditPoints = p_dCreditPoints;
                txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
                p_TripleBet[i, j] = 0;
                // txtTTBet0 is one text grid shared by all tabs, so only the selected tab's values
                // are shown there.
                txtTTBet0[i, j].Text = Convert.ToString(p_TripleBet[i, j]);
                txtTotalBet.Text = Convert.ToString(g_iTotalBet);
            }
        }
        #endregion

    }
}
