/*
 * Checks AppConfiger, and its conversion to RtsConfiger, against the login state the shared Client
 * sets: user Tester, DB switch 'srv','shop01.'. The first test also writes into the Settings.ini
 * that AppConfiger reads and builds a second instance to see the new values.
 */
using MeldeNix_RTS.RtsClass;
using MeldeNix_RTS.RtsEnum;
using System.IO;
using wfp.classlibrary;
using Xunit;

namespace MeldeNix.Tests
{
    [Collection("Client")]
    public class AppConfigerTests
    {
        private readonly Client client;

        public AppConfigerTests(Client client)
        {
            this.client = client;
        }

        [Fact]
        public void SettingsFoldersAndClientVersionFollowTheLogin()
        {
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            AppConfiger first = new AppConfiger();
            // The login is Tester, so the user name is expected lower-cased. The DB user is the
            // second quoted part of the switch without its trailing dot.
            Assert.Equal("tester", first.userName);
            Assert.Equal("shop01", first.dBUserName);
            // The logs folder is expected to end in DB user, then user, then form type.
            Assert.EndsWith("shop01\\tester\\ZENDAZO2_Print", first.logsDir);
            Assert.True(Directory.Exists(first.logsDir));
            Assert.True(Directory.Exists(first.settingsDir));
            Assert.Equal(ConfigerType.ZENDAZO_TWO, first.version);

            string ini = first.settingsDir + "\\Settings.ini";
            // The settings file keeps a section per form type, and ZENDAZO2_Print has Version
            // ZENDAZO_TWO, matching the version asserted above.
            Assert.Equal("ZENDAZO_TWO", IniUtility.Read("ZENDAZO2_Print", "Version", ini));
            IniUtility.Write("ZENDAZO2_Print", "LastVersion", "2.0.9", ini);
            IniUtility.Write("ZENDAZO2_Print", "ClientVersion", "2.1.3", ini);
            // A new instance rereads the file, so it sees the LastVersion and ClientVersion
            // written just before.
            AppConfiger second = new AppConfiger();
            Assert.Equal("2.0.9", second.lastVersion);
            Assert.Equal("2.1.3", second.clientVersion);
        }

        [Fact]
        public void DBSwitchWithoutTwoPartsGivesNoDBUser()
        {
            // The value Client captured while the switch was the unquoted shop01.
            Assert.Equal("", client.OnePartDBUser);
        }

        [Fact]
        public void RtsSettingsMapByNameAndPickTheVersion()
        {
            AppConfiger app = new AppConfiger();
            app.formType = FormType.ZENDAZO1_Handle;
            app.version = ConfigerType.ZENDAZO_ONE;
            app.userName = "clerk";
            // The form type and configer type map across by name, while the user and logs folder
            // are copied as they are.
            RtsConfiger rts = RtsAdapterHelper.ParseRtsConfiger(app);
            Assert.Equal(RtsFormType.ZENDAZO1_Handle, rts.FormType);
            Assert.Equal(RtsConfigerType.ZENDAZO_ONE, rts.ConfigerType);
            Assert.Equal("clerk", rts.UserName);
            Assert.Equal(app.logsDir, rts.LogsDir);
            Assert.Equal("shop01", rts.DBUserName);
            // ZENDAZO_ONE maps to Version_1 and ZENDAZO_TWO to Version_2, but isBackPrint set to
            // true gives Version_3 whatever the version is.
            Assert.Equal(RtsVersion.Version_1, rts.RtsVersion);

            app.version = ConfigerType.ZENDAZO_TWO;
            Assert.Equal(RtsVersion.Version_2, RtsAdapterHelper.ParseRtsConfiger(app).RtsVersion);
            app.isBackPrint = true;
            Assert.Equal(RtsVersion.Version_3, RtsAdapterHelper.ParseRtsConfiger(app).RtsVersion);
        }
    }
}
