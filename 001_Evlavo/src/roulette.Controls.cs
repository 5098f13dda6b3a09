/*
 * Builds the roulette window's lookup tables of named controls, image paths and number sets, and
 * handles a change in the window's visibility. InitializeControls fills these arrays and lists,
 * and Window_IsVisibleChanged indexes them, so it must run first. When the window is not hidden,
 * the handler steps the ball, diamond and wheel graphics once and stops the wheel storyboards. It
 * then settles or re-arms bets, keeps a five-entry history of winning numbers, and may refresh
 * that history from the web service. It clears the betting board when winningvalue is zero.
 * EncryptText and DecryptText are a matched pair of password-keyed character shifts, and any
 * exception the dispatcher does not handle ends the process.
 */
using System;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Data.SqlClient;
using Evlavo.App_Code;
using System.Windows.Controls.Primitives;
using WpfApplication1.ServiceReference1;
using System.ServiceModel;
using System.Drawing.Imaging;
using System.Windows.Media.Effects;
using System.Data.OleDb;

namespace Evlavo

{
    public partial class roulette : Window
    {

        //bet amount multiple
        void InitializeControls()
        {
            // Puts the eight coin images into imgBetMultiplyAmt in rising order, Coin1 at index 0
            // up to Coin5000 at index 7, so a coin can be picked by index. The array must already
            // have room for at least eight entries.
            this.imgBetMultiplyAmt[0] = this.Coin1;
            this.imgBetMultiplyAmt[1] = this.Coin5;
            this.imgBetMultiplyAmt[2] = this.Coin10;
            this.imgBetMultiplyAmt[3] = this.Coin50;
            this.imgBetMultiplyAmt[4] = this.Coin100;
            this.imgBetMultiplyAmt[5] = this.Coin500;
            this.imgBetMultiplyAmt[6] = this.Coin1000;
            this.imgBetMultiplyAmt[7] = this.Coin5000;

            // Eighteen diamond frames, with index n holding diamondn.png. The visibility handler
            // wraps diamondcounter back to 0 when it reaches 18 and then loads
            // strdiamondpath[diamondcounter], so the wrap value and the number of paths set here
            // must stay equal. Each path is loaded as an absolute file URI on the C: drive.
            this.strdiamondpath[0] = "C://EvlavoClient//RouletteImages//Diamond//diamond0.png";
            this.strdiamondpath[1] = "C://EvlavoClient//RouletteImages//Diamond//diamond1.png";
            this.strdiamondpath[2] = "C://EvlavoClient//RouletteImages//Diamond//diamond2.png";
            this.strdiamondpath[3] = "C://EvlavoClient//RouletteImages//Diamond//diamond3.png";
            this.strdiamondpath[4] = "C://EvlavoClient//RouletteImages//Diamond//diamond4.png";
            this.strdiamondpath[5] = "C://EvlavoClient//RouletteImages//Diamond//diamond5.png";
            this.strdiamondpath[6] = "C://EvlavoClient//RouletteImages//Diamond//diamond6.png";
            this.strdiamondpath[7] = "C://EvlavoClient//RouletteImages//Diamond//diamond7.png";
            this.strdiamondpath[8] = "C://EvlavoClient//RouletteImages//Diamond//diamond8.png";
            this.strdiamondpath[9] = "C://EvlavoClient//RouletteImages//Diamond//diamond9.png";
            this.strdiamondpath[10] = "C://EvlavoClient//RouletteImages//Diamond//diamond10.png";
            this.strdiamondpath[11] = "C://EvlavoClient//RouletteImages//Diamond//diamond11.png";
            this.strdiamondpath[12] = "C://EvlavoClient//RouletteImages//Diamond//diamond12.png";
            this.strdiamondpath[13] = "C://EvlavoClient//RouletteImages//Diamond//diamond13.png";
            this.strdiamondpath[14] = "C://EvlavoClient//RouletteImages//Diamond//diamond14.png";
            this.strdiamondpath[15] = "C://EvlavoClient//RouletteImages//Diamond//diamond15.png";
            this.strdiamondpath[16] = "C://EvlavoClient//RouletteImages//Diamond//diamond16.png";
            this.strdiamondpath[17] = "C://EvlavoClient//RouletteImages//Diamond//diamond17.png";

            //timing title images
            titlepath[0] = "C://EvlavoClient//RouletteImages//Title//TITLE-1.JPG";
            // Eighteen title image paths, with index n holding TITLE-(n+1).JPG. They follow the
            // same 0 to 17 indexing as the diamond paths.
            titlepath[1] = "C://EvlavoClient//RouletteImages//Title//TITLE-2.JPG";
            titlepath[2] = "C://EvlavoClient//RouletteImages//Title//TITLE-3.JPG";
            titlepath[3] = "C://EvlavoClient//RouletteImages//Title//TITLE-4.JPG";
            titlepath[4] = "C://EvlavoClient//RouletteImages//Title//TITLE-5.JPG";
            titlepath[5] = "C://EvlavoClient//RouletteImages//Title//TITLE-6.JPG";
            titlepath[6] = "C://EvlavoClient//RouletteImages//Title//TITLE-7.JPG";
            titlepath[7] = "C://EvlavoClient//RouletteImages//Title//TITLE-8.JPG";
            titlepath[8] = "C://EvlavoClient//RouletteImages//Title//TITLE-9.JPG";
            titlepath[9] = "C://EvlavoClient//RouletteImages//Title//TITLE-10.JPG";
            titlepath[10] = "C://EvlavoClient//RouletteImages//Title//TITLE-11.JPG";
            titlepath[11] = "C://EvlavoClient//RouletteImages//Title//TITLE-12.JPG";
            titlepath[12] = "C://EvlavoClient//RouletteImages//Title//TITLE-13.JPG";
            titlepath[13] = "C://EvlavoClient//RouletteImages//Title//TITLE-14.JPG";
            titlepath[14] = "C://EvlavoClient//RouletteImages//Title//TITLE-15.JPG";
            titlepath[15] = "C://EvlavoClient//RouletteImages//Title//TITLE-16.JPG";
            titlepath[16] = "C://EvlavoClient//RouletteImages//Title//TITLE-17.JPG";
            titlepath[17] = "C://EvlavoClient//RouletteImages//Title//TITLE-18.JPG";

            // The five elements of the last-numbers strip. The service refresh writes
            // last5winnumber[i] into txtlast5winnumber[i] and positions it from txtleftpos[i], so
            // all three must stay index-aligned for indexes 0 to 4.
            this.txtlast5winnumber[0] = this.txtlast5winnumber1;
            this.txtlast5winnumber[1] = this.txtlast5winnumber2;
            this.txtlast5winnumber[2] = this.txtlast5winnumber3;
            this.txtlast5winnumber[3] = this.txtlast5winnumber4;
            this.txtlast5winnumber[4] = this.txtlast5winnumber5;

            // Appends 38 values, each of 0 through 37 exactly once. Elsewhere in this file, 37 is
            // the winning number that is recorded as "00". Each call appends another 38 values,
            // because the list is not cleared first.
            this.output.Add(37);
            this.output.Add(27);
            this.output.Add(10);
            this.output.Add(25);
            this.output.Add(29);
            this.output.Add(12);
            this.output.Add(8);
            this.output.Add(19);
            this.output.Add(31);
            this.output.Add(18);
            this.output.Add(6);
            this.output.Add(21);
            this.output.Add(33);
            this.output.Add(16);
            this.output.Add(4);
            this.output.Add(23);
            this.output.Add(35);
            this.output.Add(14);
            this.output.Add(2);
            this.output.Add(0);
            this.output.Add(28);
            this.output.Add(9);
            this.output.Add(26);
            this.output.Add(30);
            this.output.Add(11);
            this.output.Add(7);
            this.output.Add(20);
            this.output.Add(32);
            this.output.Add(17);
            this.output.Add(5);
            this.output.Add(22);
            this.output.Add(34);
            this.output.Add(15);
            this.output.Add(3);
            this.output.Add(24);
            this.output.Add(36);
            this.output.Add(13);
            this.output.Add(1);
            // imgbet[i] is the chip image for bet cell i, from Bet1 at index 0 to Bet159 at index
            // 158. The reset loop in the visibility handler walks indexes 0 to 158 and hides each
            // image, so this array needs exactly this order and at least 159 slots.
            this.imgbet[0] = this.Bet1;
            this.imgbet[1] = this.Bet2;
            this.imgbet[2] = this.Bet3;
            this.imgbet[3] = this.Bet4;
            this.imgbet[4] = this.Bet5;
            this.imgbet[5] = this.Bet6;
            this.imgbet[6] = this.Bet7;
            this.imgbet[7] = this.Bet8;
            this.imgbet[8] = this.Bet9;
            this.imgbet[9] = this.Bet10;
            this.imgbet[10] = this.Bet11;
            this.imgbet[11] = this.Bet12;
            this.imgbet[12] = this.Bet13;
            this.imgbet[13] = this.Bet14;
            this.imgbet[14] = this.Bet15;
            this.imgbet[15] = this.Bet16;
            this.imgbet[16] = this.Bet17;
            this.imgbet[17] = this.Bet18;
            this.imgbet[18] = this.Bet19;
            this.imgbet[19] = this.Bet20;
            this.imgbet[20] = this.Bet21;
            this.imgbet[21] = this.Bet22;
            this.imgbet[22] = this.Bet23;
            this.imgbet[23] = this.Bet24;
            this.imgbet[24] = this.Bet25;
            this.imgbet[25] = this.Bet26;
            this.imgbet[26] = this.Bet27;
            this.imgbet[27] = this.Bet28;
            this.imgbet[28] = this.Bet29;
            this.imgbet[29] = this.Bet30;
            this.imgbet[30] = this.Bet31;
            this.imgbet[31] = this.Bet32;
            this.imgbet[32] = this.Bet33;
            this.imgbet[33] = this.Bet34;
            this.imgbet[34] = this.Bet35;
            this.imgbet[35] = this.Bet36;
            this.imgbet[36] = this.Bet37;
            this.imgbet[37] = this.Bet38;
            this.imgbet[38] = this.Bet39;
            this.imgbet[39] = this.Bet40;
            this.imgbet[40] = this.Bet41;
            this.imgbet[41] = this.Bet42;
            this.imgbet[42] = this.Bet43;
            this.imgbet[43] = this.Bet44;
            this.imgbet[44] = this.Bet45;
            this.imgbet[45] = this.Bet46;
            this.imgbet[46] = this.Bet47;
            this.imgbet[47] = this.Bet48;
            this.imgbet[48] = this.Bet49;
            this.imgbet[49] = this.Bet50;
            this.imgbet[50] = this.Bet51;
            this.imgbet[51] = this.Bet52;
            this.imgbet[52] = this.Bet53;
            this.imgbet[53] = this.Bet54;
            this.imgbet[54] = this.Bet55;
            this.imgbet[55] = this.Bet56;
            this.imgbet[56] = this.Bet57;
            this.imgbet[57] = this.Bet58;
            this.imgbet[58] = this.Bet59;
            this.imgbet[59] = this.Bet60;
            this.imgbet[60] = this.Bet61;
            this.imgbet[61] = this.Bet62;
            this.imgbet[62] = this.Bet63;
            this.imgbet[63] = this.Bet64;
            this.imgbet[64] = this.Bet65;
            this.imgbet[65] = this.Bet66;
            this.imgbet[66] = this.Bet67;
            this.imgbet[67] = this.Bet68;
            this.imgbet[68] = this.Bet69;
            this.imgbet[69] = this.Bet70;
            this.imgbet[70] = this.Bet71;
            this.imgbet[71] = this.Bet72;
            this.imgbet[72] = this.Bet73;
            this.imgbet[73] = this.Bet74;
            this.imgbet[74] = this.Bet75;
            this.imgbet[75] = this.Bet76;
            this.imgbet[76] = this.Bet77;
            this.imgbet[77] = this.Bet78;
            this.imgbet[78] = this.Bet79;
            this.imgbet[79] = this.Bet80;
            this.imgbet[80] = this.Bet81;
            this.imgbet[81] = this.Bet82;
            this.imgbet[82] = this.Bet83;
            this.imgbet[83] = this.Bet84;
            this.imgbet[84] = this.Bet85;
            this.imgbet[85] = this.Bet86;
            this.imgbet[86] = this.Bet87;
            this.imgbet[87] = this.Bet88;
            this.imgbet[88] = this.Bet89;
            this.imgbet[89] = this.Bet90;
            this.imgbet[90] = this.Bet91;
            this.imgbet[91] = this.Bet92;
            this.imgbet[92] = this.Bet93;
            this.imgbet[93] = this.Bet94;
            this.imgbet[94] = this.Bet95;
            this.imgbet[95] = this.Bet96;
            this.imgbet[96] = this.Bet97;
            this.imgbet[97] = this.Bet98;
            this.imgbet[98] = this.Bet99;
            this.imgbet[99] = this.Bet100;
            this.imgbet[100] = this.Bet101;
            this.imgbet[101] = this.Bet102;
            this.imgbet[102] = this.Bet103;
            this.imgbet[103] = this.Bet104;
            this.imgbet[104] = this.Bet105;
            this.imgbet[105] = this.Bet106;
            this.imgbet[106] = this.Bet107;
            this.imgbet[107] = this.Bet108;
            this.imgbet[108] = this.Bet109;
            this.imgbet[109] = this.Bet110;
            this.imgbet[110] = this.Bet111;
            this.imgbet[111] = this.Bet112;
            this.imgbet[112] = this.Bet113;
            this.imgbet[113] = this.Bet114;
            this.imgbet[114] = this.Bet115;
            this.imgbet[115] = this.Bet116;
            this.imgbet[116] = this.Bet117;
            this.imgbet[117] = this.Bet118;
            this.imgbet[118] = this.Bet119;
            this.imgbet[119] = this.Bet120;
            this.imgbet[120] = this.Bet121;
            this.imgbet[121] = this.Bet122;
            this.imgbet[122] = this.Bet123;
            this.imgbet[123] = this.Bet124;
            this.imgbet[124] = this.Bet125;
            this.imgbet[125] = this.Bet126;
            this.imgbet[126] = this.Bet127;
            this.imgbet[127] = this.Bet128;
            this.imgbet[128] = this.Bet129;
            this.imgbet[129] = this.Bet130;
            this.imgbet[130] = this.Bet131;
            this.imgbet[131] = this.Bet132;
            this.imgbet[132] = this.Bet133;
            this.imgbet[133] = this.Bet134;
            this.imgbet[134] = this.Bet135;
            this.imgbet[135] = this.Bet136;
            this.imgbet[136] = this.Bet137;
            this.imgbet[137] = this.Bet138;
            this.imgbet[138] = this.Bet139;
            this.imgbet[139] = this.Bet140;
            this.imgbet[140] = this.Bet141;
            this.imgbet[141] = this.Bet142;
            this.imgbet[142] = this.Bet143;
            this.imgbet[143] = this.Bet144;
            this.imgbet[144] = this.Bet145;
            this.imgbet[145] = this.Bet146;
            this.imgbet[146] = this.Bet147;
            this.imgbet[147] = this.Bet148;
            this.imgbet[148] = this.Bet149;
            this.imgbet[149] = this.Bet150;
            this.imgbet[150] = this.Bet151;
            this.imgbet[151] = this.Bet152;
            this.imgbet[152] = this.Bet153;
            this.imgbet[153] = this.Bet154;
            this.imgbet[154] = this.Bet155;
            this.imgbet[155] = this.Bet156;
            this.imgbet[156] = this.Bet157;
            this.imgbet[157] = this.Bet158;
            this.imgbet[158] = this.Bet159;


            // txtbet[i] is the label paired with imgbet[i] and with betval[i]. The reset loop
            // blanks txtbet[i] in the same pass that zeroes betval[i], so shifting an index here
            // would clear a label that does not belong to that cell.
            this.txtbet[0] = this.Txt1;
            this.txtbet[1] = this.Txt2;
            this.txtbet[2] = this.Txt3;
            this.txtbet[3] = this.Txt4;
            this.txtbet[4] = this.Txt5;
            this.txtbet[5] = this.Txt6;
            this.txtbet[6] = this.Txt7;
            this.txtbet[7] = this.Txt8;
            this.txtbet[8] = this.Txt9;
            this.txtbet[9] = this.Txt10;
            this.txtbet[10] = this.Txt11;
            this.txtbet[11] = this.Txt12;
            this.txtbet[12] = this.Txt13;
            this.txtbet[13] = this.Txt14;
            this.txtbet[14] = this.Txt15;
            this.txtbet[15] = this.Txt16;
            this.txtbet[16] = this.Txt17;
            this.txtbet[17] = this.Txt18;
            this.txtbet[18] = this.Txt19;
            this.txtbet[19] = this.Txt20;
            this.txtbet[20] = this.Txt21;
            this.txtbet[21] = this.Txt22;
            this.txtbet[22] = this.Txt23;
            this.txtbet[23] = this.Txt24;
            this.txtbet[24] = this.Txt25;
            this.txtbet[25] = this.Txt26;
            this.txtbet[26] = this.Txt27;
            this.txtbet[27] = this.Txt28;
            this.txtbet[28] = this.Txt29;
            this.txtbet[29] = this.Txt30;
            this.txtbet[30] = this.Txt31;
            this.txtbet[31] = this.Txt32;
            this.txtbet[32] = this.Txt33;
            this.txtbet[33] = this.Txt34;
            this.txtbet[34] = this.Txt35;
            this.txtbet[35] = this.Txt36;
            this.txtbet[36] = this.Txt37;
            this.txtbet[37] = this.Txt38;
            this.txtbet[38] = this.Txt39;
            this.txtbet[39] = this.Txt40;
            this.txtbet[40] = this.Txt41;
            this.txtbet[41] = this.Txt42;
            this.txtbet[42] = this.Txt43;
            this.txtbet[43] = this.Txt44;
            this.txtbet[44] = this.Txt45;
            this.txtbet[45] = this.Txt46;
            this.txtbet[46] = this.Txt47;
            this.txtbet[47] = this.Txt48;
            this.txtbet[48] = this.Txt49;
            this.txtbet[49] = this.Txt50;
            this.txtbet[50] = this.Txt51;
            this.txtbet[51] = this.Txt52;
            this.txtbet[52] = this.Txt53;
            this.txtbet[53] = this.Txt54;
            this.txtbet[54] = this.Txt55;
            this.txtbet[55] = this.Txt56;
            this.txtbet[56] = this.Txt57;
            this.txtbet[57] = this.Txt58;
            this.txtbet[58] = this.Txt59;
            this.txtbet[59] = this.Txt60;
            this.txtbet[60] = this.Txt61;
            this.txtbet[61] = this.Txt62;
            this.txtbet[62] = this.Txt63;
            this.txtbet[63] = this.Txt64;
            this.txtbet[64] = this.Txt65;
            this.txtbet[65] = this.Txt66;
            this.txtbet[66] = this.Txt67;
            this.txtbet[67] = this.Txt68;
            this.txtbet[68] = this.Txt69;
            this.txtbet[69] = this.Txt70;
            this.txtbet[70] = this.Txt71;
            this.txtbet[71] = this.Txt72;
            this.txtbet[72] = this.Txt73;
            this.txtbet[73] = this.Txt74;
            this.txtbet[74] = this.Txt75;
            this.txtbet[75] = this.Txt76;
            this.txtbet[76] = this.Txt77;
            this.txtbet[77] = this.Txt78;
            this.txtbet[78] = this.Txt79;
            this.txtbet[79] = this.Txt80;
            this.txtbet[80] = this.Txt81;
            this.txtbet[81] = this.Txt82;
            this.txtbet[82] = this.Txt83;
            this.txtbet[83] = this.Txt84;
            this.txtbet[84] = this.Txt85;
            this.txtbet[85] = this.Txt86;
            this.txtbet[86] = this.Txt87;
            this.txtbet[87] = this.Txt88;
            this.txtbet[88] = this.Txt89;
            this.txtbet[89] = this.Txt90;
            this.txtbet[90] = this.Txt91;
            this.txtbet[91] = this.Txt92;
            this.txtbet[92] = this.Txt93;
            this.txtbet[93] = this.Txt94;
            this.txtbet[94] = this.Txt95;
            this.txtbet[95] = this.Txt96;
            this.txtbet[96] = this.Txt97;
            this.txtbet[97] = this.Txt98;
            this.txtbet[98] = this.Txt99;
            this.txtbet[99] = this.Txt100;
            this.txtbet[100] = this.Txt101;
            this.txtbet[101] = this.Txt102;
            this.txtbet[102] = this.Txt103;
            this.txtbet[103] = this.Txt104;
            this.txtbet[104] = this.Txt105;
            this.txtbet[105] = this.Txt106;
            this.txtbet[106] = this.Txt107;
            this.txtbet[107] = this.Txt108;
            this.txtbet[108] = this.Txt109;
            this.txtbet[109] = this.Txt110;
            this.txtbet[110] = this.Txt111;
            this.txtbet[111] = this.Txt112;
            this.txtbet[112] = this.Txt113;
            this.txtbet[113] = this.Txt114;
            this.txtbet[114] = this.Txt115;
            this.txtbet[115] = this.Txt116;
            this.txtbet[116] = this.Txt117;
            this.txtbet[117] = this.Txt118;
            this.txtbet[118] = this.Txt119;
            this.txtbet[119] = this.Txt120;
            this.txtbet[120] = this.Txt121;
            this.txtbet[121] = this.Txt122;
            this.txtbet[122] = this.Txt123;
            this.txtbet[123] = this.Txt124;
            this.txtbet[124] = this.Txt125;
            this.txtbet[125] = this.Txt126;
            this.txtbet[126] = this.Txt127;
            this.txtbet[127] = this.Txt128;
            this.txtbet[128] = this.Txt129;
            this.txtbet[129] = this.Txt130;
            this.txtbet[130] = this.Txt131;
            this.txtbet[131] = this.Txt132;
            this.txtbet[132] = this.Txt133;
            this.txtbet[133] = this.Txt134;
            this.txtbet[134] = this.Txt135;
            this.txtbet[135] = this.Txt136;
            this.txtbet[136] = this.Txt137;
            this.txtbet[137] = this.Txt138;
            this.txtbet[138] = this.Txt139;
            this.txtbet[139] = this.Txt140;
            this.txtbet[140] = this.Txt141;
            this.txtbet[141] = this.Txt142;
            this.txtbet[142] = this.Txt143;
            this.txtbet[143] = this.Txt144;
            this.txtbet[144] = this.Txt145;
            this.txtbet[145] = this.Txt146;
            this.txtbet[146] = this.Txt147;
            this.txtbet[147] = this.Txt148;
            this.txtbet[148] = this.Txt149;
            this.txtbet[149] = this.Txt150;
            this.txtbet[150] = this.Txt151;
            this.txtbet[151] = this.Txt152;
            this.txtbet[152] = this.Txt153;
            this.txtbet[153] = this.Txt154;
            this.txtbet[154] = this.Txt155;
            this.txtbet[155] = this.Txt156;
            this.txtbet[156] = this.Txt157;
            this.txtbet[157] = this.Txt158;
            this.txtbet[158] = this.Txt159;
            // Glow images for the board buttons. Indexes 0 to 36 follow the number, and 37 is the
            // 00 button, which matches the 37-for-00 convention used for winning numbers. Indexes
            // 38 to 49 hold, in order: 1st12, 2nd12, 3rd12, 1to18, Even, Red, Black, Odd, 19To36,
            // 2To11, 2To12 and 2To13.
            this.imgbetbtnglow[0] = this.betbtnglow0;
            this.imgbetbtnglow[1] = this.betbtnglow1;
            this.imgbetbtnglow[2] = this.betbtnglow2;
            this.imgbetbtnglow[3] = this.betbtnglow3;
            this.imgbetbtnglow[4] = this.betbtnglow4;
            this.imgbetbtnglow[5] = this.betbtnglow5;
            this.imgbetbtnglow[6] = this.betbtnglow6;
            this.imgbetbtnglow[7] = this.betbtnglow7;
            this.imgbetbtnglow[8] = this.betbtnglow8;
            this.imgbetbtnglow[9] = this.betbtnglow9;
            this.imgbetbtnglow[10] = this.betbtnglow10;
            this.imgbetbtnglow[11] = this.betbtnglow11;
            this.imgbetbtnglow[12] = this.betbtnglow12;
            this.imgbetbtnglow[13] = this.betbtnglow13;
            this.imgbetbtnglow[14] = this.betbtnglow14;
            this.imgbetbtnglow[15] = this.betbtnglow15;
            this.imgbetbtnglow[16] = this.betbtnglow16;
            this.imgbetbtnglow[17] = this.betbtnglow17;
            this.imgbetbtnglow[18] = this.betbtnglow18;
            this.imgbetbtnglow[19] = this.betbtnglow19;
            this.imgbetbtnglow[20] = this.betbtnglow20;
            this.imgbetbtnglow[21] = this.betbtnglow21;
            this.imgbetbtnglow[22] = this.betbtnglow22;
            this.imgbetbtnglow[23] = this.betbtnglow23;
            this.imgbetbtnglow[24] = this.betbtnglow24;
            this.imgbetbtnglow[25] = this.betbtnglow25;
            this.imgbetbtnglow[26] = this.betbtnglow26;
            this.imgbetbtnglow[27] = this.betbtnglow27;
            this.imgbetbtnglow[28] = this.betbtnglow28;
            this.imgbetbtnglow[29] = this.betbtnglow29;
            this.imgbetbtnglow[30] = this.betbtnglow30;
            this.imgbetbtnglow[31] = this.betbtnglow31;
            this.imgbetbtnglow[32] = this.betbtnglow32;
            this.imgbetbtnglow[33] = this.betbtnglow33;
            this.imgbetbtnglow[34] = this.betbtnglow34;
            this.imgbetbtnglow[35] = this.betbtnglow35;
            this.imgbetbtnglow[36] = this.betbtnglow36;
            this.imgbetbtnglow[37] = this.betbtnglow00;
            this.imgbetbtnglow[38] = this.betbtnglow1st12;
            this.imgbetbtnglow[39] = this.betbtnglow2nd12;
            this.imgbetbtnglow[40] = this.betbtnglow3rd12;
            this.imgbetbtnglow[41] = this.betbtnglow1to18;
            this.imgbetbtnglow[42] = this.betbtnglowEven;
            this.imgbetbtnglow[43] = this.betbtnglowRed;
            this.imgbetbtnglow[44] = this.betbtnglowBlack;
            this.imgbetbtnglow[45] = this.betbtnglowOdd;
            this.imgbetbtnglow[46] = this.betbtnglow19To36;
            this.imgbetbtnglow[47] = this.betbtnglow2To11;
            this.imgbetbtnglow[48] = this.betbtnglow2To12;
            this.imgbetbtnglow[49] = this.betbtnglow2To13;




            // The number sets used for colouring. The history refresh fills a number red if it is
            // in outputNoRed, black if it is in outputNoBlack, and yellow otherwise. Each of 1 to
            // 36 is in exactly one of the two lists, 18 in each, so only 0 and 00 (which converts
            // to 0) come out yellow.
            this.outputNoRed.Add(1);
            this.outputNoRed.Add(3);
            this.outputNoRed.Add(5);
            this.outputNoRed.Add(7);
            this.outputNoRed.Add(9);
            this.outputNoRed.Add(12);
            this.outputNoRed.Add(14);
            this.outputNoRed.Add(16);
            this.outputNoRed.Add(18);
            this.outputNoRed.Add(19);
            this.outputNoRed.Add(21);
            this.outputNoRed.Add(23);
            this.outputNoRed.Add(25);
            this.outputNoRed.Add(27);
            this.outputNoRed.Add(30);
            this.outputNoRed.Add(32);
            this.outputNoRed.Add(34);
            this.outputNoRed.Add(36);
            // Eighteen black numbers, which complete 1 to 36 together with the red list above.
            this.outputNoBlack.Add(2);
            this.outputNoBlack.Add(4);
            this.outputNoBlack.Add(6);
            this.outputNoBlack.Add(8);
            this.outputNoBlack.Add(10);
            this.outputNoBlack.Add(11);
            this.outputNoBlack.Add(13);
            this.outputNoBlack.Add(15);
            this.outputNoBlack.Add(17);
            this.outputNoBlack.Add(20);
            this.outputNoBlack.Add(22);
            this.outputNoBlack.Add(24);
            this.outputNoBlack.Add(26);
            this.outputNoBlack.Add(28);
            this.outputNoBlack.Add(29);
            this.outputNoBlack.Add(31);
            this.outputNoBlack.Add(33);
            this.outputNoBlack.Add(35);
        }

