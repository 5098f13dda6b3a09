/*
 * Turns a touch on the roulette window into at most one action by comparing the touch position
 * with fixed pixel rectangles. Bet cells and chips sit in one else-if chain that runs only while
 * four state flags and WheelTime allow it. The first matching rectangle wins and passes either a
 * cell index from 0 to 158 to funbet, or a chip index and amount to funMultiplyBetAmt. Four button
 * rectangles are then tested outside that gate, and each sets the hand cursor before calling its
 * Update handler. Apart from enter and Cursor, this handler only reads state and leaves every
 * other change to the methods it calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Net.Sockets;
using System.Media;

namespace Evlavo
{
    public partial class roulette : Window
    {
        /// <summary>
        /// Bet cells and chips are tested in one chain that stops at the first hit, and the buttons
        /// are tested afterwards. No button rectangle overlaps any bet or chip rectangle, so a
        /// touch starts at most one action. A touch that lands in a gap between rectangles does
        /// nothing.
        /// </summary>
        private void Window_TouchDown(object sender, TouchEventArgs e)
        {
            // This is assigned before any gate or hit test. Every touch sets it, including a touch
            // that matches no rectangle or arrives while betting is blocked.
            enter = 2;
            // The rest of the method uses only this position. Every rectangle below compares it
            // with literal numbers, so moving or rescaling the layout means changing all of those
            // bounds together.
            TouchPoint pos = e.GetTouchPoint(sender as Image);
            Point mouse = pos.Position;
            // All four conditions must hold: flagBetOk false, flagTextBetInput false, flagtake
            // false and flag_bet true. If any one fails, the whole bet and chip chain is skipped,
            // but the button checks further down still run.
            if (!flagBetOk && !flagTextBetInput && !flagtake && flag_bet)
            {
                // The test is strictly greater than 10. A WheelTime of 10 still blocks bets and
                // chips, and 11 lets them through; the buttons below ignore WheelTime.
                if (WheelTime > 10)
                {
                    //Zahlen
                    if (mouse.X >= 34 && mouse.X <= 65 && mouse.Y >= 552 && mouse.Y <= 570)
                    {
                        // The first column, X 34 to 65, has only three cells (indices 0 to 2). Its
                        // Y bands are 552–570, 507–525 and 462–480, which line up with none of the
                        // six row bands used by the grid that follows.
                        funbet(0);
                    }
                    else if (mouse.X >= 34 && mouse.X <= 65 && mouse.Y >= 507 && mouse.Y <= 525)
                    {
                        funbet(1);
                    }
                    else if (mouse.X >= 34 && mouse.X <= 65 && mouse.Y >= 462 && mouse.Y <= 480)
                    {
                        funbet(2);
                    }
                    else if (mouse.X >= 69 && mouse.X <= 102 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        // Cells 3 to 146 form a grid of 24 columns with six rows each. The row
                        // bands, from bottom to top, are Y 598–616, 568–586, 537–555, 506–524,
                        // 477–495 and 448–466. The index is 3 + 6·column + row, counting both from
                        // 0, with the column starting at X 69 as column 0 and the bottom band as
                        // row 0.
                        funbet(3);
                    }
                    else if (mouse.X >= 69 && mouse.X <= 102 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(4);
                    }
                    else if (mouse.X >= 69 && mouse.X <= 102 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(5);
                    }
                    else if (mouse.X >= 69 && mouse.X <= 102 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(6);
                    }
                    else if (mouse.X >= 69 && mouse.X <= 102 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(7);
                    }
                    else if (mouse.X >= 69 && mouse.X <= 100 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        // This is the only grid cell whose right edge is 100 instead of 102. A
                        // touch at X 101 or 102 in the top band therefore matches no cell, because
                        // the next column only starts at X 105.
                        funbet(8);
                    }
                    else if (mouse.X >= 105 && mouse.X <= 136 && mouse.Y >= 598 && mouse.Y <= 616)
                    { 
                        // Worked example: a touch at (80, 540) fails the first column (X 34–65)
                        // and the Y bands of indices 3 and 4. It then matches X 69–102 with Y
                        // 537–555, so the chain stops at funbet(5) and never reaches this branch.
                        funbet(9);
                    }
                    else if (mouse.X >= 105 && mouse.X <= 136 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(10);
                    }
                    else if (mouse.X >= 105 && mouse.X <= 136 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(11);
                    }
                    else if (mouse.X >= 105 && mouse.X <= 136 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(12);
                    }
                    else if (mouse.X >= 105 && mouse.X <= 136 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(13);
                    }
                    else if (mouse.X >= 105 && mouse.X <= 136 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(14);
                    }
                    else if (mouse.X >= 140 && mouse.X <= 171 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(15);
                    }
                    else if (mouse.X >= 140 && mouse.X <= 171 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(16);
                    }
                    else if (mouse.X >= 140 && mouse.X <= 171 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(17);
                    }
                    else if (mouse.X >= 140 && mouse.X <= 171 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(18);
                    }
                    else if (mouse.X >= 140 && mouse.X <= 171 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(19);
                    }
                    else if (mouse.X >= 140 && mouse.X <= 171 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(20);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(21);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(22);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(23);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(24);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(25);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(26);
                    }
                    else if (mouse.X >= 208 && mouse.X <= 239 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        // This column starts at X 208, right after the previous column's edge of
                        // 207, so there is no whole-pixel gap here. A fractional X between 207 and
                        // 208 still matches neither column. The next column starts at 248, which
                        // leaves an 8-pixel dead strip.
                        funbet(27);
                    }
                    else if (mouse.X >= 208 && mouse.X <= 239 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(28);
                    }
                    else if (mouse.X >= 208 && mouse.X <= 239 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(29);
                    }
                    else if (mouse.X >= 208 && mouse.X <= 239 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(30);
                    }
                    else if (mouse.X >= 208 && mouse.X <= 239 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(31);
                    }
                    else if (mouse.X >= 208 && mouse.X <= 239 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(32);
                    }
                    else if (mouse.X >= 248 && mouse.X <= 279 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(33);
                    }
                    else if (mouse.X >= 248 && mouse.X <= 279 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(34);
                    }
                    else if (mouse.X >= 248 && mouse.X <= 279 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(35);
                    }
                    else if (mouse.X >= 248 && mouse.X <= 279 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(36);
                    }
                    else if (mouse.X >= 248 && mouse.X <= 279 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(37);
                    }
                    else if (mouse.X >= 248 && mouse.X <= 279 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(38);
                    }
                    else if (mouse.X >= 284 && mouse.X <= 315 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        // By the formula, the column starting at X 284 is column 6, so its cells
                        // run from 3 + 36 = 39 at the bottom band to 44 at the top band.
                        funbet(39);
                    }
                    else if (mouse.X >= 284 && mouse.X <= 315 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(40);
                    }
                    else if (mouse.X >= 284 && mouse.X <= 315 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(41);
                    }
                    else if (mouse.X >= 284 && mouse.X <= 315 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(42);
                    }
                    else if (mouse.X >= 284 && mouse.X <= 315 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(43);
                    }
                    else if (mouse.X >= 284 && mouse.X <= 315 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(44);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(45);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(46);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(47);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(48);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(49);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(50);
                    }
                    else if (mouse.X >= 355 && mouse.X <= 386 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(51);
                    }
                    else if (mouse.X >= 355 && mouse.X <= 386 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(52);
                    }
                    else if (mouse.X >= 355 && mouse.X <= 386 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(53);
                    }
                    else if (mouse.X >= 355 && mouse.X <= 386 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(54);
                    }
                    else if (mouse.X >= 355 && mouse.X <= 386 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(55);
                    }
                    else if (mouse.X >= 355 && mouse.X <= 386 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(56);
                    }
                    else if (mouse.X >= 391 && mouse.X <= 422 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(57);
                    }
                    else if (mouse.X >= 391 && mouse.X <= 422 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(58);
                    }
                    else if (mouse.X >= 391 && mouse.X <= 422 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(59);
                    }
                    else if (mouse.X >= 391 && mouse.X <= 422 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(60);
                    }
                    else if (mouse.X >= 391 && mouse.X <= 422 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(61);
                    }
                    else if (mouse.X >= 391 && mouse.X <= 422 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(62);
                    }
                    else if (mouse.X >= 427 && mouse.X <= 458 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(63);
                    }
                    else if (mouse.X >= 427 && mouse.X <= 458 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(64);
                    }
                    else if (mouse.X >= 427 && mouse.X <= 458 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(65);
                    }
                    else if (mouse.X >= 427 && mouse.X <= 458 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(66);
                    }
                    else if (mouse.X >= 427 && mouse.X <= 458 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(67);
                    }
                    else if (mouse.X >= 427 && mouse.X <= 458 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(68);
                    }
                    else if (mouse.X >= 463 && mouse.X <= 494 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        // Column 11 starts at X 463, giving 3 + 66 = 69 for the bottom band. A
                        // touch at (470, 600) reaches this branch only after every earlier
                        // column's X range has failed.
                        funbet(69);
                    }
                    else if (mouse.X >= 463 && mouse.X <= 494 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(70);
                    }
                    else if (mouse.X >= 463 && mouse.X <= 494 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(71);
                    }
                    else if (mouse.X >= 463 && mouse.X <= 494 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(72);
                    }
                    else if (mouse.X >= 463 && mouse.X <= 494 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(73);
                    }
                    else if (mouse.X >= 463 && mouse.X <= 494 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(74);
                    }
                    else if (mouse.X >= 499 && mouse.X <= 530 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(75);
                    }
                    else if (mouse.X >= 499 && mouse.X <= 530 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(76);
                    }
                    else if (mouse.X >= 499 && mouse.X <= 530 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(77);
                    }
                    else if (mouse.X >= 499 && mouse.X <= 530 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(78);
                    }
                    else if (mouse.X >= 499 && mouse.X <= 530 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(79);
                    }
                    else if (mouse.X >= 499 && mouse.X <= 530 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(80);
                    }
                    else if (mouse.X >= 535 && mouse.X <= 566 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(81);
                    }
                    else if (mouse.X >= 535 && mouse.X <= 566 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(82);
                    }
                    else if (mouse.X >= 535 && mouse.X <= 566 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(83);
                    }
                    else if (mouse.X >= 535 && mouse.X <= 566 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(84);
                    }
                    else if (mouse.X >= 535 && mouse.X <= 566 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(85);
                    }
                    else if (mouse.X >= 535 && mouse.X <= 566 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(86);
                    }
                    else if (mouse.X >= 571 && mouse.X <= 602 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(87);
                    }
                    else if (mouse.X >= 571 && mouse.X <= 602 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(88);
                    }
                    else if (mouse.X >= 571 && mouse.X <= 602 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(89);
                    }
                    else if (mouse.X >= 571 && mouse.X <= 602 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(90);
                    }
                    else if (mouse.X >= 571 && mouse.X <= 602 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(91);
                    }
                    else if (mouse.X >= 571 && mouse.X <= 602 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(92);
                    }
                    else if (mouse.X >= 607 && mouse.X <= 638 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(93);
                    }
                    else if (mouse.X >= 607 && mouse.X <= 638 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(94);
                    }
                    else if (mouse.X >= 607 && mouse.X <= 638 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(95);
                    }
                    else if (mouse.X >= 607 && mouse.X <= 638 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(96);
                    }
                    else if (mouse.X >= 607 && mouse.X <= 638 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(97);
                    }
                    else if (mouse.X >= 607 && mouse.X <= 638 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(98);
                    }
                    else if (mouse.X >= 642 && mouse.X <= 673 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        // Column 16 starts at X 642: 3 + 96 = 99 at the bottom, up to 104 at Y
                        // 448–466. The column widths vary between 31 and 33 pixels and the gaps
                        // between columns are uneven, so the bounds cannot be computed from one
                        // fixed step.
                        funbet(99);
                    }
                    else if (mouse.X >= 642 && mouse.X <= 673 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(100);
                    }
                    else if (mouse.X >= 642 && mouse.X <= 673 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(101);
                    }
                    else if (mouse.X >= 642 && mouse.X <= 673 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(102);
                    }
                    else if (mouse.X >= 642 && mouse.X <= 673 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(103);
                    }
                    else if (mouse.X >= 642 && mouse.X <= 673 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(104);
                    }
                    else if (mouse.X >= 678 && mouse.X <= 709 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(105);
                    }
                    else if (mouse.X >= 678 && mouse.X <= 709 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(106);
                    }
                    else if (mouse.X >= 678 && mouse.X <= 709 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(107);
                    }
                    else if (mouse.X >= 678 && mouse.X <= 709 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(108);
                    }
                    else if (mouse.X >= 678 && mouse.X <= 709 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(109);
                    }
                    else if (mouse.X >= 678 && mouse.X <= 709 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(110);
                    }
                    else if (mouse.X >= 714 && mouse.X <= 745 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(111);
                    }
                    else if (mouse.X >= 714 && mouse.X <= 745 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(112);
                    }
                    else if (mouse.X >= 714 && mouse.X <= 745 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(113);
                    }
                    else if (mouse.X >= 714 && mouse.X <= 745 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(114);
                    }
                    else if (mouse.X >= 714 && mouse.X <= 745 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(115);
                    }
                    else if (mouse.X >= 714 && mouse.X <= 745 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(116);
                    }
                    else if (mouse.X >= 750 && mouse.X <= 781 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(117);
                    }
                    else if (mouse.X >= 750 && mouse.X <= 781 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(118);
                    }
                    else if (mouse.X >= 750 && mouse.X <= 781 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(119);
                    }
                    else if (mouse.X >= 750 && mouse.X <= 781 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(120);
                    }
                    else if (mouse.X >= 750 && mouse.X <= 781 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(121);
                    }
                    else if (mouse.X >= 750 && mouse.X <= 781 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(122);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(123);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(124);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(125);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(126);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(127);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(128);
                    }
                    else if (mouse.X >= 822 && mouse.X <= 853 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(129);
                    }
                    else if (mouse.X >= 822 && mouse.X <= 853 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(130);
                    }
                    else if (mouse.X >= 822 && mouse.X <= 853 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(131);
                    }
                    else if (mouse.X >= 822 && mouse.X <= 853 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(132);
                    }
                    else if (mouse.X >= 822 && mouse.X <= 853 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(133);
                    }
                    else if (mouse.X >= 822 && mouse.X <= 853 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(134);
                    }
                    else if (mouse.X >= 858 && mouse.X <= 889 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        funbet(135);
                    }
                    else if (mouse.X >= 858 && mouse.X <= 889 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(136);
                    }
                    else if (mouse.X >= 858 && mouse.X <= 889 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(137);
                    }
                    else if (mouse.X >= 858 && mouse.X <= 889 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(138);
                    }
                    else if (mouse.X >= 858 && mouse.X <= 889 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(139);
                    }
                    else if (mouse.X >= 858 && mouse.X <= 889 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(140);
                    }
                    else if (mouse.X >= 895 && mouse.X <= 926 && mouse.Y >= 598 && mouse.Y <= 616)
                    {
                        // This is the last grid column, column 23 at X 895–926. It covers indices
                        // 141 to 146, which ends the 24×6 block at 3 + 144 − 1 = 146.
                        funbet(141);
                    }
                    else if (mouse.X >= 895 && mouse.X <= 926 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        funbet(142);
                    }
                    else if (mouse.X >= 895 && mouse.X <= 926 && mouse.Y >= 537 && mouse.Y <= 555)
                    {
                        funbet(143);
                    }
                    else if (mouse.X >= 895 && mouse.X <= 926 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(144);
                    }
                    else if (mouse.X >= 895 && mouse.X <= 926 && mouse.Y >= 477 && mouse.Y <= 495)
                    {
                        funbet(145);
                    }
                    else if (mouse.X >= 895 && mouse.X <= 926 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(146);
                    }
                    else if (mouse.X >= 964 && mouse.X <= 995 && mouse.Y >= 568 && mouse.Y <= 586)
                    {
                        // Indices 147 to 149 share X 964–995 but use only three of the six grid
                        // bands: 568, 506 and 448. A touch in that column inside the 598, 537 or
                        // 477 bands matches nothing.
                        funbet(147);
                    }
                    else if (mouse.X >= 964 && mouse.X <= 995 && mouse.Y >= 506 && mouse.Y <= 524)
                    {
                        funbet(148);
                    }
                    else if (mouse.X >= 964 && mouse.X <= 995 && mouse.Y >= 448 && mouse.Y <= 466)
                    {
                        funbet(149);
                    }
                    else if (mouse.X >= 210 && mouse.X <= 241 && mouse.Y >= 628 && mouse.Y <= 646)
                    {
                        // Indices 150 to 152 lie in a band at Y 628–646, below the grid. Their X
                        // ranges start at 210, 498 and 786. The 786–817 range is also a grid
                        // column's X range, so only Y separates index 152 from indices 123 to 128.
                        funbet(150);
                    }
                    else if (mouse.X >= 498 && mouse.X <= 529 && mouse.Y >= 628 && mouse.Y <= 646)
                    {
                        funbet(151);
                    }
                    else if (mouse.X >= 786 && mouse.X <= 817 && mouse.Y >= 628 && mouse.Y <= 646)
                    {
                        funbet(152);
                    }
                    else if (mouse.X >= 176 && mouse.X <= 207 && mouse.Y >= 670 && mouse.Y <= 688)
                    {
                        // Indices 153 to 158 lie in a lower band at Y 670–688, with uneven X
                        // starts of 176, 319, 438, 555, 681 and 818. Index 158 is the last bet
                        // branch; a touch in this band outside those six ranges falls through to
                        // the chip tests and matches nothing.
                        funbet(153);
                    }
                    else if (mouse.X >= 319 && mouse.X <= 350 && mouse.Y >= 670 && mouse.Y <= 688)
                    {
                        funbet(154);
                    }
                    else if (mouse.X >= 438 && mouse.X <= 469 && mouse.Y >= 670 && mouse.Y <= 688)
                    {
                        funbet(155);
                    }
                    else if (mouse.X >= 555 && mouse.X <= 586 && mouse.Y >= 670 && mouse.Y <= 688)
                    {
                        funbet(156);
                    }
                    else if (mouse.X >= 681 && mouse.X <= 712 && mouse.Y >= 670 && mouse.Y <= 688)
                    {
                        funbet(157);
                    }
                    else if (mouse.X >= 818 && mouse.X <= 849 && mouse.Y >= 670 && mouse.Y <= 688)
                    {
                        funbet(158);
                    }
                    //Chip
                    else if (mouse.X >= 1 && mouse.X <= 72 && mouse.Y >= 319 && mouse.Y <= 372)
                    {
                        // The chips form a 2×4 block of cells 71 pixels wide at X 1–285. The calls
                        // pass a chip index from 0 to 7 and the amounts 1, 5, 10, 50, 100, 500,
                        // 1000 and MaxBet. Neighbouring cells share inclusive borders, so the
                        // earlier branch takes the border: (72, 340) gives funMultiplyBetAmt(0,
                        // 1), not (1, 5).
                        funMultiplyBetAmt(0, 1);
                    }
                    else if (mouse.X >= 72 && mouse.X <= 143 && mouse.Y >= 319 && mouse.Y <= 372)
                    {
                        funMultiplyBetAmt(1, 5);
                    }
                    else if (mouse.X >= 143 && mouse.X <= 214 && mouse.Y >= 319 && mouse.Y <= 372)
                    {
                        funMultiplyBetAmt(2, 10);
                    }
                    else if (mouse.X >= 214 && mouse.X <= 285 && mouse.Y >= 319 && mouse.Y <= 372)
                    {
                        funMultiplyBetAmt(3, 50);
                    }
                    else if (mouse.X >= 1 && mouse.X <= 72 && mouse.Y >= 370 && mouse.Y <= 423)
                    {
                        // This second chip row (Y 370–423) overlaps the first row (Y 319–372) at Y
                        // 370 to 372, and the first row wins there. For example, (100, 371) gives
                        // funMultiplyBetAmt(1, 5), not (5, 500).
                        funMultiplyBetAmt(4, 100);
                    }
                    else if (mouse.X >= 72 && mouse.X <= 143 && mouse.Y >= 370 && mouse.Y <= 423)
                    {
                        funMultiplyBetAmt(5, 500);
                    }
                    else if (mouse.X >= 143 && mouse.X <= 214 && mouse.Y >= 370 && mouse.Y <= 423)
                    {
                        funMultiplyBetAmt(6, 1000);
                    }
                    else if (mouse.X >= 214 && mouse.X <= 285 && mouse.Y >= 370 && mouse.Y <= 423)
                    {
                        // The amount for the last chip is read from MaxBet at the moment of the
                        // touch, so it follows whatever value that field holds then. The other
                        // seven amounts are literals.
                        funMultiplyBetAmt(7, MaxBet);
                    }
                }
            }
            //BetOk Button
            if (mouse.X >= 900 && mouse.X <= 1024 && mouse.Y >= 334 && mouse.Y <= 380)
            {
                // The button tests sit outside both gates and use separate if statements rather
                // than else-if. Their rectangles don't overlap one another, so one touch still
                // triggers at most one button. The cursor is set to Hand before the handler runs
                // and is not reset here.
                this.Cursor = Cursors.Hand;
                // BetOk needs no flag, so this call runs even while flagBetOk is true or WheelTime
                // is 10 or less.
                UpdateBetOkPrevBetFunction();
            }
            //Take Button
            if (flagtake && mouse.X >= 770 && mouse.X <= 894 && mouse.Y >= 334 && mouse.Y <= 380)
            {
                // Take requires flagtake to be true, the opposite of what the bet gate requires.
                // On any touch where Take can fire, the bet and chip chain above has already been
                // skipped.
                this.Cursor = Cursors.Hand;
                UpdateTakeButton();
            }
            //Cancel Button
            if (mouse.X >= 820 && mouse.X <= 970 && mouse.Y >= 390 && mouse.Y <= 420)
            {
                // Cancel has no flag condition. Its X range of 820–970 overlaps the BetOk and Take
                // ranges, but its Y band of 390–420 sits below their 334–380 band, so it never
                // fires together with either of them.
                this.Cursor = Cursors.Hand;
                UpdateCancelButton();
            }
            //Close Button
            if (mouse.X >= 892 && mouse.X <= 1024 && mouse.Y >= 720 && mouse.Y <= 768)
            {
                // Close covers the bottom-right area at X 892–1024 and Y 720–768. It has no flag
                // or WheelTime condition, and every bet rectangle ends at Y 688 or above, so this
                // rectangle only ever reaches this handler.
                this.Cursor = Cursors.Hand;
                UpdateCloseButton();
            }
        }
    }
    
}
