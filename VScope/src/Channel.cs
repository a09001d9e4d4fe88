using System;
using TM2SharedClasses;
using ZedGraph;

namespace VScope
{
    public class Channel
    {
        // Buffers to store (as read) the channel data. These are critical to how data is
        // stored and passed around between outer events and inner event methods!!!
        // a single point list containing all the data
        // the underlying PointPair (or maybe PointPairXYZ) object
        // the generic list based object -- used as a backing store for the a double buffered solution (see property PointsBufferX)

        // points for use by external callback, when updating channel
        TM2SharedClasses.PointXYZList bufferForCallbackPointsA;
        TM2SharedClasses.PointXYZList bufferForCallbackPointsB;

        // double buffered solution.
        ZedGraph.PointPairList pointsBufferA;
        ZedGraph.PointPairList pointsBufferB;


        // ZedGraph Display Axis Rendering Objects
        ZedGraph.LineItem displayCurve;
        ZedGraph.LineItem displayCurve2;

        // Contains the index of the curve that will appear in the "x" axis.
        // in an X-Y plot the second axis is not used. In the X vs t plot 
        // this axis defines how the remaining channels will appear (USING THE
        // YAxis property of the channels)
        int primaryDisplayCurveIndex;
        public int PrimaryDisplayCurveIndex
        {
            get { return primaryDisplayCurveIndex; }
            set { primaryDisplayCurveIndex = value; }
        }

        // Data Acquisition and Display Parameters
        private ChannelParameters parms;
        private bool isEnabled;         // display or not

        // for data connect through serial, flag to know when it needs rendering.
        private bool needsUpdate;

        private String channelName = "";

        // Constructors

        public Channel()
        {
            pointsBufferA = new PointPairList();
            pointsBufferB = new PointPairList();
            parms = new ChannelParameters();
        }

        public Channel(ChannelParameters settings)
        {
            pointsBufferA = new PointPairList();
            pointsBufferB = new PointPairList();
            // Settings are copied into a new parameter object rather than shared with the caller.
            parms = new ChannelParameters(settings);
        }

        private void Invalidate()
        {
            // Only marks the channel for rendering; nothing is redrawn here.
            needsUpdate = true;
        }

        // Properties

        public bool NeedsUpdate
        {
            get { return needsUpdate; }
            set { needsUpdate = value; }
        }
        public String ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }

        // first is the "data" to be displayed, the second is the basis of the XAxis if the
        // XAxis setting is set to Y -- this is for the XY plot only.
        public ZedGraph.LineItem DisplayCurve
        {
            get { return displayCurve; }
            set { displayCurve = value; }
        }
        public ZedGraph.LineItem DisplayCurve2
        {
            get { return displayCurve2; }
            set { displayCurve2 = value; }
        }

        public PointPairList UpdateChannel()
        {
            try
            {
                // Both lists are cleared first, so a failing or absent callback leaves empty lists
                // and never stale points.
                pointsBufferA.Clear();
                pointsBufferB.Clear();

                if (parms.UpdateChannelBufferCallback != null)
                {
                    int channels;
                    // The callback returns how many of the two buffers it filled; 0 leaves both
                    // display lists empty.
                    channels = parms.UpdateChannelBufferCallback(ref bufferForCallbackPointsA, ref bufferForCallbackPointsB);

                    if (channels >= 1)
                    {
                        // Capacity is set before the copy to avoid repeated growth on large
                        // captures.
                        pointsBufferA.Capacity = bufferForCallbackPointsA.Count;
                        foreach (TM2SharedClasses.PointXYZ point in bufferForCallbackPointsA)
                        {
                            // Points are copied into the ZedGraph lists, so the callback may reuse
                            // its own buffers on the next call.
                            pointsBufferA.Add(new ZedGraph.PointPair(point.X, point.Y, point.Z));
                        }
                    }
                    // Only exactly 2 fills buffer B; a count above 2 fills A alone.
                    if (channels == 2)
                    {
                        pointsBufferB.Capacity = bufferForCallbackPointsB.Count;
                        foreach (TM2SharedClasses.PointXYZ point in bufferForCallbackPointsB)
                        {
                            pointsBufferB.Add(new ZedGraph.PointPair(point.X, point.Y, point.Z));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Only buffer A is returned; buffer B is read through PointsBufferB.
            return pointsBufferA;
        }

        public PointPairList PointsBufferA
        {
            get 
            {
                // Static or file-loaded channels show the stored points from the parameters
                // instead of the update buffer.
                if (parms.SourceType == ChannelParameters.ChannelSource.StaticData ||
                        parms.SourceType == ChannelParameters.ChannelSource.ReadFromfile)
                    return parms.PrecomputedPoints;
                else
                    return pointsBufferA;
            }
            // Setters copy the given list, so later edits to the caller's list do not reach the
            // channel.
            set { pointsBufferA = new PointPairList(value); }
        }
        public PointPairList PointsBufferB
        {
            get { return pointsBufferB; }
            set { pointsBufferB = new PointPairList(value); }
        }

        public ChannelParameters Parameters
        {
            get { return parms; }
            set { parms = value; }
        }

        public bool Enabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }
    }
}
