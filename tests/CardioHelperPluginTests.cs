/*
 * Checks that a scanned card reaches MKABReaded subscribers as the same object, and one GetAge
 * case.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Xunit;

namespace ARMCardioGUI
{
    public class CardioHelperPluginTests
    {
        [Fact]
        public void CardReadRaisesMKABReadedWithThatCard()
        {
            CardioHelperPlugin plugin = new CardioHelperPlugin();
            plugin.Init(new SansaraSrv.SansaraPluginManager());
            // Runs with no subscriber yet; throwing here would fail the test.
            plugin.SerialScanerReceivedData(new HEALTH.MKAB(), 1);

            HEALTH.MKAB readed = null;
            CardioHelperPlugin.MKABReaded += (sender, e) => readed = e.MKAB;
            HEALTH.MKAB mkab = new HEALTH.MKAB();
            plugin.SerialScanerReceivedData(mkab, 1);
            Assert.Same(mkab, readed);
            // Fortieth birthday is five days off, so 39 whole years.
            Assert.Equal(39, CardioHelperPlugin.GetAge(System.DateTime.Today.AddYears(-40).AddDays(5)));
        }
    }
}
