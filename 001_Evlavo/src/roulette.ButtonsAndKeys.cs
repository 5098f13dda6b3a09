/*
 * Handles mouse and keyboard input on the roulette window, and the service call that pays out a
 * win. A left-button release is hit-tested against 159 fixed rectangles on parentCanvas and marks
 * one slot of flag_mseup. That 0 to 158 indexing is the same one that the B-key release and the
 * repeat-bet loop walk over. Key presses send Escape to UpdateCloseButton, Return through a
 * two-press gate to UpdateBetOkPrevBetFunction, Space and the keypad decimal to UpdateTakeButton,
 * and B to KeyBetFuntction. The bet path either re-places the stored previous bet and deducts it
 * from val_score, or hands a current bet of at least Min_Bet to funBetOk. The take path clears
 * flagtake, then SendTakeData moves to a worker thread, posts the win with up to three retries,
 * and raises ResponceRecieved.
 */
using System.Threading;
using Evlavo;
using Evlavo.Models;
using System;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;

namespace Evlavo
{
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.IO.Compression;
    using System.Media;
    using System.Timers;
    using System.ServiceModel;
    using Evlavo.App_Code;
    using System.Windows.Threading;
    using System.Security;
    using System.Security.Cryptography;
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;

    public partial class roulette : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Marks which fixed rectangle a left-button release landed in by setting that index of
        /// flag_mseup to true. Tests run top to bottom and the first match returns, so a point
        /// inside one rectangle sets exactly one flag, and a point inside none sets nothing. Every
        /// bound is inclusive on both sides: x 65.0 still lies in the first strip, while 65.5 does
        /// not. The indices it can set, 0 to 158, are the same range that Roulette_KeyUp and
        /// UpdateBetOkPrevBetFunction loop over with their bound of 159.
        /// </summary>
        private void Roulette_MouseLeftButtonUp
        (
            object sender,
            System.Windows.Input.MouseButtonEventArgs e
        )
        {
            // The position is taken relative to parentCanvas rather than the window, so every
            // hard-coded bound below is in that canvas's coordinates and must move with anything
            // that changes where items sit on it.
            Point position = e.GetPosition(parentCanvas);
            // Any release ends a fast bet in progress: timer_bet is stopped and m_FastBet and
            // FlagFastBet are cleared before hit-testing starts, so this happens even when the
            // click misses every rectangle. Roulette_KeyUp runs the same three resets when B is
            // released.
            this.timer_bet.Stop();
            this.m_FastBet = 0;
            this.FlagFastBet = false;
            // The leftmost strip, x 34 to 65, holds three rectangles, indexed upward from the
            // bottom: index 0 at y 552 to 570, index 1 at y 507 to 525, and index 2 at y 462 to
            // 480.
            if ((double)position.X >= 34.0 && (double)position.X <= 65.0 && (double)position.Y >= 552.0 && (double)position.Y <= 570.0)
            {
                this.flag_mseup[0] = true;
                return ;
            }
            if ((double)position.X >= 34.0 && (double)position.X <= 65.0 && (double)position.Y >= 507.0 && (double)position.Y <= 525.0)
            {
                this.flag_mseup[1] = true;
                return ;
            }
            if ((double)position.X >= 34.0 && (double)position.X <= 65.0 && (double)position.Y >= 462.0 && (double)position.Y <= 480.0)
            {
                this.flag_mseup[2] = true;
                return ;
            }
            // From here, 24 columns of six rectangles each fill indices 3 to 146. Within a column
            // the band at y 598 to 616 comes first and the band at y 448 to 466 comes last, so
            // index = 3 + 6 × column + row. Example: a release at (120, 540) falls in column 1 (x
            // 105 to 136) and row 2 (y 537 to 555), giving 3 + 6 + 2 = 11.
            if ((double)position.X >= 69.0 && (double)position.X <= 102.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[3] = true;
                return ;
            }
            if ((double)position.X >= 69.0 && (double)position.X <= 102.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[4] = true;
                return ;
            }
            if ((double)position.X >= 69.0 && (double)position.X <= 102.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[5] = true;
                return ;
            }
            if ((double)position.X >= 69.0 && (double)position.X <= 102.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[6] = true;
                return ;
            }
            if ((double)position.X >= 69.0 && (double)position.X <= 102.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[7] = true;
                return ;
            }
            if ((double)position.X >= 69.0 && (double)position.X <= 100.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[8] = true;
                return ;
            }
            // Between columns and between row bands there are small uncovered gaps, such as x just
            // above 102 and below 105 here, or y between 586 and 598. A release in a gap matches
            // no test and sets no flag.
            if ((double)position.X >= 105.0 && (double)position.X <= 136.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[9] = true;
                return ;
            }
            if ((double)position.X >= 105.0 && (double)position.X <= 136.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[10] = true;
                return ;
            }
            if ((double)position.X >= 105.0 && (double)position.X <= 136.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[11] = true;
                return ;
            }
            if ((double)position.X >= 105.0 && (double)position.X <= 136.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[12] = true;
                return ;
            }
            if ((double)position.X >= 105.0 && (double)position.X <= 136.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[13] = true;
                return ;
            }
            if ((double)position.X >= 105.0 && (double)position.X <= 136.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[14] = true;
                return ;
            }
            // Column 2 starts at x 140, giving indices 3 + 12 = 15 up to 20.
            if ((double)position.X >= 140.0 && (double)position.X <= 171.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[15] = true;
                return ;
            }
            if ((double)position.X >= 140.0 && (double)position.X <= 171.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[16] = true;
                return ;
            }
            if ((double)position.X >= 140.0 && (double)position.X <= 171.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[17] = true;
                return ;
            }
            if ((double)position.X >= 140.0 && (double)position.X <= 171.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[18] = true;
                return ;
            }
            if ((double)position.X >= 140.0 && (double)position.X <= 171.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[19] = true;
                return ;
            }
            if ((double)position.X >= 140.0 && (double)position.X <= 171.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[20] = true;
                return ;
            }
            // Column 3, x 176 to 207, holds indices 21 to 26.
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[21] = true;
                return ;
            }
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[22] = true;
                return ;
            }
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[23] = true;
                return ;
            }
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[24] = true;
                return ;
            }
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[25] = true;
                return ;
            }
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[26] = true;
                return ;
            }
            // Column 4 starts at x 208, one unit past the previous column's right edge of 207. The
            // two columns touch here without overlapping, and this one holds indices 27 to 32.
            if ((double)position.X >= 208.0 && (double)position.X <= 239.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[27] = true;
                return ;
            }
            if ((double)position.X >= 208.0 && (double)position.X <= 239.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[28] = true;
                return ;
            }
            if ((double)position.X >= 208.0 && (double)position.X <= 239.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[29] = true;
                return ;
            }
            if ((double)position.X >= 208.0 && (double)position.X <= 239.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[30] = true;
                return ;
            }
            if ((double)position.X >= 208.0 && (double)position.X <= 239.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[31] = true;
                return ;
            }
            if ((double)position.X >= 208.0 && (double)position.X <= 239.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[32] = true;
                return ;
            }
            // The step from 239 to 248 leaves a wider uncovered strip before column 5, which holds
            // indices 33 to 38.
            if ((double)position.X >= 248.0 && (double)position.X <= 279.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[33] = true;
                return ;
            }
            if ((double)position.X >= 248.0 && (double)position.X <= 279.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[34] = true;
                return ;
            }
            if ((double)position.X >= 248.0 && (double)position.X <= 279.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[35] = true;
                return ;
            }
            if ((double)position.X >= 248.0 && (double)position.X <= 279.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[36] = true;
                return ;
            }
            if ((double)position.X >= 248.0 && (double)position.X <= 279.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[37] = true;
                return ;
            }
            if ((double)position.X >= 248.0 && (double)position.X <= 279.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[38] = true;
                return ;
            }
            if ((double)position.X >= 284.0 && (double)position.X <= 315.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[39] = true;
                return ;
            }
            if ((double)position.X >= 284.0 && (double)position.X <= 315.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[40] = true;
                return ;
            }
            if ((double)position.X >= 284.0 && (double)position.X <= 315.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[41] = true;
                return ;
            }
            if ((double)position.X >= 284.0 && (double)position.X <= 315.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[42] = true;
                return ;
            }
            if ((double)position.X >= 284.0 && (double)position.X <= 315.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[43] = true;
                return ;
            }
            if ((double)position.X >= 284.0 && (double)position.X <= 315.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[44] = true;
                return ;
            }
            // Column 7, x 319 to 350: 3 + 6 × 7 = 45, so its indices run from 45 to 50.
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[45] = true;
                return ;
            }
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[46] = true;
                return ;
            }
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[47] = true;
                return ;
            }
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[48] = true;
                return ;
            }
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[49] = true;
                return ;
            }
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[50] = true;
                return ;
            }
            if ((double)position.X >= 355.0 && (double)position.X <= 386.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[51] = true;
                return ;
            }
            if ((double)position.X >= 355.0 && (double)position.X <= 386.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[52] = true;
                return ;
            }
            if ((double)position.X >= 355.0 && (double)position.X <= 386.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[53] = true;
                return ;
            }
            if ((double)position.X >= 355.0 && (double)position.X <= 386.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[54] = true;
                return ;
            }
            if ((double)position.X >= 355.0 && (double)position.X <= 386.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[55] = true;
                return ;
            }
            if ((double)position.X >= 355.0 && (double)position.X <= 386.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[56] = true;
                return ;
            }
            if ((double)position.X >= 391.0 && (double)position.X <= 422.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[57] = true;
                return ;
            }
            if ((double)position.X >= 391.0 && (double)position.X <= 422.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[58] = true;
                return ;
            }
            if ((double)position.X >= 391.0 && (double)position.X <= 422.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[59] = true;
                return ;
            }
            if ((double)position.X >= 391.0 && (double)position.X <= 422.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[60] = true;
                return ;
            }
            if ((double)position.X >= 391.0 && (double)position.X <= 422.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[61] = true;
                return ;
            }
            if ((double)position.X >= 391.0 && (double)position.X <= 422.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[62] = true;
                return ;
            }
            // Column 10 starts at x 427 and holds indices 63 to 68.
            if ((double)position.X >= 427.0 && (double)position.X <= 458.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[63] = true;
                return ;
            }
            if ((double)position.X >= 427.0 && (double)position.X <= 458.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[64] = true;
                return ;
            }
            if ((double)position.X >= 427.0 && (double)position.X <= 458.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[65] = true;
                return ;
            }
            if ((double)position.X >= 427.0 && (double)position.X <= 458.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[66] = true;
                return ;
            }
            if ((double)position.X >= 427.0 && (double)position.X <= 458.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[67] = true;
                return ;
            }
            if ((double)position.X >= 427.0 && (double)position.X <= 458.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[68] = true;
                return ;
            }
            if ((double)position.X >= 463.0 && (double)position.X <= 494.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[69] = true;
                return ;
            }
            if ((double)position.X >= 463.0 && (double)position.X <= 494.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[70] = true;
                return ;
            }
            if ((double)position.X >= 463.0 && (double)position.X <= 494.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[71] = true;
                return ;
            }
            if ((double)position.X >= 463.0 && (double)position.X <= 494.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[72] = true;
                return ;
            }
            if ((double)position.X >= 463.0 && (double)position.X <= 494.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[73] = true;
                return ;
            }
            if ((double)position.X >= 463.0 && (double)position.X <= 494.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[74] = true;
                return ;
            }
            if ((double)position.X >= 499.0 && (double)position.X <= 530.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[75] = true;
                return ;
            }
            if ((double)position.X >= 499.0 && (double)position.X <= 530.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[76] = true;
                return ;
            }
            if ((double)position.X >= 499.0 && (double)position.X <= 530.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[77] = true;
                return ;
            }
            if ((double)position.X >= 499.0 && (double)position.X <= 530.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[78] = true;
                return ;
            }
            if ((double)position.X >= 499.0 && (double)position.X <= 530.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[79] = true;
                return ;
            }
            if ((double)position.X >= 499.0 && (double)position.X <= 530.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[80] = true;
                return ;
            }
            // Column 13, x 535 to 566, holds indices 81 to 86.
            if ((double)position.X >= 535.0 && (double)position.X <= 566.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[81] = true;
                return ;
            }
            if ((double)position.X >= 535.0 && (double)position.X <= 566.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[82] = true;
                return ;
            }
            if ((double)position.X >= 535.0 && (double)position.X <= 566.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[83] = true;
                return ;
            }
            if ((double)position.X >= 535.0 && (double)position.X <= 566.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[84] = true;
                return ;
            }
            if ((double)position.X >= 535.0 && (double)position.X <= 566.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[85] = true;
                return ;
            }
            if ((double)position.X >= 535.0 && (double)position.X <= 566.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[86] = true;
                return ;
            }
            if ((double)position.X >= 571.0 && (double)position.X <= 602.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[87] = true;
                return ;
            }
            if ((double)position.X >= 571.0 && (double)position.X <= 602.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[88] = true;
                return;
            }
            if ((double)position.X >= 571.0 && (double)position.X <= 602.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[89] = true;
                return;
            }
            if ((double)position.X >= 571.0 && (double)position.X <= 602.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[90] = true;
                return;
            }
            if ((double)position.X >= 571.0 && (double)position.X <= 602.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[91] = true;
                return;
            }
            if ((double)position.X >= 571.0 && (double)position.X <= 602.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[92] = true;
                return;
            }
            if ((double)position.X >= 607.0 && (double)position.X <= 638.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[93] = true;
                return;
            }
            if ((double)position.X >= 607.0 && (double)position.X <= 638.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[94] = true;
                return;
            }
            if ((double)position.X >= 607.0 && (double)position.X <= 638.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[95] = true;
                return;
            }
            if ((double)position.X >= 607.0 && (double)position.X <= 638.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[96] = true;
                return;
            }
            if ((double)position.X >= 607.0 && (double)position.X <= 638.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[97] = true;
                return;
            }
            if ((double)position.X >= 607.0 && (double)position.X <= 638.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[98] = true;
                return;
            }
            // Column 16 starts at x 642 and holds indices 99 to 104.
            if ((double)position.X >= 642.0 && (double)position.X <= 673.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[99] = true;
                return;
            }
            if ((double)position.X >= 642.0 && (double)position.X <= 673.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[100] = true;
                return;
            }
            if ((double)position.X >= 642.0 && (double)position.X <= 673.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[101] = true;
                return;
            }
            if ((double)position.X >= 642.0 && (double)position.X <= 673.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[102] = true;
                return;
            }
            if ((double)position.X >= 642.0 && (double)position.X <= 673.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[103] = true;
                return;
            }
            if ((double)position.X >= 642.0 && (double)position.X <= 673.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[104] = true;
                return;
            }
            if ((double)position.X >= 678.0 && (double)position.X <= 709.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[105] = true;
                return;
            }
            if ((double)position.X >= 678.0 && (double)position.X <= 709.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[106] = true;
                return;
            }
            if ((double)position.X >= 678.0 && (double)position.X <= 709.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[107] = true;
                return;
            }
            if ((double)position.X >= 678.0 && (double)position.X <= 709.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[108] = true;
                return;
            }
            if ((double)position.X >= 678.0 && (double)position.X <= 709.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[109] = true;
                return;
            }
            if ((double)position.X >= 678.0 && (double)position.X <= 709.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[110] = true;
                return;
            }
            if ((double)position.X >= 714.0 && (double)position.X <= 745.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[111] = true;
                return;
            }
            if ((double)position.X >= 714.0 && (double)position.X <= 745.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[112] = true;
                return;
            }
            if ((double)position.X >= 714.0 && (double)position.X <= 745.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[113] = true;
                return;
            }
            if ((double)position.X >= 714.0 && (double)position.X <= 745.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[114] = true;
                return;
            }
            if ((double)position.X >= 714.0 && (double)position.X <= 745.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[115] = true;
                return;
            }
            if ((double)position.X >= 714.0 && (double)position.X <= 745.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[116] = true;
                return;
            }
            // Column 19, x 750 to 781, holds indices 117 to 122.
            if ((double)position.X >= 750.0 && (double)position.X <= 781.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[117] = true;
                return;
            }
            if ((double)position.X >= 750.0 && (double)position.X <= 781.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[118] = true;
                return;
            }
            if ((double)position.X >= 750.0 && (double)position.X <= 781.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[119] = true;
                return;
            }
            if ((double)position.X >= 750.0 && (double)position.X <= 781.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[120] = true;
                return;
            }
            if ((double)position.X >= 750.0 && (double)position.X <= 781.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[121] = true;
                return;
            }
            if ((double)position.X >= 750.0 && (double)position.X <= 781.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[122] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[123] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[124] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[125] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[126] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[127] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[128] = true;
                return;
            }
            if ((double)position.X >= 822.0 && (double)position.X <= 853.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[129] = true;
                return;
            }
            if ((double)position.X >= 822.0 && (double)position.X <= 853.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[130] = true;
                return;
            }
            if ((double)position.X >= 822.0 && (double)position.X <= 853.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[131] = true;
                return;
            }
            if ((double)position.X >= 822.0 && (double)position.X <= 853.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[132] = true;
                return;
            }
            if ((double)position.X >= 822.0 && (double)position.X <= 853.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[133] = true;
                return;
            }
            if ((double)position.X >= 822.0 && (double)position.X <= 853.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[134] = true;
                return;
            }
            if ((double)position.X >= 858.0 && (double)position.X <= 889.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[135] = true;
                return;
            }
            if ((double)position.X >= 858.0 && (double)position.X <= 889.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[136] = true;
                return;
            }
            if ((double)position.X >= 858.0 && (double)position.X <= 889.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[137] = true;
                return;
            }
            if ((double)position.X >= 858.0 && (double)position.X <= 889.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[138] = true;
                return;
            }
            if ((double)position.X >= 858.0 && (double)position.X <= 889.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[139] = true;
                return;
            }
            if ((double)position.X >= 858.0 && (double)position.X <= 889.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[140] = true;
                return;
            }
            // This is the last six-row column, number 23, at x 895 to 926: 3 + 6 × 23 = 141, so it
            // holds indices 141 to 146.
            if ((double)position.X >= 895.0 && (double)position.X <= 926.0 && (double)position.Y >= 598.0 && (double)position.Y <= 616.0)
            {
                this.flag_mseup[141] = true;
                return;
            }
            if ((double)position.X >= 895.0 && (double)position.X <= 926.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[142] = true;
                return;
            }
            if ((double)position.X >= 895.0 && (double)position.X <= 926.0 && (double)position.Y >= 537.0 && (double)position.Y <= 555.0)
            {
                this.flag_mseup[143] = true;
                return;
            }
            if ((double)position.X >= 895.0 && (double)position.X <= 926.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[144] = true;
                return;
            }
            if ((double)position.X >= 895.0 && (double)position.X <= 926.0 && (double)position.Y >= 477.0 && (double)position.Y <= 495.0)
            {
                this.flag_mseup[145] = true;
                return;
            }
            if ((double)position.X >= 895.0 && (double)position.X <= 926.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[146] = true;
                return;
            }

            // Past the grid, after an uncovered stretch from x 926 to 964, a separate column at x
            // 964 to 995 has three rectangles on alternate bands. Index 147 is at y 568 to 586,
            // 148 at y 506 to 524, and 149 at y 448 to 466.
            if ((double)position.X >= 964.0 && (double)position.X <= 995.0 && (double)position.Y >= 568.0 && (double)position.Y <= 586.0)
            {
                this.flag_mseup[147] = true;
                return;
            }
            if ((double)position.X >= 964.0 && (double)position.X <= 995.0 && (double)position.Y >= 506.0 && (double)position.Y <= 524.0)
            {
                this.flag_mseup[148] = true;
                return;
            }
            if ((double)position.X >= 964.0 && (double)position.X <= 995.0 && (double)position.Y >= 448.0 && (double)position.Y <= 466.0)
            {
                this.flag_mseup[149] = true;
                return;
            }
            // A band at y 628 to 646, below the grid, holds three rectangles with indices 150 to
            // 152, starting at x 210, 498 and 786. Their x ranges line up with grid columns, but
            // their y range lies outside every grid band, so no point matches both.
            if ((double)position.X >= 210.0 && (double)position.X <= 241.0 && (double)position.Y >= 628.0 && (double)position.Y <= 646.0)
            {
                this.flag_mseup[150] = true;
                return;
            }
            if ((double)position.X >= 498.0 && (double)position.X <= 529.0 && (double)position.Y >= 628.0 && (double)position.Y <= 646.0)
            {
                this.flag_mseup[151] = true;
                return;
            }
            if ((double)position.X >= 786.0 && (double)position.X <= 817.0 && (double)position.Y >= 628.0 && (double)position.Y <= 646.0)
            {
                this.flag_mseup[152] = true;
                return;
            }
            // The lowest band, y 670 to 688, holds six rectangles with indices 153 to 158, running
            // left to right from x 176 to x 818.
            if ((double)position.X >= 176.0 && (double)position.X <= 207.0 && (double)position.Y >= 670.0 && (double)position.Y <= 688.0)
            {
                this.flag_mseup[153] = true;
                return;
            }
            if ((double)position.X >= 319.0 && (double)position.X <= 350.0 && (double)position.Y >= 670.0 && (double)position.Y <= 688.0)
            {
                this.flag_mseup[154] = true;
                return;
            }
            if ((double)position.X >= 438.0 && (double)position.X <= 469.0 && (double)position.Y >= 670.0 && (double)position.Y <= 688.0)
            {
                this.flag_mseup[155] = true;
                return;
            }
            if ((double)position.X >= 555.0 && (double)position.X <= 586.0 && (double)position.Y >= 670.0 && (double)position.Y <= 688.0)
            {
                this.flag_mseup[156] = true;
                return;
            }
            // These last two tests do not return. Their x ranges, 681 to 712 and 818 to 849, are
            // disjoint and no test follows them, so at most one of them sets a flag.
            if ((double)position.X >= 681.0 && (double)position.X <= 712.0 && (double)position.Y >= 670.0 && (double)position.Y <= 688.0)
            {
                this.flag_mseup[157] = true;
            }
            if ((double)position.X >= 818.0 && (double)position.X <= 849.0 && (double)position.Y >= 670.0 && (double)position.Y <= 688.0)
            {
                this.flag_mseup[158] = true;
            }
        }

        /// <summary>
        /// Filters Alt combinations, then maps single keys to window actions. Escape, Return, Space
        /// and Decimal each return after their action, and B is the last test, so one press
        /// triggers at most one action.
        /// </summary>
        private void Roulette_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Any key pressed while Alt is the only modifier is marked handled, which stops the
            // window's default Alt processing for it. The dispatch further down still runs for
            // those keys.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            // Alt+F4 arrives through e.SystemKey rather than e.Key, so it is tested on that
            // property and also marked handled.
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            // Only Alt+Tab skips the dispatch. While Alt is held, WPF reports the real key in
            // e.SystemKey and sets e.Key to Key.System. The Escape, Return, Space, Decimal and B
            // tests below therefore match only when Alt is not down.
            if (Keyboard.Modifiers != ModifierKeys.Alt || e.SystemKey != Key.Tab)
            {
                if (e.Key == Key.Escape)
                {
                    this.UpdateCloseButton();
                    return;
                }
                if (e.Key == Key.Return)
                {
                    // Return works through the enter counter. Starting from 1, the first Return
                    // only raises it to 2. The next Return sees 2, runs UpdateBetOkPrevBetFunction
                    // when no bet is confirmed, and resets enter to 1. The increment below then
                    // puts it back at 2, so every later Return acts at once.
                    if (this.enter == 2)
                    {
                        if (!this.flagBetOk)
                        {
                            // Checking flagBetOk here keeps the call from being made at all once a
                            // bet has been confirmed; the counter still advances either way.
                            this.UpdateBetOkPrevBetFunction();
                        }
                        this.enter = 1;
                    }
                    this.enter++;
                    return;
                }
                // Space and the keypad's decimal key both lead to the same take action, which
                // itself returns early unless there is a win to collect.
                if (e.Key == Key.Space)
                {
                    this.UpdateTakeButton();
                    return;
                }
                if (e.Key == Key.Decimal)
                {
                    this.UpdateTakeButton();
                    return;
                }
                if (e.Key == Key.B)
                {
                    // B starts the fast-bet path. Releasing B in Roulette_KeyUp, or any
                    // left-button release, ends it again.
                    this.KeyBetFuntction();
                }
            }
        }

        /// <summary>
        /// Releasing B ends fast betting. It clears m_FastBet and FlagFastBet, stops timer_bet, and
        /// resets the per-spot state for all 159 indices. Releases of other keys are ignored.
        /// </summary>
        private void Roulette_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.B)
            {
                this.m_FastBet = 0;
                this.FlagFastBet = false;
                this.timer_bet.Stop();
                // The bound of 159 covers indices 0 to 158, the same range that
                // Roulette_MouseLeftButtonUp can set. It must match the sizes of flag_mseup and
                // array_bet.
                for (int i = 0; i < 159; i++)
                {
                    this.flag_mseup[i] = true;
                    this.array_bet[i] = 0;
                }
            }
        }

        /// <summary>
        /// Confirms a bet in one of two ways: it re-places the previous round's stored bet when the
        /// table is empty, or it passes a current bet of at least Min_Bet to funBetOk.
        /// Roulette_KeyDown calls it through the Return key. Any call that gets past the first
        /// guard stops timer_bet before anything else happens.
        /// </summary>
        private void UpdateBetOkPrevBetFunction
        (
        )
        {
            // Nothing happens unless flagupbetok is set, the wheel is not rotating, and there is
            // either a stored previous total or a current bet above zero. The confirm path below
            // clears flagupbetok, so later calls stop here until it is set again.
            if (this.flagupbetok && !this.flagwheelrotation && (this.m_totprevbet != 0 || this.totalbet > 0))
            {
                this.timer_bet.Stop();
                // Either total reaching Min_Bet is enough to continue. Example with Min_Bet 10: a
                // previous total of 25 passes even when the current bet is 0, while totals of 5
                // and 0 fall through to the message at the end.
                if (this.m_totprevbet >= this.Min_Bet || this.totalbet >= this.Min_Bet)
                {
                    // All three checks must hold. When WheelTime is 10 or less, winningvalue is
                    // not 0, or the bet is already confirmed, the method ends with the timer
                    // stopped and no message shown.
                    if (this.WheelTime > 10 && this.winningvalue == 0 && !this.flagBetOk)
                    {
                        // BetFunction runs before the repeat test, so the totalbet read just below
                        // is the value left after that call.
                        this.BetFunction();
                        // Repeat path: a previous bet exists, its stored total is nonzero, and
                        // nothing is on the table now.
                        if (this.flagpreviousbet && this.m_totprevbet != 0 && this.totalbet == 0)
                        {
                            // The credit check compares the stored total m_totprevbet with
                            // val_score and Min_Bet, not the sum of the previousbetval entries
                            // that are restored below.
                            if (this.m_totprevbet <= this.val_score && this.m_totprevbet >= this.Min_Bet)
                            {
                                // Each spot with a positive previous amount gets its chip image
                                // shown, its text set to that amount and betval set to it, and the
                                // amount is added to totalbet. Spots with 0 keep their current
                                // image, text and betval.
                                for (int i = 0; i < 159; i++)
                                {
                                    if (this.previousbetval[i] > 0)
                                    {
                                        this.imgbet[i].Visibility = Visibility.Visible;
                                        this.txtbet[i].Text = Convert.ToString(this.previousbetval[i]);
                                        this.betval[i] = this.previousbetval[i];
                                        this.totalbet += this.previousbetval[i];
                                    }
                                }
                                this.txttotalbet.Text = Convert.ToString(this.totalbet);
                                // totalbet was 0 on entry to this branch, so the amount deducted
                                // here is exactly the restored sum. Example: previous amounts of
                                // 20 and 30 on two spots make totalbet 50, and a val_score of 200
                                // becomes 150, shown as "150.00".
                                this.val_score -= (double)this.totalbet;
                                this.txtcredit.Text = string.Format("{0:f2}", this.val_score);
                                this.timer_outputno_glow.Stop();
                                // winningnumber is used as an index into imgbetbtnglow, so it must
                                // lie within that array. That image is collapsed and
                                // timer_outputno_glow is stopped before timer_betglow starts, so
                                // the two glows do not run together.
                                this.imgbetbtnglow[this.winningnumber].Visibility = Visibility.Collapsed;
                                this.flag_bet = true;
                                this.flag = false;
                                this.timer_betglow.Start();
                            }
                            else
                            {
                                // When the stored bet cannot be re-placed, flag and flag_bet are
                                // set, flagTextBetInput is cleared, and the message gives the
                                // reason. A stored total under Min_Bet is tested first; otherwise
                                // the total must exceed the available credit.
                                this.flag = true;
                                this.flag_bet = true;
                                this.flagTextBetInput = false;
                                if (this.m_totprevbet < this.Min_Bet)
                                {
                                    this.txtMessage.Text = "Your Bet is Less Than Minimum Bet";
                                    this.txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                                }
                                else
                                {
                                    this.txtMessage.Text = "Your credit points is less than total bet";
                                    this.txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                                }
                            }
                        }
                        else
                        {
                            // Confirm path for a bet already on the table. The output-number glow
                            // is cleared, and flagupbetok becomes false and flagBetOk true before
                            // funBetOk runs, so a second Return is stopped by the guards above.
                            // The return skips the minimum-bet message below.
                            if (!this.flagBetOk && this.totalbet > 0 && this.totalbet >= this.Min_Bet)
                            {
                                this.timer_outputno_glow.Stop();
                                this.imgbetbtnglow[this.winningnumber].Visibility = Visibility.Collapsed;
                                this.flagupbetok = false;
                                this.flagBetOk = true;
                                this.funBetOk();
                                return ;
                            }
                            // Reached when the current bet is under Min_Bet, including a current
                            // bet of 0 when no previous bet is to be repeated.
                            if (this.totalbet < this.Min_Bet)
                            {
                                this.txtMessage.Text = "Your Bet is Less Than Minimum Bet";
                                this.txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                            }
                        }
                    }
                }
                else
                {
                    // Neither the stored previous total nor the current bet reaches Min_Bet.
                    this.txtMessage.Text = "Your Bet is Less Than Minimum Bet";
                    this.txtMessage.Foreground = new SolidColorBrush(Color.FromArgb(250, 23, 225, 23));
                }
            }
        }

        /// <summary>
        /// Starts collecting a win. It returns at once unless winningvalue is above zero and
        /// flagtake is set.
        /// </summary>
        private void UpdateTakeButton
        (
        )
        {
            if (this.winningvalue <= 0 || !this.flagtake)
            {
                return;
            }
            // flagtake is cleared before any other step, so another Space or Decimal press during
            // the transfer finds it false and returns. chktaketransfer is set, CreateTakeData
            // runs, and the message is emptied before SendTakeData is called.
            this.flagtake = false;
            this.chktaketransfer = true;
            this.CreateTakeData();
            this.txtMessage.Text = "";
            this.SendTakeData();
        }

        /// <summary>
        /// Sends WinAmount to the service and reports the outcome through ResponceRecieved. Callers
        /// on the UI thread get an immediate return while the work continues on another thread.
        /// </summary>
        private void SendTakeData()
        {
            // When called on the window's dispatcher thread, the method starts itself again on a
            // new thread and returns. The blocking service call therefore never runs on the UI
            // thread, and the second run, on a different thread, goes past this check. Threads
            // created this way are foreground threads by default.
            if (base.Dispatcher.Thread == Thread.CurrentThread)
            {
                new Thread(new ThreadStart(SendTakeData)).Start();
                return;
            }
            // By the time the event below is raised, Res holds "OK" or "ERROR". A reply other than
            // "1" ends the process before the event is reached.
            string Res = string.Empty;
            // attemptCounter counts failed attempts. A retry follows while the count is 3 or less,
            // so there are at most four calls: the fourth failure makes it 4 and the loop breaks.
            int attemptCounter = 0;
            while (true)
            {
                // A new client is created on every attempt and closed or aborted in the finally
                // block, so a channel that failed on one attempt is not used again.
                WpfApplication1.ServiceReference1.Service1Client client = new WpfApplication1.ServiceReference1.Service1Client();
                try
                {
                    try
                    {
                        // The request is a single comma-joined string of ClassSession.Designation,
                        // WinAmount, the literal 2 and ClassSession.SessionId, in that order.
                        string s = client.Updateamountfunter(ClassSession.Designation + "," + this.WinAmount.ToString() + ",2," + ClassSession.SessionId);
                        // A "LOU" reply stores "LOU" as the session id and runs UpdateCloseButton
                        // on the UI thread through a blocking Dispatcher.Invoke. Since "LOU" is
                        // not "1", the check that follows then ends the process.
                        if (s == "LOU"){
                            ClassSession.SessionId = "LOU";
                            this.Dispatcher.Invoke(new Action(this.UpdateCloseButton));
                        }
                        // Any reply other than "1" calls Environment.Exit(0), so the process ends
                        // and ResponceRecieved is not raised. On "1", WINPOINT and
                        // FinalUpdateString are cleared and Res becomes "OK".
                        if (s != "1"){
                            Environment.Exit(0);
                        }
                        else{
                            ClassSession.WINPOINT = "";
                            this.FinalUpdateString = "0";
                            Res= "OK";
                        }
                        // These two updates run only after a reply has been read. An exception
                        // from the call skips them, so the retry sends the same WinAmount.
                        // laststatus[6] receives the winning number as text.
                        this.WinAmount = 0;
                        this.laststatus[6] = this.winningnumber.ToString();
                    }
                    catch (Exception)
                    {
                        // On an exception Res becomes "ERROR" and the counter rises. The continue
                        // inside this try still runs the finally block, so the client is closed
                        // before the next attempt.
                        Res = "ERROR";
                        attemptCounter++;
                        if (attemptCounter <= 3)
                        {
                            continue;
                        }
                    }
                }
                finally
                {
                    // Runs on every pass, whether the attempt succeeded, failed or is about to
                    // retry, so each client is released before the next one is created.
                    client.CloseOrAbort();
                }
                // Reached after a successful reply or after the fourth failure. Apart from
                // Environment.Exit, this is the only way out of the loop.
                break;
            }
            // Raises ResponceRecieved with "OK" after a "1" reply, or "ERROR" once the retries are
            // used up. It fires on the worker thread, not on the UI thread.
            this.ResponceRecieved(this, new StringEventArgs(Res.ToString()));
        }
    }
}
