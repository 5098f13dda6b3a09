/*
 * Declares the WCF service contract the host exposes: a flat set of operations, nearly all taking
 * one string and returning one string, grouped by name into families of data, last-status and
 * processing calls, plus account, transfer and server-list calls. IGetTransction is the one
 * operation that returns a list, three operations take no argument, and GetData and
 * GetDataUsingDataContract take an int and a CompositeType. CompositeType is the only data
 * contract declared here; every other payload crosses the wire as plain text whose format is set
 * by the implementing class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace NewWcfService
{
    /// <summary>
    /// Only members carrying OperationContract are callable remotely, so a new operation needs the
    /// attribute as well as a matching method in the implementing class for the project to compile.
    /// </summary>
    [ServiceContract]
    public interface IWSService1
    {
        /// <summary>
        /// The default SOAP action is built from the contract and method names as written, so
        /// renaming any member here changes what existing clients call, even if the implementation
        /// is renamed in step.
        /// </summary>
        [OperationContract]
        string IGetTripleFunDrawno(string oldtfdrawno);

        [OperationContract]
        string ITripleFunTakeDataProcess(string tftakestr);

        [OperationContract]
        string ITripleFunBetDataProcess(string tpbetstr);

        [OperationContract]
        string IGetTripleFunLastStatus(string tfrlindata);

        [OperationContract]
        string IUpdateMacAddress(string mac_add);


        [OperationContract]
        string ICCSMembLogout(string inputstr);

        [OperationContract]
        string IGetCCSLogin(string ccsinput);


        [OperationContract]
        string IGetLucky8lineLData(string inputdata);

        [OperationContract]
        string IGetL8lineGameLastStatus(string req_laststatus);

        [OperationContract]
        string IL8lineDataProcss(string l8linedata);


        [OperationContract]
        string IGetFjbData(string inputdata);

        [OperationContract]
        string IGetFjbLastStatus(string req_laststatus);

        [OperationContract]
        string IFjbDataProcess(string fjbdata);


        [OperationContract]
        string IGetBingoLastStatus(string req_laststatus);

        [OperationContract]
        string IGetBingoData(string inputdata);

        [OperationContract]
        string IBingoDataProcess(string bingodata);

        [OperationContract]
        string IGetjbLastStatus(string req_laststatus);

        [OperationContract]
        string IGetJBData(string inputdata);

        [OperationContract]
        string IJokerbonusDataProcess(string jbdata);

        [OperationContract]
        string INoholdDataProcss(string noholddata);

        [OperationContract]
        string IGetNoholdGameLastStatus(string req_laststatus);

        [OperationContract]
        string IGetNoholdData(string inputdata);


        [OperationContract]
        string IGetKenoData(string inputdata);

        [OperationContract]
        string IKenoDataProcss(string kenodata);

        [OperationContract]
        string IGetKenoGameLastStatus(string req_laststatus);


        [OperationContract]
        string IGJDataPrcoess(string sgwdata);

        [OperationContract]
        string IGetGJData(string inputdata);

        [OperationContract]
        string IGetGJLastStatus(string req_laststatus);

        [OperationContract]
        string IGetBalancePt(string inputstr);

        [OperationContract]
        string IGetLogin(string mem_id);

        /// <summary>
        /// Returns List&lt;string&gt;, which the default serializer sends as a string array, so a
        /// generated client may see string[]; on a null argument the implementation sends a
        /// one-element list instead of a bare string.
        /// </summary>
        [OperationContract]
        List<string> IGetTransction(string inmemid);

        [OperationContract]
        string IReceiveTrans(string inputstr);

        [OperationContract]
        string IReceiveRejectTrans(string inputstr);

        [OperationContract]
        string ITransferCancelTrans(string inputstr);

        [OperationContract]
        string ILogout(string inputstr);

        [OperationContract]
        string IPointTransfer(string inputstr);

        [OperationContract]
        string IChildResistration(string inputstr);

        /// <summary>
        /// Takes no argument, as do GetServerIpList and IGetServerNewnIpList, so these three have
        /// no null guard in the implementation.
        /// </summary>
        [OperationContract]
        string IGetDownLoadIPList();


        [OperationContract]
        string IGetMillLastStatus(string req_laststatus);

        [OperationContract]
        string IGetMillData(string inputdata);

        [OperationContract]
        string IMillDataProcess(string milldata);


        [OperationContract]
        string ISgwDataProcessFunction(string sgwdata);

        [OperationContract]
        string IGetSgwLastStatus(string req_laststatus);

        [OperationContract]
        string IGetSgwData(string inputdata);


        [OperationContract]
        string ICheckerDataProcess(string checkerdata);

        [OperationContract]
        string IGetCheckerData(string inputdat);

        [OperationContract]
        string IGetCheckerLastStatus(string req_laststatus);


        [OperationContract]
        string IRouletTakeDataProcess(string takestr);

        [OperationContract]
        string IRouletBetDataProcess(string betstr);

        [OperationContract]
        string IGetRouletDrawno(string olddrawno);

        [OperationContract]
        string IGetRouletLastStatus(string rlindata);


        [OperationContract]
        string IFTargetTakeDataProcess(string fttakestr);

        [OperationContract]
        string IFTargetBetDataProcess(string indatastr);

        [OperationContract]
        string IGetDrawNumber(string olddrawno);

        [OperationContract]
        string IGetFunTargetLastStatus(string ftindata);

        [OperationContract]
        string GetServerIpList();


        [OperationContract]
        string IGetServerNewnIpList();

        [OperationContract]
        string GetData(int value);


        /// <summary>
        /// The one operation whose payload shape is fixed by a data contract rather than by the
        /// text of a string.
        /// </summary>
        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);
    }


    /// <summary>
    /// Only the two properties marked DataMember are serialized, under their property names; the
    /// backing fields below are not on the wire themselves.
    /// </summary>
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// These initial values apply to instances made with new; the DataContractSerializer does
        /// not run field initializers when it builds an instance from a message, so a member absent
        /// from the message stays false or null.
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
