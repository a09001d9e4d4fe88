using System;
using System.Collections.Generic;
using System.Linq;

using BELVOLIO;
using TM2SharedClasses;
using ZedGraph;

namespace VScope
{
    /// <summary>
    /// Parameters describing a scope's channel.
    /// </summary>
    public class ChannelParameters : ICloneable
    {
        /// <summary>
        /// Reports info about a channel independent of channel class used.
        /// </summary>
        /// <param name="ch">The Channel object reporting the info.</param>
        /// <param name="infoStrings">The info strings reported.</param>
        /// <returns>
        /// 1 when the info provided contains more potentially useful 
        /// info than info obtainable from the channel generically;
        /// zero otherwise.
        /// </returns>
        public delegate int GetInfo(Channel ch, ref List<String> infoStrings);

        /// <summary>
        /// Returns extra text about the channel on demand, for example when the "More..." link is
        /// clicked.
        /// </summary>
        public delegate string GetMoreInfoDelegate(Channel ch);

        /// <summary>
        /// Delegate used to put data into a Channel's Buffers object.
        /// </summary>
        /// <param name="pointsA">Points buffer to populate.</param>
        /// <param name="pointsB">
        /// Second points buffer to populate, such as an X axis points list.
        /// </param>
        /// <returns>
        /// When points more than 1 message is sent to the caller, 
        /// this function should return the number of points in pointsA;
        /// zero otherwise.
        /// </returns>
        public delegate int UpdateChannelBufferDelegate(
 ref PointXYZList pointsA, ref PointXYZList pointsB);

        /// <summary>
        /// Enumerates possible points sources for a Channel object.
        /// </summary>
        public enum ChannelSource
        {
            /// <summary>
            /// None marks a prompt entry that is not a real source. Undefined is the default before
            /// any constructor sets a source.
            /// </summary>
            None,
            Undefined,
            StaticData,
            ReadFromfile,
            FromCallbackFunc,
            Math,
            FromProbe
        }
        /// <summary>
        /// Counts the instances of ChannelParameters created.
        /// </summary>
        private static int instanceCounter = 0;

        // temporarily used to find leaks in faster channel processing (VS-simulated strobe mode)
        private int AAAcount;

