/*
 * Delegate types that match each DBGridEvents method parameter for parameter, ref modifiers
 * included. The tests build a handler from the interface method's parameters and compile it to the
 * type of the sink field named after that method, which fails if the two lists differ. A delegate
 * must therefore stay identical in shape to its interface method.
 */
namespace MSDBGrid
{
    // One delegate type for each DBGridEvents method, with the same arguments.
    public delegate void DBGridEvents_UnboundDeleteRowEventHandler(ref object Bookmark);
    /// <summary>
    /// Response is by ref here as in the interface; without ref, a handler could change only its
    /// own copy and the grid would never see the answer.
    /// </summary>
    public delegate void DBGridEvents_ErrorEventHandler(short DataError, ref short Response);
    public delegate void DBGridEvents_AfterColEditEventHandler(short ColIndex);
    /// <summary>
    /// Col and KeyAscii come in by value and only Cancel is by ref, so Cancel is the only thing a
    /// handler can hand back.
    /// </summary>
    public delegate void DBGridEvents_BeforeColEditEventHandler(short Col, short KeyAscii,
        ref short Cancel);
    public delegate void DBGridEvents_ColEditEventHandler(short ColIndex);
    public delegate void DBGridEvents_ButtonClickEventHandler(short ColIndex);
    /// <summary>
    /// The parameterless delegates accept plain lambdas such as () =&gt; count++, which is how the
    /// tests count Click events.
    /// </summary>
    public delegate void DBGridEvents_OnAddNewEventHandler();
    public delegate void DBGridEvents_ClickEventHandler();
    public delegate void DBGridEvents_DblClickEventHandler();
    public delegate void DBGridEvents_AfterColUpdateEventHandler(short ColIndex);
    public delegate void DBGridEvents_AfterDeleteEventHandler();
    public delegate void DBGridEvents_AfterInsertEventHandler();
    public delegate void DBGridEvents_AfterUpdateEventHandler();
    public delegate void DBGridEvents_BeforeColUpdateEventHandler(short ColIndex,
        ref object OldValue, ref short Cancel);
    public delegate void DBGridEvents_BeforeDeleteEventHandler(ref short Cancel);
    public delegate void DBGridEvents_BeforeInsertEventHandler(ref short Cancel);
    public delegate void DBGridEvents_BeforeUpdateEventHandler(ref short Cancel);
    public delegate void DBGridEvents_ColResizeEventHandler(short ColIndex, ref short Cancel);
    public delegate void DBGridEvents_HeadClickEventHandler(short ColIndex);
    public delegate void DBGridEvents_RowColChangeEventHandler(ref object LastRow, short LastCol);
    public delegate void DBGridEvents_RowResizeEventHandler(ref short Cancel);
    public delegate void DBGridEvents_ScrollEventHandler(ref short Cancel);
    public delegate void DBGridEvents_SelChangeEventHandler(ref short Cancel);
    public delegate void DBGridEvents_SplitChangeEventHandler();
    public delegate void DBGridEvents_MouseMoveEventHandler(short Button, short Shift, int X,
        int Y);
    public delegate void DBGridEvents_MouseDownEventHandler(short Button, short Shift, int X,
        int Y);
    public delegate void DBGridEvents_MouseUpEventHandler(short Button, short Shift, int X, int Y);
    public delegate void DBGridEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    public delegate void DBGridEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    public delegate void DBGridEvents_KeyPressEventHandler(ref short KeyAscii);
    public delegate void DBGridEvents_ChangeEventHandler();
    /// <summary>
    /// ApproximatePosition is a ref int while Offset is a plain int: a handler can assign to the
    /// first, but the grid keeps its own Offset.
    /// </summary>
    public delegate void DBGridEvents_UnboundGetRelativeBookmarkEventHandler(
        ref object StartLocation, int Offset, ref object Bookmark, ref int ApproximatePosition);
    /// <summary>
    /// ReadPriorRows is by value, so a handler can read it but cannot change the grid's copy.
    /// </summary>
    public delegate void DBGridEvents_UnboundReadDataEventHandler(
        RowBuffer RowBuf, ref object StartLocation, bool ReadPriorRows);
    public delegate void DBGridEvents_UnboundWriteDataEventHandler(
        RowBuffer RowBuf, ref object WriteLocation);
    public delegate void DBGridEvents_UnboundAddDataEventHandler(
        RowBuffer RowBuf, ref object WriteLocation);
}
