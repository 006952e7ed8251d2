using System.Runtime.Serialization;

namespace StructNxLib
{
    [DataContract]
    public class Ret_BOOL
    {
        [DataMember]
        public bool Result;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class Ret_INT
    {
        [DataMember]
        public int Result;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class Ret_STRING
    {
        [DataMember]
        public string Result;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public class Ret_BIGINT_W
    {
        [DataMember]
        public long Result;
        [DataMember]
        public string MSG_USER;
    }

    [DataContract]
    public enum STATUS
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        ACTIVE = 1,
        [EnumMember]
        INACTIVE = 2,
        [EnumMember]
        PENDING = 3,
        [EnumMember]
        REJECTED = 4,
        [EnumMember]
        USED = 5,
        [EnumMember]
        OPEN = 6,
        [EnumMember]
        ANSWERED = 7,
        [EnumMember]
        CLOSED = 8
    }

    [DataContract]
    public enum ENABLE_DISABLE
    {
        [EnumMember]
        DISABLE = 0,
        [EnumMember]
        ENABLE = 1
    }

    [DataContract]
    public enum SINGLE_MULTIPLE
    {
        [EnumMember]
        SINGLE = 1,
        [EnumMember]
        MULTIPLE = 2
    }

    [DataContract]
    public enum PERC_VALUE
    {
        [EnumMember]
        PERC = 1,
        [EnumMember]
        VALUE = 2
    }

    [DataContract]
    public enum PERC_FIXED
    {
        [EnumMember]
        PERC = 1,
        [EnumMember]
        FIXED = 2
    }

    [DataContract]
    public enum AUTO_MANUAL
    {
        [EnumMember]
        AUTO = 1,
        [EnumMember]
        MANUAL = 2
    }

    [DataContract]
    public enum DEMO_LIVE
    {
        [EnumMember]
        DEMO = 1,
        [EnumMember]
        LIVE = 2
    }

    [DataContract]
    public enum CMT_STATUS
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        PENDING = 1,
        [EnumMember]
        SUCCESS = 2,
        [EnumMember]
        REJECTED = 3
    }

    [DataContract]
    public enum FILTER_TYPE
    {
        [EnumMember]
        NONE = 0,
        [EnumMember]
        PROFILE = 1,
        [EnumMember]
        EMAIL = 2
    }

    public enum LogItemSeverity
    {
        DEBUG = 0,
        INFORMATION = 1,
        ERROR = 2,
        Alert = 3
    }

    public class LoggerNxINI
    {
        public string LogPath;
    }

    public class DBConfigNxINI
    {
        public string DataSource;
        public string UserID;
        public string Password;
        public string InitialCataLog;
    }

    [DataContract]
    public class SMTP_INFO_v2
    {
        [DataMember]
        public string Server;
        [DataMember]
        public int Port;
        [DataMember]
        public string UserName;
        [DataMember]
        public string Password;
        [DataMember]
        public string FromEmail;
        [DataMember]
        public bool EnableSSL;
    }
}
