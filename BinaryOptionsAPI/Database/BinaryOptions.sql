-- BinaryOptionsAPI schema: the tables the code uses (SQLite, through stubs/SqlServer).

CREATE TABLE tbl_Rule_Coupan (
    [BonusCID] INTEGER PRIMARY KEY,
    [Coupan] NVARCHAR(50),
    [Amount] FLOAT,
    [Status] INT,
    [Exec] INT,
    [Type] INT,
    [CreatedOn] DATETIME,
    [MinPay] FLOAT,
    [MaxPf] FLOAT,
    [Comment] NVARCHAR(250)
);

CREATE TABLE tbl_Mst_Settings (
    [SignupMode] INT,
    [KYCMode] INT,
    [WTSConnect] INT,
    [AgentCode] INT,
    [SeriesACC] BIGINT,
    [FT_W2W] INT,
    [W2W_Comm] FLOAT,
    [DEPO_Comm] FLOAT,
    [WDRAW_Comm] FLOAT,
    [W2W_ExecType] INT,
    [FT_A2A] INT,
    [FT_A2A_Externl] INT,
    [A2A_Comm] FLOAT,
    [A2A_ExecType] INT,
    [FT_Dept] INT,
    [FT_WDRAW] INT,
    [IB_URL] INT,
    [WLT_URL] NVARCHAR(250),
    [WLT_KEY] NVARCHAR(250),
    [WLT_ID] NVARCHAR(100),
    [WLT_PWD] NVARCHAR(100),
    [Alerts] NVARCHAR(100),
    [DefPlaNid] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Mailer_SMTP (
    [Server] NVARCHAR(100),
    [Port] INT,
    [UserName] NVARCHAR(100),
    [Password] NVARCHAR(100),
    [FromEmail] NVARCHAR(100),
    [EnableSSL] INT,
    [CreatedOn] DATETIME
);

-- Back office: departments, executives, bonus rules, packages, partners
CREATE TABLE tbl_Exec_Dept (
    [DeptID] INTEGER PRIMARY KEY,
    [Dept] NVARCHAR(100),
    [Status] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Exec_SubDept (
    [SubDeptID] INTEGER PRIMARY KEY,
    [DeptID] INT,
    [SubDept] NVARCHAR(100),
    [Permit] NVARCHAR(2000),
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Executive (
    [ExecID] INTEGER PRIMARY KEY,
    [Name] NVARCHAR(100),
    [Email] NVARCHAR(100),
    [Code] NVARCHAR(50),
    [Password] NVARCHAR(100),
    [RoleType] INT,
    [DeptID] INT,
    [SubDeptID] INT,
    [Permit] NVARCHAR(2000),
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Exec_Role_Permit (
    [RoleType] INT,
    [Permit] NVARCHAR(2000)
);

CREATE TABLE tbl_Rule_Bonus (
    [BonusID] INTEGER PRIMARY KEY,
    [Name] NVARCHAR(100),
    [MinVal] FLOAT,
    [MaxVal] FLOAT,
    [Type] INT,
    [Amount] FLOAT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Account_Pkg (
    [PkgID] INTEGER PRIMARY KEY,
    [Pkg] NVARCHAR(100),
    [BonusPlan] INT,
    [AccountType] INT,
    [MinVal] FLOAT,
    [MaxVal] FLOAT,
    [Manager] INT,
    [Leverage] INT,
    [Rule_Dept] INT,
    [Rule_WDraw] INT,
    [MaxAllow] INT,
    [MTGroup] NVARCHAR(100),
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Partner (
    [PartnerId] INTEGER PRIMARY KEY,
    [Name] NVARCHAR(100),
    [Email] NVARCHAR(100),
    [Phone] NVARCHAR(50),
    [Partner_Code] NVARCHAR(50),
    [CommType] INT,
    [CommVal] FLOAT,
    [ExecID] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Partner_Pkg (
    [PartnerId] INT,
    [PkgID] INT,
    [Pkg] NVARCHAR(100)
);

-- Dealing desk: routing rules, symbols, ticks and chart bars, dynamic leverage and spread
CREATE TABLE tbl_Selnenix_Rtg (
    [RtgID] INTEGER PRIMARY KEY,
    [BrokerID] INT,
    [Name] NVARCHAR(100),
    [Action] INT,
    [Value] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Selnenix_Rtg_Sub (
    [RtgID] INT,
    [Cond] INT,
    [CondType] INT,
    [CondRule] INT,
    [Value] NVARCHAR(200)
);

CREATE TABLE tbl_Selnenix_Symbol (
    [SymbolID] INTEGER PRIMARY KEY,
    [Symbol] NVARCHAR(50),
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Selnenix_Tick (
    [SymID] INT,
    [Bid] FLOAT,
    [Ask] FLOAT,
    [dtTm] DATETIME
);

CREATE TABLE tbl_Selnenix_OHLC (
    [SymID] INT,
    [dtTm] DATETIME,
    [Open] FLOAT,
    [High] FLOAT,
    [Low] FLOAT,
    [Close] FLOAT
);

CREATE TABLE tbl_Selnenix_Dyn_Leverage (
    [DynamicID] INTEGER PRIMARY KEY,
    [dtFrom] DATETIME,
    [dtTo] DATETIME,
    [Leverage] INT,
    [GRP_ACCOUNT] INT,
    [Active] INT,
    [GrpAccounts] NVARCHAR(2000),
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Selnenix_Dyn_Spread (
    [DynamicID] INTEGER PRIMARY KEY,
    [dtFrom] DATETIME,
    [dtTo] DATETIME,
    [Spread] INT,
    [Symbol] NVARCHAR(50),
    [MTGroup] NVARCHAR(100),
    [Active] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

-- MetaTrader: manager connections and the accounts opened for profiles
CREATE TABLE tbl_MT_Manager (
    [ManagerIndex] INT,
    [ManagerID] INT,
    [Password] NVARCHAR(100),
    [Server] NVARCHAR(100),
    [Demo] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Profile_Account (
    [Account] BIGINT,
    [Profile] INT,
    [Plan] INT,
    [ManagerIndex] INT,
    [Leverage] INT,
    [sTrade] INT,
    [sDept] INT,
    [sWDraw] INT,
    [sAccount] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME,
    [UpdatedOn] DATETIME
);

-- Clients: profiles, one-time pins and reset codes, KYC documents, bank details

CREATE TABLE tbl_User_Profile (
    [Profile] INTEGER PRIMARY KEY,
    [PlanID] INT,
    [First] NVARCHAR(100),
    [Last] NVARCHAR(100),
    [Phone] NVARCHAR(50),
    [Password] NVARCHAR(100),
    [Email] NVARCHAR(100),
    [ProfilePic] NVARCHAR(250),
    [isKYC] INT,
    [Addr] NVARCHAR(250),
    [City] NVARCHAR(100),
    [Country] NVARCHAR(100),
    [State] NVARCHAR(100),
    [ZipCode] NVARCHAR(20),
    [DOB] NVARCHAR(20),
    [ReferBy] INT,
    [ReferCode] NVARCHAR(20),
    [KYC_Stage] INT,
    [Status_Login] INT,
    [Status_KYC] INT,
    [Verified] INT,
    [CreatedOn] DATETIME,
    [UpdatedOn] DATETIME
);

CREATE TABLE tbl_User_OTP (
    [Type] INT,
    [UserID] INT,
    [Code] NVARCHAR(50),
    [Status] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_User_KYC_Doc (
    [DocID] INTEGER PRIMARY KEY,
    [Profile] INT,
    [DocType] NVARCHAR(50),
    [Content] TEXT,
    [Status] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_User_Bank (
    [Profile] INT,
    [BankName] NVARCHAR(100),
    [AccountName] NVARCHAR(100),
    [AccountNo] NVARCHAR(50),
    [SwiftCode] NVARCHAR(20),
    [CreatedOn] DATETIME
);

-- Wallet: account types, accounts, ledger, risk limits, payment merchants
CREATE TABLE tbl_Wallet_Type (
    [TypeID] INTEGER PRIMARY KEY,
    [Name] NVARCHAR(100),
    [Tag] NVARCHAR(50),
    [Currency] NVARCHAR(10),
    [Status] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Wallet_Account (
    [AccountID] INTEGER PRIMARY KEY,
    [Profile] INT,
    [TypeID] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Wallet_Ledger (
    [LedgerID] INTEGER PRIMARY KEY,
    [AccountID] INT,
    [Profile] INT,
    [CrDr] INT,
    [Amount] FLOAT,
    [Remark] NVARCHAR(250),
    [Status] INT,
    [RefID] BIGINT,
    [MTAccount] BIGINT,
    [CreatedOn] DATETIME,
    [UpdatedOn] DATETIME
);

CREATE TABLE tbl_User_Risk (
    [Profile] INT,
    [Currency] NVARCHAR(10),
    [DeptLimit] FLOAT,
    [WDrawLimit] FLOAT,
    [Status] INT,
    [UpdatedOn] DATETIME
);

CREATE TABLE tbl_PG_Merchant (
    [PgID] INTEGER PRIMARY KEY,
    [Gateway] NVARCHAR(100),
    [MerchantID] NVARCHAR(100),
    [MerchantKey] NVARCHAR(250),
    [Currency] NVARCHAR(10),
    [Status] INT,
    [CreatedOn] DATETIME
);

-- Deposits and withdrawals: deposit sources, receipts, withdrawal requests and their transactions
CREATE TABLE tbl_Dept_Source (
    [BankID] INTEGER PRIMARY KEY,
    [Source] INT,
    [DeptName] NVARCHAR(100),
    [Fee] FLOAT,
    [BaseCurr] NVARCHAR(10),
    [ExchRate] FLOAT,
    [Processing] NVARCHAR(250),
    [Currency] NVARCHAR(10),
    [Reserve1] NVARCHAR(250),
    [Reserve2] NVARCHAR(250),
    [Reserve3] NVARCHAR(250),
    [Reserve4] NVARCHAR(250),
    [Reserve5] NVARCHAR(250),
    [Reserve6] NVARCHAR(250),
    [Reserve7] NVARCHAR(250),
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Dept_Receipt (
    [PayID] INTEGER PRIMARY KEY,
    [UserID] INT,
    [DeptSourceID] INT,
    [Amount] FLOAT,
    [AmountUSD] FLOAT,
    [ExchRate] FLOAT,
    [Curr] NVARCHAR(10),
    [Refer] NVARCHAR(100),
    [UTR] NVARCHAR(250),
    [Receipt] TEXT,
    [Status] INT,
    [LedgerID] BIGINT,
    [Account] BIGINT,
    [Remarks] NVARCHAR(250),
    [CreatedOn] DATETIME,
    [UpdatedOn] DATETIME
);

CREATE TABLE tbl_Wdraw_Req (
    [ReqID] INTEGER PRIMARY KEY,
    [UserID] INT,
    [WLT_ACC] INT,
    [Account] BIGINT,
    [Amount] FLOAT,
    [Source] INT,
    [Reserve1] NVARCHAR(250),
    [Reserve2] NVARCHAR(250),
    [Reserve3] NVARCHAR(250),
    [Reserve4] NVARCHAR(250),
    [Reserve5] NVARCHAR(250),
    [Reserve6] NVARCHAR(250),
    [Reserve7] NVARCHAR(250),
    [Reserve8] NVARCHAR(250),
    [Status] INT,
    [LedgerID] BIGINT,
    [Reference] NVARCHAR(100),
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Wdraw_Trans (
    [ReqID] INT,
    [LedgerID] BIGINT,
    [Amount] FLOAT,
    [Remarks] NVARCHAR(250),
    [Trans_Ref] NVARCHAR(100),
    [CreatedOn] DATETIME
);

-- Support tickets and their messages, the message centre and its read marks, rewards and the profiles that reached them

CREATE TABLE tbl_Support_Ticket (
    [TicketID] INTEGER PRIMARY KEY,
    [Profile] INT,
    [Subject] NVARCHAR(200),
    [Priority] INT,
    [Status] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Support_Message (
    [MessageID] INTEGER PRIMARY KEY,
    [TicketID] INT,
    [isExec] INT,
    [UserID] INT,
    [Message] TEXT,
    [isRead] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Message_Center (
    [MessageID] INTEGER PRIMARY KEY,
    [Profile] INT,
    [Subject] NVARCHAR(200),
    [Message] TEXT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Message_Read (
    [MessageID] INT,
    [Profile] INT
);

CREATE TABLE tbl_Afl_Reward (
    [RewardID] INTEGER PRIMARY KEY,
    [Reward] NVARCHAR(100),
    [Valid_Business] FLOAT,
    [Valid_Lot] FLOAT,
    [Valid_Refer] FLOAT,
    [Valid_Direct_Busi] FLOAT,
    [Valid_Direct_Lot] FLOAT,
    [Valid_Direct_Refer] FLOAT,
    [RewardInfo] NVARCHAR(1000),
    [Banner1] NVARCHAR(250),
    [Banner2] NVARCHAR(250),
    [Banner3] NVARCHAR(250),
    [TnC] TEXT,
    [Duration] INT,
    [LockingDays] INT,
    [Status] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_Afl_Reward_Trg (
    [RewardTrgID] INTEGER PRIMARY KEY,
    [RewardID] INT,
    [Profile] INT,
    [TriggerLog] NVARCHAR(1000),
    [ValidTill] DATETIME,
    [CreatedOn] DATETIME
);

-- Introducing brokers: sharing plans and their levels, commission plans, each IB's plan, package defaults, commissions and their sub-IB shares
CREATE TABLE tbl_IB_Sharing (
    [SharingID] INTEGER PRIMARY KEY,
    [SharingName] NVARCHAR(100),
    [Source] INT,
    [Levels] INT,
    [CommShareID] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_IB_Sharing_Comm (
    [SharingID] INT,
    [Level] INT,
    [Slot] INT,
    [Tier] INT,
    [Comm] INT,
    [Val_User] INT,
    [Val_Business] FLOAT
);

CREATE TABLE tbl_IB_Commission (
    [CommissionID] INTEGER PRIMARY KEY,
    [Commission] NVARCHAR(100),
    [TradeBreak] INT,
    [Broker_ShareID] INT,
    [Broker_Share] FLOAT,
    [Profit_ShareID] INT,
    [Profit_Share] FLOAT,
    [Dept_ShareID] INT,
    [Dept_Share] FLOAT,
    [WDraw_ShareID] INT,
    [WDraw_Share] FLOAT,
    [Def] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_IB_Profile_Comm (
    [Profile] INT,
    [CommissionID] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_IB_Pkg_Comm (
    [PkgID] INT,
    [CommID] INT,
    [CreatedBy] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_IB_Earn (
    [EarnID] INTEGER PRIMARY KEY,
    [Profile] INT,
    [From] INT,
    [Comm] FLOAT,
    [Status] INT,
    [CreatedOn] DATETIME
);

CREATE TABLE tbl_IB_SubIB_Earn (
    [Profile] INT,
    [EarnID] INT,
    [Referal] INT,
    [Level] INT,
    [Comm] FLOAT,
    [Lot] FLOAT,
    [Status] INT,
    [CreatedOn] DATETIME
);
