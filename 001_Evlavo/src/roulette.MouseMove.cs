/*
 * Gives hover feedback for the roulette betting window. On each mouse move over parentCanvas, the
 * handler finds which betting spot or button is under the pointer and updates the cursor, the glow
 * images and the message text to match. Inside the board rectangle the point is tested against a
 * chain of fixed pixel rectangles. A hit passes that spot's index (0 to 158) to NewBetFun, lights
 * the glow image of every number the bet covers, and shows the bet type with its payout
 * multiplier. The eight multiplier tiles light only their own image. A point that hits no
 * rectangle clears the message, stops timer_bet, and resets flag_mseup, array_bet and every glow
 * except the selected multiplier tile. Outside the board only the cursor shape changes, depending
 * on flagtake, flagpreviousbet, totalbet and flagBetOk.
 */
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Point = System.Windows.Point;
using Timer = System.Timers.Timer;
using MessageBox = System.Windows.MessageBox;
using Cursors = System.Windows.Input.Cursors;
using System.Windows.Media.Effects;
using Evlavo;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using System.Media;

namespace Evlavo {
	public partial class roulette : System.Windows.Window, System.Windows.Markup.IComponentConnector {
		#region Events

		/// <summary>
		/// Handles MouseMove for the window. Every coordinate is a hard-coded pixel position in
		/// parentCanvas space, so moving or rescaling a board image means editing these rectangles
		/// by hand. For 1 to 36, glow slot i belongs to number i, and slot 0 belongs to zero. Slot
		/// 37 is lit together with 0, 2 and 3 by the bets on the zero side. Slots 38-40 are the
		/// dozen labels, 41-46 the even-money labels and 47-49 the column labels. The rectangles in
		/// the chain do not overlap, so each point matches at most one branch.
		/// </summary>
		private void Roulette_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			// get the mouse coordinates
			Point p = e.GetPosition(parentCanvas);

