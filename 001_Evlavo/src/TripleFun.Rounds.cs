/*
 * Runs the round lifecycle of the three-wheel draw window. It fetches the draw result and
 * remaining time from the service, submits bets, sends winnings and rebuilds the board from a flat
 * status array. Each network method (GetTrifunDrawNo, SendBetData, SendTakeData) restarts itself
 * on a new thread when called on the UI thread. It retries the service call with a bounded failure
 * count and closes the client in finally. It then raises an event from the worker thread, and the
 * matching handlers marshal back to the dispatcher before touching controls. Everything shares the
 * partial class's fields: the g_ game state, the 10×10 bet grids, the laststatus string array and
 * the timers.
 */
using Evlavo.App_Code;
using Evlavo.Models;
using System;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Windows;
using WpfApplication1;
using WpfApplication1.ServiceReference1;

namespace Evlavo
{
    public partial class TripleFun
    {
        /// <summary>
        /// Gets the current draw result and the time left, then passes the reply to
        /// TripleFun_RecDrawidResponce. The blocking service call must not run on the dispatcher
        /// thread, so a call from there only starts a worker thread that re-enters this method and
        /// returns at once.
        /// </summary>
        private void GetTrifunDrawNo()
        {
            if (Dispatcher.Thread == Thread.CurrentThread)
            {
                Thread t = new Thread(new ThreadStart(this.GetTrifunDrawNo));
                t.Start();
                return;
            }

            // These survive across loop iterations. Count only counts "ERROR" replies and nFailure
            // only counts exceptions, so the two limits are separate.
            string strResponce = string.Empty;
            Int32 nFailure = 0;
            Int32 Count = 0;
            while (true)
            {
                // A fresh client is made on every attempt because the finally block closes or
                // aborts the previous one.
                Service1Client docl = new Service1Client();
                try
                {
                    strResponce = docl.GetNoTripleFun(ClassSession.Designation, ClassSession.SessionId);

                    #region New Draw No. Generation
                    // "LOU" marks the session as logged out. The button update must run on the UI
                    // thread, so it goes through Dispatcher.Invoke, which blocks until it is done.
                    // The reply is not "ERROR", so control reaches the break below and "LOU" is
                    // still passed on to the handler.
                    if (strResponce == "LOU")
                    {
                        ClassSession.SessionId = "LOU";
                        Dispatcher.Invoke(new Action(UpdateCloseButton));
                    }
                    if (strResponce == "ERROR")
                    {
                        Count++;
                        // Count reaches 11 on the eleventh "ERROR" reply, which ends the loop
                        // without a further sleep. At most ten one-second pauses happen, and the
                        // handler then gets "ERROR".
                        if (Count > 10)
                        {
                            break;
                        }
                        Thread.Sleep(1000);
                       
                        continue;
                    }

                    // Any reply other than "ERROR" ends the loop here. The finally block still
                    // closes the client before control leaves.
                    break;
                    #endregion

                }
                catch (Exception ex)
                {
                    strResponce = "ERROR";
                    nFailure++;
                    // The fourth exception ends the loop with "ERROR". Earlier exceptions retry at
                    // once, with no pause, because this catch is the end of the loop body.
                    if (nFailure > 3)
                    {
                        break;
                    }
                }
                finally
                {
                    docl.CloseOrAbort();

                }
            }


            //Send Event
            this.TripleFun_RecDrawidResponce(this, new StringEventArgs(strResponce.ToString()));
        }

   
        /// <summary>
        /// Handles the draw reply on the UI thread. It sets the three win digits, sets the
        /// countdown and starts MainTimer, then hands off to StartGameFunction. Any reply not
        /// starting with "OK", or one that fails to parse, only restarts MainTimer.
        /// </summary>
        private void TripleFun_RecDrawidResponce(object sender, StringEventArgs eventArgs)
        {
            String strResponce;
            // thread
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                // The call is queued with BeginInvoke, so the worker thread does not wait. The
                // rest of the method runs only on the dispatcher thread.
                this.Dispatcher.BeginInvoke(new RecDrawidResponceDelegate(RecDrawidResponce.Invoke), new object[] { sender, eventArgs });
                return;
            }
            //Process responce
            String buffer = string.Empty;
            strResponce = eventArgs.Text;
            #region *** Manage Responces - - - -
            try
            {
                if (strResponce.Trim().StartsWith("OK"))
                {
                    // The reply is comma separated: field 1 holds the three result digits and
                    // field 2 the seconds left. For example "OK,472,95" gives triple 4, double 7,
                    // single 2 and a main time of 95.
                    String[] strData = strResponce.Split(',');
                    if (strData[0] == "1000")
                        strData[0] = "000";

                    // Substring takes one character at a time, so field 1 must have at least three
                    // digit characters, or the catch below simply restarts the timer.
                    g_iTripleWinNum = Convert.ToInt32(strData[1].Substring(0, 1));
                    g_iDoubleWinNum = Convert.ToInt32(strData[1].Substring(1, 1));
                    g_iSingleWinNum = Convert.ToInt32(strData[1].Substring(2, 1));

                    //Time Chanages if not Admin
                    if (ClassSession.Designation != "ADMIN")
                    {

                        // Non-admin sessions take their time from the server. A zero value means
                        // no countdown was given, so the label falls back to 119 seconds without
                        // starting the timer in this branch.
                        g_iMainTime = Convert.ToInt32(strData[2].ToString());

                        if (g_iMainTime != 0)
                        {
                            SetDrawTime();
                            MainTimer.Start();
                        }
                        else
                        {
                            g_iMainTime = 119;
                            txtMainTimer.Text = "01 : 59";

                        }
                    }
                    else
                    {
                        // Admin sessions ignore the server time and always begin a fresh
                        // 119-second countdown.
                        g_iMainTime = 119;
                        txtMainTimer.Text = "01 : 59";
                        SetDrawTime();
                        MainTimer.Start();
                    }

                    // A negative server time has already started the timer above, but it returns
                    // here, so StartGameFunction does not run for that reply.
                    if (g_iMainTime < 0)
                    {
                        return;
                    }
                    // Every positive time, including the 119 fallback, reaches this. SetDrawTime
                    // then rewrites the label, so 119 shows as "01:59" in place of the spaced text
                    // set above.
                    if (g_iMainTime > 0)
                    {
                        SetDrawTime();
                        MainTimer.Start();
                    }
                    
                    StartGameFunction();

                }

                else
                {
                    MainTimer.Start();
                }
                #endregion

            }
            catch (Exception ex)
            {
                MainTimer.Start();
            }
            
        }

