// Stand-in for the client's game server: answers the IService1 operations the client calls, in the
// forms the client parses, from the accounts in accounts.txt; all state is kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using WpfApplication1.ServiceReference1;

namespace Service1
{
    public class Service1 : IService1
    {
        class Account
        {
            public string Uname, Password, Designation, SessionId = string.Empty;
            public decimal Balance;
        }

        class Transfer
        {
            public int Id;
            public string From, To, Type;
            public decimal Amount;
        }

        static readonly object Sync = new object();
        static readonly Random random = new Random();
        static readonly List<Account> accounts = LoadAccounts();
        static readonly List<Transfer> transfers = new List<Transfer>();
        static int lastTransferId;
        // By game type as the client numbers them: 1 TripleFun, 2 roulette, 3 funtarget. Each game
        // runs rounds of its length in seconds, one after the other from the time of day (rounds
        // are counted from 1 January 1970, UTC); a round's result is drawn at the first call for it.
        static readonly Dictionary<int, int> roundLengths = new Dictionary<int, int> { { 1, 120 }, { 2, 60 }, { 3, 60 } };
        static readonly Dictionary<int, int> pastDrawCounts = new Dictionary<int, int> { { 1, 5 }, { 2, 5 }, { 3, 10 } };
        static readonly Dictionary<int, Func<string>> drawers = new Dictionary<int, Func<string>>
        {
            { 1, () => random.Next(1000).ToString("000") },
            { 2, () => { int number = random.Next(38); return number == 37 ? "00" : number.ToString(); } },
            { 3, () => random.Next(10).ToString() }
        };
        static readonly Dictionary<int, Dictionary<long, string>> results = new Dictionary<int, Dictionary<long, string>>
        {
            { 1, new Dictionary<long, string>() }, { 2, new Dictionary<long, string>() }, { 3, new Dictionary<long, string>() }
        };

        static List<Account> LoadAccounts()
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"))
                .Where(line => !line.StartsWith("#"))
                .Select(line => line.Split(','))
                .Select(f => new Account { Uname = f[0], Password = f[1], Designation = f[2], Balance = ToAmount(f[3]) })
                .ToList();
        }