        /// <summary>
        /// Undoes EncryptText for the same password. Characters are read with 1-based Mid, and for
        /// each position the key character's code is subtracted from the text character's code. The
        /// result is a string returned as object, so callers must cast it or call ToString.
        /// </summary>
        object DecryptText(String strText, String strPwd)
        {
            String strBuff = "";
            // The password is upper-cased before use, so keys that differ only in letter case give
            // the same output. This must match EncryptText, or the round trip breaks.
            strPwd = Microsoft.VisualBasic.Strings.UCase(strPwd);
            // An empty password skips the loop and returns the text unchanged.
            if (Microsoft.VisualBasic.Strings.Len(strPwd) > 0)
            {
                for (int i = 1; i <= Microsoft.VisualBasic.Strings.Len(strText); i++)
                {
                    // The key index is i % keyLength + 1, which starts one past the first key
                    // character and wraps around. With key "AB" (length 2), i=1 picks 'B' (2), i=2
                    // picks 'A' (1) and i=3 picks 'B' again. EncryptText uses the same formula,
                    // which is why the two cancel out.
                    int cval = Microsoft.VisualBasic.Strings.AscW(Microsoft.VisualBasic.Strings.Mid(strText, i, 1)) - Microsoft.VisualBasic.Strings.AscW(Microsoft.VisualBasic.Strings.Mid(strPwd, i % Microsoft.VisualBasic.Strings.Len(strPwd) + 1, 1));
                    // ChrW turns the difference back into a character, and it is appended. The
                    // output therefore has the same length as strText.
                    strBuff = strBuff + Microsoft.VisualBasic.Strings.ChrW(cval);
                }
            }
            else
            {
                strBuff = strText;
            }

