/*
 * Declares the nested types and static fields of ScopeControl: enums for program type, run state,
 * trigger mode, RMS display and which axes an action affects; delegate signatures for callbacks
 * and events; and two small data holders. MinMax records a value range for one channel and
 * sub-channel, and DomainInfo holds axis limits with default values.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Win32;
using TM2Common;
using TM2CustomControls;
using TM2SharedClasses;
using ZedGraph;
using BELVOLIO;
using GradientPanelControl;

namespace VScope
{
    public partial class ScopeControl : UserControl
    {

        #region Data Types
        public enum ProgramType
        {
            DEVELOPMENT,
            PRODUCTION,
            SUPPORT,
            SC500
        }

        public delegate int GetInt();
        /// <summary>
        /// The list is passed by ref, so the callee can fill the caller's list or replace it with a
        /// new one.
        /// </summary>
        public delegate bool GetProbeList(ref List<ProbeDescription> listOfEnabledProbes);

        /// <summary>
        /// All three counts are passed by ref, so the callee writes them back into the caller's
        /// variables.
        /// </summary>
        public delegate void GetThreeInts(ref int NAvergagesPerformed, ref int NSamples, ref int MaxAverages);
 
        public enum RMSMODE { HIDE_RMS, DC_RMS, AC_RMS };

         public delegate int SnapshotDelegate();

        // use this delegate to allow the user to figure out, when there is more than one multi channel, which channel rotation setting changed.
        public delegate void RotationDirectionChangedEvent(int channelIndex, int subIndex, int signOfDirection);

        public delegate void ChannelControlEvent(int channelIndex);

        private delegate void FuncNoArgs();

        private delegate double mathFunc(double v);

        public delegate void TestDelegateDel(ProbeDescription pd);

        private enum RunStateEnum
        {
            RUNNING,
            HOLD
        }

        public enum TriggerType
        {
            AUTO, FREE_RUN
        }

        public enum AXIS_EFFECTED { X_AND_Y, X_ONLY, Y_ONLY };

        private class MinMax
        {
            public double min;
            public double max;
            public Channel channel;
            public int subIndex;

            public MinMax(Channel ch, int subIndex, double min, double max)
            {
                this.channel = ch;
                this.subIndex = subIndex;
                this.min = min;
                this.max = max;
            }
        }

         /// <summary>
         /// A new DomainInfo spans X from 0 to 12 and Y from 0 to 8, with the default value of
         /// AxisUnits. X gets its limits from field initializers and Y from the constructor, but
         /// the result is the same.
         /// </summary>
         private class DomainInfo
         {
             public BELVOLIO.AxisUnits XAxisUnits;
             public double XAxisMin = 0.0;
             public double XAxisMax = 12.0;
             public double YAxisMin;
             public double YAxisMax;

             public DomainInfo()
             {
                 XAxisUnits = default(AxisUnits);
                 YAxisMin = 0.0;
                 YAxisMax = 8.0;
             }
         }

        #endregion

        #region Data Members

        static int debugCounter = 0;
        /// <summary>
        /// Static, so one list is shared by every ScopeControl instance. It stays null until
        /// assigned.
        /// </summary>
        public static List<LineItem> displayCurveList = null;

        #endregion Data Members

        /// <summary>
        /// Static like the fields below it, so this count and both handlers are shared across all
        /// instances rather than held per control.
        /// </summary>
        private static int refreshTimer_Count = 0;
        static ImportCurvesEventHandler importCurvesHandler = null;
        static MouseHoverEventHandler mouseHoverHandler = null;

    }
}
