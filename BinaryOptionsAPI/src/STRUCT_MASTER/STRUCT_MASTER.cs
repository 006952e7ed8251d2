using System.Collections.Generic;
using System.Runtime.Serialization;
using StructCRMLib;
using StructNxLib;

namespace STRUCT_MASTER
{
    [DataContract]
    public class EXEC_DEPT_MASTER
    {
        [DataMember]
        public int DeptID;
        [DataMember]
        public string Dept;
        [DataMember]
        public STATUS Status;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public string Timestamp;
    }

    [DataContract]
    public class EXEC_DEPT_MASTER_STATUS
    {
        [DataMember]
        public int DeptID;
        [DataMember]
        public STATUS Status;
    }

    [DataContract]
    public class EXEC_DEPT_MASTER_SUB
    {
        [DataMember]
        public int SubDeptID;
        [DataMember]
        public int DeptID;
        [DataMember]
        public string SubDept;
        [DataMember]
        public List<string> lstPermit;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public string Timestamp;
    }

    [DataContract]
    public class EXEC_SUB_PERMIT
    {
        [DataMember]
        public int SubDeptID;
        [DataMember]
        public List<string> lstPermit;
    }

    [DataContract]
    public class EXECUTIVE_INFO
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public string Code;
        [DataMember]
        public string Password;
        [DataMember]
        public int RoleType;
        [DataMember]
        public int DeptID;
        [DataMember]
        public int SubDeptID;
        [DataMember]
        public int CreatedBy;
    }

    [DataContract]
    public class EXECUTIVE_INFO_RO
    {
        [DataMember]
        public int ExecID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public string Code;
        [DataMember]
        public int RoleType;
        [DataMember]
        public int DeptID;
        [DataMember]
        public int SubDeptID;
        [DataMember]
        public List<string> lstPermit;
        [DataMember]
        public int CreatedBy;
        [DataMember]
        public string Timestamp;
    }

    [DataContract]
    public class EXEC_USER_PR
    {
        [DataMember]
        public int ExecID;
        [DataMember]
        public List<string> lstPermit;
    }

    [DataContract]
    public class EXEC_ROLE_PR
    {
        [DataMember]
        public int RoleType;
        [DataMember]
        public List<string> lstPermit;
    }

    [DataContract]
    public class EXECUTIVE_HIER_GET
    {
        [DataMember]
        public int RoleType;
        [DataMember]
        public List<string> lstPermit;
    }

    [DataContract]
    public class LOGIN_INFO
    {
        [DataMember]
        public string Email;
        [DataMember]
        public string Password;
    }

    [DataContract]
    public class LOGIN_PERMIT_INFO
    {
        [DataMember]
        public int ExecID;
    }

    [DataContract]
    public class LOGIN_CHNG_PWD
    {
        [DataMember]
        public int ExecID;
        [DataMember]
        public string OldPassword;
        [DataMember]
        public string NewPassword;
    }

    [DataContract]
    public class EXEC_LOGIN_RESP
    {
        [DataMember]
        public TRX_ADM_LOGIN_RESP oLogin;
        [DataMember]
        public List<string> lstPermit;
    }
}