            return (object)strBuff;
        }

        /// <summary>
        /// Mirror of DecryptText: for each position it adds the key character's code to the text
        /// character's code, using the same upper-casing and the same index formula. For example,
        /// text "a" (97) with key "b" uses "B" (66); i=1 gives 1 % 1 + 1 = 1, so the output code is
        /// 97 + 66 = 163. DecryptText with key "b" then gives 163 - 66 = 97 back.
        /// </summary>
        object EncryptText(String strText, String strPwd)
        {
            String strBuff = "";
            strPwd = Microsoft.VisualBasic.Strings.UCase(strPwd);
            if (Microsoft.VisualBasic.Strings.Len(strPwd) > 0)
            {
                for (int i = 1; i <= Microsoft.VisualBasic.Strings.Len(strText); i++)
                {
                    // Each output code is the sum of two character codes, so it can be larger than
                    // any code in the input text.
                    int cval = Microsoft.VisualBasic.Strings.AscW(Microsoft.VisualBasic.Strings.Mid(strText, i, 1)) + Microsoft.VisualBasic.Strings.AscW(Microsoft.VisualBasic.Strings.Mid(strPwd, i % Microsoft.VisualBasic.Strings.Len(strPwd) + 1, 1));
                    strBuff = strBuff + Microsoft.VisualBasic.Strings.ChrW(cval);
                }
            }
            else
            {
                // As in DecryptText, an empty key makes this an identity, so the two functions
                // agree in that case too.
                strBuff = strText;
            }

