// Stand-in for the MetaTrader 4 server and its Manager API, which can't run on these machines.
// It carries only what Tradersoom calls: connect as a manager; create, read, update and delete an account;
// set its master or investor password; post a balance operation (deposit or withdrawal); list an account's
// open trades and its closed trades between two times. Accounts live in memory, one set per server.
// The trades that clients made are read from trades.csv in the folder the manager is handed
// (Config.INI [MT] MT_DLL_Path), one line a trade, times as yyyy-MM-dd HH:mm:ss, close time and price
// empty while the trade is open:
//   login,ticket,symbol,buy|sell,lots,open time,open price,close time,close price,profit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MT4Server
{
    public class UserRecord
    {
        public int Login;
        public string Name;
        public string Email;
        public string Group;
        public int Leverage;
        public string Password;
        public string PasswordInvestor;
        public bool Enable;
        public bool EnableReadOnly;
        public double Balance;
        public double Equity;

        internal UserRecord Copy()
        {
            return (UserRecord)MemberwiseClone();
        }
    }

    public class TradeRecord
    {
        public int Login;
        public int Ticket;
        public string Symbol;
        public string Cmd;
        public double Lots;
        public DateTime OpenTime;
        public double OpenPrice;
        public DateTime CloseTime;
        public double ClosePrice;
        public double Profit;
        public string Comment;
    }

    public class ManagerInterface
    {
        static Dictionary<string, Dictionary<int, UserRecord>> htServers = new Dictionary<string, Dictionary<int, UserRecord>>();
        static List<TradeRecord> lstBalance = new List<TradeRecord>();
        static int iNextLogin = 100000, iNextTicket = 1000000;
        private string sDataPath;
        private Dictionary<int, UserRecord> htUsers;

        public ManagerInterface(string DataPath)
        {
            sDataPath = DataPath ?? "";
        }

        public bool Connect(string Server, int Login, string Password)
        {
            if (String.IsNullOrEmpty(Server) || Login <= 0 || String.IsNullOrEmpty(Password))
                return false;
            lock (htServers)
            {
                if (!htServers.ContainsKey(Server))
                    htServers[Server] = new Dictionary<int, UserRecord>();
                htUsers = htServers[Server];
            }
            return true;
        }

        public int UserRecordNew(UserRecord oUser)
        {
            lock (htServers)
            {
                UserRecord oNew = oUser.Copy();
                oNew.Login = ++iNextLogin;
                oNew.Balance = 0;
                htUsers[oNew.Login] = oNew;
                return oNew.Login;
            }
        }

        // The account with its balance (balance operations and closed trades) and equity (balance and open trades' profit)
        public UserRecord UserRecordGet(int Login)
        {
            lock (htServers)
            {
                if (htUsers == null || !htUsers.ContainsKey(Login))
                    return null;
                UserRecord oUser = htUsers[Login].Copy();
                List<TradeRecord> lstTrades = ReadTrades(Login);
                oUser.Balance = lstBalance.Where(oTrade => oTrade.Login == Login).Sum(oTrade => oTrade.Profit)
                    + lstTrades.Where(oTrade => oTrade.CloseTime != DateTime.MinValue).Sum(oTrade => oTrade.Profit);
                oUser.Equity = oUser.Balance + lstTrades.Where(oTrade => oTrade.CloseTime == DateTime.MinValue).Sum(oTrade => oTrade.Profit);
                return oUser;
            }
        }

        // Name, e-mail, group, leverage and the enable flags
        public bool UserRecordUpdate(UserRecord oUser)
        {
            lock (htServers)
            {
                if (htUsers == null || !htUsers.ContainsKey(oUser.Login))
                    return false;
                UserRecord oOld = htUsers[oUser.Login];
                oOld.Name = oUser.Name;
                oOld.Email = oUser.Email;
                oOld.Group = oUser.Group;
                oOld.Leverage = oUser.Leverage;
                oOld.Enable = oUser.Enable;
                oOld.EnableReadOnly = oUser.EnableReadOnly;
                return true;
            }
        }

        public bool UserRecordDelete(int Login)
        {
            lock (htServers)
                return htUsers != null && htUsers.Remove(Login);
        }

        public bool UserPasswordSet(int Login, string Password, bool Investor)
        {
            lock (htServers)
            {
                if (htUsers == null || !htUsers.ContainsKey(Login) || String.IsNullOrEmpty(Password))
                    return false;
                if (Investor)
                    htUsers[Login].PasswordInvestor = Password;
                else
                    htUsers[Login].Password = Password;
                return true;
            }
        }

        // A deposit (Amount > 0) or withdrawal (Amount < 0); answers its ticket, or 0 when the server refuses it
        public int TradeTransactionBalance(int Login, double Amount, string Comment)
        {
            lock (htServers)
            {
                UserRecord oUser = UserRecordGet(Login);
                if (oUser == null || Amount == 0 || oUser.Equity + Amount < 0)
                    return 0;
                TradeRecord oTrade = new TradeRecord { Login = Login, Ticket = ++iNextTicket, Cmd = "balance", OpenTime = DateTime.Now.ToUniversalTime(), Profit = Amount, Comment = Comment };
                oTrade.CloseTime = oTrade.OpenTime;
                lstBalance.Add(oTrade);
                return oTrade.Ticket;
            }
        }

        public List<TradeRecord> TradesRequest(int Login)
        {
            return ReadTrades(Login).Where(oTrade => oTrade.CloseTime == DateTime.MinValue).ToList();
        }

        // Closed trades and balance operations closed between From and To
        public List<TradeRecord> TradesUserHistory(int Login, DateTime From, DateTime To)
        {
            lock (htServers)
                return ReadTrades(Login).Where(oTrade => oTrade.CloseTime != DateTime.MinValue).Concat(lstBalance.Where(oTrade => oTrade.Login == Login))
                    .Where(oTrade => oTrade.CloseTime >= From && oTrade.CloseTime <= To).OrderBy(oTrade => oTrade.CloseTime).ToList();
        }

        private List<TradeRecord> ReadTrades(int Login)
        {
            List<TradeRecord> lstTrades = new List<TradeRecord>();
            String sFile = Path.Combine(sDataPath, "trades.csv");
            if (!File.Exists(sFile))
                return lstTrades;
            foreach (String sLine in File.ReadAllLines(sFile))
            {
                String[] sField = sLine.Split(',').Select(sPart => sPart.Trim()).ToArray();
                int iLogin;
                if (sField.Length < 10 || !int.TryParse(sField[0], out iLogin) || iLogin != Login)
                    continue;
                lstTrades.Add(new TradeRecord
                {
                    Login = iLogin,
                    Ticket = int.Parse(sField[1]),
                    Symbol = sField[2],
                    Cmd = sField[3].ToLower(),
                    Lots = double.Parse(sField[4], CultureInfo.InvariantCulture),
                    OpenTime = DateTime.ParseExact(sField[5], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    OpenPrice = double.Parse(sField[6], CultureInfo.InvariantCulture),
                    CloseTime = sField[7] == "" ? DateTime.MinValue : DateTime.ParseExact(sField[7], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    ClosePrice = sField[8] == "" ? 0 : double.Parse(sField[8], CultureInfo.InvariantCulture),
                    Profit = double.Parse(sField[9], CultureInfo.InvariantCulture)
                });
            }
            return lstTrades;
        }
    }
}
