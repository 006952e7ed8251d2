using System.Collections.Generic;
using StructCRMLib;
using StructNxLib;
using Xunit;
using PERC_VALUE = StructNxLib.PERC_VALUE;

namespace BinaryOptionsAPI.Tests
{
    public class SettingsTests
    {
        static COUPANx_ADD Coupan(int CoupanID, string Code, double Value, SINGLE_MULTIPLE Entry, PERC_VALUE Type)
        {
            return new COUPANx_ADD { CoupanID = CoupanID, Coupan = new COUPANx { Coupan = Code, Value = Value, Status = STATUS.ACTIVE, Entry = Entry, Type = Type, MinValue = 10, Comment = "test" } };
        }

        static double Discounted(BinaryOptionsALL oService, string Code, double Amount)
        {
            return oService.GENERATE_AFTER_COUPAN_VALUE(new COUPANx_VALIDATE { Code = Code, Amount = Amount }).DisAmt;
        }

        [Fact]
        public void CrmSettingsAreSavedAsOneRecordThatALaterAddReplaces()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            Assert.Null(oService.GET_CRM_SETTINGS(new TRX_IN_PARAM()).dtTime);

            Assert.True(oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITH_VERIFY, W2W_Comm = 1.5, oWLT_URL = "http://wallet", oAlerts = new List<ALERT_INFO> { ALERT_INFO.ALT_DEPOSIT, ALERT_INFO.ALT_ADM_MSG }, CreatedBy = 3 }).Result);
            TRX_MST_SETTINGS oSaved = oService.GET_CRM_SETTINGS(new TRX_IN_PARAM());
            Assert.Equal(SIGNUP_MODE.WITH_VERIFY, oSaved.oSignupMode);
            Assert.Equal(1.5, oSaved.W2W_Comm);
            Assert.Equal("http://wallet", oSaved.oWLT_URL);
            Assert.Equal(new List<ALERT_INFO> { ALERT_INFO.ALT_DEPOSIT, ALERT_INFO.ALT_ADM_MSG }, oSaved.oAlerts);
            Assert.NotNull(oSaved.dtTime);

            oService.ADD_CRM_SETTINGS(new TRX_MST_SETTINGS { oSignupMode = SIGNUP_MODE.WITHOUT_VERIFY, CreatedBy = 4 });
            oSaved = oService.GET_CRM_SETTINGS(new TRX_IN_PARAM());
            Assert.Equal(SIGNUP_MODE.WITHOUT_VERIFY, oSaved.oSignupMode);
            Assert.Equal(4, oSaved.CreatedBy);
            Assert.Empty(oSaved.oAlerts);
        }

        [Fact]
        public void MailSettingsAreSavedAndReadBack()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_MAILER_SMTP(new SMTP_INFO_v2 { Server = "old.host", Port = 25 });
            Assert.True(oService.ADD_MAILER_SMTP(new SMTP_INFO_v2 { Server = "127.0.0.1", Port = 2525, UserName = "mailer", Password = "pw", FromEmail = "noreply@broker.test", EnableSSL = true }).Result);

            SMTP_INFO_v2 oInfo = oService.GET_MAILER_SMTP(new TRX_IN_PARAM());
            Assert.Equal("127.0.0.1", oInfo.Server);
            Assert.Equal(2525, oInfo.Port);
            Assert.Equal("mailer", oInfo.UserName);
            Assert.Equal("pw", oInfo.Password);
            Assert.Equal("noreply@broker.test", oInfo.FromEmail);
            Assert.True(oInfo.EnableSSL);
        }

        [Fact]
        public void CoupansAreAddedListedFoundAppliedAndDeleted()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            Assert.True(oService.ADD_TRN_COUPAN(Coupan(0, "save10", 10, SINGLE_MULTIPLE.MULTIPLE, PERC_VALUE.PERC)).Result);
            Assert.True(oService.ADD_TRN_COUPAN(Coupan(0, "FLAT5", 5, SINGLE_MULTIPLE.MULTIPLE, PERC_VALUE.VALUE)).Result);

            List<COUPANx_GET> lstCoupan = oService.GET_TRN_COUPAN(new CPUx_PARAM());
            Assert.Equal(new[] { "save10", "FLAT5" }, lstCoupan.ConvertAll(oGet => oGet.Coupan.Coupan));
            COUPANx_GET oInfo = oService.GET_TRN_COUPAN_INFO(new CPUx_PARAM { Reserve1 = lstCoupan[1].CoupanID });
            Assert.Equal("FLAT5", oInfo.Coupan.Coupan);
            Assert.Equal(10, oInfo.Coupan.MinValue);

            COUPANx_VALIDATE_GET oValue = oService.GENERATE_AFTER_COUPAN_VALUE(new COUPANx_VALIDATE { Code = "SAVE10", Amount = 250 });
            Assert.Equal(25, oValue.Dis);
            Assert.Equal(225, oValue.DisAmt);
            Assert.Equal(95, Discounted(oService, "flat5", 100));

            Assert.True(oService.DEL_TRN_COUPAN(new CPUx_PARAM { Reserve1 = lstCoupan[0].CoupanID }).Result);
            Assert.Equal(-1, Discounted(oService, "SAVE10", 250));
            Assert.Null(oService.GET_TRN_COUPAN_INFO(new CPUx_PARAM { Reserve1 = lstCoupan[0].CoupanID }).Coupan);
            Assert.Single(oService.GET_TRN_COUPAN(new CPUx_PARAM()));
        }

        [Fact]
        public void SingleUseCoupanDiscountsOnceThenAnswersMinusOne()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_TRN_COUPAN(Coupan(0, "ONCE", 20, SINGLE_MULTIPLE.SINGLE, PERC_VALUE.VALUE));

            Assert.Equal(80, Discounted(oService, "once", 100));
            Assert.Equal(-1, Discounted(oService, "ONCE", 100));
            Assert.Equal(STATUS.USED, oService.GET_TRN_COUPAN(new CPUx_PARAM())[0].Coupan.Status);
        }

        [Fact]
        public void EditedCoupanDiscountsWithItsNewValueAndCode()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            oService.ADD_TRN_COUPAN(Coupan(0, "OLD", 10, SINGLE_MULTIPLE.MULTIPLE, PERC_VALUE.PERC));
            int CoupanID = oService.GET_TRN_COUPAN(new CPUx_PARAM())[0].CoupanID;

            Assert.True(oService.ADD_TRN_COUPAN(Coupan(CoupanID, "NEW", 30, SINGLE_MULTIPLE.MULTIPLE, PERC_VALUE.VALUE)).Result);
            Assert.Equal(-1, Discounted(oService, "OLD", 100));
            Assert.Equal(70, Discounted(oService, "NEW", 100));
            Assert.Equal(30, oService.GET_TRN_COUPAN_INFO(new CPUx_PARAM { Reserve1 = CoupanID }).Coupan.Value);
        }

        [Fact]
        public void UnknownCoupanCodeAndIdAreRefused()
        {
            BinaryOptionsALL oService = ServiceFixture.NewService();
            Assert.Equal(-1, Discounted(oService, "NOPE", 100));
            Ret_BOOL oRet = oService.DEL_TRN_COUPAN(new CPUx_PARAM { Reserve1 = 42 });
            Assert.False(oRet.Result);
            Assert.Equal("Coupan Id Not Valid ", oRet.MSG_USER);
        }
    }
}
