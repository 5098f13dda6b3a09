namespace WpfApplication1.ServiceReference1 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Service1Client : System.ServiceModel.ClientBase<WpfApplication1.ServiceReference1.IService1>, WpfApplication1.ServiceReference1.IService1 {
        
        /// <summary>
        /// This constructor reads its binding and address from the application's configuration
        /// file, so that file must define an endpoint for IService1.
        /// </summary>
        public Service1Client() {
        }
        
        /// <summary>
        /// Here the caller supplies the binding and address, so the endpoint is not looked up in
        /// configuration.
        /// </summary>
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>Closes the client, or aborts it where Close throws, as it does on a faulted channel.</summary>
        public void CloseOrAbort() {
            // Close waits for the channel to shut down and throws on a faulted channel or a
            // timeout, and Abort then tears it down at once. The bare catch takes every exception
            // type, so no exception from Close reaches the caller.
            try { Close(); }
            catch { Abort(); }
        }
        
        public string GetData(int value) {
            // Every operation in this class forwards to base.Channel, the one proxy this client
            // holds, and returns the reply unchanged. Once that channel has faulted, every later
            // call on the same client throws, so a caller that retries must build a new client, as
            // SendTakeData does.
            return base.Channel.GetData(value);
        }
        
        public WpfApplication1.ServiceReference1.CompositeType GetDataUsingDataContract(WpfApplication1.ServiceReference1.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public string Login(string Uname, string Password, string OldId) {
            return base.Channel.Login(Uname, Password, OldId);
        }
        
        public string LoginLast(string Uname, string Password, string OldId) {
            return base.Channel.LoginLast(Uname, Password, OldId);
        }
        
        public string ExitGameUpdate(string Uname, string Desingnation) {
            return base.Channel.ExitGameUpdate(Uname, Desingnation);
        }
        
        public string GetAmount(string Uname) {
            return base.Channel.GetAmount(Uname);
        }
        
        public string GetReceiveblerow(string Recivedid, string PontTransferId, string Amount) {
            return base.Channel.GetReceiveblerow(Recivedid, PontTransferId, Amount);
        }
        
        public string GetRecRejectrow(string ToAccountNo, string PontTransferId, string Amount) {
            return base.Channel.GetRecRejectrow(ToAccountNo, PontTransferId, Amount);
        }
        
        public string GetTranferrejectrow(string ToAccountNo, string PontTransferId, string Amount) {
            return base.Channel.GetTranferrejectrow(ToAccountNo, PontTransferId, Amount);
        }
        
        public string GetSesstionId(string UserID) {
            return base.Channel.GetSesstionId(UserID);
        }
        
        public void Lastamountupdate(string Desingnation) {
            base.Channel.Lastamountupdate(Desingnation);
        }
        
        public string tratable(string UserID) {
            return base.Channel.tratable(UserID);
        }
        
        public string rectable(string UserID) {
            return base.Channel.rectable(UserID);
        }
        
        public string GetNoFuntarget(string Username, string SessionID) {
            return base.Channel.GetNoFuntarget(Username, SessionID);
        }
        
        public string GetNoRuelte(string Designation, string SessionID) {
            return base.Channel.GetNoRuelte(Designation, SessionID);
        }
        
        public string GetNoTripleFun(string Designation, string SessionID) {
            return base.Channel.GetNoTripleFun(Designation, SessionID);
        }
        
        public string TriplefunSubmitRecord(string Uname, string Single, string Double, string Triple, string SessionID) {
            return base.Channel.TriplefunSubmitRecord(Uname, Single, Double, Triple, SessionID);
        }
        
        public string RueluteSubmitRecordMob(string Designation, string Single, string SessionID, int RoundID) {
            return base.Channel.RueluteSubmitRecordMob(Designation, Single, SessionID, RoundID);
        }
        
        public System.Tuple<string, string> GetRouletLastStatus(string Designation) {
            return base.Channel.GetRouletLastStatus(Designation);
        }
        
        public System.Tuple<string, string> GetFuntargetLastStatus(string Designation) {
            return base.Channel.GetFuntargetLastStatus(Designation);
        }
        
        public System.Tuple<string, string> GetAnderBhaarLastStatus(string Designation) {
            return base.Channel.GetAnderBhaarLastStatus(Designation);
        }
        
        public string GetTripleFunLastStatus(string Designation) {
            return base.Channel.GetTripleFunLastStatus(Designation);
        }
        
        public string Get_A_T_ON(string updateGame) {
            return base.Channel.Get_A_T_ON(updateGame);
        }
        
        public string SetSubmitDateFuntargetMob(string Designation, string setdata, string SessionID, int RoundID) {
            return base.Channel.SetSubmitDateFuntargetMob(Designation, setdata, SessionID, RoundID);
        }
        
        public string SetSubmitDateFuntarget(string Designation, string setdata, string SessionID) {
            return base.Channel.SetSubmitDateFuntarget(Designation, setdata, SessionID);
        }
        
        public string FinalupdateRoulete(string str, string FinalUpdateString) {
            return base.Channel.FinalupdateRoulete(str, FinalUpdateString);
        }
        
        public string UpdateTimmer(string Designation, int Timer, int type) {
            return base.Channel.UpdateTimmer(Designation, Timer, type);
        }
        
        public string UpdateTimmerALLINOne(string Designation, int TimerFR, int TimerFT, int TimerAB, int TimerTF) {
            return base.Channel.UpdateTimmerALLINOne(Designation, TimerFR, TimerFT, TimerAB, TimerTF);
        }
        
        public string Updateamountfunter(string check) {
            // check is one comma-joined string. SendTakeData builds it as Designation, amount, 2
            // and SessionId, and treats only a "1" reply as success.
            return base.Channel.Updateamountfunter(check);
        }
        
        public string CalculateChartAB(string Desingnation) {
            return base.Channel.CalculateChartAB(Desingnation);
        }
        
        public string CalculateChart(string Desingnation) {
            return base.Channel.CalculateChart(Desingnation);
        }
        
        public System.Tuple<string, string, string> TakeAnderBharNoNew(string Desingnation) {
            return base.Channel.TakeAnderBharNoNew(Desingnation);
        }
        
        public System.Tuple<string, string> TakeAnderBharNo(string Desingnation) {
            return base.Channel.TakeAnderBharNo(Desingnation);
        }
        
        public System.Tuple<string, string, string> TakeRouleteNoNew(string Desingnation) {
            return base.Channel.TakeRouleteNoNew(Desingnation);
        }
        
        public System.Tuple<string, string> TakeRouleteNo(string Desingnation) {
            return base.Channel.TakeRouleteNo(Desingnation);
        }
        
        public System.Tuple<string, string, string> TakeFunTargetNoNew(string Desingnation) {
            return base.Channel.TakeFunTargetNoNew(Desingnation);
        }
        
        public System.Tuple<string, string> TakeFunTargetNo(string Desingnation) {
            return base.Channel.TakeFunTargetNo(Desingnation);
        }
        
        public string ChangePassword(string stringID_Pass) {
            return base.Channel.ChangePassword(stringID_Pass);
        }
        
        public string LogoutID(string stringID_Pass) {
            return base.Channel.LogoutID(stringID_Pass);
        }
        
        public string PointTransferCheck(string stringID_Pass) {
            return base.Channel.PointTransferCheck(stringID_Pass);
        }
        
        public string PointTransferCheskAmount(string strint_strs) {
            return base.Channel.PointTransferCheskAmount(strint_strs);
        }
        
        public string CalculateBindData(string tblstring) {
            return base.Channel.CalculateBindData(tblstring);
        }
        
        public string CalculateBindDataNew(string tblstring) {
            return base.Channel.CalculateBindDataNew(tblstring);
        }
        
        public string UpdateStringNumbers(string Numbers) {
            return base.Channel.UpdateStringNumbers(Numbers);
        }
        
        public string get_AllTime_AllAmt(string Numbers) {
            return base.Channel.get_AllTime_AllAmt(Numbers);
        }
        
        public string AnderBhaarSubmitRecord(string Designation, string Single, string SessionID) {
            return base.Channel.AnderBhaarSubmitRecord(Designation, Single, SessionID);
        }
        
        public string GetNoAnderBhar(string Designation, string SessionID) {
            return base.Channel.GetNoAnderBhar(Designation, SessionID);
        }
    }
}
