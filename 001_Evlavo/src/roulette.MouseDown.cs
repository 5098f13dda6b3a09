/*
 * Turns left mouse presses on the roulette window into actions by testing the click position
 * against fixed rectangles on parentCanvas. While betting is open, a press inside one of 159 table
 * cells calls funbet with that cell's index. A press on one of eight amount buttons calls
 * funMultiplyBetAmt with a slot number and an amount. The OK/previous-bet, take, cancel and close
 * buttons are tested afterwards, each in its own if, whatever the betting state. NewBetFun
 * rewrites the per-cell arrays flag_mseup and array_bet so that only one index holds a bet marker,
 * and both arrays must have at least 159 entries.
 */
using System.Windows;

namespace Evlavo
{
    public partial class roulette:Window
    {
        /// <summary>
        /// Marks one cell as the only bet by walking indices 0 to 158. At para it sets array_bet to
        /// 1 and flag_mseup to false, and everywhere else it sets 0 and true. A para outside 0..158
        /// matches no index, so every cell is cleared and none is set. Example: NewBetFun(11)
        /// leaves array_bet[11] = 1, flag_mseup[11] = false, and the other 158 entries at 0 and
        /// true.
        /// </summary>
        private void NewBetFun(int para)
        {
            // The bound 159 equals the number of cell indices the handler below passes to funbet
            // (0 to 158). If either array has fewer than 159 entries, this loop throws
            // IndexOutOfRangeException partway through.
            for(int i=0;i<159;i++)
            {
                // Every index is written on each call, so markers left from earlier calls are
                // overwritten rather than added to.
                if(i==para)
                {
                    flag_mseup[i]=false;
                    array_bet[i]=1;
                }
                else
                {
                    flag_mseup[i]=true;
                    array_bet[i]=0;
                }
            }
        }



