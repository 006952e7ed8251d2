/*
 * Defines the data-contract shapes for introducing-broker earnings, sub-IB earnings, admin
 * dashboard statistics, and affiliate rewards, holdings and commissions. None of them holds logic,
 * so every value is filled and read by code elsewhere. Most groups share one pattern: a payload
 * class, an *_ALL wrapper that pairs a Count with a list of payloads, and *_ADD or *_GET wrappers
 * that put a Key or an ID beside the same payload object. Editing a payload therefore changes
 * every wrapper that embeds it. Only members marked as data members are serialized, and each wire
 * name is the field or class name as written, so renaming one changes the contract clients see. No
 * member is marked required, so anything absent on input deserializes to its default: null for
 * strings, lists and nested objects, and zero for numbers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using StructNxLib;

namespace StructCRMLib
{
	// ======================IB REFERRAL===================================

	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN_ALL_v2
	{
		/// <summary>
		/// Adds summary figures beside the earnings list: Commission, T_Business, T_Lots,
		/// T_Referred and the oLactCal timestamp. Nothing here computes them from lstEarn or ties
		/// Count to the list length, so the code that fills this object must keep them consistent.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO oLactCal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Commission;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double T_Business;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double T_Lots;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int T_Referred;
		/// <summary>
		/// Per-referral rows. When the member is missing from input, the list is null rather than
		/// empty, so readers must check for null before iterating.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_IB_EARN_BY_REFER> lstEarn;
	}

	/// <summary>
	/// One earning row per referred profile at level Lvl. Profile is a long here, while
	/// TRX_IB_EARN_ADD and the affiliate classes use int, so copying a value between them needs an
	/// explicit conversion.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN_BY_REFER
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Lvl;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
	}


	/// <summary>
	/// Groups a referred profile's identity with its per-account rows. The list member uses the
	/// attribute name without the Attribute suffix. C# resolves that to the same
	/// DataMemberAttribute, so it serializes like the other members.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_BY_REFER_ACCOUNT_v2
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email;
		[System.Runtime.Serialization.DataMember()]
		public List<TRX_IB_BY_REFER_ACCOUNT> lstAccount;
	}

	/// <summary>
	/// Carries the same profile, referrer, business, lot and refer-count figures as TRX_REFER_STAT,
	/// but under shorter names such as Busi, and adds Dept_Wdraw. The two are unrelated types, so
	/// values must be mapped field by field.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_REFER
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Referby;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Busi;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Refer;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Dept_Wdraw;
	}

	/// <summary>
	/// Read-side counterpart of TRX_IB_REFER with Business spelled out and no Dept_Wdraw member. It
	/// is a separate contract, so a change to one class does not carry over to the other.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_REFER_STAT
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Referby;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Business;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Refer;
	}

	/// <summary>
	/// Mirrors TRX_IB_EARN_BY_REFER member for member, except that Account replaces Profile. Rows
	/// are keyed by that account number rather than by profile.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_BY_REFER_ACCOUNT
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Lvl;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long Account;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
	}

	/// <summary>
	/// Count is a separate serialized field, not derived from lstEarn. Readers should not assume
	/// that Count equals lstEarn.Count.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_IB_EARN> lstEarn;
	}

	/// <summary>
	/// Admin list form. Each element pairs a user snapshot with an earning, unlike TRX_IB_EARN_ALL,
	/// whose rows carry no user data.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN_ADM_GET_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_IB_EARN_ADM_GET> lstEarn;
	}

	/// <summary>
	/// Joins a user snapshot with one TRX_IB_EARN. It reuses the same earning type as
	/// TRX_IB_EARN_ALL and TRX_IB_EARN_ADD, so a member added to TRX_IB_EARN shows up in all three.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN_ADM_GET
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_USER_SNAP UserInfo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_IB_EARN oEarn;
	}

	/// <summary>
	/// Add request naming the owning Profile as an int beside the earning record. That differs from
	/// the long Profile used by the referral rows above.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN_ADD
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_IB_EARN oEarn;
	}

	/// <summary>
	/// The entries carry no timestamp of their own, so this wrapper's Tm is the only time value
	/// sent with the list.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_ADM_PRO_EARN_DAILY_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_IB_ADM_PROFILE_EARN_DAILY> lstEarn;
	}

	/// <summary>
	/// Per-user daily figures: a Count, a commission total and a user snapshot. The day they belong
	/// to comes from the enclosing wrapper's Tm.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_ADM_PROFILE_EARN_DAILY
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_USER_SNAP oUser;
	}

	/// <summary>
	/// OvlAll and Total travel beside the list as given. No code here sums the TRX_IB_ADM_EARN rows
	/// into them.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_ADM_EARN_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double OvlAll;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Total;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_IB_ADM_EARN> lstEarn;
	}
	
	/// <summary>
	/// Each row pairs a Count and a commission with its own Tm, unlike the daily profile rows,
	/// which rely on their wrapper's timestamp.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_ADM_EARN
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
	}

	/// <summary>
	/// Shared earning record embedded by TRX_IB_EARN_ALL, TRX_IB_EARN_ADM_GET and TRX_IB_EARN_ADD.
	/// From and CommID are plain ints, and Status uses the STATUS type.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_EARN
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int From;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CommID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public STATUS Status;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
	}

	// =====================SUB IB Earning=================================

	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_SUBIB_EARN_ALL
	{
		/// <summary>
		/// Unlike the other *_ALL wrappers, this one sends a CommID beside the list and has no
		/// Count member.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CommID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_IB_SUBIB_EARN> lstEarn_SubIB;
	}

	/// <summary>
	/// Profile here is a user snapshot object, not a numeric id as in most other classes of this
	/// file. Code that reads it must use the snapshot's own members.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_SUBIB_EARN_ADM_GET
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_USER_SNAP Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_IB_SUBIB_EARN EarnObj;
	}

	/// <summary>
	/// Referal is a user snapshot in this read form, while TRX_IB_SUBIB_EARN_ADD carries Referal as
	/// an int. Converting between the two needs a lookup of the snapshot by that id.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_SUBIB_EARN
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_USER_SNAP Referal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Level;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public STATUS Status;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
	}

	/// <summary>
	/// Flat input form of a sub-IB earning. It holds the same Comm, Level, Lot, Status and Tm
	/// members as TRX_IB_SUBIB_EARN, plus the int members Profile, EarnID and Referal.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_IB_SUBIB_EARN_ADD
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int EarnID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Referal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Level;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public STATUS Status;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
	}

	/// <summary>
	/// Filter carrying a Key string with int Profile and CommID. No range or presence checks are
	/// made on them here.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class IBNx_SUBID_FILTER_INFO
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Key;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CommID;
	}

	// ================= ADMIN STAT =========================

	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_ADM_STAT_DSH
	{
		/// <summary>
		/// Holds an overall TRX_ADM_STAT in Stat and a series in lstStat. Each series element pairs
		/// a Tm with its own TRX_ADM_STAT, so the same six figures appear at both levels.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_ADM_STAT Stat;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<TRX_ADM_STAT_TM> lstStat;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_ADM_STAT_TM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO Tm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TRX_ADM_STAT Stat;
	}

	/// <summary>
	/// Six figures: four doubles and two Int32 counters. These names are the wire names, so they
	/// must stay as written for clients to keep reading them.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TRX_ADM_STAT
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Pr;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Cm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Lt;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 K_Us;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 K_NUs;
	}

	// ===================== AFFILIATE LOGIC ====================================

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_CFG_ADD
	{
		/// <summary>
		/// Add request pairing a Key with the reward configuration. The get form swaps the Key for
		/// a RewardID, and both embed the same AFL_REWARD_CFG.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Key;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_REWARD_CFG oCFG;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_CFG_GET
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 RewardID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_REWARD_CFG oCFG;
	}
	

	/// <summary>
	/// Reward configuration with six Valid_* thresholds, three of them prefixed Valid_Direct. All
	/// six are doubles, including the refer counts. No comparison against a user's figures happens
	/// in this class.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_CFG
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Reward;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Valid_Business;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Valid_Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Valid_Refer;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Valid_Direct_Busi;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Valid_Direct_Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Valid_Direct_Refer;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RewardInfo;
		/// <summary>
		/// Banners are three fixed slots rather than a list. A fourth would need a new member and
		/// so a contract change.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Banner1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Banner2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Banner3;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TnC;
		/// <summary>
		/// Duration and LockingDays are Int32. Their unit is not fixed by this class, so it has to
		/// match whatever code sets and reads them.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Duration;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 LockingDays;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ENABLE_DISABLE oStatus;
	}

	/// <summary>
	/// Count travels beside lstReward and is not derived from it.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_USER_GET_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_REWARD_USER_GET> lstReward;
	}

	/// <summary>
	/// Has the same ids, reward name, status and two timestamps as AFL_REWARD_USER_GET. Here
	/// TriggerLog sits directly on the class, while the get form nests it in oInfo together with
	/// the user's profile, name and email.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_USER_TRG
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 RewardTrgID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 RewardID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Reward;
		/// <summary>
		/// Status is a raw Int32 here, while AFL_FILTER_REWRDA_TRG filters by the STATUS type.
		/// Comparing the two needs a conversion.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Status;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO dtTm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO dtTmVal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TriggerLog;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_USER_GET
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 RewardTrgID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 RewardID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Reward;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Status;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_REWARD_USER_INFO oInfo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO dtTm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TIMESTAMP_INFO dtTmVal;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_USER_INFO
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TriggerLog;
	}

	/// <summary>
	/// dtVal is a DateTime value type, so when it is absent from input it becomes DateTime.MinValue
	/// rather than null. The read forms use TIMESTAMP_INFO members instead.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REWARD_USER_ADD
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Key;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 RewardID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TriggerLog;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime dtVal;
	}

	/// <summary>
	/// dtFrom and dtTo are strings, and nothing here parses them or checks their format. Initial
	/// and MaxCount are plain ints with no range check.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_FILTER_REWRDA_TRG
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Key;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public STATUS Status;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int RewardID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public FILTER_TYPE oType;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Value;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Initial;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int MaxCount;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string dtFrom;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string dtTo;
	}

	/// <summary>
	/// Get form: a HoldingID beside the holding. The add form swaps it for a Key and embeds the
	/// same AFL_HOLDING.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_HOLDING_GET
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 HoldingID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_HOLDING oHolding;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_HOLDING_ADD
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Key;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_HOLDING oHolding;
	}

	/// <summary>
	/// A named holding with its list of amount ranges and an int Locking value. The ranges arrive
	/// in whatever order the sender put them in.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_HOLDING
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Holding;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_HOLDING_RANGE> lstRange;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Locking;		
	}

	/// <summary>
	/// Nothing here enforces that Min is at most Max, or that the ranges within one AFL_HOLDING are
	/// sorted and do not overlap. Code that picks a range for an amount must handle gaps and
	/// overlaps itself.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_HOLDING_RANGE
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Min;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Max;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Interest;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double MaxCap;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 DurationCap;
	}

	/// <summary>
	/// The Profile sits on the wrapper only. The AFL_CLNT_SRC_COMM rows carry no profile of their
	/// own.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_CLNT_SRC_COMM_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_CLNT_SRC_COMM> lstComm;
	}

	/// <summary>
	/// A commission with two values, an AFL_COMMISSION_SOURCE tag and a timestamp. AFL_RFR_SRC_COMM
	/// repeats these members and adds referral details.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_CLNT_SRC_COMM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_COMMISSION_SOURCE oSource;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oTm;
	}

	/// <summary>
	/// OvlComm travels beside the per-level rows in lstStar and is not computed from them here.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_LVL_COMM_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double OvlComm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_REFR_PRM_LVL_COMM> lstStar;
	}

	/// <summary>
	/// Holds a single AFL_REFR_PRM_COMM in oPrm rather than a list, so Count is not the length of
	/// any collection in this class.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_COMM_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_REFR_PRM_COMM oPrm;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_COMM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oTm;
	}

	/// <summary>
	/// Extends the AFL_REFR_PRM_COMM members with a Level and a Referral id, both Int32.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_LVL_COMM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Level;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Referral;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oTm;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_SRC_COMM_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_REFR_PRM_SRC_COMM> lstStar;
	}

	/// <summary>
	/// Source is an Int32 here, whereas AFL_CLNT_SRC_COMM and AFL_RFR_SRC_COMM use
	/// AFL_COMMISSION_SOURCE. Mapping between them needs an explicit conversion.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_SRC_COMM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Referral;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Source;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oTm;
	}

	/// <summary>
	/// Same pattern as AFL_REFR_PRM_LVL_COMM_ALL: Count and OvlComm beside the rows, with no
	/// summing done here.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_LVL_SRC_COMM_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double OvlComm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_REFR_PRM_LVL_SRC_COMM> lstStar;
	}

	/// <summary>
	/// Combines the Level of the per-level rows with the Int32 Source of the per-source rows.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_REFR_PRM_LVL_SRC_COMM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Level;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Source;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oTm;
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_RFR_SRC_COMM_ALL
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Count;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<AFL_RFR_SRC_COMM_GET> lstComm;
	}

	/// <summary>
	/// Wraps one commission record with Name, Email and Phone strings sent as separate members
	/// beside it.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_RFR_SRC_COMM_GET
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_RFR_SRC_COMM oComm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Phone;
	}

	/// <summary>
	/// Superset of AFL_CLNT_SRC_COMM: it adds Profile, Referal, Comment and Lvl, so it can stand
	/// alone without a wrapper that names the profile.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_RFR_SRC_COMM
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Referal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Comment;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Lvl;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Comm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_COMMISSION_SOURCE oSource;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oTm;
	}

	/// <summary>
	/// Input-side record that adds SharingID and uses a plain DateTime for dtTm, where the
	/// commission read types use TIMESTAMP_INFO. Carrying a value across needs a conversion.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_RAW_DATA
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Value2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int SharingID;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_COMMISSION_SOURCE Source;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime dtTm;
	}

	/// <summary>
	/// Same paging-style members as AFL_FILTER_REWRDA_TRG: string dates, Initial and MaxCount. It
	/// narrows by Profile and Referal ints instead of a reward.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_CLT_FILTER
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Profile;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 Referal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string dtFrom;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string dtTo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Initial;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int MaxCount;
	}

	/// <summary>
	/// User profile view with three groups of totals by prefix, T_, S_ and D_. The S_ group has no
	/// Refer member, and every total is a double, including the refer counts.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class AFL_USER_INFO
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string First;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Last;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Phone;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProfilePic;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ReferCode;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double T_Business;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double T_Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double T_Refer;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double S_Business;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double S_Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double D_Business;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double D_Lot;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double D_Refer;
		/// <summary>
		/// CommissionPlan is an Int32, while Commission beside it is a string. The two are separate
		/// members and nothing here keeps them in step.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 CommissionPlan;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Commission;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AFL_USER_STAT oStat;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string UserCode;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Addr;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string City;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Country;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string State;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Zipcode;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StructNxLib.TIMESTAMP_INFO oUsrCreated;
	}
}
