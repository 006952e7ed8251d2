using System.Runtime.Serialization;

namespace STRUCT_MASTER
{
    [DataContract]
    public class EXECUTIVE_HIER_GET
    {
    }

    [DataContract]
    public class EXECUTIVE_INFO
    {
    }

    [DataContract]
    public class EXECUTIVE_INFO_RO
    {
    }

    [DataContract]
    public class EXEC_DEPT_MASTER
    {
    }

    [DataContract]
    public class EXEC_DEPT_MASTER_STATUS
    {
    }

    [DataContract]
    public class EXEC_DEPT_MASTER_SUB
    {
    }

    [DataContract]
    public class EXEC_LOGIN_RESP
    {
    }

    [DataContract]
    public class EXEC_ROLE_PR
    {
    }

    [DataContract]
    public class EXEC_SUB_PERMIT
    {
    }

    [DataContract]
    public class EXEC_USER_PR
    {
    }

    [DataContract]
    public class LOGIN_CHNG_PWD
    {
    }

    [DataContract]
    public class LOGIN_INFO
    {
    }

    [DataContract]
    public class LOGIN_PERMIT_INFO
    {
    }
}