        /// <summary>
        /// Reads the press position once and checks it against rectangles in a fixed order. Inside
        /// the else-if chain the first match wins wherever two rectangles share an edge. All bounds
        /// are inclusive on both sides, so a cell spanning X 105..136 is 32 units wide.
        /// </summary>
        private void Roulette_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // enter is set to 2 on every left press before any test, so it changes even when the
            // click lands on nothing.
            enter = 2;
            // The position is relative to parentCanvas, so all the fixed coordinates below are in
            // that canvas's units and follow its layout, not the window's outer edge.
            System.Windows.Point mouse_pos = e.GetPosition(parentCanvas);
            // Cell and amount clicks count only when flagBetOk, flagTextBetInput and flagtake are
            // all false, flag_bet is true, and WheelTime is strictly above 10. A WheelTime of
            // exactly 10 blocks them. When this guard fails, execution still reaches the button
            // tests after the block.
            if (flagBetOk == false && flagTextBetInput == false && flagtake == false && flag_bet == true && WheelTime > 10)
            {

                if (mouse_pos.X >= 34 && mouse_pos.X <= 65 && mouse_pos.Y >= 552 && mouse_pos.Y <= 570)
                {
                    // Indices 0 to 2 form one column at X 34..65, numbered from the bottom up: 0
                    // at Y 552..570, 1 at 507..525, 2 at 462..480. These Y bands do not match the
                    // six-row grid that follows.
                    funbet(0);
                }

                else if (mouse_pos.X >= 34 && mouse_pos.X <= 65 && mouse_pos.Y >= 507 && mouse_pos.Y <= 525)

                {
                    funbet(1);
                }

                else if (mouse_pos.X >= 34 && mouse_pos.X <= 65 && mouse_pos.Y >= 462 && mouse_pos.Y <= 480)
                {
                    funbet(2);
                }

                else if (mouse_pos.X >= 69 && mouse_pos.X <= 102 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // This starts the 24-column grid, indices 3 to 146. Each column has six rows
                    // 18 units tall, and index = 3 + 6 × column + row. Row 0 is the lowest band (Y
                    // 598..616) and row 5 is the highest (Y 448..466). Example: a click at (120,
                    // 540) is in column 1 (X 105..136) and row 2 (Y 537..555), which gives 3 + 6 +
                    // 2 = 11.
                    funbet(3);
                }
                else if (mouse_pos.X >= 69 && mouse_pos.X <= 102 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    // The row bands from 1 to 5 are Y 568..586, 537..555, 506..524, 477..495 and
                    // 448..466. Clicks in the gaps between bands, such as Y 590, match no cell and
                    // the chain falls through.
                    funbet(4);
                }
                else if (mouse_pos.X >= 69 && mouse_pos.X <= 102 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(5);
                }
                else if (mouse_pos.X >= 69 && mouse_pos.X <= 102 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(6);
                }
                else if (mouse_pos.X >= 69 && mouse_pos.X <= 102 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(7);
                }
                else if (mouse_pos.X >= 69 && mouse_pos.X <= 100 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(8);
                }
                else if (mouse_pos.X >= 105 && mouse_pos.X <= 136 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 1 spans X 105..136 and holds indices 9 to 14. X 103 and 104 lie
                    // between columns 0 and 1 and hit no cell.
                    funbet(9);
                }
                else if (mouse_pos.X >= 105 && mouse_pos.X <= 136 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(10);
                }
                else if (mouse_pos.X >= 105 && mouse_pos.X <= 136 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(11);
                }
                else if (mouse_pos.X >= 105 && mouse_pos.X <= 136 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(12);
                }
                else if (mouse_pos.X >= 105 && mouse_pos.X <= 136 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(13);
                }
                else if (mouse_pos.X >= 105 && mouse_pos.X <= 136 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(14);
                }
                else if (mouse_pos.X >= 140 && mouse_pos.X <= 171 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 2 spans X 140..171 and holds indices 15 to 20, from bottom to top.
                    funbet(15);
                }
                else if (mouse_pos.X >= 140 && mouse_pos.X <= 171 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(16);
                }
                else if (mouse_pos.X >= 140 && mouse_pos.X <= 171 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(17);
                }
                else if (mouse_pos.X >= 140 && mouse_pos.X <= 171 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(18);
                }
                else if (mouse_pos.X >= 140 && mouse_pos.X <= 171 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(19);
                }
                else if (mouse_pos.X >= 140 && mouse_pos.X <= 171 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(20);
                }
                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 3 spans X 176..207 and holds indices 21 to 26.
                    funbet(21);
                }
                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(22);
                }
                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(23);
                }
                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(24);
                }
                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(25);
                }
                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(26);
                }
                else if (mouse_pos.X >= 208 && mouse_pos.X <= 239 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 4 spans X 208..239 and holds indices 27 to 32. Its left edge is one
                    // unit past column 3's right edge, so no gap separates those two columns.
                    funbet(27);
                }
                else if (mouse_pos.X >= 208 && mouse_pos.X <= 239 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(28);
                }
                else if (mouse_pos.X >= 208 && mouse_pos.X <= 239 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(29);
                }
                else if (mouse_pos.X >= 208 && mouse_pos.X <= 239 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(30);
                }
                else if (mouse_pos.X >= 208 && mouse_pos.X <= 239 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(31);
                }
                else if (mouse_pos.X >= 208 && mouse_pos.X <= 239 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(32);
                }
                else if (mouse_pos.X >= 248 && mouse_pos.X <= 279 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 5 spans X 248..279 and holds indices 33 to 38. From here on, column
                    // starts are 35 or 36 units apart.
                    funbet(33);
                }
                else if (mouse_pos.X >= 248 && mouse_pos.X <= 279 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(34);
                }
                else if (mouse_pos.X >= 248 && mouse_pos.X <= 279 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(35);
                }
                else if (mouse_pos.X >= 248 && mouse_pos.X <= 279 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(36);
                }
                else if (mouse_pos.X >= 248 && mouse_pos.X <= 279 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(37);
                }
                else if (mouse_pos.X >= 248 && mouse_pos.X <= 279 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(38);
                }
                else if (mouse_pos.X >= 284 && mouse_pos.X <= 315 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 6 spans X 284..315 and holds indices 39 to 44.
                    funbet(39);
                }
                else if (mouse_pos.X >= 284 && mouse_pos.X <= 315 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(40);
                }
                else if (mouse_pos.X >= 284 && mouse_pos.X <= 315 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(41);
                }
                else if (mouse_pos.X >= 284 && mouse_pos.X <= 315 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(42);
                }
                else if (mouse_pos.X >= 284 && mouse_pos.X <= 315 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(43);
                }
                else if (mouse_pos.X >= 284 && mouse_pos.X <= 315 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(44);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 7 spans X 319..350 and holds indices 45 to 50.
                    funbet(45);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(46);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(47);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(48);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(49);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(50);
                }
                else if (mouse_pos.X >= 355 && mouse_pos.X <= 386 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 8 spans X 355..386 and holds indices 51 to 56.
                    funbet(51);
                }
                else if (mouse_pos.X >= 355 && mouse_pos.X <= 386 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(52);
                }
                else if (mouse_pos.X >= 355 && mouse_pos.X <= 386 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(53);
                }
                else if (mouse_pos.X >= 355 && mouse_pos.X <= 386 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(54);
                }
                else if (mouse_pos.X >= 355 && mouse_pos.X <= 386 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(55);
                }
                else if (mouse_pos.X >= 355 && mouse_pos.X <= 386 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(56);
                }
                else if (mouse_pos.X >= 391 && mouse_pos.X <= 422 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 9 spans X 391..422 and holds indices 57 to 62.
                    funbet(57);
                }
                else if (mouse_pos.X >= 391 && mouse_pos.X <= 422 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(58);
                }
                else if (mouse_pos.X >= 391 && mouse_pos.X <= 422 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(59);
                }
                else if (mouse_pos.X >= 391 && mouse_pos.X <= 422 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(60);
                }
                else if (mouse_pos.X >= 391 && mouse_pos.X <= 422 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(61);
                }
                else if (mouse_pos.X >= 391 && mouse_pos.X <= 422 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(62);
                }
                else if (mouse_pos.X >= 427 && mouse_pos.X <= 458 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 10 spans X 427..458 and holds indices 63 to 68.
                    funbet(63);
                }
                else if (mouse_pos.X >= 427 && mouse_pos.X <= 458 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(64);
                }
                else if (mouse_pos.X >= 427 && mouse_pos.X <= 458 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(65);
                }
                else if (mouse_pos.X >= 427 && mouse_pos.X <= 458 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(66);
                }
                else if (mouse_pos.X >= 427 && mouse_pos.X <= 458 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(67);
                }
                else if (mouse_pos.X >= 427 && mouse_pos.X <= 458 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(68);
                }
                else if (mouse_pos.X >= 463 && mouse_pos.X <= 494 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 11 spans X 463..494 and holds indices 69 to 74.
                    funbet(69);
                }
                else if (mouse_pos.X >= 463 && mouse_pos.X <= 494 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(70);
                }
                else if (mouse_pos.X >= 463 && mouse_pos.X <= 494 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(71);
                }
                else if (mouse_pos.X >= 463 && mouse_pos.X <= 494 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(72);
                }
                else if (mouse_pos.X >= 463 && mouse_pos.X <= 494 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(73);
                }
                else if (mouse_pos.X >= 463 && mouse_pos.X <= 494 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(74);
                }
                else if (mouse_pos.X >= 499 && mouse_pos.X <= 530 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 12 spans X 499..530 and holds indices 75 to 80. Example: a click at
                    // (510, 460) is in row 5, giving 3 + 6 × 12 + 5 = 80.
                    funbet(75);
                }
                else if (mouse_pos.X >= 499 && mouse_pos.X <= 530 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(76);
                }
                else if (mouse_pos.X >= 499 && mouse_pos.X <= 530 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(77);
                }
                else if (mouse_pos.X >= 499 && mouse_pos.X <= 530 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(78);
                }
                else if (mouse_pos.X >= 499 && mouse_pos.X <= 530 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(79);
                }
                else if (mouse_pos.X >= 499 && mouse_pos.X <= 530 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(80);
                }
                else if (mouse_pos.X >= 535 && mouse_pos.X <= 566 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 13 spans X 535..566 and holds indices 81 to 86.
                    funbet(81);
                }
                else if (mouse_pos.X >= 535 && mouse_pos.X <= 566 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(82);
                }
                else if (mouse_pos.X >= 535 && mouse_pos.X <= 566 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(83);
                }
                else if (mouse_pos.X >= 535 && mouse_pos.X <= 566 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(84);
                }
                else if (mouse_pos.X >= 535 && mouse_pos.X <= 566 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(85);
                }
                else if (mouse_pos.X >= 535 && mouse_pos.X <= 566 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(86);
                }
                else if (mouse_pos.X >= 571 && mouse_pos.X <= 602 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 14 spans X 571..602 and holds indices 87 to 92.
                    funbet(87);
                }
                else if (mouse_pos.X >= 571 && mouse_pos.X <= 602 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(88);
                }
                else if (mouse_pos.X >= 571 && mouse_pos.X <= 602 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(89);
                }
                else if (mouse_pos.X >= 571 && mouse_pos.X <= 602 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(90);
                }
                else if (mouse_pos.X >= 571 && mouse_pos.X <= 602 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(91);
                }
                else if (mouse_pos.X >= 571 && mouse_pos.X <= 602 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(92);
                }
                else if (mouse_pos.X >= 607 && mouse_pos.X <= 638 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 15 spans X 607..638 and holds indices 93 to 98.
                    funbet(93);
                }
                else if (mouse_pos.X >= 607 && mouse_pos.X <= 638 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(94);
                }
                else if (mouse_pos.X >= 607 && mouse_pos.X <= 638 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(95);
                }
                else if (mouse_pos.X >= 607 && mouse_pos.X <= 638 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(96);
                }
                else if (mouse_pos.X >= 607 && mouse_pos.X <= 638 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(97);
                }
                else if (mouse_pos.X >= 607 && mouse_pos.X <= 638 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(98);
                }
                else if (mouse_pos.X >= 642 && mouse_pos.X <= 673 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 16 spans X 642..673 and holds indices 99 to 104.
                    funbet(99);
                }
                else if (mouse_pos.X >= 642 && mouse_pos.X <= 673 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(100);
                }
                else if (mouse_pos.X >= 642 && mouse_pos.X <= 673 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(101);
                }
                else if (mouse_pos.X >= 642 && mouse_pos.X <= 673 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(102);
                }
                else if (mouse_pos.X >= 642 && mouse_pos.X <= 673 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(103);
                }
                else if (mouse_pos.X >= 642 && mouse_pos.X <= 673 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(104);
                }
                else if (mouse_pos.X >= 678 && mouse_pos.X <= 709 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 17 spans X 678..709 and holds indices 105 to 110.
                    funbet(105);
                }
                else if (mouse_pos.X >= 678 && mouse_pos.X <= 709 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(106);
                }
                else if (mouse_pos.X >= 678 && mouse_pos.X <= 709 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(107);
                }
                else if (mouse_pos.X >= 678 && mouse_pos.X <= 709 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(108);
                }
                else if (mouse_pos.X >= 678 && mouse_pos.X <= 709 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(109);
                }
                else if (mouse_pos.X >= 678 && mouse_pos.X <= 709 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(110);
                }
                else if (mouse_pos.X >= 714 && mouse_pos.X <= 745 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 18 spans X 714..745 and holds indices 111 to 116.
                    funbet(111);
                }
                else if (mouse_pos.X >= 714 && mouse_pos.X <= 745 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(112);
                }
                else if (mouse_pos.X >= 714 && mouse_pos.X <= 745 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(113);
                }
                else if (mouse_pos.X >= 714 && mouse_pos.X <= 745 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(114);
                }
                else if (mouse_pos.X >= 714 && mouse_pos.X <= 745 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(115);
                }
                else if (mouse_pos.X >= 714 && mouse_pos.X <= 745 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(116);
                }
                else if (mouse_pos.X >= 750 && mouse_pos.X <= 781 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 19 spans X 750..781 and holds indices 117 to 122.
                    funbet(117);
                }
                else if (mouse_pos.X >= 750 && mouse_pos.X <= 781 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(118);
                }
                else if (mouse_pos.X >= 750 && mouse_pos.X <= 781 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(119);
                }
                else if (mouse_pos.X >= 750 && mouse_pos.X <= 781 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(120);
                }
                else if (mouse_pos.X >= 750 && mouse_pos.X <= 781 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(121);
                }
                else if (mouse_pos.X >= 750 && mouse_pos.X <= 781 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(122);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 20 spans X 786..817 and holds indices 123 to 128.
                    funbet(123);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(124);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(125);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(126);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(127);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(128);
                }
                else if (mouse_pos.X >= 822 && mouse_pos.X <= 853 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 21 spans X 822..853 and holds indices 129 to 134.
                    funbet(129);
                }
                else if (mouse_pos.X >= 822 && mouse_pos.X <= 853 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(130);
                }
                else if (mouse_pos.X >= 822 && mouse_pos.X <= 853 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(131);
                }
                else if (mouse_pos.X >= 822 && mouse_pos.X <= 853 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(132);
                }
                else if (mouse_pos.X >= 822 && mouse_pos.X <= 853 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(133);
                }
                else if (mouse_pos.X >= 822 && mouse_pos.X <= 853 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(134);
                }
                else if (mouse_pos.X >= 858 && mouse_pos.X <= 889 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 22 spans X 858..889 and holds indices 135 to 140.
                    funbet(135);
                }
                else if (mouse_pos.X >= 858 && mouse_pos.X <= 889 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(136);
                }
                else if (mouse_pos.X >= 858 && mouse_pos.X <= 889 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(137);
                }
                else if (mouse_pos.X >= 858 && mouse_pos.X <= 889 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(138);
                }
                else if (mouse_pos.X >= 858 && mouse_pos.X <= 889 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(139);
                }
                else if (mouse_pos.X >= 858 && mouse_pos.X <= 889 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(140);
                }
                else if (mouse_pos.X >= 895 && mouse_pos.X <= 926 && mouse_pos.Y >= 598 && mouse_pos.Y <= 616)
                {
                    // Column 23 spans X 895..926 and is the last grid column, with indices 3 + 6 ×
                    // 23 = 141 up to 146.
                    funbet(141);
                }
                else if (mouse_pos.X >= 895 && mouse_pos.X <= 926 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    funbet(142);
                }
                else if (mouse_pos.X >= 895 && mouse_pos.X <= 926 && mouse_pos.Y >= 537 && mouse_pos.Y <= 555)
                {
                    funbet(143);
                }
                else if (mouse_pos.X >= 895 && mouse_pos.X <= 926 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(144);
                }
                else if (mouse_pos.X >= 895 && mouse_pos.X <= 926 && mouse_pos.Y >= 477 && mouse_pos.Y <= 495)
                {
                    funbet(145);
                }
                else if (mouse_pos.X >= 895 && mouse_pos.X <= 926 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(146);
                }
                else if (mouse_pos.X >= 964 && mouse_pos.X <= 995 && mouse_pos.Y >= 568 && mouse_pos.Y <= 586)
                {
                    // Indices 147 to 149 share one column at X 964..995. They use only the Y bands
                    // of grid rows 1, 3 and 5 (568..586, 506..524, 448..466), so clicks at the
                    // heights of rows 0, 2 and 4 in that column do nothing.
                    funbet(147);
                }
                else if (mouse_pos.X >= 964 && mouse_pos.X <= 995 && mouse_pos.Y >= 506 && mouse_pos.Y <= 524)
                {
                    funbet(148);
                }
                else if (mouse_pos.X >= 964 && mouse_pos.X <= 995 && mouse_pos.Y >= 448 && mouse_pos.Y <= 466)
                {
                    funbet(149);
                }
                else if (mouse_pos.X >= 210 && mouse_pos.X <= 241 && mouse_pos.Y >= 628 && mouse_pos.Y <= 646)
                {
                    // Indices 150 to 152 form a row below the grid at Y 628..646. The three cells
                    // sit at X 210..241, 498..529 and 786..817.
                    funbet(150);
                }
                else if (mouse_pos.X >= 498 && mouse_pos.X <= 529 && mouse_pos.Y >= 628 && mouse_pos.Y <= 646)
                {
                    funbet(151);
                }
                else if (mouse_pos.X >= 786 && mouse_pos.X <= 817 && mouse_pos.Y >= 628 && mouse_pos.Y <= 646)
                {
                    funbet(152);
                }

                else if (mouse_pos.X >= 176 && mouse_pos.X <= 207 && mouse_pos.Y >= 670 && mouse_pos.Y <= 688)
                {
                    // Indices 153 to 158 form the lowest row, at Y 670..688, with six cells spaced
                    // unevenly in X. Index 158 is the highest that funbet receives and the last
                    // one NewBetFun's loop covers.
                    funbet(153);
                }
                else if (mouse_pos.X >= 319 && mouse_pos.X <= 350 && mouse_pos.Y >= 670 && mouse_pos.Y <= 688)
                {
                    funbet(154);
                }
                else if (mouse_pos.X >= 438 && mouse_pos.X <= 469 && mouse_pos.Y >= 670 && mouse_pos.Y <= 688)
                {
                    funbet(155);
                }
                else if (mouse_pos.X >= 555 && mouse_pos.X <= 586 && mouse_pos.Y >= 670 && mouse_pos.Y <= 688)
                {
                    funbet(156);
                }
                else if (mouse_pos.X >= 681 && mouse_pos.X <= 712 && mouse_pos.Y >= 670 && mouse_pos.Y <= 688)
                {
                    funbet(157);
                }
                else if (mouse_pos.X >= 818 && mouse_pos.X <= 849 && mouse_pos.Y >= 670 && mouse_pos.Y <= 688)
                {
                    funbet(158);
                }


                else if (mouse_pos.X >= 1 && mouse_pos.X <= 72 && mouse_pos.Y >= 319 && mouse_pos.Y <= 372)
                {
                    // The eight amount buttons form a block of four 71-unit columns starting at X
                    // 1 (1..72, 72..143, 143..214, 214..285) and two rows (Y 319..372 and
                    // 370..423). Each button passes a slot number 0 to 7 and an amount. Neighbours
                    // share edges, so the earlier test wins: a click at X 72, Y 350 calls
                    // funMultiplyBetAmt(0, 1), not slot 1.
                    funMultiplyBetAmt(0, 1);
                }
                else if (mouse_pos.X >= 72 && mouse_pos.X <= 143 && mouse_pos.Y >= 319 && mouse_pos.Y <= 372)
                {
                    funMultiplyBetAmt(1, 5);
                }
                else if (mouse_pos.X >= 143 && mouse_pos.X <= 214 && mouse_pos.Y >= 319 && mouse_pos.Y <= 372)
                {
                    funMultiplyBetAmt(2, 10);
                }
                else if (mouse_pos.X >= 214 && mouse_pos.X <= 285 && mouse_pos.Y >= 319 && mouse_pos.Y <= 372)
                {
                    funMultiplyBetAmt(3, 50);
                }
                else if (mouse_pos.X >= 1 && mouse_pos.X <= 72 && mouse_pos.Y >= 370 && mouse_pos.Y <= 423)
                {
                    // The second row starts at Y 370, inside the first row's range of 319..372. A
                    // click at X 100, Y 371 therefore reaches the slot 1 test first and calls
                    // funMultiplyBetAmt(1, 5), not (5, 500).
                    funMultiplyBetAmt(4, 100);
                }
                else if (mouse_pos.X >= 72 && mouse_pos.X <= 143 && mouse_pos.Y >= 370 && mouse_pos.Y <= 423)
                {
                    funMultiplyBetAmt(5, 500);
                }
                else if (mouse_pos.X >= 143 && mouse_pos.X <= 214 && mouse_pos.Y >= 370 && mouse_pos.Y <= 423)
                {
                    funMultiplyBetAmt(6, 1000);
                }
                else if (mouse_pos.X >= 214 && mouse_pos.X <= 285 && mouse_pos.Y >= 370 && mouse_pos.Y <= 423)
                {
                    // Slot 7 passes MaxBet as it stands at the moment of the click, not a fixed
                    // amount like the other seven slots.
                    funMultiplyBetAmt(7, MaxBet);
                }
            }
            // The four button tests below are separate ifs outside the betting guard, so each runs
            // on every press whether or not the flags and WheelTime allowed a cell or amount
            // click. Their rectangles do not overlap the cells or amount buttons, so one press
            // never triggers both.
            if (mouse_pos.X >= 900 && mouse_pos.X <= 1024 && mouse_pos.Y >= 334 && mouse_pos.Y <= 380)
            {
                // The hand cursor is set only when this button is pressed. This handler never
                // resets Cursor afterwards.
                Cursor = System.Windows.Input.Cursors.Hand;
                UpdateBetOkPrevBetFunction();
            }

            // Take is the only button here that also checks a flag, and it needs flagtake to be
            // true. It sits directly left of the OK/previous-bet button at the same height (X
            // 770..894 against 900..1024), so a click at X 895..899 hits neither.
            if (flagtake == true && mouse_pos.X >= 770 && mouse_pos.X <= 894 && mouse_pos.Y >= 334 && mouse_pos.Y <= 380)
            {
                Cursor = System.Windows.Input.Cursors.Hand;
                UpdateTakeButton();
            }

            // Cancel lies below the OK and take buttons at Y 390..420. It overlaps both in X but
            // not in Y, because Y 381..389 separates them, so a press reaches at most one of the
            // three.
            if (mouse_pos.X >= 820 && mouse_pos.X <= 970 && mouse_pos.Y >= 390 && mouse_pos.Y <= 420)
            {
                Cursor = System.Windows.Input.Cursors.Hand;
                UpdateCancelButton();
            }

            // Close sits at the bottom right (X 892..1024, Y 720..768). A press there calls
            // UpdateCloseButton regardless of flagtake, flag_bet or WheelTime.
            if (mouse_pos.X >= 892 && mouse_pos.X <= 1024 && mouse_pos.Y >= 720 && mouse_pos.Y <= 768)
            {
                Cursor = System.Windows.Input.Cursors.Hand;
                UpdateCloseButton();
            }
        }
    }
}
