/*
 * Initialises the plugin like a host, then feeds each command-line argument to it as a scanned
 * card.
 */
#:project ../src
using System;

namespace ARMCardioGUI
{
    // Plays the host; each argument is a card number the scanner read.
    class Program
    {
        static void Main(string[] args)
        {
            CardioHelperPlugin plugin = new CardioHelperPlugin();
            plugin.Init(new SansaraSrv.SansaraPluginManager());
            Console.WriteLine(plugin.PluginName + " loaded");
            // Subscribed before the loop, so each card prints; no arguments means only the load
            // line.
            CardioHelperPlugin.MKABReaded += (sender, e) => Console.WriteLine("MKAB readed: " + e.MKAB.Num);
            foreach (string num in args)
            {
                HEALTH.MKAB mkab = new HEALTH.MKAB();
                mkab.Num = num;
                plugin.SerialScanerReceivedData(mkab, 1);
            }
        }
    }
}
