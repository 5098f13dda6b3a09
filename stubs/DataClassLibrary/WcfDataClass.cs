// Stand-in for DataClassLibrary, the game server's data library behind WSService1. The real
// library is not part of this project and is not rebuilt here: each method below is one that
// WSService1 calls, and it answers with its own name and the text it was handed, so a caller can
// tell which method answered.
using System.Collections.Generic;

namespace DataClassLibrary
{
    public class WcfDataClass
    {
        static string Answer(string method, string text)
        {
            return method + ":" + text;
        }

        public string GetTripleFunDrawno(string oldtfdrawno)
        {
            return Answer("GetTripleFunDrawno", oldtfdrawno);
        }

        public string TripleFunTakeDataProcess(string tftakestr)
        {
            return Answer("TripleFunTakeDataProcess", tftakestr);
        }

        public string TripleFunbetDataProcess(string tpbetstr)
        {
            return Answer("TripleFunbetDataProcess", tpbetstr);
        }

        public string GetTriplefunLastStatus(string tfrlindata)
        {
            return Answer("GetTriplefunLastStatus", tfrlindata);
        }

        public string UpdateMacAddress(string mac_add)
        {
            return Answer("UpdateMacAddress", mac_add);
        }

        public string CCSMembLogout(string inputstr)
        {
            return Answer("CCSMembLogout", inputstr);
        }

        public string GetCCSLogin(string ccsinput)
        {
            return Answer("GetCCSLogin", ccsinput);
        }

        public string GetLucky8lineLData(string inputdata)
        {
            return Answer("GetLucky8lineLData", inputdata);
        }

        public string GetL8lineGameLastStatus(string req_laststatus)
        {
            return Answer("GetL8lineGameLastStatus", req_laststatus);
        }

        public string L8lineDataProcss(string l8linedata)
        {
            return Answer("L8lineDataProcss", l8linedata);
        }

        public string GetFjbData(string inputdata)
        {
            return Answer("GetFjbData", inputdata);
        }

        public string GetFjbLastStatus(string req_laststatus)
        {
            return Answer("GetFjbLastStatus", req_laststatus);
        }

        public string FjbDataProcess(string fjbdata)
        {
            return Answer("FjbDataProcess", fjbdata);
        }

        public string GetBingoLastStatus(string req_laststatus)
        {
            return Answer("GetBingoLastStatus", req_laststatus);
        }

        public string GetBingoData(string inputdata)
        {
            return Answer("GetBingoData", inputdata);
        }

        public string BingoDataProcess(string bingodata)
        {
            return Answer("BingoDataProcess", bingodata);
        }

        public string GetjbLastStatus(string req_laststatus)
        {
            return Answer("GetjbLastStatus", req_laststatus);
        }

        public string GetJBData(string inputdata)
        {
            return Answer("GetJBData", inputdata);
        }

        public string JokerbonusDataProcess(string jbdata)
        {
            return Answer("JokerbonusDataProcess", jbdata);
        }

        public string NoholdDataProcss(string noholddata)
        {
            return Answer("NoholdDataProcss", noholddata);
        }

        public string GetNoholdGameLastStatus(string req_laststatus)
        {
            return Answer("GetNoholdGameLastStatus", req_laststatus);
        }

        public string GetNoholdData(string inputdata)
        {
            return Answer("GetNoholdData", inputdata);
        }

        public string GetKenoData(string inputdata)
        {
            return Answer("GetKenoData", inputdata);
        }

        public string KenoDataProcss(string kenodata)
        {
            return Answer("KenoDataProcss", kenodata);
        }

        public string GetKenoGameLastStatus(string req_laststatus)
        {
            return Answer("GetKenoGameLastStatus", req_laststatus);
        }

        public string GJDataPrcoess(string sgwdata)
        {
            return Answer("GJDataPrcoess", sgwdata);
        }

        public string GetGJData(string inputdata)
        {
            return Answer("GetGJData", inputdata);
        }

        public string GetGJLastStatus(string req_laststatus)
        {
            return Answer("GetGJLastStatus", req_laststatus);
        }

        public string GetBalancePt(string inputstr)
        {
            return Answer("GetBalancePt", inputstr);
        }

        public string GetLogin(string mem_id)
        {
            return Answer("GetLogin", mem_id);
        }

        public List<string> GetTransction(string inmemid)
        {
            return new List<string> { Answer("GetTransction", inmemid) };
        }

        public string ReceiveTrans(string inputstr)
        {
            return Answer("ReceiveTrans", inputstr);
        }

        public string ReceiveRejectTrans(string inputstr)
        {
            return Answer("ReceiveRejectTrans", inputstr);
        }

        public string TransferCancelTrans(string inputstr)
        {
            return Answer("TransferCancelTrans", inputstr);
        }

        public string Logout(string inputstr)
        {
            return Answer("Logout", inputstr);
        }

        public string PointTransfer(string inputstr)
        {
            return Answer("PointTransfer", inputstr);
        }

        public string ChildResistration(string inputstr)
        {
            return Answer("ChildResistration", inputstr);
        }

        public string GetDownLoadIPList()
        {
            return Answer("GetDownLoadIPList", string.Empty);
        }

        public string GetMillLastStatus(string req_laststatus)
        {
            return Answer("GetMillLastStatus", req_laststatus);
        }

        public string GetMillData(string inputdata)
        {
            return Answer("GetMillData", inputdata);
        }

        public string MillDataProcess(string milldata)
        {
            return Answer("MillDataProcess", milldata);
        }

        public string SgwDataProcessFunction(string sgwdata)
        {
            return Answer("SgwDataProcessFunction", sgwdata);
        }

        public string GetSgwLastStatus(string req_laststatus)
        {
            return Answer("GetSgwLastStatus", req_laststatus);
        }

        public string GetSgwData(string inputdata)
        {
            return Answer("GetSgwData", inputdata);
        }

        public string CheckerDataProcess(string checkerdata)
        {
            return Answer("CheckerDataProcess", checkerdata);
        }

        public string GetCheckerData(string inputdat)
        {
            return Answer("GetCheckerData", inputdat);
        }

        public string GetCheckerLastStatus(string req_laststatus)
        {
            return Answer("GetCheckerLastStatus", req_laststatus);
        }

        public string RouletTakeDataProcess(string takestr)
        {
            return Answer("RouletTakeDataProcess", takestr);
        }

        public string RouletBetDataProcess(string betstr)
        {
            return Answer("RouletBetDataProcess", betstr);
        }

        public string GetRouletDrawno(string olddrawno)
        {
            return Answer("GetRouletDrawno", olddrawno);
        }

        public string GetRouletLastStatus(string rlindata)
        {
            return Answer("GetRouletLastStatus", rlindata);
        }

        public string FTargetTakeDataProcess(string fttakestr)
        {
            return Answer("FTargetTakeDataProcess", fttakestr);
        }

        public string FTargetBetDataProcess(string indatastr)
        {
            return Answer("FTargetBetDataProcess", indatastr);
        }

        public string GetDrawNumber(string olddrawno)
        {
            return Answer("GetDrawNumber", olddrawno);
        }

        public string GetFunTargetLastStatus(string ftindata)
        {
            return Answer("GetFunTargetLastStatus", ftindata);
        }

        public string GetIpList()
        {
            return Answer("GetIpList", string.Empty);
        }

        public string NewGetIpList()
        {
            return Answer("NewGetIpList", string.Empty);
        }
    }
}
