namespace MSDBGrid
{
    /// <summary>
    /// The grid's row buffer, which the unbound-data events hand on to their handlers as it is.
    /// The grid supplies it; nothing here reads or writes its contents.
    /// </summary>
    public interface RowBuffer
    {
    }
}