        /// <summary>
        /// Initializes ChannelParameters w/ default settings.
        /// </summary>
        public ChannelParameters()
        {
            // Every constructor except the prompt-string one takes a sequence number. Instances
            // built that way keep 0.
            AAAcount = instanceCounter;
            instanceCounter++;
        }
        /// <summary>
        /// Initializes ChannelParameters w/ rhs settings.
        /// </summary>
        public ChannelParameters(ChannelParameters rhs)
        {
            AAAcount = instanceCounter;
            instanceCounter++;

            MemberwiseCopy(rhs);
        }
        /// <summary>
        /// Initializes ChannelParameters for static data.
        /// </summary>
        /// <param name="ptList">A reference to a list of points.</param>
        /// <param name="name">The description of the static data.</param>
        public ChannelParameters(
ref PointPairList ptList, String name, double sampleRate)
        {
            AAAcount = instanceCounter;
            instanceCounter++;

            InitParameters();
            Description = name;
            SourceType    = ChannelParameters.ChannelSource.StaticData;
            // The list is copied, so later changes to the caller's list do not reach this channel.
            PrecomputedPoints = new PointPairList(ptList);
            SampleRate = sampleRate;
        }
        /// <summary>
        /// Initializes ChannelParameters for Math data.
        /// </summary>
        /// <param name="mathFuncParams">
        /// A reference to a MathFunctionItem object.
        /// </param>
        public ChannelParameters(MathFunctionItem mathFuncParams)
        {
            AAAcount = instanceCounter;
            instanceCounter++;

            InitParameters();
            SourceType    = ChannelParameters.ChannelSource.Math;
            // The math parameters are cloned, so each channel owns its own MathFunctionItem.
            MathFunctionParms = mathFuncParams.Clone();
            Description = mathFuncParams.Text;
            SampleRate = 1.0;
        }
        /// <summary>
        /// Initializes ChannelParameters for sources other than static 
        /// or Math data.
        /// </summary>
        /// <param name="promptString">The description of the channel.</param>
        public ChannelParameters(String promptString, ChannelSource channelSource)
        {
            AAAcount = instanceCounter;
            instanceCounter++;

            InitParameters();
            Description = promptString;
            SourceType  = channelSource;
        }
        /// <summary>
        /// Initializes ChannelParameters for probe data.
        /// </summary>
        /// <param name="testPointDescription">
        /// The description for the channel.
        /// </param>
        /// <param name="testPoint">
        /// An enumeration value specifying the test point.
        /// </param>
        public ChannelParameters(String testPointDescription, TEST_POINT testPoint)
        {
            AAAcount = instanceCounter;
            instanceCounter++;

            InitParameters();
            Description = testPointDescription;
            SourceType = ChannelSource.FromProbe;
            ProbeTestPoint = testPoint;
            XAxisUnitsType = AxisUnits.s;
            // Only the Y unit depends on the test point. X is always time in seconds.
            YAxisUnitsType = GetProbeUnits(testPoint);
        }
       /// <summary>
        /// Initializes ChannelParameters for Prompt String.
        /// </summary>
        public ChannelParameters(String promptString)
        {
            InitParameters();
            Description = promptString;
            SourceType = ChannelSource.None;
        }
        /// <summary>
        /// Sets default values for member data.
        /// </summary>
        private void InitParameters()
        {
            // X Axis params
            XAxisUnitsType    = AxisUnits.s;
            // X units per division 0 means no X scale has been set yet. Y defaults to 1 per
            // division, both as a number and as a label.
            XUnitsPerDivision = 0.0;
            XUnitsPerDivisionName = null;

            // Y Axis params
            YAxisUnitsType    = AxisUnits.V;
            YUnitsPerDivision = 1.0;
            YUnitsPerDivisionName = "1";

            YUnitsPerDivision2 = 1.0;
            YUnitsPerDivisionName2 = "1";
        }
        /// <summary>
        /// A simple copy of all member data.
        /// </summary>
        public void MemberwiseCopy(ChannelParameters rhs)
        {
            // This is a full copy: delegates and the child panel are shared by reference, while
            // the math parameters and the precomputed points are copied.
            Description       = rhs.Description;
            DescriptionSubA   = rhs.DescriptionSubA;
            DescriptionSubB   = rhs.DescriptionSubB;
            SourceType        = rhs.SourceType;
            XAxisPathName     = rhs.XAxisPathName;
            YAxisPathName     = rhs.YAxisPathName;
            XAxisDomain       = rhs.XAxisDomain;
            XAxisUnitsType    = rhs.XAxisUnitsType;
            XUnitsPerDivision = rhs.XUnitsPerDivision;
            XUnitsPerDivisionName = rhs.XUnitsPerDivisionName;
            XAxisCenterInView = rhs.XAxisCenterInView;
            XAxisTitle        = rhs.XAxisTitle;
            XAxisType = rhs.XAxisType;

            XYPlotMode = rhs.XYPlotMode;
            YAxisCenterInView = rhs.YAxisCenterInView;

            YAxisUnitsType    = rhs.YAxisUnitsType;
            YAxisUnitsType2   = rhs.YAxisUnitsType2;
            YUnitsPerDivision = rhs.YUnitsPerDivision;
            YUnitsPerDivisionName = rhs.YUnitsPerDivisionName;

            YUnitsPerDivision2 = rhs.YUnitsPerDivision2;
            YUnitsPerDivisionName2 = rhs.YUnitsPerDivisionName2;
            

            YAxisTitle        = rhs.YAxisTitle;
            YAxisTitle2 = rhs.YAxisTitle2;

            YAxisType = rhs.YAxisType;
            YAxisType2 = rhs.YAxisType2;

            SampleRate        = rhs.SampleRate;
            GetInfoStrings    = rhs.GetInfoStrings;
            GetMoreInfo       = rhs.GetMoreInfo;
            ChildPanelForChannelControl = rhs.ChildPanelForChannelControl;
            ChildPanelType    = rhs.ChildPanelType;
            ProbeTestPoint    = rhs.ProbeTestPoint;
            ProbeGsbLoc       = rhs.ProbeGsbLoc;
            ProbeScale       = rhs.ProbeScale;
            ProbeOffset       = rhs.ProbeOffset;
            ProbeWrap         = rhs.ProbeWrap;
            ProbeAddress      = rhs.ProbeAddress;
            ProbeBufferIndex  = rhs.ProbeBufferIndex;
            // A null source leaves null here, so nothing stale carries over from the previous
            // state.
            if (rhs.MathFunctionParms != null)
            {
                MathFunctionParms = rhs.MathFunctionParms.Clone();
            }
            else
            {
                MathFunctionParms = null;
            }
            if (rhs.precomputedPoints != null)
            {
                precomputedPoints = new PointPairList(rhs.precomputedPoints);
            }
            else
            {
                precomputedPoints = null;
            }
            UpdateChannelBufferCallback = rhs.UpdateChannelBufferCallback;
        }

