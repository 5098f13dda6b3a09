/*
 * Settles a round and handles bet submission for the TripleFun window, all through fields shared
 * across the partial class. CalculateWinPoint matches the single, double and triple winning
 * numbers against the stake arrays, totals the payout into g_iWinPoints and sets glow flags, and
 * GameResult then shows that payout or restarts the game. funBetOk either snapshots the current
 * stakes with GetPreBet and serializes them with CreateTripleFunBetData before SendBetData, or
 * replays a stored snapshot with SetPreBet. Winner and CreateTripleFunBetData walk the arrays in
 * the same order: singles, doubles row by row, then the ten triple grids.
 */
namespace Evlavo
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media.Animation;
	using System.Windows.Media.Effects;
	using System.Windows.Resources;

	public partial class TripleFun : Window
	{
		/// <summary>
		/// Reads g_iWinPoints as CalculateWinPoint left it. A positive payout is shown with message
		/// 3 and arms the take flags. Zero is written back explicitly and the game restarts. Either
		/// way the tab for the winning triple number is displayed.
		/// </summary>
		private void GameResult()
		{
			if (g_iWinPoints > 0)
			{
				txtWinner.Text = Convert.ToString(g_iWinPoints);
				this.DisplayMessage(3);
				WinAmount = g_iWinPoints;
				g_bTakeGlow = true;
				flagtake = true;
			}
			else
			{
				g_iWinPoints = 0;
				WinAmount = 0;
				txtWinner.Text = Convert.ToString(g_iWinPoints);
				this.StartGameCondition();
			}
			DisplayTripleBetOnTabSelected(g_iTripleWinNum);
		}
		/// <summary>
		/// Called only for a winning triple cell that holds a stake. It lights that cell and makes
		/// the winning triple tab the selected one, loading its entry from g_iTripleBetSelectData.
		/// </summary>
		private void TripleWinNumberGlow(int j, int k)
		{
			TripleBetGlow[j, k] = true;
			g_bTripleBetSelection[g_iTripleWinNum] = true;
			g_iTripleBetSelected = g_iTripleWinNum;
			g_iCurrentTripleBetSelect = g_iTripleBetSelectData[g_iTripleWinNum];
		}
		/// <summary>
		/// Rebuilds three comma-separated decimal strings: 10 single stakes, 100 double stakes and
		/// 1000 triple stakes. Only the very first value in each string has no leading comma, so
		/// none of them ends with a trailing comma.
		/// </summary>
		protected void Winner()
		{
			strSingleBet = "";
			strDoubleBet = "";
			strTripleBet = "";
			for (int i = 0; i < 10; i++)
			{
				if (i == 0)
				{
					strSingleBet += SingleBet[i].ToString();
				}
				else
				{
					strSingleBet += "," + SingleBet[i].ToString();
				}
			}
			for (int j = 0; j < 10; j++)
			{
				for (int k = 0; k < 10; k++)
				{
					if (j == 0 && k == 0)
					{
						strDoubleBet += DoubleBet[j, k].ToString();
					}
					else
					{
						strDoubleBet += "," + DoubleBet[j, k].ToString();
					}
				}
			}
			for (int l = 0; l < 10; l++)
			{
				for (int m = 0; m < 10; m++)
				{
					for (int n = 0; n < 10; n++)
					{
						// l picks one of the ten triple grids. Only case 0 checks for the first
						// element, because l is never 0 again after grid 0 has been written.
						switch (l)
						{
							case 0:
								if (l == 0 && m == 0 && n == 0)
								{
									strTripleBet += TripleBet_0[m, n].ToString();
								}
								else
								{
									strTripleBet += "," + TripleBet_0[m, n].ToString();
								}
								break;
							case 1:
								strTripleBet += "," + TripleBet_1[m, n].ToString();
								break;
							case 2:
								strTripleBet += "," + TripleBet_2[m, n].ToString();
								break;
							case 3:
								strTripleBet += "," + TripleBet_3[m, n].ToString();
								break;
							case 4:
								strTripleBet += "," + TripleBet_4[m, n].ToString();
								break;
							case 5:
								strTripleBet += "," + TripleBet_5[m, n].ToString();
								break;
							case 6:
								strTripleBet += "," + TripleBet_6[m, n].ToString();
								break;
							case 7:
								strTripleBet += "," + TripleBet_7[m, n].ToString();
								break;
							case 8:
								strTripleBet += "," + TripleBet_8[m, n].ToString();
								break;
							case 9:
								strTripleBet += "," + TripleBet_9[m, n].ToString();
								break;
							default:
								break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The nested loops only find the one cell that matches the winning numbers. For example,
		/// with triple 4, double 7 and single 2 the payout is SingleBet[2]*SINGLE_BHAV +
		/// DoubleBet[7,2]*DOUBLE_BHAV + TripleBet_4[7,2]*TRIPLE_BHAV. A winning number outside 0–9
		/// adds nothing.
		/// </summary>
		private void CalculateWinPoint()
		{
			// The total is reset here, but glow flags set by earlier calls are not cleared.
			g_iWinPoints = 0;
			for (int i = 0; i < 10; i++)
			{
				if (g_iSingleWinNum == i)
				{
					if (SingleBet[i] > 0)
					{
						g_iWinPoints += SingleBet[i] * SINGLE_BHAV;
						SingleBetGlow[i] = true;
					}
				}
			}
			for (int j = 0; j < 10; j++)
			{
				for (int k = 0; k < 10; k++)
				{
					// A double stake is indexed by the double winning number, then the single one.
					if ((g_iDoubleWinNum == j) && (g_iSingleWinNum == k))
					{
						if (DoubleBet[j, k] > 0)
						{
							g_iWinPoints += DoubleBet[j, k] * DOUBLE_BHAV;
							DoubleBetGlow[j, k] = true;
						}
					}
				}
			}
			for (int l = 0; l < 10; l++)
			{
				for (int m = 0; m < 10; m++)
				{
					for (int n = 0; n < 10; n++)
					{
						// A triple stake lives in the grid for the triple number, at [double,
						// single].
						if ((g_iTripleWinNum == l) && (g_iDoubleWinNum == m) && (g_iSingleWinNum == n))
						{
							switch (g_iTripleWinNum)
							{
								case 0:
									if (TripleBet_0[m, n] > 0)
									{
										this.TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_0[m, n] * TRIPLE_BHAV;
									}
									break;
								case 1:
									if (TripleBet_1[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_1[m, n] * TRIPLE_BHAV;
									}
									break;
								case 2:
									if (TripleBet_2[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_2[m, n] * TRIPLE_BHAV;
									}
									break;
								case 3:
									if (TripleBet_3[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_3[m, n] * TRIPLE_BHAV;
									}
									break;
								case 4:
									if (TripleBet_4[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_4[m, n] * TRIPLE_BHAV;
									}
									break;
								case 5:
									if (TripleBet_5[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_5[m, n] * TRIPLE_BHAV;
									}
									break;
								case 6:
									if (TripleBet_6[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_6[m, n] * TRIPLE_BHAV;
									}
									break;
								case 7:
									if (TripleBet_7[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_7[m, n] * TRIPLE_BHAV;
									}
									break;
								case 8:
									if (TripleBet_8[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_8[m, n] * TRIPLE_BHAV;
									}
									break;
								case 9:
									if (TripleBet_9[m, n] > 0)
									{
										TripleWinNumberGlow(m, n);
										g_iWinPoints += TripleBet_9[m, n] * TRIPLE_BHAV;
									}
									break;
								default:
									break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Acts only while there is no unpaid win and the bet has not yet been sent. If no branch
		/// matches, only the timer stop takes effect.
		/// </summary>
		private void funBetOk()
		{
			Timer_Bet.Stop();

			if ((((g_iWinPoints == 0) && (g_bBetDataToServer == false))))
			{
				// Sends only when no stored repeat bet is pending. GetPreBet must run before
				// CreateTripleFunBetData so that the snapshot and the sent data match.
				if (g_iTotalBet >= MIN_BET && g_iTotalPreBet == 0)
				{
					g_bBetDataToServer = true;
					g_bBetOKGlow = false;
					btnBet.Visibility = Visibility.Visible;
					btnBetGlow.Visibility = Visibility.Hidden;
					g_bPreBetGlow = false;
					btnPreBet.Visibility = Visibility.Hidden;
					btnPreBetGlow.Visibility = Visibility.Hidden;
					this.CancelBetGlowTimerStop();
					this.GetPreBet();
					this.CreateTripleFunBetData();
					SendBetData();
				}
				else if (g_iTotalPreBet >= MIN_BET && g_iTotalPreBet <= g_dCreditPoints)
				{
					g_bBetOKGlow = false;
					ClearWheelNos();
					btnBet.Visibility = Visibility.Visible;
					btnBetGlow.Visibility = Visibility.Hidden;
					g_bPreBetGlow = false;
					btnPreBet.Visibility = Visibility.Hidden;
					btnPreBetGlow.Visibility = Visibility.Hidden;
					SetPreBet();
					DrawTripleBetValue();
					g_iTotalPreBet = 0;
					g_dtCancelBet.Start();
					g_bBetOKGlow = true;
					g_bPreBetGlow = false;
					btnPreBetGlow.Visibility = Visibility.Hidden;
					btnPreBet.Visibility = Visibility.Hidden;
				}
				else if (g_iTotalPreBet > g_dCreditPoints)
				{
					g_iMessageNumber = 1;
					DisplayMessage(1);
				}
				else if (g_iTotalBet > 0 && g_iTotalBet < MIN_BET)
				{
					g_iMessageNumber = 12;
					DisplayMessage(12);
				}
				else if (g_iTotalBet == 0)
				{
					g_iMessageNumber = 7;
					DisplayMessage(7);
				}
			}
		}
		/// <summary>
		/// Copies the current total and every stake into the Pre arrays, so that SetPreBet can
		/// restore them later.
		/// </summary>
		private void GetPreBet()
		{
			int i;
			g_iTotalPreBet = g_iTotalBet;
			for (i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					PreTripleBet_0[i, j] = TripleBet_0[i, j];
					PreTripleBet_1[i, j] = TripleBet_1[i, j];
					PreTripleBet_2[i, j] = TripleBet_2[i, j];
					PreTripleBet_3[i, j] = TripleBet_3[i, j];
					PreTripleBet_4[i, j] = TripleBet_4[i, j];
					PreTripleBet_5[i, j] = TripleBet_5[i, j];
					PreTripleBet_6[i, j] = TripleBet_6[i, j];
					PreTripleBet_7[i, j] = TripleBet_7[i, j];
					PreTripleBet_8[i, j] = TripleBet_8[i, j];
					PreTripleBet_9[i, j] = TripleBet_9[i, j];
					PreDoubleBet[i, j] = DoubleBet[i, j];
				}
				PreSingleBet[i] = SingleBet[i];
			}
		}
		private void SetPreBet()
		{
			int i;
			// Leaves everything unchanged if there is nothing stored or the credits cannot cover
			// it.
			if ((g_iTotalPreBet <= 0) || (g_dCreditPoints < g_iTotalPreBet))
			{
				return;
			}
			g_dCreditPoints -= g_iTotalPreBet;
			txtScore.Text = string.Format("{0:f2}", g_dCreditPoints);
			g_iTotalBet = g_iTotalPreBet;
			txtTotalBet.Text = Convert.ToString(g_iTotalBet);
			for (i = 0; i < 10; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					TripleBet_0[i, j] = PreTripleBet_0[i, j];
					TripleBet_1[i, j] = PreTripleBet_1[i, j];
					TripleBet_2[i, j] = PreTripleBet_2[i, j];
					TripleBet_3[i, j] = PreTripleBet_3[i, j];
					TripleBet_4[i, j] = PreTripleBet_4[i, j];
					TripleBet_5[i, j] = PreTripleBet_5[i, j];
					TripleBet_6[i, j] = PreTripleBet_6[i, j];
					TripleBet_7[i, j] = PreTripleBet_7[i, j];
					TripleBet_8[i, j] = PreTripleBet_8[i, j];
					TripleBet_9[i, j] = PreTripleBet_9[i, j];
					DoubleBet[i, j] = PreDoubleBet[i, j];
					// Only positive single and double stakes get their labels shown with zero
					// padding. Labels for zero stakes are not hidden here, and triple labels are
					// drawn by the caller's DrawTripleBetValue.
					if (DoubleBet[i, j] > 0)
					{
						txtDBet[i, j].Text = Convert.ToString(DoubleBet[i, j]);
						txtDBet[i, j].Visibility = Visibility.Visible;
						txtD[i, j].Padding = new Thickness(0, 0, 0, 0);
					}
				}
				SingleBet[i] = PreSingleBet[i];
				if (SingleBet[i] > 0)
				{
					txtSBet[i].Text = Convert.ToString(SingleBet[i]);
					txtSBet[i].Visibility = Visibility.Visible;
					txtS[i].Padding = new Thickness(0, 0, 0, 0);
				}
			}
		}
		/// <summary>
		/// Builds data_str: eight header fields after an empty prefix, then 10 single, 100 double
		/// and 1000 triple stakes in hexadecimal, each followed by a comma (for example, a stake of
		/// 26 becomes "1A,").
		/// </summary>
		private void CreateTripleFunBetData()
		{
			try
			{
				string elementsToEncrypt;
				int i;
				// Cleared first, so data_str stays empty if building it throws.
				data_str = "";
				string strBetAmount = string.Empty;
				string gameId = "0", gameNumber = "3";
				// stampId goes up by one on every call, so each build carries a new stamp.
				stampId = stampId + 1;
				elementsToEncrypt = strBetAmount + Convert.ToString(sessionId) + "," + DrawId + "," + Convert.ToString(stampId) + "," + Convert.ToString(ccs_id) + "," + memberId + "," + string.Format("{0:f2}", g_dCreditPoints) + "," + gameId + "," + gameNumber + ",";
				for (i = 0; i < 10; i++)
				{
					elementsToEncrypt += SingleBet[i].ToString("X") + ",";
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += DoubleBet[j, k].ToString("X") + ",";
					}
				}

				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_0[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_1[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_2[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_3[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_4[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_5[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_6[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_7[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_8[j, k].ToString("X") + ",";
					}
				}
				for (int j = 0; j < 10; j++)
				{
					for (int k = 0; k < 10; k++)
					{
						elementsToEncrypt += TripleBet_9[j, k].ToString("X") + ",";
					}
				}
				data_str = elementsToEncrypt;
			}
			catch (Exception e)
			{
				MenuForm.menumsg.Text = e.Message.ToString();
				Close();
			}
		}
		/// <summary>
		/// Clears the tab borders and every stake, then resets the total bet and its label to 0.
		/// </summary>
		private void BetInitializeFunction()
		{
			RemoveLineBorder();
			RefreshCancelBetData();
			g_iTotalBet = 0;
			txtTotalBet.Text = Convert.ToString(g_iTotalBet);
		}
		/// <summary>
		/// Clears every single, double and triple stake and hides its label; the tab borders and
		/// the total are left to the caller.
		/// </summary>
		private void RefreshCancelBetData()
		{
			for (int i = 0; i < 10; i++) // Single
			{
				for (int j = 0; j < 10; j++)	// Tripel0-9
				{
					TripleBet_0[i, j] = 0;				// Tripel0
					TripleBet_1[i, j] = 0;				// Tripel1
					TripleBet_2[i, j] = 0;				// Tripel2
					TripleBet_3[i, j] = 0;				// Tripel3
					TripleBet_4[i, j] = 0;				// Tripel4
					TripleBet_5[i, j] = 0;				// Tripel5
					TripleBet_6[i, j] = 0;				// Tripel6
					TripleBet_7[i, j] = 0;				// Tripel7
					TripleBet_8[i, j] = 0;				// Tripel8
					TripleBet_9[i, j] = 0;				// Tripel9
					// Only one 10×10 grid of triple labels exists, so it is reset once per cell,
					// while all ten triple stake arrays are zeroed.
					txtTTBet0[i, j].Text = "0";
					txtTTBet0[i, j].Visibility = Visibility.Hidden;
					// Hidden labels get padding 4, and SetPreBet sets it back to 0 when it shows a
					// stake.
					txtTT0[i, j].Padding = new Thickness(4);
					DoubleBet[i, j] = 0;					// Double0-9
					txtDBet[i, j].Text = "0";
					txtDBet[i, j].Visibility = Visibility.Hidden;
					txtD[i, j].Padding = new Thickness(4);
				}
				SingleBet[i] = 0;						// Single 0-9
				txtSBet[i].Text = "0";
				txtSBet[i].Visibility = Visibility.Hidden;
				txtS[i].Padding = new Thickness(4);
			}
		}
		/// <summary>
		/// messageNum indexes msgDisp directly, so it must be within that array. Message 7 has
		/// MIN_BET appended; for example, a MIN_BET of 10 makes the text end in "10".
		/// </summary>
		private void DisplayMessage(int messageNum)
		{
			if (messageNum == 7)
			{
				textMessage.Text = msgDisp[messageNum] + MIN_BET;
			}
			else
			{
				textMessage.Text = msgDisp[messageNum];
			}
		}
	}
}
