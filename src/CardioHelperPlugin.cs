/*
 * Passes records delivered by the host to any subscriber. SerialScanerReceivedData wraps the
 * incoming Med.MKAB in event args and raises the static MKABReaded event through OnMKABReaded.
 * Because the event is static, handlers can attach without holding a plugin instance.
 */
using System;
using System.Runtime.CompilerServices;
using SansaraSrv;
using SansaraSrv.Interfaces;

using Med = HEALTH;
using Adapters = SansaraRefCtrl;
using Srv = SansaraSrv;
using Mlb = MalibuSrv;
using Tm = SansaraSrv.Tools.Misc;

namespace ARMCardioGUI
{
    [PluginAutoRun]
    public class CardioHelperPlugin : IPlugin
    {
        public static event EventHandler<MKABEventArgs> MKABReaded;

        protected virtual void OnMKABReaded(MKABEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null reference.
            var handler = MKABReaded;
            if (handler != null) handler(this, e);
        }

        public class MKABEventArgs : EventArgs
        {
            public Med.MKAB MKAB { get; private set; }

            public MKABEventArgs(Med.MKAB mkab)
            {
                MKAB = mkab;
            }
        }

        #region Internals

        internal static byte GetAge(DateTime dateOfBirth)
        {
            DateTime now = DateTime.Now;
            int age = now.Year - dateOfBirth.Year;
            // Subtracts one while this year's birthday is still ahead. For example, someone born
            // in December and checked in June gets a year difference of 24, then 23.
            return (byte)(dateOfBirth.AddYears(age) > now ? age - 1 : age);
        }

        #endregion Internals

        #region Messages

        [SansaraMessage("BC_LPU_MKAB")]
        public void SerialScanerReceivedData(Med.MKAB mkab, int iSource)
        {
            // The event is raised synchronously, so subscribers run on the caller's thread before
            // this method returns.
            OnMKABReaded(new MKABEventArgs(mkab));
        }

        #endregion

        #region IPlugin Members

        public bool Done()
        {
            return true;
        }

        public bool Init(SansaraPluginManager pm)
        {
            return true;
        }

        public void MainProc()
        {
        }

        public string PluginName
        {
            get { return "CardioHelperPlugin"; }
        }

        #endregion IPlugin Members
    }
}
