namespace VScope
{
    /// <summary>
    /// Child panel for the frequency response (Bode) math channels; it shows what the channel
    /// reports through its info callbacks about the averaged data behind the plot.
    /// </summary>
    public class ChildPanelForBodeMathChannel : ChildPanelGeneric
    {
    }
}
