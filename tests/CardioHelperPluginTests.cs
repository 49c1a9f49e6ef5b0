#:package xunit.v3@3.2.2
#:project ../src
using Med = HEALTH;
using Srv = SansaraSrv;
using Xunit;

namespace ARMCardioGUI
{
    public class CardioHelperPluginTests
    {
        [Fact]
        public void CardReadRaisesMKABReadedWithThatCard()
        {
            CardioHelperPlugin plugin = new CardioHelperPlugin();
            plugin.Init(new Srv.SansaraPluginManager());
            plugin.SerialScanerReceivedData(new Med.MKAB(), 1);

            Med.MKAB readed = null;
            CardioHelperPlugin.MKABReaded += (sender, e) => readed = e.MKAB;
            Med.MKAB mkab = new Med.MKAB();
            plugin.SerialScanerReceivedData(mkab, 1);
            Assert.Same(mkab, readed);
        }
    }
}
