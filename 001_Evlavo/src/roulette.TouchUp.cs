/*
 * Handles a touch being lifted on the roulette window: it stops timer_bet, clears m_FastBet and
 * FlagFastBet, then tests the touch position against fixed inclusive rectangles and sets the
 * matching flag_mseup entry to true. The rectangles form a three-entry left column, a 24-by-6 grid
 * for indices 3 to 146, a three-entry right column and two rows below the grid, covering indices 0
 * to 158. It shares these four fields with the rest of the partial roulette class. It returns on
 * the first match, so one touch-up sets at most one entry and clears none.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.IO.Ports;
using Microsoft.VisualBasic;
using System.Security.Permissions;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
namespace Evlavo
{
    /// <summary>
    /// Interaction logic for roulette.xaml
    /// </summary>
    public partial class roulette : Window
    {
        /// <summary>
        /// Touch-up handler: ends any fast-bet run, then marks at most one betting spot as
        /// released. Each spot is an inclusive rectangle in coordinates relative to the sender cast
        /// to Image; the first rectangle that contains the point wins and the method returns, so
        /// the order of the tests decides which index is set where rectangles touch or overlap.
        /// </summary>
        private void Window_TouchUp(object sender, TouchEventArgs e)
        {
            // If sender is not an Image, the cast yields null and GetTouchPoint reports the point
            // relative to the root of the visual tree, so the rectangles below would be compared
            // against a different origin.
            TouchPoint Point = e.GetTouchPoint(sender as Image);
            // Position is a WPF Point of doubles in device-independent units, so the integer
            // bounds below also apply to fractional values. For example, X 65.5 lies past the left
            // column's right edge at 65 and before the grid's left edge at 69, so it matches no
            // rectangle.
            System.Windows.Point position = (Point.Position);

            // The fast-bet state is reset before hit-testing and unconditionally, so lifting a
            // finger anywhere, even off every spot, stops the repeating timer and clears the count
            // and flag.
            timer_bet.Stop();
            // Clearing m_FastBet together with FlagFastBet leaves no stale count for the next
            // press to continue from.
            m_FastBet = 0;
            // These three resets come before every return in the method, so whichever branch runs,
            // including none, the handler always leaves the timer stopped, m_FastBet at zero and
            // FlagFastBet false.
            FlagFastBet = false;

            // Indices 0 to 2 form a single column at X 34..65, with three rows at Y 552..570,
            // 507..525 and 462..480, each 18 units tall and 45 units apart; these rows do not line
            // up with the six-row grid that follows.
            if (position.X >= 34 && position.X <= 65 && position.Y >= 552 && position.Y <= 570)
			  { flag_mseup[0] = true; return; }
		    // No two rectangles in this method share a point: the left column, the grid, the right
		    // column and the two lower rows are separated in X or in Y. So, as written, the order
		    // of the tests does not change which index a touch sets. The 27-unit band between
		    // index 0's top edge at 552 and index 1's bottom edge at 525 is uncovered: X 40, Y 540
		    // flags nothing.
		    if (position.X >= 34 && position.X <= 65 && position.Y >= 507 && position.Y <= 525)
			  { flag_mseup[1] = true; return; }
		    // Index 2 is the highest rectangle in this column. A touch at X 40 with Y below 462 or
		    // above 570 fails every test and reaches the final return without setting anything.
		    if (position.X >= 34 && position.X <= 65 && position.Y >= 462 && position.Y <= 480)
			  { flag_mseup[2] = true; return; }
		    // From here, indices 3 to 146 form a grid of 24 columns by 6 rows. Within a column the
		    // index rises as Y falls: rows at 598, 568, 537, 506, 477 and 448, each 18 units tall.
		    // So index = 3 + column * 6 + row, for example column 1, row 2 gives 3 + 6 + 2 = 11.
		    if (position.X >= 69 && position.X <= 102 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[3] = true; return; }
		    // Grid row 1 ends at Y 586 and row 0 starts at 598, so Y 587..597 is an 11-unit band
		    // that flags nothing in any grid column. The bands between the other rows are
		    // 556..567, 525..536, 496..505 and 467..476.
		    if (position.X >= 69 && position.X <= 102 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[4] = true; return; }
		    // A worked trace of the index formula: X 80, Y 540 falls in column 0 (69..102) and row
		    // 2 (537..555), giving 3 + 0 * 6 + 2 = 5, the index set here.
		    if (position.X >= 69 && position.X <= 102 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[5] = true; return; }
		    // This first grid column spans 69..102, 33 units, which is two units wider than the
		    // 31-unit columns from 105 onward. Only the gap of X 103..104 separates it from column
		    // 1.
		    if (position.X >= 69 && position.X <= 102 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[6] = true; return; }
		    // A repeated touch-up on the same rectangle sets an entry that may already be true.
		    // Nothing in this handler sets an entry back to false, so flag_mseup keeps every entry
		    // that has been set here.
		    if (position.X >= 69 && position.X <= 102 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[7] = true; return; }
		    // This rectangle ends at X 100, not 102 like the rest of this column, so a touch at X
		    // 101..102 in the Y range 448..466 sets no index here.
		    if (position.X >= 69 && position.X <= 100 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[8] = true; return; }
		    // Column starts mostly step by 35 or 36 units with widths of 31 units, leaving gaps of
		    // a few units between columns where a touch flags nothing. The step from 69 to 105 is
		    // 36.
		    if (position.X >= 105 && position.X <= 136 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[9] = true; return; }
		    // Trace for column 1: X 120, Y 600 falls in 105..136 and in row 0 (598..616), giving 3
		    // + 1 * 6 + 0 = 9. Row 1 of the same column, Y 570, gives 10, the index set on this
		    // line.
		    if (position.X >= 105 && position.X <= 136 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[10] = true; return; }
		    if (position.X >= 105 && position.X <= 136 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[11] = true; return; }
		    if (position.X >= 105 && position.X <= 136 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[12] = true; return; }
		    if (position.X >= 105 && position.X <= 136 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[13] = true; return; }
		    if (position.X >= 105 && position.X <= 136 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[14] = true; return; }
		    if (position.X >= 140 && position.X <= 171 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[15] = true; return; }
		    // Column 2 starts at 140, a step of 35 from 105, so X 137..139 separates columns 1 and
		    // 2. With the formula, 3 + 2 * 6 + 0 = 15 matches the index used here.
		    if (position.X >= 140 && position.X <= 171 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[16] = true; return; }
		    if (position.X >= 140 && position.X <= 171 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[17] = true; return; }
		    if (position.X >= 140 && position.X <= 171 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[18] = true; return; }
		    if (position.X >= 140 && position.X <= 171 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[19] = true; return; }
		    if (position.X >= 140 && position.X <= 171 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[20] = true; return; }
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[21] = true; return; }
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[22] = true; return; }
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[23] = true; return; }
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[24] = true; return; }
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[25] = true; return; }
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[26] = true; return; }
		    // This column starts at 208, only one unit after the previous column ends at 207, so
		    // the gap here is narrower than the usual four or five units.
		    if (position.X >= 208 && position.X <= 239 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[27] = true; return; }
		    // Column 4 yields indices 27..32, since 3 + 4 * 6 = 27. Because the previous column
		    // ends at 207 and this one starts at 208, a fractional X such as 207.5 still falls
		    // between them and matches nothing.
		    if (position.X >= 208 && position.X <= 239 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[28] = true; return; }
		    if (position.X >= 208 && position.X <= 239 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[29] = true; return; }
		    if (position.X >= 208 && position.X <= 239 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[30] = true; return; }
		    if (position.X >= 208 && position.X <= 239 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[31] = true; return; }
		    if (position.X >= 208 && position.X <= 239 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[32] = true; return; }
		    // The column at 248 follows 239 with a nine-unit gap, wider than the others, so
		    // touches at X 240..247 in these rows flag nothing.
		    if (position.X >= 248 && position.X <= 279 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[33] = true; return; }
		    // Column 5 at 248 gives 3 + 5 * 6 + 1 = 34 for row 1. Column starts step unevenly
		    // around here (176, 208, 248, 284), so X values cannot be derived from a single stride
		    // when editing these tests.
		    if (position.X >= 248 && position.X <= 279 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[34] = true; return; }
		    if (position.X >= 248 && position.X <= 279 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[35] = true; return; }
		    if (position.X >= 248 && position.X <= 279 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[36] = true; return; }
		    if (position.X >= 248 && position.X <= 279 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[37] = true; return; }
		    if (position.X >= 248 && position.X <= 279 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[38] = true; return; }
		    if (position.X >= 284 && position.X <= 315 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[39] = true; return; }
		    if (position.X >= 284 && position.X <= 315 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[40] = true; return; }
		    if (position.X >= 284 && position.X <= 315 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[41] = true; return; }
		    if (position.X >= 284 && position.X <= 315 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[42] = true; return; }
		    if (position.X >= 284 && position.X <= 315 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[43] = true; return; }
		    if (position.X >= 284 && position.X <= 315 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[44] = true; return; }
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[45] = true; return; }
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[46] = true; return; }
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[47] = true; return; }
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[48] = true; return; }
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[49] = true; return; }
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[50] = true; return; }
		    // Column 8 begins at index 3 + 8 * 6 = 51. From 319 through 571 the column starts step
		    // by exactly 36, so each column in that run covers its start to start + 31.
		    if (position.X >= 355 && position.X <= 386 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[51] = true; return; }
		    if (position.X >= 355 && position.X <= 386 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[52] = true; return; }
		    if (position.X >= 355 && position.X <= 386 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[53] = true; return; }
		    if (position.X >= 355 && position.X <= 386 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[54] = true; return; }
		    if (position.X >= 355 && position.X <= 386 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[55] = true; return; }
		    if (position.X >= 355 && position.X <= 386 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[56] = true; return; }
		    if (position.X >= 391 && position.X <= 422 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[57] = true; return; }
		    if (position.X >= 391 && position.X <= 422 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[58] = true; return; }
		    if (position.X >= 391 && position.X <= 422 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[59] = true; return; }
		    if (position.X >= 391 && position.X <= 422 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[60] = true; return; }
		    if (position.X >= 391 && position.X <= 422 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[61] = true; return; }
		    if (position.X >= 391 && position.X <= 422 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[62] = true; return; }
		    // Column 10 spans 427..458 and yields indices 63..68, since 3 + 10 * 6 = 63. Its right
		    // edge at 458 leaves X 459..462 uncovered before column 11 at 463.
		    if (position.X >= 427 && position.X <= 458 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[63] = true; return; }
		    if (position.X >= 427 && position.X <= 458 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[64] = true; return; }
		    if (position.X >= 427 && position.X <= 458 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[65] = true; return; }
		    if (position.X >= 427 && position.X <= 458 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[66] = true; return; }
		    if (position.X >= 427 && position.X <= 458 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[67] = true; return; }
		    if (position.X >= 427 && position.X <= 458 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[68] = true; return; }
		    if (position.X >= 463 && position.X <= 494 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[69] = true; return; }
		    if (position.X >= 463 && position.X <= 494 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[70] = true; return; }
		    if (position.X >= 463 && position.X <= 494 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[71] = true; return; }
		    if (position.X >= 463 && position.X <= 494 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[72] = true; return; }
		    if (position.X >= 463 && position.X <= 494 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[73] = true; return; }
		    if (position.X >= 463 && position.X <= 494 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[74] = true; return; }
		    if (position.X >= 499 && position.X <= 530 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[75] = true; return; }
		    if (position.X >= 499 && position.X <= 530 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[76] = true; return; }
		    if (position.X >= 499 && position.X <= 530 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[77] = true; return; }
		    if (position.X >= 499 && position.X <= 530 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[78] = true; return; }
		    if (position.X >= 499 && position.X <= 530 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[79] = true; return; }
		    if (position.X >= 499 && position.X <= 530 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[80] = true; return; }
		    // Column 13 yields indices 81..86, since 3 + 13 * 6 = 81. A touch at X 550, Y 460
		    // lands in row 5 (448..466) and sets index 86.
		    if (position.X >= 535 && position.X <= 566 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[81] = true; return; }
		    if (position.X >= 535 && position.X <= 566 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[82] = true; return; }
		    if (position.X >= 535 && position.X <= 566 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[83] = true; return; }
		    if (position.X >= 535 && position.X <= 566 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[84] = true; return; }
		    if (position.X >= 535 && position.X <= 566 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[85] = true; return; }
		    if (position.X >= 535 && position.X <= 566 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[86] = true; return; }
		    if (position.X >= 571 && position.X <= 602 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[87] = true; return; }
		    if (position.X >= 571 && position.X <= 602 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[88] = true; return; }
		    if (position.X >= 571 && position.X <= 602 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[89] = true; return; }
		    if (position.X >= 571 && position.X <= 602 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[90] = true; return; }
		    if (position.X >= 571 && position.X <= 602 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[91] = true; return; }
		    if (position.X >= 571 && position.X <= 602 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[92] = true; return; }
		    // Column 15 starts at 607, a step of 35 from 571 rather than 36. Its first index is 3
		    // + 15 * 6 = 93.
		    if (position.X >= 607 && position.X <= 638 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[93] = true; return; }
		    if (position.X >= 607 && position.X <= 638 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[94] = true; return; }
		    if (position.X >= 607 && position.X <= 638 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[95] = true; return; }
		    if (position.X >= 607 && position.X <= 638 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[96] = true; return; }
		    if (position.X >= 607 && position.X <= 638 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[97] = true; return; }
		    if (position.X >= 607 && position.X <= 638 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[98] = true; return; }
		    // Column 16 at 642 follows 607 by another 35-unit step. The strides of 36 resume from
		    // here through column 22 at 858, and this column starts at index 3 + 16 * 6 = 99.
		    if (position.X >= 642 && position.X <= 673 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[99] = true; return; }
		    if (position.X >= 642 && position.X <= 673 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[100] = true; return; }
		    if (position.X >= 642 && position.X <= 673 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[101] = true; return; }
		    if (position.X >= 642 && position.X <= 673 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[102] = true; return; }
		    if (position.X >= 642 && position.X <= 673 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[103] = true; return; }
		    if (position.X >= 642 && position.X <= 673 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[104] = true; return; }
		    if (position.X >= 678 && position.X <= 709 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[105] = true; return; }
		    if (position.X >= 678 && position.X <= 709 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[106] = true; return; }
		    if (position.X >= 678 && position.X <= 709 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[107] = true; return; }
		    if (position.X >= 678 && position.X <= 709 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[108] = true; return; }
		    if (position.X >= 678 && position.X <= 709 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[109] = true; return; }
		    if (position.X >= 678 && position.X <= 709 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[110] = true; return; }
		    if (position.X >= 714 && position.X <= 745 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[111] = true; return; }
		    if (position.X >= 714 && position.X <= 745 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[112] = true; return; }
		    if (position.X >= 714 && position.X <= 745 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[113] = true; return; }
		    if (position.X >= 714 && position.X <= 745 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[114] = true; return; }
		    if (position.X >= 714 && position.X <= 745 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[115] = true; return; }
		    if (position.X >= 714 && position.X <= 745 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[116] = true; return; }
		    // Column 19 yields indices 117..122, since 3 + 19 * 6 = 117. A touch at X 760, Y 510
		    // is in row 3 (506..524) and sets index 120.
		    if (position.X >= 750 && position.X <= 781 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[117] = true; return; }
		    if (position.X >= 750 && position.X <= 781 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[118] = true; return; }
		    if (position.X >= 750 && position.X <= 781 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[119] = true; return; }
		    if (position.X >= 750 && position.X <= 781 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[120] = true; return; }
		    if (position.X >= 750 && position.X <= 781 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[121] = true; return; }
		    if (position.X >= 750 && position.X <= 781 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[122] = true; return; }
		    // Column 20 spans X 786..817, the same range as index 152 in the row below the grid.
		    // Their Y ranges, 448..616 and 628..646, do not meet, so the two never compete.
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[123] = true; return; }
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[124] = true; return; }
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[125] = true; return; }
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[126] = true; return; }
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[127] = true; return; }
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[128] = true; return; }
		    if (position.X >= 822 && position.X <= 853 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[129] = true; return; }
		    if (position.X >= 822 && position.X <= 853 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[130] = true; return; }
		    if (position.X >= 822 && position.X <= 853 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[131] = true; return; }
		    if (position.X >= 822 && position.X <= 853 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[132] = true; return; }
		    if (position.X >= 822 && position.X <= 853 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[133] = true; return; }
		    if (position.X >= 822 && position.X <= 853 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[134] = true; return; }
		    // Column 22 starts at 858 and yields indices 135..140, since 3 + 22 * 6 = 135.
		    if (position.X >= 858 && position.X <= 889 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[135] = true; return; }
		    if (position.X >= 858 && position.X <= 889 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[136] = true; return; }
		    if (position.X >= 858 && position.X <= 889 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[137] = true; return; }
		    if (position.X >= 858 && position.X <= 889 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[138] = true; return; }
		    if (position.X >= 858 && position.X <= 889 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[139] = true; return; }
		    if (position.X >= 858 && position.X <= 889 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[140] = true; return; }
		    // The last grid column starts at 895, six units after 889, giving index 141..146 for
		    // rows 598 down to 448.
		    if (position.X >= 895 && position.X <= 926 && position.Y >= 598 && position.Y <= 616)
			  { flag_mseup[141] = true; return; }
		    // Trace for the last column: X 900, Y 570 falls in 895..926 and row 1, giving 3 + 23 *
		    // 6 + 1 = 142. Index 146, 3 + 23 * 6 + 5, is the highest index the grid produces.
		    if (position.X >= 895 && position.X <= 926 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[142] = true; return; }
		    if (position.X >= 895 && position.X <= 926 && position.Y >= 537 && position.Y <= 555)
			  { flag_mseup[143] = true; return; }
		    if (position.X >= 895 && position.X <= 926 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[144] = true; return; }
		    if (position.X >= 895 && position.X <= 926 && position.Y >= 477 && position.Y <= 495)
			  { flag_mseup[145] = true; return; }
		    if (position.X >= 895 && position.X <= 926 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[146] = true; return; }
		    // Indices 147 to 149 sit in a separate column at X 964..995 and use only three of the
		    // grid row heights: 568, 506 and 448. A touch at the other grid heights in this column
		    // flags nothing.
		    if (position.X >= 964 && position.X <= 995 && position.Y >= 568 && position.Y <= 586)
			  { flag_mseup[147] = true; return; }
		    // The right column begins 38 units after the grid ends at 926, so X 927..963 is
		    // uncovered at these heights. Indices 147, 148 and 149 use grid rows 1, 3 and 5
		    // respectively, so, for example, Y 540 at X 970 flags nothing.
		    if (position.X >= 964 && position.X <= 995 && position.Y >= 506 && position.Y <= 524)
			  { flag_mseup[148] = true; return; }
		    // Index 149 is the last test in the grid's height band. Any touch above the grid
		    // reaches no later rectangle, because the remaining tests only check Y 628 and higher.
		    if (position.X >= 964 && position.X <= 995 && position.Y >= 448 && position.Y <= 466)
			  { flag_mseup[149] = true; return; }

		    // Indices 150 to 152 are a row below the grid at Y 628..646, at X 210, 498 and 786.
		    // These line up with columns 5, 13 and 21 of the grid, offset by two units at 210 and
		    // by one at 498.
		    if (position.X >= 210 && position.X <= 241 && position.Y >= 628 && position.Y <= 646)
			  { flag_mseup[150] = true; return; }
		    // In the zero-based column numbering of the index formula, the three rectangles of
		    // this row sit under columns 4, 12 and 20. Index 151 spans 498..529, against 499..530
		    // for column 12. The rows between Y 617 and 627 are uncovered, so X 500, Y 620 sets
		    // nothing.
		    if (position.X >= 498 && position.X <= 529 && position.Y >= 628 && position.Y <= 646)
			  { flag_mseup[151] = true; return; }
		    // Index 152 matches grid column 20 exactly in X (786..817), and only its Y range,
		    // 628..646, separates it from indices 123..128.
		    if (position.X >= 786 && position.X <= 817 && position.Y >= 628 && position.Y <= 646)
			  { flag_mseup[152] = true; return; }
		  
		    // Indices 153 to 158 are a second extra row at Y 670..688. Their X starts (176, 319,
		    // 438, 555, 681, 818) are not evenly spaced and only some match grid columns, so each
		    // must be edited on its own.
		    if (position.X >= 176 && position.X <= 207 && position.Y >= 670 && position.Y <= 688)
			  { flag_mseup[153] = true; return; }
		    // Indices 153 and 154 reuse the exact X ranges of grid columns 3 (176..207) and 7
		    // (319..350). Between this row and the one above, Y 647..669 is uncovered.
		    if (position.X >= 319 && position.X <= 350 && position.Y >= 670 && position.Y <= 688)
			  { flag_mseup[154] = true; return; }
		    // Index 155 spans 438..469, which lies across the X gap between grid columns 10 and
		    // 11. That causes no conflict, because this row's Y range, 670..688, is below the
		    // grid.
		    if (position.X >= 438 && position.X <= 469 && position.Y >= 670 && position.Y <= 688)
			  { flag_mseup[155] = true; return; }
		    if (position.X >= 555 && position.X <= 586 && position.Y >= 670 && position.Y <= 688)
			  { flag_mseup[156] = true; return; }
		    // Index 157 spans 681..712, three units to the right of grid column 17 at 678..709, so
		    // it is not aligned with any grid column.
		    if (position.X >= 681 && position.X <= 712 && position.Y >= 670 && position.Y <= 688)
			  { flag_mseup[157] = true; return; }
		    // Index 158 is the highest index written, so flag_mseup must hold at least 159
		    // entries; a shorter array throws IndexOutOfRangeException when a touch lands in this
		    // rectangle. Y values above 688 or X values outside 818..849 in this row fall through
		    // to the final return.
		    if (position.X >= 818 && position.X <= 849 && position.Y >= 670 && position.Y <= 688)
			  { flag_mseup[158] = true; return; }
            // Reaching here means the point hit no rectangle. No flag is set, but the fast-bet
            // reset above has already taken effect.
            return;
        }



	}//class
}//namespase
