namespace VScope
{
    /// <summary>
    /// Marks the drawable objects that a ShapedExpandingPanel keeps in its GraphicsControls list.
    /// GraphicsObject is the implementation; everything is reached through it.
    /// </summary>
    public interface IGraphicsObject
    {
    }
}
