/*
 * Drives PreHandlePreassignedNumBLL and ServerDAL against work-table XML files written through
 * Client. Each test checks the DataSet returned and the last line of calls.log, which records the
 * call kind, work table, user and parameter string. Parameters use the [##]'name','value' form,
 * and the Update checks rely on the first pair being the key.
 */
using MeldeNix.Server.BLL;
using MeldeNix.Server.DAL;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace MeldeNix.Tests
{
    [Collection("Client")]
    public class WorkTableTests
    {
        /// <summary>
        /// Receives each call's error text. xUnit builds a new instance for each test, so the value
        /// never carries from one test to the next.
        /// </summary>
        private string err;

        [Theory]
        [InlineData(FormType.ZENDAZO1_PreHandle, "WT_USR_T2014_46")]
        [InlineData(FormType.ZENDAZO1_Handle, "WT_USR_T2014_46")]
        [InlineData(FormType.ZENDAZO2_Print, "WT_USR_T2014_40")]
        [InlineData(FormType.ZENDAZO2_ReInvoice, "WT_USR_T2014_40")]
        public void ChannelListComesFromTheFormTypesWorkTable(FormType formType, string workTable)
        {
            // Both files are written each time, and their source column shows which one answered.
            Client.WorkTable("WT_USR_T2014_40", Client.Table(new[] { "express", "source" }, new[] { "SF", "40" }, new[] { "EMS", "40" }));
            Client.WorkTable("WT_USR_T2014_46", Client.Table(new[] { "express", "source" }, new[] { "SF", "46" }, new[] { "EMS", "46" }));
            AppConfiger.Type = formType;
            DataSet ds = new PreHandlePreassignedNumBLL(new AppConfiger()).GetWT_USR_T2014_40("[##]'express','SF'", out err);
            Assert.Equal("", err);
            // ZENDAZO1 form types are expected to read WT_USR_T2014_46 and ZENDAZO2 types
            // WT_USR_T2014_40. Substring(13) cuts off WT_USR_T2014_ and leaves 46 or 40.
            Assert.Equal(workTable.Substring(13), Client.Row(ds.Tables[0])["source"]);
            Assert.Equal("Select\t" + workTable + "\ttester\t[##]'express','SF'", Client.LastCall());
        }

        [Fact]
        public void SettingsRowIsAddedFoundChangedAndDeleted()
        {
            // An empty table that still has its columns, because Client saves the schema.
            Client.WorkTable("WT_USR_T2016_74", Client.Table(new[] { "template", "name" }));
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            PreHandlePreassignedNumBLL bll = new PreHandlePreassignedNumBLL(new AppConfiger());
            // The next check expects name label, which only this call supplies, so this Get must
            // leave that row in the work table.
            bll.GetWT_USR_T2016_74("[##]'template','T1'[##]'name','label'", null, out err);
            Assert.Equal("label", Client.Row(bll.InsertWT_USR_T2016_74("[##]'template','T1'", null, out err).Tables[0])["name"]);
            // The first pair, template T1, picks the row, and the rest change it, so name becomes
            // invoice.
            bll.UpdateWT_USR_T2016_74("[##]'template','T1'[##]'name','invoice'", null, out err);
            Assert.Equal("invoice", Client.Row(bll.InsertWT_USR_T2016_74("[##]'template','T1'", null, out err).Tables[0])["name"]);
            bll.DeleteWT_USR_T2016_74("[##]'template','T1'", out err);
            // After the delete, a lookup by template T1 is expected to give no rows.
            Assert.Empty(bll.InsertWT_USR_T2016_74("[##]'template','T1'", null, out err).Tables[0].Rows);
            // Checks only the error from the last call.
            Assert.Equal("", err);
        }

        [Fact]
        public void UploadedOrderUpdateFallsToTheBaseWhereTheDALHasNone()
        {
            Client.WorkTable("WT_USR_T2016_80", Client.Table(new[] { "订单编号", "state" }, new[] { "A1", "new" }));
            AppConfiger.Type = FormType.ZENDAZO1_PreHandle;
            // Under ZENDAZO1_PreHandle, this is expected to be logged as a plain Update with the
            // parameter string sent on unchanged.
            DataSet ds = new PreHandlePreassignedNumBLL(new AppConfiger()).UpdateWT_USR_T2016_80("[##]'订单编号','A1'[##]'state','uploaded'", null, out err);
            Assert.Equal("uploaded", Client.Row(ds.Tables[0])["state"]);
            Assert.Equal("Update\tWT_USR_T2016_80\ttester\t[##]'订单编号','A1'[##]'state','uploaded'", Client.LastCall());
        }

        [Fact]
        public void OrderUpdatesCarryEachValueAndTheIP()
        {
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            PreHandlePreassignedNumBLL bll = new PreHandlePreassignedNumBLL(new AppConfiger());
            string ip = Client.Ip;
            bll.UpdateWT_USR_T2014_30(null, "1", "2", "3", "note", "SF", out err);
            // The IP is expected between PayMethod and the remaining values for tables 30 and 32,
            // but last for table 34.
            Assert.Equal("SelectOut\tWT_USR_T2014_30\ttester\t[##]'expressType','1'[##]'logicsType','2'[##]'PayMethod','3'[##]'IP','" + ip + "'[##]'bz','note'[##]'lup_express','SF'", Client.LastCall());
            bll.UpdateWT_USR_T2014_32(null, "1", "2", "3", "SF", "4", out err);
            Assert.Equal("SelectOut\tWT_USR_T2014_32\ttester\t[##]'expressType','1'[##]'logicsType','2'[##]'PayMethod','3'[##]'IP','" + ip + "'[##]'express','SF'[##]'numberSum','4'", Client.LastCall());
            bll.UpdateWT_USR_T2014_34("SF", "L1", "O1", out err);
            Assert.Equal("SelectOut\tWT_USR_T2014_34\ttester\t[##]'lup_express','SF'[##]'localNum','L1'[##]'OrderNum','O1'[##]'IP','" + ip + "'", Client.LastCall());
        }

        [Fact]
        public void ExpressUpdateSendsBackPrintFromTheSettings()
        {
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            AppConfiger app = new AppConfiger();
            PreHandlePreassignedNumBLL bll = new PreHandlePreassignedNumBLL(app);
            bll.UpdateWT_USR_T2014_36(null, "1", "2", "3", "SF", "note", "a", "b", out err);
            // With isBackPrint false, backprint goes out as 0, and after setting it to true, as 1.
            Assert.Equal("SelectOut\tWT_USR_T2014_36\ttester\t[##]'expressType','1'[##]'logicsType','2'[##]'PayMethod','3'[##]'IP','" + Client.Ip + "'[##]'express','SF'[##]'bz','note'[##]'by001','a'[##]'by002','b'[##]'backprint','0'", Client.LastCall());
            app.isBackPrint = true;
            bll.UpdateWT_USR_T2014_36(null, "1", "2", "3", "SF", "note", "a", "b", out err);
            Assert.EndsWith("[##]'backprint','1'", Client.LastCall());
            AppConfiger.Type = FormType.ZENDAZO2_ReInvoice;
            new PreHandlePreassignedNumBLL(app).UpdateWT_USR_T2014_36(null, "1", "2", "3", "SF", "note", "a", "b", out err);
            // Under ZENDAZO2_ReInvoice only the call's start is checked, not its parameters.
            Assert.StartsWith("SelectOut\tWT_USR_T2014_36\ttester\t", Client.LastCall());
        }

        [Fact]
        public void GenericCallSendsTheNamedValuesWithUserAndIP()
        {
            Client.WorkTable("WT_USR_T2014_04", Client.Table(new[] { "order", "WFPUSER" }, new[] { "A1", "tester" }, new[] { "A2", "tester" }));
            ServerDAL dal = new ServerDAL();
            // WFPUSER and WFPIP are appended after the given pairs. The result is filtered on
            // order and WFPUSER, while WFPIP is ignored because the table has no such column, so
            // only row A1 comes back.
            DataSet ds = dal.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_04", new Dictionary<string, string> { { "order", "A1" } }, null, out err);
            Assert.Equal("A1", Client.Row(ds.Tables[0])["order"]);
            Assert.Equal("SelectOut\tWT_USR_T2014_04\ttester\t[##]'order','A1'[##]'WFPUSER','tester'[##]'WFPIP','" + Client.Ip + "'", Client.LastCall());
            dal.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_04", new Dictionary<string, string> { { "WFPIP", "127.0.0.1" } }, null, out err);
            // A WFPIP supplied by the caller is kept and not sent a second time, and only WFPUSER
            // is appended after it.
            Assert.EndsWith("[##]'WFPIP','127.0.0.1'[##]'WFPUSER','tester'", Client.LastCall());
        }
    }
}