        static decimal ToAmount(string text)
        {
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        static string FromAmount(decimal amount)
        {
            return amount.ToString(CultureInfo.InvariantCulture);
        }

        static Account ByUname(string uname)
        {
            return accounts.First(a => a.Uname == uname);
        }

        static Account ByDesignation(string designation)
        {
            return accounts.First(a => a.Designation == designation);
        }

        // A bet is a comma list of stakes; their sum leaves the balance.
        static void Bet(string designation, string stakes)
        {
            ByDesignation(designation).Balance -= stakes.Split(',').Sum(ToAmount);
        }

        static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        static string Result(int game, long round)
        {
            string result;
            if (!results[game].TryGetValue(round, out result))
                results[game][round] = result = drawers[game]();
            return result;
        }

        // Read off one clock reading: the seconds left in the round running now (the round's length
        // less one at its start, 0 in its last second), then the results of the ended rounds, newest
        // first.
        static string TimerAndPastDraws(int game, string between)
        {
            int length = roundLengths[game];
            long now = Now(), running = now / length;
            return (length - 1 - now % length) + between
                + string.Join(",", Enumerable.Range(1, pastDrawCounts[game]).Select(i => Result(game, running - i)));
        }

        // A draw comes at the end of a round by the client's countdown, which may be a second or two
        // off: it answers the result of the round whose end is nearest, and the timer of the round
        // that follows that end.
        static string Draw(int game, out int timer, out long round)
        {
            int length = roundLengths[game];
            long now = Now(), next = (now + length / 2) / length;
            timer = (int)Math.Min(length - 1, (next + 1) * length - 1 - now);
            round = next - 1;
            return Result(game, round);
        }

        // Records "account,amount,type,transfer id" joined by "_"; the account is the other party.
        static string Transfers(Func<Transfer, bool> match, Func<Transfer, string> account)
        {
            return string.Join("_", transfers.Where(match).Select(t => account(t) + "," + FromAmount(t.Amount) + "," + t.Type + "," + t.Id));
        }

        // Closes a pending transfer: accepted, its amount goes to the receiver; rejected, back to the
        // sender.
        static string Settle(string party, string transferId, bool accept)
        {
            Transfer transfer = transfers.FirstOrDefault(t => t.Id.ToString() == transferId && (accept ? t.To : t.From) == party);
            if (transfer == null)
                return "Transfer Not Found";
            ByUname(accept ? transfer.To : transfer.From).Balance += transfer.Amount;
            transfers.Remove(transfer);
            return "OK";
        }

        static Exception NotCalled()
        {
            return new NotSupportedException("The client never calls this operation.");
        }

        public string Login(string Uname, string Password, string OldId)
        {
            lock (Sync)
            {
                Account account = accounts.FirstOrDefault(a => a.Uname == Uname && a.Password == Password);
                if (account == null)
                    return "Invalid User Id Or Password";
                account.SessionId = Guid.NewGuid().ToString("N");
                return "OK," + account.Designation + "," + account.SessionId;
            }
        }

        public string GetAmount(string Designation)
        {
            lock (Sync)
                return FromAmount(ByDesignation(Designation).Balance);
        }

        public string GetSesstionId(string UserID)
        {
            lock (Sync)
                return ByUname(UserID).SessionId;
        }

        public string tratable(string UserID)
        {
            lock (Sync)
                return Transfers(t => t.From == UserID, t => t.To);
        }

        public string rectable(string UserID)
        {
            lock (Sync)
                return Transfers(t => t.To == UserID, t => t.From);
        }

        public string GetReceiveblerow(string Recivedid, string PontTransferId, string Amount)
        {
            lock (Sync)
                return Settle(Recivedid, PontTransferId, true);
        }

        public string GetRecRejectrow(string ToAccountNo, string PontTransferId, string Amount)
        {
            lock (Sync)
                return Settle(ToAccountNo, PontTransferId, false);
        }

        public string GetTranferrejectrow(string ToAccountNo, string PontTransferId, string Amount)
        {
            lock (Sync)
                return Settle(ToAccountNo, PontTransferId, false);
        }

        // "pin,user,company,win points": "OK,<balance>", or "ERROR" for a wrong user or pin.
        public string PointTransferCheck(string stringID_Pass)
        {
            string[] fields = stringID_Pass.Split(',');
            lock (Sync)
            {
                Account account = accounts.FirstOrDefault(a => a.Uname == fields[1] && a.Password == fields[0]);
                return account == null ? "ERROR" : "OK," + FromAmount(account.Balance);
            }
        }

        // "to member,pin,user,amount,type,designation": "1" once the amount has left the sender.
        public string PointTransferCheskAmount(string strint_strs)
        {
            string[] fields = strint_strs.Split(',');
            lock (Sync)
            {
                Account from = accounts.FirstOrDefault(a => a.Uname == fields[2] && a.Password == fields[1]);
                if (from == null || !accounts.Any(a => a.Uname == fields[0]))
                    return "Please Check UserID Or Pin";
                decimal amount = ToAmount(fields[3]);
                from.Balance -= amount;
                transfers.Add(new Transfer { Id = ++lastTransferId, From = from.Uname, To = fields[0], Amount = amount, Type = fields[4] });
                return "1";
            }
        }

        // "designation,game": "game,timer," and the game's past draws, newest first.
        public string Get_A_T_ON(string updateGame)
        {
            int game = int.Parse(updateGame.Split(',')[1]);
            lock (Sync)
                return game + "," + TimerAndPastDraws(game, ",");
        }

        // The rounds keep the stand-in's own clock: a client's countdown is taken and not kept.
        public string UpdateTimmer(string Designation, int Timer, int type)
        {
            return "OK";
        }

        // "designation,win,game,session id": a take; the win joins the balance.
        public string Updateamountfunter(string check)
        {
            string[] fields = check.Split(',');
            lock (Sync)
                ByDesignation(fields[0]).Balance += ToAmount(fields[1]);
            return "1";
        }

        // "number,timer", where "00" is the wheel's 37.
        public string GetNoRuelte(string Designation, string SessionID)
        {
            int timer;
            long round;
            lock (Sync)
                return Draw(2, out timer, out round) + "," + timer;
        }

        // The client reads field 1 (number), 2 (logo, 0: no double win) and 15 (round id).
        public string GetNoFuntarget(string Username, string SessionID)
        {
            string[] fields = Enumerable.Repeat("0", 16).ToArray();
            fields[0] = "OK";
            int timer;
            long round;
            lock (Sync)
                fields[1] = Draw(3, out timer, out round);
            fields[15] = round.ToString();
            return string.Join(",", fields);
        }

        // "OK,<triple double single digits>,timer".
        public string GetNoTripleFun(string Designation, string SessionID)
        {
            int timer;
            long round;
            lock (Sync)
                return "OK," + Draw(1, out timer, out round) + "," + timer;
        }

        public string RueluteSubmitRecordMob(string Designation, string Single, string SessionID, int RoundID)
        {
            lock (Sync)
                Bet(Designation, Single);
            return "OK";
        }

        public string SetSubmitDateFuntargetMob(string Designation, string setdata, string SessionID, int RoundID)
        {
            lock (Sync)
                Bet(Designation, setdata);
            return "1";
        }

        public string TriplefunSubmitRecord(string Designation, string Single, string Double, string Triple, string SessionID)
        {
            lock (Sync)
                Bet(Designation, Single + "," + Double + "," + Triple);
            return "OK";
        }

        public string FinalupdateRoulete(string str, string FinalUpdateString)
        {
            return "OK";
        }

        // ("timer,GF,<past draws, newest first>", no bet record): a first game.
        public Tuple<string, string> GetRouletLastStatus(string Designation)
        {
            lock (Sync)
                return Tuple.Create(TimerAndPastDraws(2, ",GF,"), string.Empty);
        }

        // "balance,timer,<past draws, newest first>".
        public string GetTripleFunLastStatus(string Designation)
        {
            lock (Sync)
                return FromAmount(ByDesignation(Designation).Balance) + "," + TimerAndPastDraws(1, ",");
        }

        public string GetData(int value) { throw NotCalled(); }
        public CompositeType GetDataUsingDataContract(CompositeType composite) { throw NotCalled(); }
        public string LoginLast(string Uname, string Password, string OldId) { throw NotCalled(); }
        public string ExitGameUpdate(string Uname, string Desingnation) { throw NotCalled(); }
        public void Lastamountupdate(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string> GetFuntargetLastStatus(string Designation) { throw NotCalled(); }
        public Tuple<string, string> GetAnderBhaarLastStatus(string Designation) { throw NotCalled(); }
        public string SetSubmitDateFuntarget(string Designation, string setdata, string SessionID) { throw NotCalled(); }
        public string UpdateTimmerALLINOne(string Designation, int TimerFR, int TimerFT, int TimerAB, int TimerTF) { throw NotCalled(); }
        public string CalculateChartAB(string Desingnation) { throw NotCalled(); }
        public string CalculateChart(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string, string> TakeAnderBharNoNew(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string> TakeAnderBharNo(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string, string> TakeRouleteNoNew(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string> TakeRouleteNo(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string, string> TakeFunTargetNoNew(string Desingnation) { throw NotCalled(); }
        public Tuple<string, string> TakeFunTargetNo(string Desingnation) { throw NotCalled(); }
        public string ChangePassword(string stringID_Pass) { throw NotCalled(); }
        public string LogoutID(string stringID_Pass) { throw NotCalled(); }
        public string CalculateBindData(string tblstring) { throw NotCalled(); }
        public string CalculateBindDataNew(string tblstring) { throw NotCalled(); }
        public string UpdateStringNumbers(string Numbers) { throw NotCalled(); }
        public string get_AllTime_AllAmt(string Numbers) { throw NotCalled(); }
        public string AnderBhaarSubmitRecord(string Designation, string Single, string SessionID) { throw NotCalled(); }
        public string GetNoAnderBhar(string Designation, string SessionID) { throw NotCalled(); }
    }
}