        /// <summary>
        /// A simple copy of the member data that describes the
        /// channel characteristics.
        /// </summary>
        public void CopyCharacteristicsOnly(ChannelParameters rhs)
        {
            // This copies what identifies the source. The axis unit types, the divisions,
            // centering, sample rate, the axis-type fields and the child panel instance are left
            // as they were, so the current scaling is kept.
            Description = rhs.Description;
            DescriptionSubA = rhs.DescriptionSubA;
            DescriptionSubB = rhs.DescriptionSubB;
            SourceType = rhs.SourceType;
            XAxisPathName = rhs.XAxisPathName;
            YAxisPathName = rhs.YAxisPathName;
            XAxisDomain = rhs.XAxisDomain;
            XAxisTitle = rhs.XAxisTitle;
            XYPlotMode = rhs.XYPlotMode;
            YAxisTitle = rhs.YAxisTitle;
            YAxisTitle2 = rhs.YAxisTitle2;
            GetInfoStrings = rhs.GetInfoStrings;
            GetMoreInfo = rhs.GetMoreInfo;

            ChildPanelType = rhs.ChildPanelType;
            ProbeTestPoint = rhs.ProbeTestPoint;
            ProbeGsbLoc = rhs.ProbeGsbLoc;
            ProbeScale = rhs.ProbeScale;
            ProbeOffset = rhs.ProbeOffset;
            ProbeWrap = rhs.ProbeWrap;
            ProbeAddress = rhs.ProbeAddress;
            ProbeBufferIndex = rhs.ProbeBufferIndex;
            // When the source is math, an existing MathFunctionItem is updated in place rather
            // than replaced. Any other source clears it.
            if (rhs.SourceType == ChannelParameters.ChannelSource.Math)
            {
                if (MathFunctionParms != null && rhs.MathFunctionParms != null)
                {
                    MathFunctionParms.CopyCharacteristicsOnly(rhs.MathFunctionParms);
                }
                else if (rhs.MathFunctionParms != null)
                {
                    MathFunctionParms = rhs.MathFunctionParms.Clone();
                }
                else
                {
                    MathFunctionParms = null;
                }
            }
            else
            {
                MathFunctionParms = null;
            }
            if (rhs.precomputedPoints != null)
            {
                precomputedPoints = new PointPairList(rhs.precomputedPoints);
            }
            else
            {
                precomputedPoints = null;
            }
            UpdateChannelBufferCallback = rhs.UpdateChannelBufferCallback;

        }

        /// <summary>
        /// Source of parameters and points.
        /// </summary>
        public ChannelParameters.ChannelSource SourceType = ChannelParameters.ChannelSource.Undefined;
        /// <summary>
        /// Name of source, such as ADC_DELAY_PATH.
        /// </summary>
        public string XAxisPathName;
        /// <summary>
        /// Name of source, such as ADC_DELAY_PATH.
        /// </summary>
        public string YAxisPathName;
        /// <summary>
        /// Description of channel.
        /// </summary>
        private string description;
        /// <summary>
        /// An optional string member which can be used and  returned
        /// by GetInfoStrings.
        /// </summary>
        private String descriptionSubA;
        /// <summary>
        /// An optional string member which can be used and returned
        /// by GetInfoStrings.
        /// </summary>
        private String descriptionSubB;

        /// <summary>
        /// X axis attributes; Time, Frequency, or Voltage domain?
        /// </summary>
        public AxisDomain XAxisDomain;
        /// <summary>
        /// X axis attributes; units Type, such as volts, etc.
        /// </summary>
        public AxisUnits XAxisUnitsType = AxisUnits.s;
        /// <summary>
        /// X axis attributes; units per Division.
        /// </summary>
        private double xUnitsPerDivision = 0;
        /// <summary>
        /// X axis attribute; string form of units per Division, such as "0.001.
        /// </summary>
        public String XUnitsPerDivisionName;

        /// <summary>
        /// Determines whether the X axis should be centered in the window
        /// that displays it.
        /// </summary>
        public bool XAxisCenterInView = true;
        /// <summary>
        /// Text string to be shown at beginning of X axis.
        /// </summary>
        public String XAxisTitle;
        public ScopeAxisType XAxisType;

        /// <summary>
        /// Y axis attributes; units Type, such as volts, etc.
        /// </summary>
        public AxisUnits YAxisUnitsType = AxisUnits.V;
        /// <summary>
        /// Y axis attributes; units per Division.
        /// </summary>
        private double yUnitsPerDivision = 1.0;
        /// <summary>
        /// Y axis attribute; string form of units per Division.
        /// </summary>
        public String YUnitsPerDivisionName;
        /// <summary>
        /// Second Y axis attributes; units Type, such as volts, etc.
        /// </summary>
        public AxisUnits YAxisUnitsType2 = AxisUnits.V;
        /// <summary>
        /// Second Y axis attributes; units per Division.
        /// </summary>
        private double yUnitsPerDivision2 = 1.0;
        /// <summary>
        /// Second Y axis attribute; string form of units per Division.
        /// </summary>
        public String YUnitsPerDivisionName2;


