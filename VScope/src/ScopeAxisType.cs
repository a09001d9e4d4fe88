namespace VScope
{
    /// <summary>
    /// Scaling of a scope axis. The values match the "Linear" (0) and "Log" (1) entries of
    /// XAxisTypeList, so a combo box index can be cast to this type.
    /// </summary>
    public enum ScopeAxisType
    {
        Linear = 0,
        Log = 1
    }
}
