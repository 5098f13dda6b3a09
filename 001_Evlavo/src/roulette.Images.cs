/*
 * Points the roulette window's sound players and image controls at fixed files under an absolute
 * folder on drive C, all in one pass. FunImgaeLoad sets the sound paths first. It then loads, in
 * this order, the background, wheel and ball, the glow images for the inside numbers and the
 * outside bet areas, the button images, the chip images, the diamond and the coin glow images.
 * Every path is absolute, so the files must be at that location on the machine running the window.
 * On the first exception the method stops, arranges for the window to close once it has loaded,
 * and returns false; controls after the failing line keep the sources they already had.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace Evlavo
{
    public partial class roulette : Window
    {

       /// <summary>
       /// Returns true only when every assignment below runs without throwing. It takes no
       /// arguments and works only through this window's own controls and sound objects, so it can
       /// run at any point after those members exist. It must run before the window loads, because
       /// the failure path relies on the Loaded event.
       /// </summary>
       private bool FunImgaeLoad()
        {
            // One try block covers every assignment, so the first failure ends the whole load. For
            // example, if InsideImageGlow/20.jpg cannot be read, betbtnglow0 through betbtnglow19
            // already have new sources. Everything from betbtnglow20 on keeps what it had before:
            // the outside glows, the buttons, all 159 chips, the diamond and the coins.
            try{
                 //Sound Load
                loading.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/loading.wav";
                // Only the paths of the sounds are stored here; nothing in this method loads or
                // plays them. Because they are set before any image, the sound paths are already
                // in place even when a later image load fails.
                bet.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/bet.wav";
                take.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/take.wav";
                win.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/win.wav";
                lose.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/lose.wav";
                wheelStart.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/wheelStart.wav";
                wheelEnd.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/wheelEnd.wav";
                exit.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/exit.wav";
                // Nine sound paths are set in all, each to a .wav in the same Sounds folder. There
                // is no shared base path, so moving the folder means editing every one of these
                // lines and every image line below.
                button.SoundLocation = "C://EvlavoClient//RouletteImages//Sounds/Button.wav";

             //    Clock Timer Glow
                 imgTimerGLow.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Roulete_clock_glow.jpg"));

                //Back Ground
                   Bg.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bg.jpg"));

                //Wheel & Ball
                imgwheel.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//wheel.jpg"));
                // The wheel is set through ImageSource while the ball is set through Source, so
                // the two targets are different kinds of object; keep each line's property as
                // written. The ball is the only image in this group read from a .png rather than a
                // .jpg.
                ball.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//ball.png"));
                   

                //Inside Numer Image
                betbtnglow0.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//0.jpg"));
                // For the inside glows, the file number equals the control number from 0 through
                // 36. For example, betbtnglow17 reads InsideImageGlow/17.jpg. Keep that match if
                // the files are renamed or renumbered.
                betbtnglow1.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//1.jpg"));
                betbtnglow2.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//2.jpg"));
                betbtnglow3.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//3.jpg"));
                betbtnglow4.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//4.jpg"));
                betbtnglow5.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//5.jpg"));
                betbtnglow6.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//6.jpg"));
                betbtnglow7.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//7.jpg"));
                betbtnglow8.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//8.jpg"));
                betbtnglow9.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//9.jpg"));
                betbtnglow10.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow/10.jpg"));
                betbtnglow11.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//11.jpg"));
                betbtnglow12.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//12.jpg"));
                betbtnglow13.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//13.jpg"));
                betbtnglow14.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//14.jpg"));
                betbtnglow15.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//15.jpg"));
                betbtnglow16.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//16.jpg"));
                betbtnglow17.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//17.jpg"));
                betbtnglow18.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//18.jpg"));
                betbtnglow19.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//19.jpg"));
                betbtnglow20.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//20.jpg"));
                betbtnglow21.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//21.jpg"));
                betbtnglow22.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//22.jpg"));
                betbtnglow23.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//23.jpg"));
                betbtnglow24.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//24.jpg"));
                betbtnglow25.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//25.jpg"));
                betbtnglow26.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//26.jpg"));
                betbtnglow27.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//27.jpg"));
                betbtnglow28.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//28.jpg"));
                betbtnglow29.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//29.jpg"));
                betbtnglow30.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//30.jpg"));
                betbtnglow31.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//31.jpg"));
                betbtnglow32.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//32.jpg"));
                betbtnglow33.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//33.jpg"));
                betbtnglow34.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//34.jpg"));
                betbtnglow35.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//35.jpg"));
                betbtnglow36.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//36.jpg"));
                // The double-zero control does not follow the naming pattern: betbtnglow00 reads
                // 37.jpg, the number after 36. A file named 00.jpg in that folder would not be
                // picked up by this method.
                betbtnglow00.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//InsideImageGlow//37.jpg"));

                //Outside Numer Image
                 betbtnglow1st12.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//0.jpg"));
                 // The outside glow files are numbered 0 through 11 by their position in this
                 // list, not by the label of the area. Inserting a new area in the middle
                 // therefore means renumbering every file after it, or the controls show the wrong
                 // glow.
                 betbtnglow2nd12.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//1.jpg"));
                 betbtnglow3rd12.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//2.jpg"));
                 betbtnglow1to18.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//3.jpg"));
                 betbtnglowEven.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//4.jpg"));
                 // Worked example of the position numbering: 1st12 is position 0, 2nd12 is 1,
                 // 3rd12 is 2, 1to18 is 3, Even is 4, so Red is 5 and reads 5.jpg, and Black, next
                 // in line, reads 6.jpg.
                 betbtnglowRed.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//5.jpg"));
                 betbtnglowBlack.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//6.jpg"));
                 betbtnglowOdd.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//7.jpg"));
                 // 19To36 reads 8.jpg, while 1to18 reads 3.jpg. Areas that belong together do not
                 // get adjacent file numbers; only their place in this list decides the number.
                 betbtnglow19To36.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//8.jpg"));
                 // The last three outside controls, betbtnglow2To11, betbtnglow2To12 and
                 // betbtnglow2To13, take files 9, 10 and 11, which closes the 0 to 11 range.
                 betbtnglow2To11.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//9.jpg"));
                 betbtnglow2To12.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//10.jpg"));
                 betbtnglow2To13.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//OutsideImageGlow//11.jpg"));

                // Take Control Button
                ImgTakeGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//TakeGlow.jpg"));
                // The button images are looked up by file name, not by index. PrevBet and
                // CancelBet each get both a plain and a glow image here, while Take, Bet and Exit
                // get only their glow image from this method.
                ImgPrevBet.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//PrevBet.jpg"));
                ImgBetGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//BetGlow.jpg"));
                ImgPrevBetGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//PrevBetGlow.jpg"));
                ImgExitGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//ExitGlow.jpg"));
                // The two Cancel-Bet images are .png while the other button images are .jpg. The
                // extension in each path has to match the file on disk exactly, because no other
                // extension is tried.
                ImgCancelBet.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//Cancel-Bet.png"));
                ImgCancelBetGlow.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Button//Cancel-Bet-Glow.png"));

                //Bet Chip Block
                Bet1.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                // Bet1 through Bet159 all read the same Bet1.png, and each line builds its own
                // BitmapImage. That makes 159 separate image objects from one file. Giving one
                // chip a different Source later does not change any other chip.
                Bet2.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet3.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet4.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet5.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet6.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet7.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet8.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet9.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet10.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet11.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet12.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet13.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet14.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet15.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet16.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet17.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet18.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet19.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet20.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet21.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet22.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet23.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet24.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet25.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet26.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet27.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet28.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet29.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet30.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet31.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet32.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet33.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet34.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet35.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet36.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet37.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet38.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet39.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet40.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet41.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet42.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet43.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet44.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet45.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet46.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet47.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet48.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet49.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet50.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet51.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet52.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet53.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet54.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet55.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet56.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet57.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet58.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet59.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet60.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet61.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet62.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet63.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet64.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet65.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet66.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet67.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet68.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet69.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet70.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet71.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet72.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet73.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet74.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet75.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet76.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet77.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet78.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet79.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet80.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet81.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet82.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet83.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet84.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet85.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet86.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet87.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet88.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet89.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet90.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet91.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet92.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet93.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet94.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet95.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet96.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet97.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet98.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet99.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet100.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet101.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet102.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet103.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet104.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet105.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet106.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet107.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet108.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet109.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet110.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet111.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet112.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet113.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet114.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet115.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet116.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet117.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet118.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet119.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet120.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet121.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet122.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet123.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet124.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet125.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet126.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet127.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet128.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet129.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet130.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet131.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet132.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet133.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet134.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet135.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet136.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet137.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet138.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet139.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet140.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet141.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet142.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet143.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet144.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet145.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet146.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet147.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet148.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet149.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet150.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet151.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet152.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet153.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet154.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet155.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet156.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet157.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                Bet158.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));
                // Bet159 is the last chip. A chip control added beyond it gets no image from this
                // method and keeps whatever Source it had before the call.
                Bet159.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Bet1.png"));

                // Bet Timer & Result No
                 diamond0.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Diamond//diamond0.png"));

                 // Eight coin glow images follow, named by value: 1, 5, 10, 50, 100, 500, 1000 and
                 // 5000. They and the diamond are loaded last, so a failure in any earlier line
                 // leaves all of them without a new image.
                 Coin1.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin1Glow.jpg"));
                Coin5.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin5Glow.jpg"));
                Coin10.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin10Glow.jpg"));
                Coin50.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin50Glow.jpg"));
                Coin100.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin100Glow.jpg"));
                Coin500.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin500Glow.jpg"));
                Coin1000.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin1000Glow.jpg"));
                // Coin5000 is the final assignment. Only when the block gets past this line does
                // control reach the return of true.
                Coin5000.Source = new BitmapImage(new Uri("C://EvlavoClient//RouletteImages//Coin5000Glow.jpg"));
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                // The window closes as soon as it is shown, so a caller that gets false must
                // not go on using this window or its controls.
                this.Loaded += new RoutedEventHandler((s, args) => this.Close());
                // The close is tied to the Loaded event instead of being done here. If Loaded has
                // already fired when this runs, the handler waits for a later Loaded event and the
                // window stays open. Each failed call adds one more handler. The method does not
                // rethrow, so a caller learns of the failure only from this false.
                return false;
            }
             // Reached only when no assignment threw. This true means every listed path was set or
             // loaded; it says nothing about whether the sound files exist.
             return true;
        }


    
    }
}
