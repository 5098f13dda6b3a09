/*
 * Implements the service contract as a thin pass-through: each string operation answers a null
 * argument with the literal "ERROR" and otherwise hands the argument unchanged to one WcfDataClass
 * instance, returning its reply as is. No parsing, validation or transformation beyond that null
 * check happens here, so the format and meaning of each request and reply are decided by that data
 * class. The parameterless server-list and download-list calls skip the guard, while GetData and
 * GetDataUsingDataContract do their own small work without touching the data class.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace NewWcfService
{
    /// <summary>
    /// Holds no state of its own besides the data-class field, so anything carried between calls
    /// lives inside that object and follows whatever instance lifetime the WCF host chooses for
    /// this class.
    /// </summary>
    public class WSService1 : IWSService1
    {
        /// <summary>
        /// Created once per WSService1 instance and used by every forwarding operation; this class
        /// sets no instancing or concurrency behaviour, so how many requests share one instance is
        /// decided by the host configuration.
        /// </summary>
        DataClassLibrary.WcfDataClass dataprocss = new DataClassLibrary.WcfDataClass();

        public string IGetTripleFunDrawno(string oldtfdrawno)
        {
            // This initial value is either bypassed by the guard or overwritten by the data-class
            // reply, so an empty string only reaches the client if the data class returns one.
            string ReturnDrawno = string.Empty;
            // A null argument, which a client produces by omitting the element or sending nil,
            // short-circuits to "ERROR" without calling the data class; an empty string is not
            // null and passes straight through, so the data class must cope with it.
            if (oldtfdrawno == null) return "ERROR";
            // Each forwarding call uses the operation name minus its leading I, apart from the few
            // exceptions noted where they occur.
            ReturnDrawno = dataprocss.GetTripleFunDrawno(oldtfdrawno);
            return ReturnDrawno;
        }

        public string ITripleFunTakeDataProcess(string tftakestr)
        {
            string StrReturn = string.Empty;
            if (tftakestr == null) return "ERROR";
            StrReturn = dataprocss.TripleFunTakeDataProcess(tftakestr);
            return StrReturn;
        }

        public string ITripleFunBetDataProcess(string tpbetstr)
        {
            string StrReturn = string.Empty;
            if (tpbetstr == null) return "ERROR";
            // The target is spelled TripleFunbetDataProcess with a lowercase b, unlike the
            // operation name, so a case-sensitive search for the contract name will not find it.
            StrReturn = dataprocss.TripleFunbetDataProcess(tpbetstr);
            return StrReturn;
        }

        public string IGetTripleFunLastStatus(string tfrlindata)
        { 
            string StrReturn = string.Empty;
            if (tfrlindata == null) return "ERROR";
            // Another casing difference: the target is GetTriplefunLastStatus, with a lowercase f.
            StrReturn = dataprocss.GetTriplefunLastStatus(tfrlindata);
            return StrReturn;
        }

        public string IUpdateMacAddress(string mac_add)
        {
            string StrReturn = string.Empty;
            // The argument is passed on exactly as received; any check of its format is left to
            // UpdateMacAddress.
            if (mac_add == null) return "ERROR";
            StrReturn = dataprocss.UpdateMacAddress(mac_add);
            return StrReturn;
        }

        public string ICCSMembLogout(string inputstr)
        {
            string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.CCSMembLogout(inputstr);
            return StrReturn;

        }

        public string IGetCCSLogin(string ccsinput)
        {
            string StrReturn = string.Empty;
            if (ccsinput == null) return "ERROR";
            StrReturn = dataprocss.GetCCSLogin(ccsinput);
            return StrReturn;
        }

        public string IGetLucky8lineLData(string inputdata)
		{
            string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetLucky8lineLData(inputdata);
            return StrReturn;
        }

        public string IGetL8lineGameLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetL8lineGameLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IL8lineDataProcss(string l8linedata)
        {
            string StrReturn = string.Empty;
            if (l8linedata == null) return "ERROR";
            StrReturn = dataprocss.L8lineDataProcss(l8linedata);
            return StrReturn;
        }

        public string IGetFjbData(string inputdata)
		{   string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetFjbData(inputdata);
            return StrReturn;
        }

        public string IGetFjbLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetFjbLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IFjbDataProcess(string fjbdata)
		{   string StrReturn = string.Empty;
            if (fjbdata == null) return "ERROR";
            StrReturn = dataprocss.FjbDataProcess(fjbdata);
            return StrReturn;
        }

        public string IGetBingoLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetBingoLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGetBingoData(string inputdata)
		{  string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetBingoData(inputdata);
            return StrReturn; 
        }

        public string IBingoDataProcess(string bingodata)
		{   string StrReturn = string.Empty;
            if (bingodata == null) return "ERROR";
            StrReturn = dataprocss.BingoDataProcess(bingodata);
            return StrReturn;
        }

        public string IGetjbLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetjbLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGetJBData(string inputdata)
		{   string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetJBData(inputdata);
            return StrReturn;
        }

        public string IJokerbonusDataProcess(string jbdata)
		{   string StrReturn = string.Empty;
            if (jbdata == null) return "ERROR";
            StrReturn = dataprocss.JokerbonusDataProcess(jbdata);
            return StrReturn;
        }

        public string INoholdDataProcss(string noholddata)
		{   string StrReturn = string.Empty;
            if (noholddata == null) return "ERROR";
            StrReturn = dataprocss.NoholdDataProcss(noholddata);
            return StrReturn;
        }

        public string IGetNoholdGameLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetNoholdGameLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGetNoholdData(string inputdata)
		{   string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetNoholdData(inputdata);
            return StrReturn;
        }

        public string IGetKenoData(string inputdata)
        {
            string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetKenoData(inputdata);
            return StrReturn;
        }

        public string IKenoDataProcss(string kenodata)
		{   string StrReturn = string.Empty;
            if (kenodata == null) return "ERROR";
            StrReturn = dataprocss.KenoDataProcss(kenodata);
            return StrReturn;
        }

        public string IGetKenoGameLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetKenoGameLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGJDataPrcoess(string sgwdata)
        { 
            string StrReturn = string.Empty;
            if (sgwdata == null) return "ERROR";
            // Although the parameter is named sgwdata, as in ISgwDataProcessFunction, this call
            // goes to GJDataPrcoess, not to the Sgw handler.
            StrReturn = dataprocss.GJDataPrcoess(sgwdata);
            return StrReturn;
        }

        public string IGetGJData(string inputdata)
        {
            string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetGJData(inputdata);
            return StrReturn;
        }

        public string IGetGJLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetGJLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGetBalancePt(string inputstr)
        {
            string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.GetBalancePt(inputstr);
            return StrReturn;
        }

        public string IGetLogin(string mem_id)
		{   string StrReturn = string.Empty;
            // mem_id is passed through as text; nothing here checks that it is non-empty or well
            // formed before GetLogin sees it.
            if (mem_id == null) return "ERROR";
            StrReturn = dataprocss.GetLogin(mem_id);
            return StrReturn;
        }

        public List<string> IGetTransction(string inmemid)
		{   List<string> StrListReturn = new List<string>();
            if (inmemid == null)
            {
                // The reply type is a list, so the null case wraps "ERROR" as its only element
                // instead of returning it directly.
                StrListReturn.Add("ERROR");
                return StrListReturn;
            }
            // The empty list created above is discarded and replaced by the data class's list, so
            // whatever that call returns, null included, is what the client receives.
            StrListReturn = dataprocss.GetTransction(inmemid);
            return StrListReturn;
        }

        public string IReceiveTrans(string inputstr)
		{   string StrReturn = string.Empty;
            // The calls from here through IChildResistration all take one argument named inputstr
            // and share the same guard; what that string must contain is decided by the data-class
            // method each one calls.
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.ReceiveTrans(inputstr);
            return StrReturn;
        }

        public string IReceiveRejectTrans(string inputstr)
		{   string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.ReceiveRejectTrans(inputstr);
            return StrReturn;
        }

        public string ITransferCancelTrans(string inputstr)
		{   string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.TransferCancelTrans(inputstr);
            return StrReturn;
        }

        public string ILogout(string inputstr)
		{   string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.Logout(inputstr);
            return StrReturn;
        }

        public string IPointTransfer(string inputstr)
		{   string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.PointTransfer(inputstr);
            return StrReturn;
        }

        public string IChildResistration(string inputstr)
		{   string StrReturn = string.Empty;
            if (inputstr == null) return "ERROR";
            StrReturn = dataprocss.ChildResistration(inputstr);
            return StrReturn;
        }

        /// <summary>
        /// There is no argument to guard, so the data-class reply is returned unchanged; as with
        /// every operation here, an exception thrown inside the data class propagates and reaches
        /// the client as a WCF fault.
        /// </summary>
        public string IGetDownLoadIPList()
        {
            string StrReturn = string.Empty;
            StrReturn = dataprocss.GetDownLoadIPList();
            return StrReturn;
        }


        //----------------------------------磨坊--------------------------------------
        public string IGetMillLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetMillLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGetMillData(string inputdata)
		{   string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetMillData(inputdata);
            return StrReturn;
        }

        public string IMillDataProcess(string milldata)
		{   string StrReturn = string.Empty;
            if (milldata == null) return "ERROR";
            StrReturn = dataprocss.MillDataProcess(milldata);
            return StrReturn;
        }

        public string ISgwDataProcessFunction(string sgwdata)
        {
            string StrReturn = string.Empty;
            if (sgwdata == null) return "ERROR";
            StrReturn = dataprocss.SgwDataProcessFunction(sgwdata);
            return StrReturn;
        }

        public string IGetSgwLastStatus(string req_laststatus)
        {
            string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetSgwLastStatus(req_laststatus);
            return StrReturn;
        }

        public string IGetSgwData(string inputdata)
		{   string StrReturn = string.Empty;
            if (inputdata == null) return "ERROR";
            StrReturn = dataprocss.GetSgwData(inputdata);
            return StrReturn;
        }

        public string ICheckerDataProcess(string checkerdata)
		{   string StrReturn = string.Empty;
            if (checkerdata == null) return "ERROR";
            StrReturn = dataprocss.CheckerDataProcess(checkerdata);
            return StrReturn;
        }

        public string IGetCheckerData(string inputdat)
		{   string StrReturn = string.Empty;
            if (inputdat == null) return "ERROR";
            // The parameter is named inputdat here, unlike the other Get...Data calls; only the
            // name differs, and the guard and forward work the same way.
            StrReturn = dataprocss.GetCheckerData(inputdat);
            return StrReturn;
        }

        public string IGetCheckerLastStatus(string req_laststatus)
		{   string StrReturn = string.Empty;
            if (req_laststatus == null) return "ERROR";
            StrReturn = dataprocss.GetCheckerLastStatus(req_laststatus);
            return StrReturn;
        }

        //----------------------------------轮盘-------------------------------------
        public string IRouletTakeDataProcess(string takestr)
		{     string StrReturn = string.Empty;
              // The take and bet calls in this section and the FTarget ones below follow the same
              // guard-then-forward pattern as the triple-fun calls, and each group also has its
              // own draw-number and last-status operation.
              if (takestr == null) return "ERROR";
              StrReturn = dataprocss.RouletTakeDataProcess(takestr);
              return StrReturn;
        }

        public string IRouletBetDataProcess(string betstr)
		{    string StrReturn = string.Empty;
             if (betstr == null) return "ERROR";
             StrReturn = dataprocss.RouletBetDataProcess(betstr);
             return StrReturn;
        }

        public string IGetRouletDrawno(string olddrawno)
		{    string StrReturn = string.Empty;
             if (olddrawno == null) return "ERROR";
             StrReturn = dataprocss.GetRouletDrawno(olddrawno);
             return StrReturn;
        }

        public string IGetRouletLastStatus(string rlindata)
		{    string StrReturn = string.Empty;
             if (rlindata == null) return "ERROR";
             StrReturn = dataprocss.GetRouletLastStatus(rlindata);
             return StrReturn;
        }

        public string IFTargetTakeDataProcess(string fttakestr)
		{   string StrReturn = string.Empty;
            if (fttakestr == null) return "ERROR";
            StrReturn = dataprocss.FTargetTakeDataProcess(fttakestr);
            return StrReturn;
        }

        public string IFTargetBetDataProcess(string indatastr)
		{   string StrReturn = string.Empty;
            if (indatastr == null) return "ERROR";
            StrReturn = dataprocss.FTargetBetDataProcess(indatastr);
            return StrReturn;
        }

        public string IGetDrawNumber(string olddrawno)
		{   string StrReturn = string.Empty;
            if (olddrawno == null) return "ERROR";
            // Forwards to GetDrawNumber, which carries no section prefix in its name, unlike
            // GetRouletDrawno and GetTripleFunDrawno.
            StrReturn = dataprocss.GetDrawNumber(olddrawno);
            return StrReturn;
        }

        public string IGetFunTargetLastStatus(string ftindata)
		{   string StrReturn = string.Empty;
            if (ftindata == null) return "ERROR";
            StrReturn = dataprocss.GetFunTargetLastStatus(ftindata);
            return StrReturn;
        }

        public string GetServerIpList()
        {
            string StrReturn = string.Empty;
            StrReturn = dataprocss.GetIpList();
            return StrReturn;
        }


        public string IGetServerNewnIpList()
        {
            string StrReturn = string.Empty;
            // Calls NewGetIpList rather than GetIpList, so this operation and GetServerIpList
            // reach two separate data-class members and can return different lists.
            StrReturn = dataprocss.NewGetIpList();
            return StrReturn;
        }

        public string GetData(int value)
        {
            // Formats the integer with the current culture, so 42 gives "You entered: 42"; the
            // data class is not involved.
            return string.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            // Changes the received object in place and returns that same object.
            if (composite == null)
            {
                // An exception here reaches the client as a fault rather than as a string reply,
                // unlike the "ERROR" convention the string operations use.
                throw new ArgumentNullException("composite");
            }
            if (composite.BoolValue)
            {
                // Appends to whatever StringValue holds: a fresh CompositeType goes from "Hello "
                // to "Hello Suffix", sending that result again gives "Hello SuffixSuffix", and a
                // null StringValue becomes just "Suffix". When BoolValue is false the object comes
                // back unchanged.
                composite.StringValue += "Suffix";
            }
            return composite;
        }
    }
}