        /// <summary>
        /// Handles the result of SendBetData on the UI thread. "OK" shows message 10. Anything
        /// else, including "ERROR", clears g_bBetDataToServer and refreshes the close button.
        /// </summary>
        private void TripleFun_MessageRecieved(object sender, StringEventArgs eventArgs)
        {
            String strResponce;

            // thread
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                // Re-posts through the MessageRecieved delegate with the same arguments, so the
                // code below never runs off the dispatcher thread.
                this.Dispatcher.BeginInvoke(new MessageRecievedDelegate(MessageRecieved.Invoke), new object[] { sender, eventArgs });
                return;
            }
            //Process responce
            String buffer = string.Empty;
            strResponce = eventArgs.Text;

            if (strResponce == "OK")
            {
                // g_iMessageNumber is kept equal to the message shown, as funCurrentGame also
                // does.
                g_iMessageNumber = 10;
                DisplayMessage(10);
            }
            else
            {
                g_bBetDataToServer = false;
                UpdateCloseButton();
            }
        }


        /// <summary>
        /// Handles the result of SendTakeData on the UI thread. Only an "OK" reply with
        /// chktaketransfer set clears the take flags and starts Timer_Take. A failure clears
        /// g_bBetDataToServer.
        /// </summary>
        private void TripleFun_ResponceRecieved(object sender, StringEventArgs eventArgs)
        {
            String strResponce;

            // thread
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                // Same dispatcher re-posting as the other handlers, this time through
                // ResponceRecieved.
                this.Dispatcher.BeginInvoke(new ResponceRecievedDelegate(ResponceRecieved.Invoke), new object[] { sender, eventArgs });
                return;
            }
            //Process responce
            String buffer = string.Empty;
            strResponce = eventArgs.Text;

            if (strResponce == "OK")
            {
                #region *** Manage Responces - - - -
                if (chktaketransfer == true)
                {

                    // Both flags are cleared before the timer starts, so the same take is not
                    // acted on again by this handler.
                    flagtake = false;

                    chktaketransfer = false;
                    
                    this.Timer_Take.Start();

                }

                #endregion
            }
            else
            {
                g_bBetDataToServer = false;
                UpdateCloseButton();

            }

        }


        /// <summary>
        /// Submits the single, double and triple bet strings to the service on a worker thread,
        /// then raises MessageRecieved with the reply.
        /// </summary>
        private void SendBetData()
        {
            if (Dispatcher.Thread == Thread.CurrentThread)
            {
                Thread t = new Thread(new ThreadStart(this.SendBetData));
                t.Start();
                return;
            }
            Int32 nFailure = 0;
            String strResponce = string.Empty;
            while (true)
            {
                Service1Client docl = new Service1Client();
                try
                {
                    // When data_str has eight characters or fewer, no call is made. The loop then
                    // breaks with strResponce still at its initial value, which is not "OK", so
                    // the bet handler takes its failure branch.
                    if (data_str.Length > 8)
                    {
                        // Winner() runs right before the submit, on this worker thread, each time
                        // the call is attempted.
                        Winner();
                        strResponce = docl.TriplefunSubmitRecord(ClassSession.Designation, strSingleBet, strDoubleBet, strTripleBet, ClassSession.SessionId);
                    }
                }
                catch (Exception ex)
                {
                    strResponce = "ERROR";
                    nFailure++;
                    if (nFailure > 3)
                    {
                        break;
                    }
                    // continue still runs the finally block first. Up to four exceptions are
                    // tolerated, and the fourth ends the loop with "ERROR". The break after
                    // finally is reached only on an attempt that does not throw.
                    continue;
                }
                finally
                {
                    docl.CloseOrAbort();
                }
                break;
            }

            //Send Event
            this.MessageRecieved(this, new StringEventArgs(strResponce.ToString()));
        }

        /// <summary>
        /// Reports the current WinAmount to the service on a worker thread. It raises
        /// ResponceRecieved only when the server replies "1", or after four exceptions.
        /// </summary>
        private void SendTakeData()
        {
            if (Dispatcher.Thread == Thread.CurrentThread)
            {
                Thread t = new Thread(new ThreadStart(this.SendTakeData));
                t.Start();
                return;
            }
            String strResponce = string.Empty;
            Int32 nFailure = 0;
            while (true)
            {
                Service1Client docl = new Service1Client();
                try
                {
                        // The request is one comma-joined string of designation, amount, the
                        // literal 1 and session id. For example WinAmount 250 gives
                        // "<designation>,250,1,<sessionId>".
                        string takedata = docl.Updateamountfunter(ClassSession.Designation+","+WinAmount.ToString()+",1,"+ClassSession.SessionId);

                       

                        #region Session Expired
                        if (takedata == "LOU")
                        {
                            ClassSession.SessionId = "LOU";
                            Dispatcher.Invoke(new Action(UpdateCloseButton));
                        }
                        #endregion

                        // Any reply other than "1", including "LOU" after the close button update
                        // above, ends the whole process at once. No event is raised in that case.
                        if (takedata != "1")
                        {
                            System.Environment.Exit(0);
                        }
                        else
                        {
                            strResponce = "OK";
                        }



                        // WinAmount is zeroed only after the server reply is "1", because every
                        // other reply has already exited the process.
                        WinAmount = 0;
                }
                catch (Exception ex)
                {
                    strResponce = "ERROR";
                    nFailure++;
                    if (nFailure > 3)
                    {
                        break;
                    }
                    continue;
                }
                finally
                {


                    docl.CloseOrAbort();

                }
                break;
            }

            //Send Event
            this.ResponceRecieved(this, new StringEventArgs(strResponce.ToString()));
        }

        /// <summary>
        /// Resets only the previous-round copies (the Pre arrays, the pre-bet total and the pre-bet
        /// and bet-OK glow). The current bet arrays are left alone.
        /// </summary>
        private void RefreshAllPreviousBetData()
        {
            g_iTotalPreBet = 0;

            g_bPreBetGlow = false;
            g_bBetOKGlow = false;
            btnBet.Visibility = Visibility.Visible;
            btnBetGlow.Visibility = Visibility.Hidden;
            g_bPreBetGlow = false;
            btnPreBet.Visibility = Visibility.Hidden;
            btnPreBetGlow.Visibility = Visibility.Hidden;

            // Clears eleven 10×10 grids, holding 1,100 cells, plus the ten previous single bets.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    PreTripleBet_0[i, j] = 0;
                    PreTripleBet_1[i, j] = 0;
                    PreTripleBet_2[i, j] = 0;
                    PreTripleBet_3[i, j] = 0;
                    PreTripleBet_4[i, j] = 0;
                    PreTripleBet_5[i, j] = 0;
                    PreTripleBet_6[i, j] = 0;
                    PreTripleBet_7[i, j] = 0;
                    PreTripleBet_8[i, j] = 0;
                    PreTripleBet_9[i, j] = 0;
                    PreDoubleBet[i, j] = 0;

                }
                PreSingleBet[i] = 0;
            }
        }

        /// <summary>
        /// Returns the wheels and the bet panel to their idle look. It stops the win-number glow
        /// timer, hides the shown result digits and puts back the first logo image.
        /// </summary>
        private void ClearWheelNos()
        {
            Timer_Winnoglow.Stop();
            flag_winno_glow = false;
            //1.Wheel Glow Blub
            ImgWheelGlow1.Visibility = System.Windows.Visibility.Hidden;
            ImgWheelGlow2.Visibility = System.Windows.Visibility.Hidden;

            //2. Selected Wheel No
            txtSelectedWheel1.Visibility = System.Windows.Visibility.Hidden;
            txtSelectedWheel2.Visibility = System.Windows.Visibility.Hidden;
            txtSelectedWheel3.Visibility = System.Windows.Visibility.Hidden;
            txtAllWheel.Visibility = System.Windows.Visibility.Hidden;

            //3. Cool Logo Display
            ellipseBgLogo.Visibility = System.Windows.Visibility.Visible;
            // strLogoPath[0] must be an absolute URI, because it is parsed with UriKind.Absolute.
            BgLogo.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(strLogoPath[0], System.UriKind.Absolute));

            //4. Remove Glow from Pannel Bets
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    //Single, Double & Triple
                    txtTT0[i, j].Background = null;
                    txtD[i, j].Background = null;
                    // txtS has only one index, so it is simply reset again on each inner pass.
                    txtS[i].Background = null;
                }
                //5. Remove the selection of tabs
                if (TabSelected[i] == false)
                    imgTripleBetTab[i].Visibility = Visibility.Hidden;
            }

        }

        /// <summary>
        /// Restores a round that was left unfinished, using the flat laststatus array. From index 8
        /// the layout is 10 singles (8–17), 100 doubles (18–117) and ten 100-cell triple grids
        /// (118–1117). The result digits are at 1118 and the win amount at 1119.
        /// </summary>
        private void funIncompleteGame()
        {
            //Copy the inc. game draw to the old draw so that the 
            //single tri fun show the sinle no once game is over.
            oldDrawId = laststatus[7];

            // A positive win amount means the round has a payout to show. Zero or less only shows
            // the final wheels and message 7.
            Int32 nCompanyWin = Convert.ToInt32(laststatus[1119]);

            if (nCompanyWin > 0)
            {
                g_iWinPoints = nCompanyWin;
                txtWinner.Text = Convert.ToString(g_iWinPoints);
                // Betting is marked closed because the round is already decided.
                g_bBetTimeOver = true;
                //Bets
                g_iTripleWinNum = Convert.ToInt32(laststatus[1118].Substring(0, 1));

                g_iDoubleWinNum = Convert.ToInt32(laststatus[1118].Substring(1, 1));
                g_iSingleWinNum = Convert.ToInt32(laststatus[1118].Substring(2, 1));
                
                // j walks the array in the same order as the layout above. Each loop adds exactly
                // its cell count, so the triple-9 block ends at 1117.
                Int32 j = 8;
                for (int i = 0; i < 10; i++)
                {
                    SingleBet[i] = Convert.ToInt32(laststatus[j]);
                    if (SingleBet[i] > 0)
                    {
                        txtSBet[i].Text = Convert.ToString(SingleBet[i]);
                        txtSBet[i].Visibility = Visibility.Visible;
                        txtS[i].Padding = new Thickness(0);
                        // g_iTotalBet is added to without being reset here, so it must be zero
                        // beforehand to show only this round's stake.
                        g_iTotalBet = g_iTotalBet + SingleBet[i];

                    }
                    j++;
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        DoubleBet[i, k] = Convert.ToInt32(laststatus[j]);
                        if (DoubleBet[i, k] > 0)
                        {
                            txtDBet[i, k].Text = Convert.ToString(DoubleBet[i, k]);
                            txtDBet[i, k].Visibility = Visibility.Visible;
                            txtD[i, k].Padding = new Thickness(0);
                            g_iTotalBet = g_iTotalBet + DoubleBet[i, k];
                        }
                        j++;

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_0[i, k] = Convert.ToInt32(laststatus[j]);
                        if (TripleBet_0[i, k] > 0)
                        {
                            txtTTBet0[i, k].Text = Convert.ToString(TripleBet_0[i, k]);
                            txtTTBet0[i, k].Visibility = Visibility.Visible;
                            txtTT0[i, k].Padding = new Thickness(0);
                            g_iTotalBet = g_iTotalBet + TripleBet_0[i, k];
                        }
                        j++;

                    }
                }
                // TripleBet_1 to TripleBet_9 are only stored and summed. Only the grids for
                // singles, doubles and TripleBet_0 get visible cell labels in this loop.
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_1[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_1[i, k];
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_2[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_2[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_3[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_3[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_4[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_4[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_5[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_5[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_6[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_6[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_7[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_7[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_8[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_8[i, k];

                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        TripleBet_9[i, k] = Convert.ToInt32(laststatus[j]);
                        j++;
                        g_iTotalBet = g_iTotalBet + TripleBet_9[i, k];

                    }
                }
                
                //Display Results
                txtTotalBet.Text = Convert.ToString(g_iTotalBet);
                // The triple win digit chooses which triple tab is shown.
                DisplayTripleBetOnTabSelected(g_iTripleWinNum);
                DisplayMessage(3);//Incomplete round
                // Needs the three win digits set above, because it turns each wheel to its digit.
                DisplayLastWheelPos();

                #region ***Winning Nos Glow and Glow Logo ***

                ellipseBgLogo.Visibility = System.Windows.Visibility.Hidden;
                SphericalBg2.Visibility = System.Windows.Visibility.Visible;

                //Wheel Winning Nos Glow
                ImgWheelGlow1.Visibility = Visibility.Visible;
                Timer_Winnoglow.Start();

                //1. Wheel Nos
                txtSelectedWheel1.Text = g_iTripleWinNum.ToString();
                txtSelectedWheel2.Text = g_iDoubleWinNum.ToString();
                txtSelectedWheel3.Text = g_iSingleWinNum.ToString();
                // Joins the three digits into one label. For example 4, 7 and 2 show as "472".
                txtAllWheel.Text = txtSelectedWheel1.Text + txtSelectedWheel2.Text + txtSelectedWheel3.Text;

                txtSelectedWheel1.Visibility = System.Windows.Visibility.Visible;
                txtSelectedWheel2.Visibility = System.Windows.Visibility.Visible;
                txtSelectedWheel3.Visibility = System.Windows.Visibility.Visible;
                txtAllWheel.Visibility = System.Windows.Visibility.Visible;
                #endregion

                // Marks a payout as waiting to be taken, with its button glow on.
                g_bTakeGlow = true;
                flagtake = true;

            }
            else
            {
                //Display Round Over Msg
                DisplayLastWheelPos();

                DisplayMessage(7);
            }
        }

        /// <summary>
        /// Restores the bets of a round still open for betting. It reads the same shape as
        /// funIncompleteGame but starts at index 7, so singles are 7–16, doubles 17–116 and triples
        /// 117–1116.
        /// </summary>
        private void funCurrentGame()
        {
            // Set first, to show that this round's bets are already held by the server.
            g_bBetDataToServer = true;

            Int32 j = 7;

            for (int i = 0; i < 10; i++)
            {
                // Convert.ToInt32 throws on any entry that is not numeric. Nothing here catches
                // it, so the caller gets the exception.
                SingleBet[i] = Convert.ToInt32(laststatus[j]);
                if (SingleBet[i] > 0)
                {
                    txtSBet[i].Text = Convert.ToString(SingleBet[i]);
                    txtSBet[i].Visibility = Visibility.Visible;
                    txtS[i].Padding = new Thickness(0);
                    g_iTotalBet = g_iTotalBet + SingleBet[i];

                }
                j++;
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    DoubleBet[i, k] = Convert.ToInt32(laststatus[j]);
                    if (DoubleBet[i, k] > 0)
                    {
                        txtDBet[i, k].Text = Convert.ToString(DoubleBet[i, k]);
                        txtDBet[i, k].Visibility = Visibility.Visible;
                        txtD[i, k].Padding = new Thickness(0);
                        g_iTotalBet = g_iTotalBet + DoubleBet[i, k];
                    }
                    j++;

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_0[i, k] = Convert.ToInt32(laststatus[j]);
                    if (TripleBet_0[i, k] > 0)
                    {
                        txtTTBet0[i, k].Text = Convert.ToString(TripleBet_0[i, k]);
                        txtTTBet0[i, k].Visibility = Visibility.Visible;
                        txtTT0[i, k].Padding = new Thickness(0);
                        g_iTotalBet = g_iTotalBet + TripleBet_0[i, k];
                    }
                    j++;

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_1[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_1[i, k];
                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_2[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_2[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_3[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_3[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_4[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_4[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_5[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_5[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_6[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_6[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_7[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_7[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_8[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_8[i, k];

                }
            }
            for (int i = 0; i < 10; i++)
            {
                for (int k = 0; k < 10; k++)
                {
                    TripleBet_9[i, k] = Convert.ToInt32(laststatus[j]);
                    j++;
                    g_iTotalBet = g_iTotalBet + TripleBet_9[i, k];

                }
            }

            //Display Results
            txtTotalBet.Text = Convert.ToString(g_iTotalBet);
            // Message 10 is the same one shown after a successful bet submit.
            g_iMessageNumber = 10;
            DisplayMessage(10);

        }

        /// <summary>
        /// Clears the server-held flag so no bets count as sent, then shows message 7.
        /// </summary>
        private void funGameOver()
        {

            g_bBetDataToServer = false;
            DisplayMessage(7);
            return;

        }

        /// <summary>
        /// Shows only message 7 and leaves all state unchanged.
        /// </summary>
        private void funFirstGame()
        {
            DisplayMessage(7);
            return;

        }

        /// <summary>
        /// Parses "stamp,credit,minimum bet". For example "15,1234.5,0" gives stampId 15, a score
        /// of "1234.50" and MIN_BET 1.
        /// </summary>
        private void GetBalancePt(string dbbalstam)
        {
            String[] values = dbbalstam.Split(',');

            stampId = Convert.ToInt32(values[0]);
            g_dCreditPoints = Convert.ToDouble(values[1]);
            txtScore.Text = String.Format("{0:f2}", g_dCreditPoints);
            MIN_BET = Convert.ToInt32(values[2]);
            // A zero minimum is raised to 1, so MIN_BET is never zero after this.
            if (MIN_BET == 0)
            {
                MIN_BET = 1;
            }

        }

        /// <summary>
        /// Turns all three wheels straight to the current win digits with zero-length animations,
        /// and sets laststatusflag.
        /// </summary>
        private void DisplayLastWheelPos()
        {
            //Round Over
            laststatusflag = true;

            //Wheel Animation
            this.Animation_Wheel1.From = 0;
            // 1440 degrees is four full turns, and each digit is 36 degrees (360/10). A triple
            // digit of 4 ends at 1440 − 144 = 1296.
            this.Animation_Wheel1.To = (double)(1440 - (36 * g_iTripleWinNum));
            Animation_Wheel1.Duration = TimeSpan.FromMilliseconds(0);
            this.StoryBoard_Wheel1.Begin();
            no_of_round1 = 1;

            //Wheel2 Animation
            this.Animation_Wheel2.From = 0;
            // The second wheel turns the other way. A double digit of 7 ends at −(1440 + 252) =
            // −1692.
            this.Animation_Wheel2.To = (double)(-(1440 + (36 * g_iDoubleWinNum)));
            Animation_Wheel2.Duration = TimeSpan.FromMilliseconds(0);
            this.StoryBoard_Wheel2.Begin();
            no_of_round2 = 1;

            //Wheel3 Animation
            this.Animation_Wheel3.From = 0;
            // Same formula as the first wheel. A single digit of 2 ends at 1368.
            this.Animation_Wheel3.To = (double)(1440 - (36 * g_iSingleWinNum));
            Animation_Wheel3.Duration = TimeSpan.FromMilliseconds(0);
            this.StoryBoard_Wheel3.Begin();
            no_of_round3 = 1;

            //Select the cool logo 
            BgLogo.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(strLogoPath[0], System.UriKind.Absolute));

        }

        /// <summary>
        /// Fills laststatus from strlat in reverse and refreshes the five "last results" rows. The
        /// newest shown entry becomes the current win digits. Any failure puts the error text on
        /// the menu form and closes this window.
        /// </summary>
        private void DisplayLastData()
        {
            try
            {
                Int32 j = 2;
                for (int i = 0; i < strlat.Length; i++)
                {
                    // laststatus[2+i] takes strlat[6−i], so strlat may hold at most seven entries.
                    // With seven, slots 2–8 receive strlat[6] down to strlat[0].
                    laststatus[j] = strlat[(6 - i)].ToString();
                    j = j + 1;

                }

                // Redraws the countdown from the g_iMainTime already stored. It does not depend on
                // the data copied above.
                SetDrawTime();

                #region Last 5 Data Display

                arr_trp_data.Clear();
                arr_dbl_data.Clear();
                arr_sin_data.Clear();

                for (int i = 2; i < 7; i++)
                {
                    arr_trp_data.Add(laststatus[i]);
                    txtlasttridata[i - 2].Text = arr_trp_data[i - 2].ToString();

                    // Each entry needs at least three characters. The double column shows
                    // characters 1–2 and the single column character 2, so "472" gives "72" and
                    // "2".
                    arr_dbl_data.Add(arr_trp_data[i - 2].Substring(1, 2));
                    txtlastdoudata[i - 2].Text = arr_dbl_data[i - 2].ToString();

                    arr_sin_data.Add(arr_trp_data[i - 2].Substring(2, 1));
                    txtlastsindata[i - 2].Text = arr_sin_data[i - 2].ToString();

                    // laststatus[6] is the last row shown, and its digits become the current
                    // triple, double and single win numbers.
                    if (i == 6)
                    {
                        g_iTripleWinNum = Convert.ToInt32(arr_trp_data[i - 2].Substring(0, 1));
                        g_iDoubleWinNum = Convert.ToInt32(arr_trp_data[i - 2].Substring(1, 1));
                        g_iSingleWinNum = Convert.ToInt32(arr_trp_data[i - 2].Substring(2, 1));
                    }
                }
                #endregion

            }

            catch (Exception b)
            {
                MenuForm.menumsg.Text = (b.Message).ToString();
                this.Close();
            }
        }

        /// <summary>
        /// Shows g_iMainTime as minutes and seconds, assuming under two minutes, and sets whether
        /// betting is closed. For example 95 shows "01:35" and 7 shows "00:07".
        /// </summary>
        private void SetDrawTime()
        {
            try
            {
                string format_maintimer = string.Empty;
                string format_subtimer = string.Empty;

                if (g_iMainTime > 60)
                {
                    format_maintimer = "01";
                    // Only one minute is ever shown, so any time above 60 is split as 60 plus the
                    // remainder.
                    int rr = g_iMainTime - 60;
                    if (rr < 10)
                        format_subtimer = "0" + rr.ToString();
                    else
                        format_subtimer = rr.ToString();

                }
                else if (g_iMainTime <= 60)
                {
                    format_maintimer = "00";
                    int ss = g_iMainTime;
                    if (ss < 10)
                        format_subtimer = "0" + ss.ToString();
                    else
                        format_subtimer = ss.ToString();
                }
                txtMainTimer.Text = format_maintimer + ":" + format_subtimer;
                txtMainTimer.Visibility = System.Windows.Visibility.Visible;

            }
            catch (Exception h)
            {
                MenuForm.menumsg.Text = (h.Message).ToString();
                this.Close();
            }
            // Betting closes at ten seconds or less. That includes zero and negative times, which
            // fall to the last branch, and only times above 10 reopen it.
            if (g_iMainTime > 0 && g_iMainTime <= 10)
            {
                g_bBetTimeOver = true;
            }
            else if (g_iMainTime > 10)
            {
                g_bBetTimeOver = false;
            }
            else
            {
                g_bBetTimeOver = true;

            }
        }

        /// <summary>
        /// Maps the named XAML controls into the arrays that the rest of the class indexes. It also
        /// resets the selection flags, every current and previous bet grid and the glow flags. It
        /// must run before DisplayLastData, ClearWheelNos or any coin or tab handling indexes these
        /// arrays.
        /// </summary>
        private void InitializeControl()
        {
            // Index 0–4 of the three "last results" arrays matches the five rows DisplayLastData
            // fills.
            txtlasttridata[0] = txttrp0;
            txtlasttridata[1] = txttrp1;
            txtlasttridata[2] = txttrp2;
            txtlasttridata[3] = txttrp3;
            txtlasttridata[4] = txttrp4;

            txtlastdoudata[0] = txtdbl0;
            txtlastdoudata[1] = txtdbl1;
            txtlastdoudata[2] = txtdbl2;
            txtlastdoudata[3] = txtdbl3;
            txtlastdoudata[4] = txtdbl4;

            txtlastsindata[0] = txtSng0;
            txtlastsindata[1] = txtSng1;
            txtlastsindata[2] = txtSng2;
            txtlastsindata[3] = txtSng3;
            txtlastsindata[4] = txtSng4;
            //-----------------Tri-Fun initializations-------------------
            //imgTripleBetTab
            imgTripleBetTab[0] = imgTabGlow0;
            // Tab index i is the control named for i hundred, so the triple grid number and the
            // tab image share one index.
            imgTripleBetTab[1] = imgTabGlow100;
            imgTripleBetTab[2] = imgTabGlow200;
            imgTripleBetTab[3] = imgTabGlow300;
            imgTripleBetTab[4] = imgTabGlow400;
            imgTripleBetTab[5] = imgTabGlow500;
            imgTripleBetTab[6] = imgTabGlow600;
            imgTripleBetTab[7] = imgTabGlow700;
            imgTripleBetTab[8] = imgTabGlow800;
            imgTripleBetTab[9] = imgTabGlow900;


            for (int i = 0; i < 10; i++)
            {
                TabSelected[i] = false;
                g_bTripleBetSelection[i] = false;
                SingleBetGlow[i] = false;

            }

            //Bet 0 arrays
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    DoubleBet[i, j] = 0;
                    TripleBet_0[i, j] = 0;
                    TripleBet_1[i, j] = 0;
                    TripleBet_2[i, j] = 0;
                    TripleBet_3[i, j] = 0;
                    TripleBet_4[i, j] = 0;
                    TripleBet_5[i, j] = 0;
                    TripleBet_6[i, j] = 0;
                    TripleBet_7[i, j] = 0;
                    TripleBet_8[i, j] = 0;
                    TripleBet_9[i, j] = 0;
                    PreDoubleBet[i, j] = 0;
                    PreTripleBet_0[i, j] = 0;
                    PreTripleBet_1[i, j] = 0;
                    PreTripleBet_2[i, j] = 0;
                    PreTripleBet_3[i, j] = 0;
                    PreTripleBet_4[i, j] = 0;
                    PreTripleBet_5[i, j] = 0;
                    PreTripleBet_6[i, j] = 0;
                    PreTripleBet_7[i, j] = 0;
                    PreTripleBet_8[i, j] = 0;
                    PreTripleBet_9[i, j] = 0;

                    DoubleBetGlow[i, j] = false;
                    TripleBetGlow[i, j] = false;


                }
                SingleBet[i] = 0;
                PreSingleBet[i] = 0;
            }

            //--------------Coin Glow Images
            for (int i = 0; i < 8; i++)
            {
                CoinSelected[i] = false;
            }
            // The eight coin glow images are stored in ascending order of the amounts in their
            // names, matching CoinSelected 0–7.
            imgCoin[0] = ImgGlowCoin1;
            imgCoin[1] = ImgGlowCoin5;
            imgCoin[2] = ImgGlowCoin10;
            imgCoin[3] = ImgGlowCoin50;
            imgCoin[4] = ImgGlowCoin100;
            imgCoin[5] = ImgGlowCoin500;
            imgCoin[6] = ImgGlowCoin1000;
            imgCoin[7] = ImgGlowCoin5000;

        }
    
    }
}
