namespace WpfApplication1.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/WcfService1")]
    [System.SerializableAttribute()]
    public partial class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                this.BoolValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                this.StringValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetData", ReplyAction="http://tempuri.org/IService1/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IService1/GetDataUsingDataContractResponse")]
        WpfApplication1.ServiceReference1.CompositeType GetDataUsingDataContract(WpfApplication1.ServiceReference1.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Login", ReplyAction="http://tempuri.org/IService1/LoginResponse")]
        string Login(string Uname, string Password, string OldId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/LoginLast", ReplyAction="http://tempuri.org/IService1/LoginLastResponse")]
        string LoginLast(string Uname, string Password, string OldId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ExitGameUpdate", ReplyAction="http://tempuri.org/IService1/ExitGameUpdateResponse")]
        string ExitGameUpdate(string Uname, string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetAmount", ReplyAction="http://tempuri.org/IService1/GetAmountResponse")]
        string GetAmount(string Uname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetReceiveblerow", ReplyAction="http://tempuri.org/IService1/GetReceiveblerowResponse")]
        string GetReceiveblerow(string Recivedid, string PontTransferId, string Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetRecRejectrow", ReplyAction="http://tempuri.org/IService1/GetRecRejectrowResponse")]
        string GetRecRejectrow(string ToAccountNo, string PontTransferId, string Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetTranferrejectrow", ReplyAction="http://tempuri.org/IService1/GetTranferrejectrowResponse")]
        string GetTranferrejectrow(string ToAccountNo, string PontTransferId, string Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetSesstionId", ReplyAction="http://tempuri.org/IService1/GetSesstionIdResponse")]
        string GetSesstionId(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Lastamountupdate", ReplyAction="http://tempuri.org/IService1/LastamountupdateResponse")]
        void Lastamountupdate(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/tratable", ReplyAction="http://tempuri.org/IService1/tratableResponse")]
        string tratable(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/rectable", ReplyAction="http://tempuri.org/IService1/rectableResponse")]
        string rectable(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetNoFuntarget", ReplyAction="http://tempuri.org/IService1/GetNoFuntargetResponse")]
        string GetNoFuntarget(string Username, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetNoRuelte", ReplyAction="http://tempuri.org/IService1/GetNoRuelteResponse")]
        string GetNoRuelte(string Designation, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetNoTripleFun", ReplyAction="http://tempuri.org/IService1/GetNoTripleFunResponse")]
        string GetNoTripleFun(string Designation, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TriplefunSubmitRecord", ReplyAction="http://tempuri.org/IService1/TriplefunSubmitRecordResponse")]
        string TriplefunSubmitRecord(string Uname, string Single, string Double, string Triple, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/RueluteSubmitRecordMob", ReplyAction="http://tempuri.org/IService1/RueluteSubmitRecordMobResponse")]
        string RueluteSubmitRecordMob(string Designation, string Single, string SessionID, int RoundID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetRouletLastStatus", ReplyAction="http://tempuri.org/IService1/GetRouletLastStatusResponse")]
        System.Tuple<string, string> GetRouletLastStatus(string Designation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetFuntargetLastStatus", ReplyAction="http://tempuri.org/IService1/GetFuntargetLastStatusResponse")]
        System.Tuple<string, string> GetFuntargetLastStatus(string Designation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetAnderBhaarLastStatus", ReplyAction="http://tempuri.org/IService1/GetAnderBhaarLastStatusResponse")]
        System.Tuple<string, string> GetAnderBhaarLastStatus(string Designation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetTripleFunLastStatus", ReplyAction="http://tempuri.org/IService1/GetTripleFunLastStatusResponse")]
        string GetTripleFunLastStatus(string Designation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Get_A_T_ON", ReplyAction="http://tempuri.org/IService1/Get_A_T_ONResponse")]
        string Get_A_T_ON(string updateGame);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SetSubmitDateFuntargetMob", ReplyAction="http://tempuri.org/IService1/SetSubmitDateFuntargetMobResponse")]
        string SetSubmitDateFuntargetMob(string Designation, string setdata, string SessionID, int RoundID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SetSubmitDateFuntarget", ReplyAction="http://tempuri.org/IService1/SetSubmitDateFuntargetResponse")]
        string SetSubmitDateFuntarget(string Designation, string setdata, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FinalupdateRoulete", ReplyAction="http://tempuri.org/IService1/FinalupdateRouleteResponse")]
        string FinalupdateRoulete(string str, string FinalUpdateString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/UpdateTimmer", ReplyAction="http://tempuri.org/IService1/UpdateTimmerResponse")]
        string UpdateTimmer(string Designation, int Timer, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/UpdateTimmerALLINOne", ReplyAction="http://tempuri.org/IService1/UpdateTimmerALLINOneResponse")]
        string UpdateTimmerALLINOne(string Designation, int TimerFR, int TimerFT, int TimerAB, int TimerTF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Updateamountfunter", ReplyAction="http://tempuri.org/IService1/UpdateamountfunterResponse")]
        string Updateamountfunter(string check);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CalculateChartAB", ReplyAction="http://tempuri.org/IService1/CalculateChartABResponse")]
        string CalculateChartAB(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CalculateChart", ReplyAction="http://tempuri.org/IService1/CalculateChartResponse")]
        string CalculateChart(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TakeAnderBharNoNew", ReplyAction="http://tempuri.org/IService1/TakeAnderBharNoNewResponse")]
        System.Tuple<string, string, string> TakeAnderBharNoNew(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TakeAnderBharNo", ReplyAction="http://tempuri.org/IService1/TakeAnderBharNoResponse")]
        System.Tuple<string, string> TakeAnderBharNo(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TakeRouleteNoNew", ReplyAction="http://tempuri.org/IService1/TakeRouleteNoNewResponse")]
        System.Tuple<string, string, string> TakeRouleteNoNew(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TakeRouleteNo", ReplyAction="http://tempuri.org/IService1/TakeRouleteNoResponse")]
        System.Tuple<string, string> TakeRouleteNo(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TakeFunTargetNoNew", ReplyAction="http://tempuri.org/IService1/TakeFunTargetNoNewResponse")]
        System.Tuple<string, string, string> TakeFunTargetNoNew(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TakeFunTargetNo", ReplyAction="http://tempuri.org/IService1/TakeFunTargetNoResponse")]
        System.Tuple<string, string> TakeFunTargetNo(string Desingnation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ChangePassword", ReplyAction="http://tempuri.org/IService1/ChangePasswordResponse")]
        string ChangePassword(string stringID_Pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/LogoutID", ReplyAction="http://tempuri.org/IService1/LogoutIDResponse")]
        string LogoutID(string stringID_Pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/PointTransferCheck", ReplyAction="http://tempuri.org/IService1/PointTransferCheckResponse")]
        string PointTransferCheck(string stringID_Pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/PointTransferCheskAmount", ReplyAction="http://tempuri.org/IService1/PointTransferCheskAmountResponse")]
        string PointTransferCheskAmount(string strint_strs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CalculateBindData", ReplyAction="http://tempuri.org/IService1/CalculateBindDataResponse")]
        string CalculateBindData(string tblstring);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CalculateBindDataNew", ReplyAction="http://tempuri.org/IService1/CalculateBindDataNewResponse")]
        string CalculateBindDataNew(string tblstring);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/UpdateStringNumbers", ReplyAction="http://tempuri.org/IService1/UpdateStringNumbersResponse")]
        string UpdateStringNumbers(string Numbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/get_AllTime_AllAmt", ReplyAction="http://tempuri.org/IService1/get_AllTime_AllAmtResponse")]
        string get_AllTime_AllAmt(string Numbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnderBhaarSubmitRecord", ReplyAction="http://tempuri.org/IService1/AnderBhaarSubmitRecordResponse")]
        string AnderBhaarSubmitRecord(string Designation, string Single, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetNoAnderBhar", ReplyAction="http://tempuri.org/IService1/GetNoAnderBharResponse")]
        string GetNoAnderBhar(string Designation, string SessionID);
    }
}
