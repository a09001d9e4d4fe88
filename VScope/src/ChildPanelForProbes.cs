namespace VScope
{
    /// <summary>
    /// Child panel for probe channels: shows the probe's location, test point, scale, offset and
    /// wrap setting.
    /// </summary>
    public class ChildPanelForProbes : ChildPanelGeneric
    {
        protected override string GetInfoText(Channel ch)
        {
            ChannelParameters p = ch.Parameters;
            string desc = string.Format("Gsb Location {0}\nTestPoint: {1}\n", p.ProbeGsbLoc, p.ProbeTestPoint);
            desc += string.Format("Scale: {0}\nOffset: {1}\n", p.ProbeScale, p.ProbeOffset);
            desc += string.Format("Wrap: {0}", p.ProbeWrap);
            return desc;
        }
    }
}
