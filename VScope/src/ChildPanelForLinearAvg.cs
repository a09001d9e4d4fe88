namespace VScope
{
    /// <summary>
    /// Child panel for the linear average math channel; it shows the averaging counts that the
    /// channel reports through its info callbacks.
    /// </summary>
    public class ChildPanelForLinearAvg : ChildPanelGeneric
    {
    }
}
