#:project ../src
using System;
using Med = HEALTH;
using Srv = SansaraSrv;

namespace ARMCardioGUI
{
    // Plays the Sansara host; each argument is a card number the scanner read.
    class Program
    {
        static void Main(string[] args)
        {
            CardioHelperPlugin plugin = new CardioHelperPlugin();
            plugin.Init(new Srv.SansaraPluginManager());
            plugin.MainProc();
            Console.WriteLine(plugin.PluginName + " loaded");
            CardioHelperPlugin.MKABReaded += (sender, e) => Console.WriteLine("MKAB readed: " + e.MKAB.Num);
            foreach (string num in args)
            {
                Med.MKAB mkab = new Med.MKAB();
                mkab.Num = num;
                plugin.SerialScanerReceivedData(mkab, 1);
            }
            plugin.Done();
        }
    }
}