			// The board rectangle spans X 10..1018 and Y 319..706. It holds both the multiplier
			// tiles (Y 319..423) and the betting table (Y 448 and below). Any point outside it
			// goes to the button branch at the end.
			if (p.X >= 10 && p.X <= 1018 && p.Y >= 319 && p.Y <= 706)
			{
				// These guards return before any highlight, cursor or message change. Whatever the
				// last hover left on screen stays there while one of these states holds.
				if (flagBetOk == true) return;
				if (flagTextBetInput == true) return;
				if (flagtake == true) return;
				if (!flag_bet) return;
				// WheelTime has to be above 10 for the board to react. For example, a value of 11
				// passes this check and a value of 10 returns here.
				if (WheelTime <= 10) return;

				//Straight Bet

				#region Straight Bet
				if (p.X >= 34 && p.X <= 65 && p.Y >= 552 && p.Y <= 570)
				{
					// Zero column, X 34..65. Its three bands (552-570, 507-525 and 462-480) are
					// its own and do not follow the six Y bands shared by every other column.
					// Index 0 is the straight bet on zero, so only glow 0 lights.
					NewBetFun(0);
					// Every matched betting spot switches the cursor to the hand. The arrow comes
					// back only in the no-match branch or in the outside branch.
					Cursor = Cursors.Hand;
					// This handler only makes glows visible. Glows from a spot hovered earlier are
					// collapsed in the no-match branch at the end, which runs when the pointer
					// crosses a gap between rectangles.
					imgbetbtnglow[0].Visibility = Visibility.Visible;

					// Each bet type pairs its payout text with a fixed colour. Red is used for
					// straight, street, five-number, column, 1 to 18, even and red bets. Blue is
					// used for split, line, square, dozen, black, odd and 19 to 36 bets.
					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				//Split Bet
				#region Split Bet
				else if (p.X >= 34 && p.X <= 65 && p.Y >= 507 && p.Y <= 525)
				{

					// Index 1 is the middle band of the zero column, between the two straight
					// cells. It is a split over glows 0 and 37, and its text quotes half the
					// straight payout.
					NewBetFun(1);
					Cursor = Cursors.Hand;
					// Both ends of the split light together, so the player sees the two cells the
					// chip would cover.
					imgbetbtnglow[0].Visibility = Visibility.Visible;
					imgbetbtnglow[37].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);

				}
				#endregion

				#region Straight Bet
				else if (p.X >= 34 && p.X <= 65 && p.Y >= 462 && p.Y <= 480)
				{
					// Index 2 is the top band of the zero column, a straight bet on the cell whose
					// glow is slot 37.
					NewBetFun(2);
					Cursor = Cursors.Hand;
					imgbetbtnglow[37].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				//Five Number Bet

				#region Five Number Bet
				else if (p.X >= 69 && p.X <= 102 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary column between the zero column and the 1-3 group, X 69..102. Its
					// bottom band (Y 598..616) is index 3. It lights 0, 1, 2, 3 and slot 37, and
					// it is the only bet here with a x7 payout.
					NewBetFun(3);
					Cursor = Cursors.Hand;
					// These five glows cover zero, slot 37 and the whole first group 1, 2, 3.
					imgbetbtnglow[0].Visibility = Visibility.Visible;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[37].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Five Number Bet Win Points = Bet x 7";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				//Split Bet

				#region Split Bet
				else if (p.X >= 69 && p.X <= 102 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 4 is the band level with number 1 (Y 568..586). It is a split across
					// the boundary between zero and 1.
					NewBetFun(4);
					Cursor = Cursors.Hand;
					imgbetbtnglow[0].Visibility = Visibility.Visible;
					imgbetbtnglow[1].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Street Bet
				else if (p.X >= 69 && p.X <= 102 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 5 is the band between the rows of 1 and 2 (Y 537..555). It covers 0, 1
					// and 2, and is reported as a street with the x12 payout.
					NewBetFun(5);
					Cursor = Cursors.Hand;
					imgbetbtnglow[0].Visibility = Visibility.Visible;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);

				}
				#endregion

				//Street Bet
				#region Street Bet
				else if (p.X >= 69 && p.X <= 102 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 6 is the band level with number 2. It covers 0, 2 and slot 37, also
					// shown as a street.
					NewBetFun(6);
					Cursor = Cursors.Hand;
					imgbetbtnglow[0].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[37].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Street Bet
				else if (p.X >= 69 && p.X <= 102 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 7 is the band between the rows of 2 and 3. It covers 2, 3 and slot 37
					// as a third three-number street.
					NewBetFun(7);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[37].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				//Split Bet

				#region Split Bet
				else if (p.X >= 69 && p.X <= 100 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 8 is the top band, level with number 3: a split 3 / slot 37. This one
					// rectangle ends at X 100, while the other bands of this column end at 102.
					NewBetFun(8);
					Cursor = Cursors.Hand;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[37].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 105 && p.X <= 136 && p.Y >= 598 && p.Y <= 616)
				{
					// From here the table repeats one pattern for each group of three numbers.
					// Number group k (k = 0 for 1-3 up to k = 11 for 34-36) owns indices 9+12k to
					// 14+12k. Read from the bottom band at Y 598 to the top at 448, they are:
					// street, low straight, low/mid split, mid straight, mid/high split, high
					// straight. Here k = 0 at X 105..136, and index 9 is the street 1, 2, 3.
					NewBetFun(9);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				//Straight Bet
				#region Straight Bet
				else if (p.X >= 105 && p.X <= 136 && p.Y >= 568 && p.Y <= 586)
				{

					// Index 10 (= 9+12·0+1) is the band Y 568..586, which holds the row 1, 4, 7 …
					// 34. This is a straight bet on 1.
					NewBetFun(10);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 105 && p.X <= 136 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 11 is the gap band Y 537..555 between the low and middle rows: a split
					// 1/2.
					NewBetFun(11);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 105 && p.X <= 136 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 12 is a straight bet on 2. For example, a pointer at (120, 510) passes
					// X 105..136 and Y 506..524 and lands in this branch.
					NewBetFun(12);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);

				}
				#endregion

				//Split Bet

				#region  Split Bet
				else if (p.X >= 105 && p.X <= 136 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 13 is the gap band Y 477..495 between the middle and top rows: a split
					// 2/3.
					NewBetFun(13);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 105 && p.X <= 136 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 14 is the top band Y 448..466, which holds the row 3, 6, 9 … 36. This
					// is a straight bet on 3.
					NewBetFun(14);
					Cursor = Cursors.Hand;
					imgbetbtnglow[3].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet

				else if (p.X >= 140 && p.X <= 171 && p.Y >= 598 && p.Y <= 616)
				{
					// Each boundary column between number groups k and k+1 owns indices 15+12k to
					// 20+12k. In order they are: line, low split across, low square, middle split
					// across, high square, high split across. Here k = 0 at X 140..171, so index
					// 15 is the line bet on 1 to 6.
					NewBetFun(15);
					Cursor = Cursors.Hand;
					// The six glows are the two adjacent streets 1-3 and 4-6, which gives the line
					// bet's x6 payout.
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 140 && p.X <= 171 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 16 is a split 1/4: the two low-row numbers on either side of this
					// boundary.
					NewBetFun(16);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Four Number Bet

				else if (p.X >= 140 && p.X <= 171 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 17 sits at the corner shared by the low and middle rows of both
					// groups: a square bet on 1, 2, 4 and 5.
					NewBetFun(17);
					Cursor = Cursors.Hand;
					// Four glows, two from each side of the boundary. This matches the x9 square
					// payout.
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				//Split Bet
				#region Split Bet 
				else if (p.X >= 140 && p.X <= 171 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 18 is a split 2/5, middle row across the boundary.
					NewBetFun(18);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Four Number Bet
				else if (p.X >= 140 && p.X <= 171 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 19 is the square 2, 3, 5, 6 at the upper corner.
					NewBetFun(19);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 140 && p.X <= 171 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 20 is a split 3/6 across the top row. It closes the first boundary
					// column.
					NewBetFun(20);
					Cursor = Cursors.Hand;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion //Split Bet

				#region Street Bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 1 (numbers 4-6) at X 176..207 owns indices 21 to 26. Index 21 is
					// the street 4, 5, 6.
					NewBetFun(21);
					Cursor = Cursors.Hand;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 22 is a straight bet on 4, low row.
					NewBetFun(22);
					Cursor = Cursors.Hand;
					imgbetbtnglow[4].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 23 is a split 4/5.
					NewBetFun(23);
					Cursor = Cursors.Hand;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 24 (= 9+12·1+3) is a straight bet on 5, middle row.
					NewBetFun(24);
					Cursor = Cursors.Hand;
					imgbetbtnglow[5].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);

				}
				#endregion

				#region Split Bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 477 && p.Y <= 495)
				{

					// Index 25 is a split 5/6.
					NewBetFun(25);
					Cursor = Cursors.Hand;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 26 is a straight bet on 6, top row. It ends group k = 1.
					NewBetFun(26);
					Cursor = Cursors.Hand;
					imgbetbtnglow[6].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet End
				else if (p.X >= 208 && p.X <= 239 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 1 at X 208..239 begins one pixel after the 4-6 column ends at
					// 207. Index 27 (= 15+12·1) is the line bet 4 to 9.
					NewBetFun(27);
					Cursor = Cursors.Hand;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				//Split Bet
				#region Split Bet
				else if (p.X >= 208 && p.X <= 239 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 28 is a split 4/7 across the low row.
					NewBetFun(28);
					Cursor = Cursors.Hand;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion;


				#region Four Number Bet End 
				else if (p.X >= 208 && p.X <= 239 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 29 is the square 4, 5, 7, 8.
					NewBetFun(29);
					Cursor = Cursors.Hand;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet End
				else if (p.X >= 208 && p.X <= 239 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 30 is a split 5/8 across the middle row.
					NewBetFun(30);
					Cursor = Cursors.Hand;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Four Number Bet
				else if (p.X >= 208 && p.X <= 239 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 31 is the square 5, 6, 8, 9.
					NewBetFun(31);
					Cursor = Cursors.Hand;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 208 && p.X <= 239 && p.Y >= 448 && p.Y <= 466)
				{

					// Index 32 is a split 6/9 across the top row.
					NewBetFun(32);
					Cursor = Cursors.Hand;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 248 && p.X <= 279 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 2 (numbers 7-9) at X 248..279 owns indices 33 to 38. Index 33 is
					// the street 7, 8, 9.
					NewBetFun(33);
					Cursor = Cursors.Hand;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 248 && p.X <= 279 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 34 is a straight bet on 7.
					NewBetFun(34);
					Cursor = Cursors.Hand;
					imgbetbtnglow[7].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 248 && p.X <= 279 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 35 is a split 7/8.
					NewBetFun(35);
					Cursor = Cursors.Hand;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);

				}
				#endregion

				#region Straight Bet
				else if (p.X >= 248 && p.X <= 279 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 36 is a straight bet on 8.
					NewBetFun(36);
					Cursor = Cursors.Hand;
					imgbetbtnglow[8].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region  Split Bet
				else if (p.X >= 248 && p.X <= 279 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 37 is a split 8/9.
					NewBetFun(37);
					Cursor = Cursors.Hand;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 248 && p.X <= 279 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 38 is a straight bet on 9.
					NewBetFun(38);
					Cursor = Cursors.Hand;
					imgbetbtnglow[9].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet
				else if (p.X >= 284 && p.X <= 315 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 2 at X 284..315 owns indices 39 to 44. Index 39 is the line bet
					// 7 to 12.
					NewBetFun(39);
					Cursor = Cursors.Hand;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 284 && p.X <= 315 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 40 is a split 7/10.
					NewBetFun(40);
					Cursor = Cursors.Hand;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Four Number Bet
				else if (p.X >= 284 && p.X <= 315 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 41 is the square 7, 8, 10, 11.
					NewBetFun(41);
					Cursor = Cursors.Hand;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 284 && p.X <= 315 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 42 is a split 8/11.
					NewBetFun(42);
					Cursor = Cursors.Hand;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 284 && p.X <= 315 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 43 is the square 8, 9, 11, 12.
					NewBetFun(43);
					Cursor = Cursors.Hand;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 284 && p.X <= 315 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 44 is a split 9/12.
					NewBetFun(44);
					Cursor = Cursors.Hand;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 598 && p.Y <= 616)
				{

					// Group k = 3 (numbers 10-12) at X 319..350. Index 45 = 9+12·3 is the street
					// 10, 11, 12.
					NewBetFun(45);
					Cursor = Cursors.Hand;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 46 is a straight bet on 10.
					NewBetFun(46);
					Cursor = Cursors.Hand;
					imgbetbtnglow[10].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 47 is a split 10/11.
					NewBetFun(47);
					Cursor = Cursors.Hand;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 48 is a straight bet on 11.
					NewBetFun(48);
					Cursor = Cursors.Hand;
					imgbetbtnglow[11].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);

				}
				#endregion

				#region Split Bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 49 is a split 11/12.
					NewBetFun(49);
					Cursor = Cursors.Hand;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 50 is a straight bet on 12.
					NewBetFun(50);
					Cursor = Cursors.Hand;
					imgbetbtnglow[12].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet
				else if (p.X >= 355 && p.X <= 386 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 3 at X 355..386. Index 51 = 15+12·3 is the line bet 10 to 15.
					NewBetFun(51);
					Cursor = Cursors.Hand;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 355 && p.X <= 386 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 52 is a split 10/13.
					NewBetFun(52);
					Cursor = Cursors.Hand;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 355 && p.X <= 386 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 53 is the square 10, 11, 13, 14.
					NewBetFun(53);
					Cursor = Cursors.Hand;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 355 && p.X <= 386 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 54 is a split 11/14.
					NewBetFun(54);
					Cursor = Cursors.Hand;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 355 && p.X <= 386 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 55 is the square 11, 12, 14, 15.
					NewBetFun(55);
					Cursor = Cursors.Hand;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 355 && p.X <= 386 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 56 is a split 12/15.
					NewBetFun(56);
					Cursor = Cursors.Hand;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion


				#region Street Bet
				else if (p.X >= 391 && p.X <= 422 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 4 (numbers 13-15) at X 391..422. Index 57 is the street 13, 14,
					// 15.
					NewBetFun(57);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 391 && p.X <= 422 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 58 is a straight bet on 13.
					NewBetFun(58);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 391 && p.X <= 422 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 59 is a split 13/14.
					NewBetFun(59);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 391 && p.X <= 422 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 60 is a straight bet on 14.
					NewBetFun(60);
					Cursor = Cursors.Hand;
					imgbetbtnglow[14].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 391 && p.X <= 422 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 61 is a split 14/15.
					NewBetFun(61);
					Cursor = Cursors.Hand;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet

				else if (p.X >= 391 && p.X <= 422 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 62 is a straight bet on 15.
					NewBetFun(62);
					Cursor = Cursors.Hand;
					imgbetbtnglow[15].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion


				#region Six Number Bet End
				else if (p.X >= 427 && p.X <= 458 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 4 at X 427..458. Index 63 = 15+12·4 is the line bet 13 to 18.
					NewBetFun(63);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion //Six Number Bet End

				//Split Bet

				#region Split Bet End
				else if (p.X >= 427 && p.X <= 458 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 64 is a split 13/16.
					NewBetFun(64);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet End
				else if (p.X >= 427 && p.X <= 458 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 65 is the square 13, 14, 16, 17.
					NewBetFun(65);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet End
				else if (p.X >= 427 && p.X <= 458 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 66 is a split 14/17.
					NewBetFun(66);
					Cursor = Cursors.Hand;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet End
				else if (p.X >= 427 && p.X <= 458 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 67 is the square 14, 15, 17, 18.
					NewBetFun(67);
					Cursor = Cursors.Hand;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet End
				else if (p.X >= 427 && p.X <= 458 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 68 is a split 15/18.
					NewBetFun(68);
					Cursor = Cursors.Hand;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 463 && p.X <= 494 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 5 (numbers 16-18) at X 463..494. Index 69 is the street 16, 17,
					// 18.
					NewBetFun(69);
					Cursor = Cursors.Hand;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 463 && p.X <= 494 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 70 is a straight bet on 16.
					NewBetFun(70);
					Cursor = Cursors.Hand;
					imgbetbtnglow[16].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 463 && p.X <= 494 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 71 is a split 16/17.
					NewBetFun(71);
					Cursor = Cursors.Hand;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 463 && p.X <= 494 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 72 is a straight bet on 17.
					NewBetFun(72);
					Cursor = Cursors.Hand;
					imgbetbtnglow[17].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 463 && p.X <= 494 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 73 is a split 17/18.
					NewBetFun(73);
					Cursor = Cursors.Hand;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet

				else if (p.X >= 463 && p.X <= 494 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 74 is a straight bet on 18.
					NewBetFun(74);
					Cursor = Cursors.Hand;
					imgbetbtnglow[18].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet
				else if (p.X >= 499 && p.X <= 530 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 5 at X 499..530. Index 75 = 15+12·5 is the line bet 16 to 21.
					NewBetFun(75);
					Cursor = Cursors.Hand;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 499 && p.X <= 530 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 76 is a split 16/19.
					NewBetFun(76);
					Cursor = Cursors.Hand;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 499 && p.X <= 530 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 77 is the square 16, 17, 19, 20.
					NewBetFun(77);
					Cursor = Cursors.Hand;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 499 && p.X <= 530 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 78 is a split 17/20.
					NewBetFun(78);
					Cursor = Cursors.Hand;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 499 && p.X <= 530 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 79 is the square 17, 18, 20, 21.
					NewBetFun(79);
					Cursor = Cursors.Hand;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 499 && p.X <= 530 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 80 is a split 18/21.
					NewBetFun(80);
					Cursor = Cursors.Hand;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 535 && p.X <= 566 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 6 (numbers 19-21) at X 535..566. Index 81 = 9+12·6 is the street
					// 19, 20, 21.
					NewBetFun(81);
					Cursor = Cursors.Hand;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 535 && p.X <= 566 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 82 is a straight bet on 19.
					NewBetFun(82);
					Cursor = Cursors.Hand;
					imgbetbtnglow[19].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region  Split Bet
				else if (p.X >= 535 && p.X <= 566 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 83 is a split 19/20.
					NewBetFun(83);
					Cursor = Cursors.Hand;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 535 && p.X <= 566 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 84 is a straight bet on 20.
					NewBetFun(84);
					Cursor = Cursors.Hand;
					imgbetbtnglow[20].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);

				}
				#endregion

				#region Split Bet
				else if (p.X >= 535 && p.X <= 566 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 85 is a split 20/21.
					NewBetFun(85);
					Cursor = Cursors.Hand;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 535 && p.X <= 566 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 86 is a straight bet on 21.
					NewBetFun(86);
					Cursor = Cursors.Hand;
					imgbetbtnglow[21].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet
				else if (p.X >= 571 && p.X <= 602 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 6 at X 571..602. Index 87 is the line bet 19 to 24.
					NewBetFun(87);
					Cursor = Cursors.Hand;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 571 && p.X <= 602 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 88 is a split 19/22.
					NewBetFun(88);
					Cursor = Cursors.Hand;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 571 && p.X <= 602 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 89 is the square 19, 20, 22, 23. Unlike its neighbours, this block has
					// no blank line before the message.
					NewBetFun(89);
					Cursor = Cursors.Hand;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 571 && p.X <= 602 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 90 is a split 20/23.
					NewBetFun(90);
					Cursor = Cursors.Hand;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}

				#endregion
				#region Four Number Bet
				else if (p.X >= 571 && p.X <= 602 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 91 is the square 20, 21, 23, 24.
					NewBetFun(91);
					Cursor = Cursors.Hand;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 571 && p.X <= 602 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 92 is a split 21/24.
					NewBetFun(92);
					Cursor = Cursors.Hand;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 607 && p.X <= 638 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 7 (numbers 22-24) at X 607..638. Index 93 is the street 22, 23,
					// 24.
					NewBetFun(93);
					Cursor = Cursors.Hand;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 607 && p.X <= 638 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 94 is a straight bet on 22.
					NewBetFun(94);
					Cursor = Cursors.Hand;
					imgbetbtnglow[22].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 607 && p.X <= 638 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 95 is a split 22/23.
					NewBetFun(95);
					Cursor = Cursors.Hand;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 607 && p.X <= 638 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 96 is a straight bet on 23.
					NewBetFun(96);
					Cursor = Cursors.Hand;
					imgbetbtnglow[23].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region  Split Bet
				else if (p.X >= 607 && p.X <= 638 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 97 is a split 23/24.
					NewBetFun(97);
					Cursor = Cursors.Hand;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 607 && p.X <= 638 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 98 is a straight bet on 24.
					NewBetFun(98);
					Cursor = Cursors.Hand;
					imgbetbtnglow[24].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet

				else if (p.X >= 642 && p.X <= 673 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 7 at X 642..673. Index 99 = 15+12·7 is the line bet 22 to 27.
					NewBetFun(99);
					Cursor = Cursors.Hand;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 642 && p.X <= 673 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 100 is a split 22/25.
					NewBetFun(100);
					Cursor = Cursors.Hand;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 642 && p.X <= 673 && p.Y >= 537 && p.Y <= 555)
				{
					
					// Index 101 is the square 22, 23, 25, 26.
					NewBetFun(101);
					Cursor = Cursors.Hand;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 642 && p.X <= 673 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 102 is a split 23/26.
					NewBetFun(102);
					Cursor = Cursors.Hand;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet
				else if (p.X >= 642 && p.X <= 673 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 103 is the square 23, 24, 26, 27.
					NewBetFun(103);
					Cursor = Cursors.Hand;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 642 && p.X <= 673 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 104 is a split 24/27.
					NewBetFun(104);
					Cursor = Cursors.Hand;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 678 && p.X <= 709 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 8 (numbers 25-27) at X 678..709. Index 105 is the street 25, 26,
					// 27.
					NewBetFun(105);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 678 && p.X <= 709 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 106 is a straight bet on 25.
					NewBetFun(106);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 678 && p.X <= 709 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 107 is a split 25/26.
					NewBetFun(107);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 678 && p.X <= 709 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 108 is a straight bet on 26.
					NewBetFun(108);
					Cursor = Cursors.Hand;
					imgbetbtnglow[26].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region  Split Bet
				else if (p.X >= 678 && p.X <= 709 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 109 is a split 26/27.
					NewBetFun(109);
					Cursor = Cursors.Hand;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 678 && p.X <= 709 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 110 is a straight bet on 27.
					NewBetFun(110);
					Cursor = Cursors.Hand;
					imgbetbtnglow[27].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet End
				else if (p.X >= 714 && p.X <= 745 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 8 at X 714..745. Index 111 is the line bet 25 to 30.
					NewBetFun(111);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion //Six Number Bet End

				//Split Bet

				#region Split Bet End
				else if (p.X >= 714 && p.X <= 745 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 112 is a split 25/28.
					NewBetFun(112);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet End
				else if (p.X >= 714 && p.X <= 745 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 113 is the square 25, 26, 28, 29.
					NewBetFun(113);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet End
				else if (p.X >= 714 && p.X <= 745 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 114 is a split 26/29.
					NewBetFun(114);
					Cursor = Cursors.Hand;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet End
				else if (p.X >= 714 && p.X <= 745 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 115 is the square 26, 27, 29, 30.
					NewBetFun(115);
					Cursor = Cursors.Hand;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Split Bet End
				else if (p.X >= 714 && p.X <= 745 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 116 is a split 27/30.
					NewBetFun(116);
					Cursor = Cursors.Hand;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 750 && p.X <= 781 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 9 (numbers 28-30) at X 750..781. Index 117 = 9+12·9 is the street
					// 28, 29, 30.
					NewBetFun(117);
					Cursor = Cursors.Hand;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 750 && p.X <= 781 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 118 is a straight bet on 28.
					NewBetFun(118);
					Cursor = Cursors.Hand;
					imgbetbtnglow[28].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet

				else if (p.X >= 750 && p.X <= 781 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 119 is a split 28/29.
					NewBetFun(119);
					Cursor = Cursors.Hand;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 750 && p.X <= 781 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 120 is a straight bet on 29.
					NewBetFun(120);
					Cursor = Cursors.Hand;
					imgbetbtnglow[29].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 750 && p.X <= 781 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 121 is a split 29/30.
					NewBetFun(121);
					Cursor = Cursors.Hand;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 750 && p.X <= 781 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 122 is a straight bet on 30.
					NewBetFun(122);
					Cursor = Cursors.Hand;
					imgbetbtnglow[30].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 9 at X 786..817. Index 123 is the line bet 28 to 33. The third
					// dozen uses the same X range lower down (Y 628..646), so the two never clash.
					NewBetFun(123);
					Cursor = Cursors.Hand;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 124 is a split 28/31.
					NewBetFun(124);
					Cursor = Cursors.Hand;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 125 is the square 28, 29, 31, 32.
					NewBetFun(125);
					Cursor = Cursors.Hand;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 126 is a split 29/32.
					NewBetFun(126);
					Cursor = Cursors.Hand;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 127 is the square 29, 30, 32, 33.
					NewBetFun(127);
					Cursor = Cursors.Hand;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 128 is a split 30/33.
					NewBetFun(128);
					Cursor = Cursors.Hand;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 822 && p.X <= 853 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 10 (numbers 31-33) at X 822..853. Index 129 is the street 31, 32,
					// 33.
					NewBetFun(129);
					Cursor = Cursors.Hand;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 822 && p.X <= 853 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 130 is a straight bet on 31.
					NewBetFun(130);
					Cursor = Cursors.Hand;
					imgbetbtnglow[31].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 822 && p.X <= 853 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 131 is a split 31/32.
					NewBetFun(131);
					Cursor = Cursors.Hand;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 822 && p.X <= 853 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 132 is a straight bet on 32.
					NewBetFun(132);
					Cursor = Cursors.Hand;
					imgbetbtnglow[32].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region  Split Bet
				else if (p.X >= 822 && p.X <= 853 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 133 is a split 32/33.
					NewBetFun(133);

					Cursor = Cursors.Hand;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 822 && p.X <= 853 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 134 is a straight bet on 33.
					NewBetFun(134);
					Cursor = Cursors.Hand;
					imgbetbtnglow[33].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Six Number Bet End
				else if (p.X >= 858 && p.X <= 889 && p.Y >= 598 && p.Y <= 616)
				{
					// Boundary k = 10 at X 858..889. Index 135 = 15+12·10 is the line bet 31 to
					// 36. This is the last line bet, because no number group follows 34-36.
					NewBetFun(135);
					Cursor = Cursors.Hand;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Line Bet Win Points = Bet x 6";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet End
				else if (p.X >= 858 && p.X <= 889 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 136 is a split 31/34.
					NewBetFun(136);
					Cursor = Cursors.Hand;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet End
				else if (p.X >= 858 && p.X <= 889 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 137 is the square 31, 32, 34, 35.
					NewBetFun(137);
					Cursor = Cursors.Hand;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 858 && p.X <= 889 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 138 is a split 32/35.
					NewBetFun(138);
					Cursor = Cursors.Hand;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Four Number Bet End
				else if (p.X >= 858 && p.X <= 889 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 139 is the square 32, 33, 35, 36.
					NewBetFun(139);
					Cursor = Cursors.Hand;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Square Bet Win Points = Bet x 9";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Split Bet End
				else if (p.X >= 858 && p.X <= 889 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 140 is a split 33/36.
					NewBetFun(140);
					Cursor = Cursors.Hand;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Street Bet
				else if (p.X >= 895 && p.X <= 926 && p.Y >= 598 && p.Y <= 616)
				{
					// Group k = 11 (numbers 34-36) at X 895..926 is the last number column, and
					// index 141 = 9+12·11 is the street 34, 35, 36. No boundary column follows, so
					// numbering moves from 146 straight to the column bets at 147.
					NewBetFun(141);
					Cursor = Cursors.Hand;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Street Bet Win Points = Bet x 12";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 895 && p.X <= 926 && p.Y >= 568 && p.Y <= 586)
				{
					// Index 142 is a straight bet on 34.
					NewBetFun(142);
					Cursor = Cursors.Hand;
					imgbetbtnglow[34].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion
				#region Split Bet
				else if (p.X >= 895 && p.X <= 926 && p.Y >= 537 && p.Y <= 555)
				{
					// Index 143 is a split 34/35.
					NewBetFun(143);
					Cursor = Cursors.Hand;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Straight Bet
				else if (p.X >= 895 && p.X <= 926 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 144 is a straight bet on 35.
					NewBetFun(144);
					Cursor = Cursors.Hand;
					imgbetbtnglow[35].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Split Bet
				else if (p.X >= 895 && p.X <= 926 && p.Y >= 477 && p.Y <= 495)
				{
					// Index 145 is a split 35/36.
					NewBetFun(145);
					Cursor = Cursors.Hand;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Split Bet Win Points = Bet x 18";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion
				#region Straight Bet
				else if (p.X >= 895 && p.X <= 926 && p.Y >= 448 && p.Y <= 466)
				{
					// Index 146 is a straight bet on 36, the last inside bet.
					NewBetFun(146);
					Cursor = Cursors.Hand;
					imgbetbtnglow[36].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Straight Bet Win Points = Bet x 36";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Column Bet First Digit
				else if (p.X >= 964 && p.X <= 995 && p.Y >= 568 && p.Y <= 586)
				{
					// The column bets sit at X 964..995, each level with the row it pays on. Index
					// 147 uses the low band Y 568..586 and covers 1, 4, 7 … 34, every number one
					// more than a multiple of 3.
					NewBetFun(147);
					Cursor = Cursors.Hand;
					// The twelve glows step by 3 from 1 to 34. After them comes the column's own
					// label glow.
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					// Label glows run opposite to spot indices: spot 147 lights label 49, spot 148
					// lights 48 and spot 149 lights 47.
					imgbetbtnglow[49].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Column Bet Win Points = Bet x 3";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Column Bet Second Digit
				else if (p.X >= 964 && p.X <= 995 && p.Y >= 506 && p.Y <= 524)
				{
					// Index 148 uses the middle band Y 506..524 and covers 2, 5, 8 … 35.
					NewBetFun(148);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[48].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Column Bet Win Points = Bet x 3";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Column Bet Third Digit
				else if (p.X >= 964 && p.X <= 995 && p.Y >= 448 && p.Y <= 466)
				{

					// Index 149 uses the top band Y 448..466 and covers 3, 6, 9 … 36.
					NewBetFun(149);
					Cursor = Cursors.Hand;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;
					imgbetbtnglow[47].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Column Bet Win Points = Bet x 3";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);

				}
				#endregion

				#region Dozen Bet First Digit
				else if (p.X >= 210 && p.X <= 241 && p.Y >= 628 && p.Y <= 646)
				{
					// The dozen labels share the band Y 628..646 just below the table. Index 150
					// at X 210..241 covers 1 to 12 and lights label 38.
					NewBetFun(150);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[38].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Dozen Bet Win Points = Bet x 3";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Dozen Bet Second Digit
				else if (p.X >= 498 && p.X <= 529 && p.Y >= 628 && p.Y <= 646)
				{
					// Index 151 at X 498..529 covers 13 to 24 and lights label 39.
					NewBetFun(151);
					Cursor = Cursors.Hand;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[39].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Dozen Bet Win Points = Bet x 3";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);


				}
				#endregion

				#region Dozen Bet Third Digit
				else if (p.X >= 786 && p.X <= 817 && p.Y >= 628 && p.Y <= 646)
				{
					// Index 152 at X 786..817 covers 25 to 36 and lights label 40.
					NewBetFun(152);
					Cursor = Cursors.Hand;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;
					imgbetbtnglow[40].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Dozen Bet Win Points = Bet x 3";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region 1 to 18 bet
				else if (p.X >= 176 && p.X <= 207 && p.Y >= 670 && p.Y <= 688)
				{
					// The even-money labels share the lowest band Y 670..688. Index 153 at X
					// 176..207 covers 1 to 18 and lights label 41.
					NewBetFun(153);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[41].Visibility = Visibility.Visible;

					txtMessage.Text = "This is 1 to 18 Bet Win Points = Bet x 2";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Even bet
				else if (p.X >= 319 && p.X <= 350 && p.Y >= 670 && p.Y <= 688)
				{
					// Index 154 at X 319..350 lights the eighteen even numbers 2 to 36 plus label
					// 42. Zero is not included.
					NewBetFun(154);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;
					imgbetbtnglow[42].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Even Bet Win Points = Bet x 2";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Red Bet
				else if (p.X >= 438 && p.X <= 469 && p.Y >= 670 && p.Y <= 688)
				{
					// Index 155 at X 438..469 lights the eighteen numbers listed here plus label
					// 43. These are the usual roulette reds.
					NewBetFun(155);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[12].Visibility = Visibility.Visible;
					imgbetbtnglow[14].Visibility = Visibility.Visible;
					imgbetbtnglow[16].Visibility = Visibility.Visible;
					imgbetbtnglow[18].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;
					imgbetbtnglow[43].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Red Bet Win Points = Bet x 2";
					txtMessage.Foreground = new SolidColorBrush(Colors.Red);
				}
				#endregion

				#region Black Bet
				else if (p.X >= 555 && p.X <= 586 && p.Y >= 670 && p.Y <= 688)
				{
					// Index 156 at X 555..586 lights the other eighteen numbers from 1 to 36,
					// those not lit by the red bet, plus label 44.
					NewBetFun(156);
					Cursor = Cursors.Hand;
					imgbetbtnglow[2].Visibility = Visibility.Visible;
					imgbetbtnglow[4].Visibility = Visibility.Visible;
					imgbetbtnglow[6].Visibility = Visibility.Visible;
					imgbetbtnglow[8].Visibility = Visibility.Visible;
					imgbetbtnglow[10].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[44].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Black Bet Win Points = Bet x 2";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region Odd bet
				else if (p.X >= 681 && p.X <= 712 && p.Y >= 670 && p.Y <= 688)
				{
					// Index 157 at X 681..712 lights the odd numbers 1 to 35 plus label 45.
					NewBetFun(157);
					Cursor = Cursors.Hand;
					imgbetbtnglow[1].Visibility = Visibility.Visible;
					imgbetbtnglow[3].Visibility = Visibility.Visible;
					imgbetbtnglow[5].Visibility = Visibility.Visible;
					imgbetbtnglow[7].Visibility = Visibility.Visible;
					imgbetbtnglow[9].Visibility = Visibility.Visible;
					imgbetbtnglow[11].Visibility = Visibility.Visible;
					imgbetbtnglow[13].Visibility = Visibility.Visible;
					imgbetbtnglow[15].Visibility = Visibility.Visible;
					imgbetbtnglow[17].Visibility = Visibility.Visible;
					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[45].Visibility = Visibility.Visible;

					txtMessage.Text = "This is Odd Bet Win Points = Bet x 2";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);
				}
				#endregion

				#region 19 to 36 bet
				else if (p.X >= 818 && p.X <= 849 && p.Y >= 670 && p.Y <= 688)
				{
					// Index 158 at X 818..849 covers 19 to 36 plus label 46. It is the highest
					// spot index, which is why the reset loop below runs to 159.
					NewBetFun(158);
					Cursor = Cursors.Hand;

					imgbetbtnglow[19].Visibility = Visibility.Visible;
					imgbetbtnglow[20].Visibility = Visibility.Visible;
					imgbetbtnglow[21].Visibility = Visibility.Visible;
					imgbetbtnglow[22].Visibility = Visibility.Visible;
					imgbetbtnglow[23].Visibility = Visibility.Visible;
					imgbetbtnglow[24].Visibility = Visibility.Visible;
					imgbetbtnglow[25].Visibility = Visibility.Visible;
					imgbetbtnglow[26].Visibility = Visibility.Visible;
					imgbetbtnglow[27].Visibility = Visibility.Visible;
					imgbetbtnglow[28].Visibility = Visibility.Visible;
					imgbetbtnglow[29].Visibility = Visibility.Visible;
					imgbetbtnglow[30].Visibility = Visibility.Visible;
					imgbetbtnglow[31].Visibility = Visibility.Visible;
					imgbetbtnglow[32].Visibility = Visibility.Visible;
					imgbetbtnglow[33].Visibility = Visibility.Visible;
					imgbetbtnglow[34].Visibility = Visibility.Visible;
					imgbetbtnglow[35].Visibility = Visibility.Visible;
					imgbetbtnglow[36].Visibility = Visibility.Visible;
					imgbetbtnglow[46].Visibility = Visibility.Visible;

					txtMessage.Text = "This is 19 to 36 Bet Win Points = Bet x 2";
					txtMessage.Foreground = new SolidColorBrush(Colors.Blue);

				}
				#endregion

				//BetMultiplyAmt
				#region x1
				else if (p.X >= 1 && p.X <= 68 && p.Y >= 319 && p.Y <= 368)
				{
					// The multiplier tiles form two rows of four above the table: Y 319..368 and Y
					// 374..423. Hovering a tile only lights its own image. It does not call
					// NewBetFun or change the message, so the previous text stays. Tile 0 is at X
					// 1..68 in the top row.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[0].Visibility = Visibility.Visible;
				}
				#endregion
				#region x10
				else if (p.X >= 76 && p.X <= 139 && p.Y >= 319 && p.Y <= 368)
				{
					// Tile 1 is in the top row at X 76..139.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[1].Visibility = Visibility.Visible;
				}
				#endregion
				#region x100
				else if (p.X >= 147 && p.X <= 210 && p.Y >= 319 && p.Y <= 368)
				{
					// Tile 2 is in the top row at X 147..210.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[2].Visibility = Visibility.Visible;
				}
				#endregion
				#region x1000
				else if (p.X >= 218 && p.X <= 285 && p.Y >= 319 && p.Y <= 368)
				{
					// Tile 3 is in the top row at X 218..285.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[3].Visibility = Visibility.Visible;


				}
				#endregion

				//BetMultiplyAmt
				#region x10000
				else if (p.X >= 1 && p.X <= 68 && p.Y >= 374 && p.Y <= 423)
				{
					// Tile 4 starts the bottom row, with the same X split as the top row (X
					// 1..68).
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[4].Visibility = Visibility.Visible;
				}
				#endregion
				#region x100000
				else if (p.X >= 76 && p.X <= 139 && p.Y >= 374 && p.Y <= 423)
				{
					// Tile 5 is in the bottom row at X 76..139.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[5].Visibility = Visibility.Visible;
				}
				#endregion
				#region x1000000
				else if (p.X >= 147 && p.X <= 210 && p.Y >= 374 && p.Y <= 423)
				{
					// Tile 6 is in the bottom row at X 147..210.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[6].Visibility = Visibility.Visible;
				}
				#endregion
				#region x10000000
				else if (p.X >= 218 && p.X <= 285 && p.Y >= 374 && p.Y <= 423)
				{
					// Tile 7 is in the bottom row at X 218..285.
					Cursor = Cursors.Hand;
					imgBetMultiplyAmt[7].Visibility = Visibility.Visible;
				}
				#endregion
				else
				{
					// This branch runs for a point inside the board rectangle that hits no spot or
					// tile. For example, (104, 510) falls in the gap between X 102 and 105.
					// Clearing here is what removes the glows left by the last spot hovered.
					txtMessage.Text = "";
					Cursor = Cursors.Arrow;
					// timer_bet is stopped here and in the outside branch. No code in this handler
					// starts it.
					timer_bet.Stop();

					// One loop of 159 passes, one per spot index 0..158. The i < 50 and i < 8
					// checks keep the smaller glow and tile arrays within their sizes.
					for (int i = 0; i < 159; i++)
					{
						// Every spot's flag_mseup is set back to true and its array_bet entry to
						// 0, whichever spot was hovered last.
						flag_mseup[i] = true;
						array_bet[i] = 0;
						if (i < 50)
						{
							imgbetbtnglow[i].Visibility = Visibility.Collapsed;
						}
						if (i < 8)
						{
							// The selected multiplier tile keeps its image. For example, with
							// BetMultipleAmtIndex 3, tiles 0-2 and 4-7 collapse and tile 3 stays
							// visible. If the index is outside 0..7, all eight collapse.
							if (i != BetMultipleAmtIndex)
							{
								imgBetMultiplyAmt[i].Visibility = Visibility.Collapsed;
							}
						}
					}
				}
			}
			else
			{
				// Outside the board the timer is stopped again. Glows and the message are left as
				// they were, so the cursor shape is the only feedback.
				timer_bet.Stop();
				//For Previous Bet Button
				if ((totalbet > 0) && (!flagBetOk))
				{
					// This is the previous-bet button rectangle, X 900..1024 by Y 334..392. It
					// shows the hand when chips are on the table (totalbet above 0) and flagBetOk
					// is false.
					if (p.X >= 900 && p.X <= 1024 && p.Y >= 334 && p.Y <= 392)
					{
						Cursor = Cursors.Hand;
						return;
					}
				}
				//For Previous Bet Button
				if ((flagpreviousbet) && p.X >= 900 && p.X <= 1024 && p.Y >= 334 && p.Y <= 392)
				{
					Cursor = Cursors.Hand;
					return;

				}

				//For Take Button
				if ((flagtake) && p.X >= 770 && p.X <= 894 && p.Y >= 334 && p.Y <= 392)
				{
					Cursor = Cursors.Hand;
					return;

				}
				// The bottom-right rectangle X 892..1024 by Y 720..768 always shows the hand,
				// whatever the flags.
				if ((p.X >= 892 && p.X <= 1024 && p.Y >= 720 && p.Y <= 768))
				{
					Cursor = Cursors.Hand;
					return;
				}
				// If no button rectangle matched, the cursor goes back to the arrow.
				Cursor = Cursors.Arrow;

			}
		}
		#endregion
	}
}