        /// <summary>
        /// If true, graph is in I-Q plot mode.
        /// </summary>
        public bool XYPlotMode = false;
        /// <summary>
        /// Determines whether the Y axis should be centered in the window
        /// that displays it.
        /// </summary>
        public bool YAxisCenterInView = false;
        /// <summary>
        /// Text string to be shown at beginning of Y axis.
        /// </summary>
        public String YAxisTitle;
        /// <summary>
        /// Text string to be shown at beginning of second Y axis.
        /// </summary>
        public String YAxisTitle2;

        public ScopeAxisType YAxisType;
        public ScopeAxisType YAxisType2;

        /// <summary>
        /// The sample rate for the points buffer.
        /// </summary>
        public double SampleRate;
        public GetInfo GetInfoStrings;
        public GetMoreInfoDelegate GetMoreInfo;


        /// <summary>
        /// Shows child user interface within a channel control.
        /// </summary>
        private ChildPanelForChannelControlBase ChildPanelForChannelControl;
        /// <summary>
        /// Specifies the type of child panel to create for specific channel types.
        /// </summary>
        public Type ChildPanelType = typeof(ChildPanelForChannelControlBase);

        public TEST_POINT ProbeTestPoint;
        public UInt32 ProbeGsbLoc;
        public float ProbeScale = 1.0f;
        public float ProbeOffset;
        public bool ProbeWrap;
        public UInt32 ProbeAddress;

        /// <summary>
        /// This is null except for math sources. Both copy methods keep each copy's instance
        /// separate.
        /// </summary>
        public MathFunctionItem MathFunctionParms;
        /// <summary>
        /// For Channels that don't update frequently this chunk
        /// of points can be reused.
        /// </summary>
        private PointPairList precomputedPoints;

        /// <summary>
        /// Delegate that gets called by Channel::UpdateChannelBuffer
        /// to retrieve the points and add them to Channel.Buffers.
        /// </summary>
        public UpdateChannelBufferDelegate UpdateChannelBufferCallback;
        /// <summary>
        /// Index at which each probe's buffer data is stored within the
        /// list of probe buffers.
        /// </summary>
        public Int32 ProbeBufferIndex = -1;

        /// <summary>
        /// Y axis units per division.
        /// </summary>
        public double YUnitsPerDivision
        {
            get { return yUnitsPerDivision; }
            set
            {
                yUnitsPerDivision = value;
            }
        }
        /// <summary>
        /// Second Y axis units per division.
        /// </summary>
        public double YUnitsPerDivision2
        {
            get { return yUnitsPerDivision2; }
            set
            {
                yUnitsPerDivision2 = value;
            }
        }
        /// <summary>
        /// The generic description of the channel shown in the combo box.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// An optional string member which can be used and returned
        /// by GetInfoStrings.
        /// </summary>
        public string DescriptionSubA
        {
            get { return descriptionSubA; }
            set { descriptionSubA = value; }
        }
        /// <summary>
        /// An optional string member which can be used and returned
        /// by GetInfoStrings.
        /// </summary>
        public string DescriptionSubB
        {
            get { return descriptionSubB; }
            set { descriptionSubB = value; }
        }
        /// <summary>
        /// X axis units per division.
        /// </summary>
        public double XUnitsPerDivision
        {
            get { return xUnitsPerDivision; }
            set
            {
                xUnitsPerDivision = value;
            }
        }
        /// <summary>
        /// For Channels that don't update frequently this chunk
        /// of points can be reused.
        /// </summary>
        public PointPairList PrecomputedPoints
        {
            get { return precomputedPoints; }
            set { precomputedPoints = value; }
        }

        /// <summary>
        /// Clones this object
        /// </summary>
        /// <returns>A clone of this object</returns>
        public object Clone()
        {
            // The clone is built through MemberwiseCopy, so it shares delegates and gets its own
            // copies of points and math parameters.
            ChannelParameters p = new ChannelParameters();

            p.MemberwiseCopy(this);
            return p;
        }
        /// <summary>
        /// Gets the units associated with a test point.
        /// </summary>
        /// <param name="testPoint">
        /// An enumeration value for the test point.
        /// </param>
        /// <returns>The units.</returns>
        public AxisUnits GetProbeUnits(TEST_POINT testPoint)
        {
            // Every test point returns VOLTS, whatever ProbeUnits reports.
            AxisUnits units = AxisUnits.V;
            AxisUnits unit = ProbeUnits.GetUnit(testPoint);

            return units;
        }
        public override String ToString()
        {
            // The combo box shows this text and matches selections by it, so changing Description
            // also changes how the remembered selection is found.
            return Description;
        }
    }

}