            return (object)strBuff;
        }

        /// <summary>
        /// Ends the whole process with exit code 0 on any exception that reaches the dispatcher. It
        /// neither marks the exception handled nor shows it first.
        /// </summary>
        private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {

            System.Environment.Exit(0);
        }

        /// <summary>
        /// Handles a visibility change in either direction. funMultiplyBetAmt(0, 1) runs on every
        /// change, including hiding. Everything else runs only when Visibility is not Hidden, which
        /// includes Collapsed as well as Visible.
        /// </summary>
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            funMultiplyBetAmt(0, 1);

            if (this.Visibility != Visibility.Hidden)
            {

                // timer_startwheel is restarted on every non-hidden change, before the spin-stop
                // branch is tested.
                timer_startwheel.Start();
                // && binds tighter than ||, so this reads: (txttest has text and txtwinner parses
                // to 0 and bet_accept) or enter == 0. Evaluation is left to right, so int.Parse
                // runs whenever txttest is non-empty, even when enter is 0, and it throws if
                // txtwinner is not an integer. enter is set to 1 at the end of every non-hidden
                // pass, so after that pass all three conditions are needed.
                if (txttest.Text != String.Empty && int.Parse(txtwinner.Text) == 0 && bet_accept == true || enter == 0)
                {

                    sbWheel.Stop();


                    // cordball holds rows of [left, top]. Column j=0 gives the left value and j=1
                    // the top. k then moves to the next row, so each pass moves the ball by one
                    // row.
                    ball.SetValue(Canvas.LeftProperty, cordball[k, j]);
                    j += 1;
                    ball.SetValue(Canvas.TopProperty, cordball[k, j]);
                    k += 1;

                    // diamondcounter cycles 1, 2, ..., 17, 0, so it always indexes one of the 18
                    // entries in strdiamondpath.
                    diamondcounter += 1;
                    if (diamondcounter == 18) { diamondcounter = 0; }
                    diamond0.Source = new BitmapImage(new Uri(strdiamondpath[diamondcounter]));

                    // The wheel is set to counterwheel, and counterwheel is then lowered by
                    // wheelincrement. The next pass therefore turns the wheel further in the
                    // negative direction.
                    rt.Angle = counterwheel;
                    counterwheel -= wheelincrement;

                    // Once k reaches cordinate, the ball has used every row of the current table.
                    // k restarts at 0, and the storyboard duration grows by durationincrement.
                    // After the first completed round only, the ball switches to cordball2,
                    // starting at row 50 of 75, and the step sizes become 4.735 degrees and 10.00
                    // ms. Later rounds keep cordball2 and restart at row 0.
                    if (k == cordinate)
                    {
                        k = 0;
                        duration += durationincrement;
                        sbWheel.Duration = TimeSpan.FromMilliseconds(duration);
                        round += 1;
                        if (round == 1)
                        {
                            k = 50;
                            cordball = cordball2;
                            cordinate = 75;
                            wheelincrement = 4.735;
                            durationincrement = 10.00;
                        }
                    }

                    // j returns to 0 so that the next pass reads the left coordinate first.
                    // flagwheelrotation is then cleared.
                    j = 0;
                    flagwheelrotation = false;
                    // The three wheel storyboards are stopped and wheelEnd is played only when
                    // Visibility is exactly Visible. A Collapsed window skips this animation but
                    // still runs everything after it.
                    if (this.Visibility == Visibility.Visible)
                    {
                        sbWheel.Stop();
                        wheelStart.Stop();
                        wheelEnd.Stop();
                        wheelEnd.Play();
                    }

                    // With an accepted bet, winnings are calculated. Otherwise flag_bet is set and
                    // flagBetOk cleared, and the bet glow timer starts only when totalbet is above
                    // 0.
                    if (bet_accept == true)
                    {
                        fun_calculate_winning();

                    }
                    else
                    {
                        flag_bet = true;
                        flagBetOk = false;
                        if (totalbet > 0)
                        {
                            timer_betglow.Start();
                        }
                    }
                    // The winning-number glow timer starts in both branches.
                    timer_outputno_glow.Start();
                    //---------LAST STATUS----------------------------------
                    if (last5winnumber.Count == 5)
                    {
                        // Keeps the history at five entries by removing the oldest, at index 0,
                        // before appending. Index 4 is therefore the newest entry. Removal happens
                        // only when Count is exactly five.
                        last5winnumber.RemoveAt(0);
                    }
                    // Winning number 37 is stored as the text "00". Every other number is stored
                    // as its decimal string, for example 7 as "7".
                    if (winningnumber == 37)
                    {
                        last5winnumber.Add("00");
                    }
                    else
                        last5winnumber.Add(Convert.ToString(winningnumber));

                    if (bet_accept == true)
                    {
                        // FinalUpadte starts only for an accepted bet, and only after the new
                        // history entry has been added.
                        FinalUpadte.Start();

                    }

                    // The service refresh runs only for a designation other than ADMIN, when
                    // WheelTime is above 10 and WinAmount is 0. The request string is the
                    // designation followed by ",2".
                    if (Evlavo.App_Code.ClassSession.Designation != "ADMIN" && WheelTime > 10 && WinAmount == 0)
                    {
                        WpfApplication1.ServiceReference1.Service1Client obj = new WpfApplication1.ServiceReference1.Service1Client();
                        try
                        {
                            String strhistory = obj.Get_A_T_ON(Evlavo.App_Code.ClassSession.Designation + ",2");
                            // The reply is split on commas and used only when it has exactly seven
                            // fields. Any other count leaves WheelTime and the locally updated
                            // history as they are.
                            String[] strparameter = strhistory.ToString().Split(',');

                            if (strparameter.Length == 7)
                            {
                                // Field 1 becomes the new WheelTime and is shown as "0 : "
                                // followed by the number; for example, 25 shows as "0 : 25".
                                WheelTime = Convert.ToInt32(strparameter[1].ToString());
                                txttimer.Text = "0 : " + Convert.ToString(WheelTime);

                                // The local history is replaced from the reply. count starts at 6
                                // and drops by one on each pass, so fields 6, 5, 4, 3 and 2 go
                                // into positions 0 to 4 in that order. Field 2 therefore lands at
                                // index 4, the slot the local update uses for the newest number.
                                last5winnumber.Clear();
                                int count = 6;
                                for (int i = 0; i < 5; i++)
                                {
                                    last5winnumber.Add(strparameter[count].ToString());
                                    txtlast5winnumber[i].Text = last5winnumber[i];
                                    Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i]);
                                    // Single-digit numbers are moved 6 units right of
                                    // txtleftpos[i]. "00" also converts to 0, so the string check
                                    // keeps it unshifted, while "0" is shifted. For example, "7"
                                    // sits at txtleftpos[i] + 6, while "17" and "00" sit at
                                    // txtleftpos[i].
                                    if (Convert.ToInt32(last5winnumber[i]) < 10 && last5winnumber[i] != "00")
                                    {
                                        Canvas.SetLeft(txtlast5winnumber[i], txtleftpos[i] + 6);
                                    }
                                    // Colour is chosen by list membership: red first, then black,
                                    // otherwise yellow. Each entry is converted with
                                    // Convert.ToInt32, so a non-numeric field throws here.
                                    txtlast5winnumber[i].Fill = ((outputNoRed.Contains(Convert.ToInt32(last5winnumber[i]))) ? new SolidColorBrush(Colors.Red) : ((outputNoBlack.Contains(Convert.ToInt32(last5winnumber[i]))) ? new SolidColorBrush(Colors.Black) : new SolidColorBrush(Colors.Yellow)));
                                    count--;
                                }
                                // laststatus[6] takes field 2, the same value now shown at index
                                // 4.
                                laststatus[6] = strparameter[2].ToString();

                            }

                        }
                        catch (Exception)
                        {

                        }
                        finally
                        {
                            // Any exception from the call or the parsing is caught and ignored. A
                            // failed conversion partway through the loop leaves last5winnumber
                            // with fewer than five entries and the later text elements unchanged.
                            // The client is passed to CloseOrAbort whether or not the call
                            // succeeded.
                            obj.CloseOrAbort();
                        }
                    }
                    // Whatever the service block did, laststatus[6] holds winningnumber from this
                    // point on.
                    laststatus[6] = winningnumber.ToString();
                    // A fresh wheel image is loaded and given a new RotateTransform centred on the
                    // middle of the image (0.5, 0.5 in relative units). rt is then pointed at that
                    // transform, so later rt.Angle writes turn the new image. The new transform's
                    // angle is 0 until something sets it.
                    imgwheel.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//wheel.jpg"));
                    imgwheel.RelativeTransform = new RotateTransform();
                    rt = imgwheel.RelativeTransform as RotateTransform;
                    rt.CenterX = 0.5;
                    rt.CenterY = 0.5;
                    DisplayLastWheelPos();
                    // bet_accept has just been cleared, so the reset below depends only on
                    // winningvalue being 0.
                    bet_accept = false;
                    if (bet_accept == false && winningvalue == 0)
                    {
                        // Clears all 159 bet cells: betval, previousbetval, the chip image and the
                        // label for each index. It relies on the index order set up in
                        // InitializeControls.
                        for (int i = 0; i < 159; i++)
                        {
                            betval[i] = 0;
                            previousbetval[i] = 0;
                            imgbet[i].Visibility = Visibility.Hidden;
                            txtbet[i].Text = "";

                        }
                        // Sets the bet flags and stops and hides the bet glow before
                        // BetInitilizeFunction runs. That way the board starts from a cleared,
                        // non-glowing state.
                        flag = true;
                        flag_bet = true;
                        flagTextBetInput = false;
                        flag = true;
                        timer_betglow.Stop();
                        ImgBetGlow.Visibility = Visibility.Hidden;
                        BetInitilizeFunction();
                    }
                }

                // enter becomes 1 on every non-hidden pass, including when the spin-stop branch
                // was skipped. The enter == 0 shortcut above therefore applies only until the
                // first such pass.
                enter = 1;
                // GetRouletLastStatus runs only when OldId is non-empty and differs from the
                // current Uname.
                if (Evlavo.App_Code.ClassSession.OldId != "" && Evlavo.App_Code.ClassSession.OldId != Evlavo.App_Code.ClassSession.Uname)
                {
                    GetRouletLastStatus();
                }



            }
        }

    }
}
