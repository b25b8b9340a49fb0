/*
 * Tests the two factories that find a courier module by its code, and the RtsCsPreassignedNum
 * helpers that modules inherit. TestCourier exposes those helpers by wrapping their protected
 * members. Most tests set AppConfiger.Type and write any work tables through Client before
 * building a courier, and some then check calls.log or the courier's log folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Edb_PreassignedNum;
using Edb_SF_PreassignedNum;
using MeldeNix.Server.BLL;
using MeldeNix_RTS.RtsClass;
using MeldeNix_RTS.RtsEnum;
using Xunit;

namespace MeldeNix.Tests
{
    /// <summary>A courier module of the tests' own, to reach the helpers that modules use.</summary>
    public class TestCourier : RtsCsPreassignedNum
    {
        /// <summary>
        /// Code SF, which the tests also find as the subfolder of the logs folder that this courier
        /// writes to.
        /// </summary>
        public TestCourier() : base("SF", "顺丰速运") { }
        public AppConfiger App { get { return appConfiger; } }
        public RtsConfiger Rts { get { return rtsConfiger; } }
        public bool[] Configs { get { return configs; } }
        public string[] FormNames { get { return new[] { FormNameExpress, FormNameLogicsType, FormNameExpressType, FormNamePayMethod }; } }
        public DataTable Cargo { get { return cargoDt; } }
        /// <summary>
        /// A new courier's preBll is not set up, so Interface gives null until this is called.
        /// </summary>
        public void UseBll() { preBll = new PreHandlePreassignedNumBLL(appConfiger); }
        public Dictionary<int, DataTable> Split(DataTable dt, int count) { return SplitDataTable(dt, count); }
        public DataTable Zmd(DataTable dt) { return FilterZmdTable(dt); }
        public DataTable Normal(DataTable dt) { return FilterNormalTable(dt); }
        public DataTable Orders(DataTable dt) { return GetOrderList(dt); }
        public DataTable Interface() { return GetInterfaceTable(); }
        public bool OnOff(string name) { return GetOnOff(name); }
        public void Log(string title, string content, string orderno) { WriteErrorLog(title, content, orderno); }
    }

    [Collection("Client")]
    public class CourierTests
    {
        /// <summary>
        /// Each order gets an empty 子母单 column, so it counts as a normal order.
        /// </summary>
        private static DataTable Orders(params string[] numbers)
        {
            return Client.Table(new[] { "订单编号", "子母单" }, numbers.Select(n => new[] { n, "" }).ToArray());
        }

        [Fact]
        public void CourierModuleIsFoundByItsCode()
        {
            // Both factories find SFPreassignedNum in the Edb_SF_PreassignedNum assembly.
            Assert.IsType<SFPreassignedNum>(ExpressFactory.GetTrackingNums(ExpressType.SF));
            Assert.IsType<SFPreassignedNum>(CsPreassignedNumFactory.GetTrackingPreassignedNum(RtsExpressCode.SF));
        }

        [Fact]
        public void AbsentCourierModuleGivesNullAndALog()
        {
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            // No Edb_EMS_PreassignedNum assembly exists, so both factories return null and log the
            // missing module under the EMS folder.
            Assert.Null(ExpressFactory.GetTrackingNums(ExpressType.EMS));
            Assert.Null(CsPreassignedNumFactory.GetTrackingPreassignedNum(RtsExpressCode.EMS));
            Assert.Contains("Edb_EMS_PreassignedNum", Client.Logs(AppConfiger.LogsDir + "\\EMS\\"));
        }

        [Fact]
        public void FrontEndSettingsKeepWhatIsLeftEmpty()
        {
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            TestCourier courier = new TestCourier();
            string logsDir = courier.App.logsDir;
            // Empty or null arguments are expected to keep the current logs folder, DB user and
            // version. clerk, ZENDAZO2_ReInvoice and 2.1.5 replace theirs, and the RTS settings
            // are rebuilt from them, with Version_3 even though the version stays ZENDAZO_TWO.
            courier.SetAppConfiger("", null, "", "", "", "clerk", FormType.ZENDAZO2_ReInvoice, null, "", "2.1.5");
            Assert.Equal(logsDir, courier.App.logsDir);
            Assert.Equal("shop01", courier.App.dBUserName);
            Assert.Equal(ConfigerType.ZENDAZO_TWO, courier.App.version);
            Assert.Equal("2.1.5", courier.App.clientVersion);
            Assert.Equal("clerk", courier.Rts.UserName);
            Assert.Equal(RtsFormType.ZENDAZO2_ReInvoice, courier.Rts.FormType);
            Assert.Equal(RtsVersion.Version_3, courier.Rts.RtsVersion);

            DataTable cargo = Client.Table(new[] { "货品" }, new[] { "书" });
            courier.SetCargoTable(cargo);
            // The courier is expected to keep its own copy, so clearing the caller's table leaves
            // one row.
            cargo.Rows.Clear();
            Assert.Single(courier.Cargo.Rows);
            Assert.Equal(new[] { "订单编号", "错误信息" }, courier.GetErrorTable().Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void FormConfigFillsSwitchesAndNamesByPosition()
        {
            TestCourier courier = new TestCourier();
            // The first three strings fill the switches as booleans, in any letter case, and the
            // next four fill the form names in order. Strings left out give false and empty names,
            // and text that is not a boolean throws FormatException.
            courier.SetFormConfig("true", "false", "True", "SF", "标准", "陆运", "月结");
            Assert.Equal(new[] { true, false, true }, courier.Configs);
            Assert.Equal(new[] { "SF", "标准", "陆运", "月结" }, courier.FormNames);
            courier.SetFormConfig("true");
            Assert.Equal(new[] { true, false, false }, courier.Configs);
            Assert.Equal(new[] { "", "", "", "" }, courier.FormNames);
            Assert.Throws<FormatException>(() => courier.SetFormConfig("yes"));
        }

        [Fact]
        public void SplitGivesBatchesOfTheCountAndTheRest()
        {
            // 25 orders in batches of 10 give keys 0, 1 and 2 with 10, 10 and 5 rows, so batch 2
            // starts at A21.
            Dictionary<int, DataTable> batches = new TestCourier().Split(Orders(Enumerable.Range(1, 25).Select(i => "A" + i).ToArray()), 10);
            Assert.Equal(new[] { 10, 10, 5 }, batches.Values.Select(t => t.Rows.Count));
            Assert.Equal("A21", batches[2].Rows[0]["订单编号"]);
        }

        [Fact]
        public void ParentChildOrdersAreFilteredApart()
        {
            TestCourier courier = new TestCourier();
            DataTable orders = Orders("A1", "A2");
            orders.Rows[1]["子母单"] = "P1";
            // A non-empty 子母单 puts the order in the Zmd result, and an empty one in the Normal
            // result. Without the column, Zmd gives no rows and Normal gives all of them.
            Assert.Equal("A2", Client.Row(courier.Zmd(orders))["订单编号"]);
            Assert.Equal("A1", Client.Row(courier.Normal(orders))["订单编号"]);
            orders.Columns.Remove("子母单");
            Assert.Empty(courier.Zmd(orders).Rows);
            Assert.Equal(2, courier.Normal(orders).Rows.Count);
        }

        [Fact]
        public void OrderListDropsOrdersAlreadyUploaded()
        {
            // The first table holds the user row, and the second holds the already uploaded order
            // A2. The filter here is WFPUSER, which skips a table lacking that column, so the
            // whole second table comes back and A2 is dropped from the list.
            Client.WorkTable("WT_USR_T2016_80", Client.Table(new[] { "WFPUSER" }, new[] { "tester" }), Client.Table(new[] { "订单编号" }, new[] { "A2" }));
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            TestCourier courier = new TestCourier();
            courier.UseBll();
            DataTable left = courier.Orders(Orders("A1", "A2", "A3"));
            Assert.Equal(new[] { "A1", "A3" }, left.Rows.Cast<DataRow>().Select(r => r["订单编号"]));
            Assert.Equal("Insert\tWT_USR_T2016_80\ttester\t[##]'WFPUSER','tester'", Client.LastCall());

            System.IO.File.Delete(System.IO.Path.Combine(Client.Data, "WT_USR_T2016_80.xml"));
            // With the work table missing, no order is left at all, rather than every order.
            Assert.Empty(courier.Orders(Orders("A1", "A2", "A3")).Rows);
        }

        [Fact]
        public void InterfaceTableIsTheCouriersRowsOrALoggedError()
        {
            // The DBSwitch row matches the second part of the login's switch, and the interface
            // rows are expected to be filtered to this courier's code.
            Client.WorkTable("WT_USR_T2014_14", Client.Table(new[] { "DBSwitch" }, new[] { "shop01." }), Client.Table(new[] { "express", "url" }, new[] { "SF", "sf-api" }, new[] { "EMS", "ems-api" }));
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            TestCourier courier = new TestCourier();
            Assert.Null(courier.Interface());
            courier.UseBll();
            Assert.Equal("sf-api", Client.Row(courier.Interface())["url"]);

            System.IO.File.Delete(System.IO.Path.Combine(Client.Data, "WT_USR_T2014_14.xml"));
            // A missing work table gives null and a log entry naming it in the courier's SF
            // folder.
            Assert.Null(courier.Interface());
            Assert.Contains("WT_USR_T2014_14", Client.Logs(courier.App.logsDir + "\\SF"));
        }

        [Fact]
        public void SwitchIsOnOnlyWhenItsRowSaysOne()
        {
            // Only a 开关 of 1 turns a switch on. A 0 or a name with no row counts as off.
            Client.WorkTable("WT_USR_T2016_72", Client.Table(new[] { "onoff_name", "开关" }, new[] { "cover", "1" }, new[] { "local", "0" }));
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            TestCourier courier = new TestCourier();
            Assert.True(courier.OnOff("cover"));
            Assert.False(courier.OnOff("local"));
            Assert.False(courier.OnOff("return"));
        }

        [Fact]
        public void ErrorWithAnOrderGoesToTheErrorTableAndTheLog()
        {
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            TestCourier courier = new TestCourier();
            courier.Log("取号失败", "超时", "A7");
            // With an empty order number, no error row is added, but the title and content are
            // still logged.
            courier.Log("连接失败", "无网络", "");
            DataRow row = Client.Row(courier.GetErrorTable());
            Assert.Equal("A7", row["订单编号"]);
            // The error row joins title and content with nothing between them, while the log line
            // puts a tab between them after the order prefix.
            Assert.Equal("取号失败超时", row["错误信息"]);
            string logs = Client.Logs(courier.App.logsDir + "\\SF");
            Assert.Contains("订单编号为【A7】,取号失败\t超时", logs);
            Assert.Contains("连接失败\t无网络", logs);
        }
    }
}
