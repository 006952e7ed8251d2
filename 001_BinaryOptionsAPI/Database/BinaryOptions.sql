-- BinaryOptionsAPI schema: one table per table the code uses (SQLite, through stubs/SqlServer).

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
