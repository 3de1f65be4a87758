using System.Windows.Forms;
using Xunit;

namespace PayConfig.Tests
{
    /// <summary>
    /// The settings window of layout versions 1 and 2, through its own handlers.
    /// </summary>
    public class SettingTests
    {
        [Fact]
        public void A_save_that_passes_writes_the_settings_files()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                Setting setting = new Setting("mainmenu", new MainMenu());
                Ui.Field<TextBox>(setting, "TCusid").Text = Stub.Cusid;
                Ui.Field<TextBox>(setting, "TAppid").Text = Stub.Appid;
                Ui.Click(setting, "BConfirm_Click");
            });
            Assert.Equal(new[] { "保存成功！" }, Ui.Messages);
            Assert.Equal(Stub.Cusid, Ui.Read("transConfig.xml")["cusid"]);
            Assert.Equal("stubkey0001", gardelio.DESEncrypt.Decrypt(Ui.Read("transConfig.xml")["parm1"]));
            Assert.Equal("0", Ui.Read("printConfig.xml")["printflag"]);
            Assert.Equal("F12", Ui.Read("systemConfig.xml")["tsystem"]);
        }
    }
}
