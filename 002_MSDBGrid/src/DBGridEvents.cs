/*
 * Declares the calls a grid makes on each connected sink, one method per event. The delegate types
 * in the handlers file copy these signatures one to one. The tests look up a sink field for each
 * method by the method's name and expect exactly 35 methods, so adding or renaming a method here
 * needs matching changes in both places.
 */
namespace MSDBGrid
{
    /// <summary>
    /// The grid's event interface: one method for each event that the grid raises on a
    /// connected sink.
    /// </summary>
    public interface DBGridEvents
    {
        /// <summary>
        /// Bookmark is passed by ref, as are the locations in the other Unbound methods, so a value
        /// the handler assigns reaches the grid after the call.
        /// </summary>
        void 
            UnboundDeleteRow(
            ref object Bookmark);

        /// <summary>
        /// Response is by ref so a handler can answer the grid; the tests check that the value a
        /// handler leaves in it is what the grid holds afterwards.
        /// </summary>
        void 
            Error(
            short DataError, 
            ref short Response);

        void 
            AfterColEdit(
            short ColIndex);

        void 
            BeforeColEdit(
            short Col, 
            short KeyAscii, 
            ref short Cancel);

        void 
            ColEdit(
            short ColIndex);

        void 
            ButtonClick(
            short ColIndex);

        void 
            OnAddNew();

        void 
            Click();

        void 
            DblClick();

        void 
            AfterColUpdate(
            short ColIndex);

        void 
            AfterDelete();

        void 
            AfterInsert();

        void 
            AfterUpdate();

        /// <summary>
        /// OldValue and Cancel are both by ref; with no handler attached, the tests expect both to
        /// come back exactly as passed.
        /// </summary>
        void 
            BeforeColUpdate(
            short ColIndex, 
            ref object OldValue, 
            ref short Cancel);

        void 
            BeforeDelete(
            ref short Cancel);

        void 
            BeforeInsert(
            ref short Cancel);

        void 
            BeforeUpdate(
            ref short Cancel);

        void 
            ColResize(
            short ColIndex, 
            ref short Cancel);

        void 
            HeadClick(
            short ColIndex);

        void 
            RowColChange(
            ref object LastRow, 
            short LastCol);

        void 
            RowResize(
            ref short Cancel);

        void 
            Scroll(
            ref short Cancel);

        void 
            SelChange(
            ref short Cancel);

        void 
            SplitChange();

        void 
            MouseMove(
            short Button, 
            short Shift, 
            int X, 
            int Y);

        void 
            MouseDown(
            short Button, 
            short Shift, 
            int X, 
            int Y);

        void 
            MouseUp(
            short Button, 
            short Shift, 
            int X, 
            int Y);

        void 
            KeyUp(
            ref short KeyCode, 
            short Shift);

        void 
            KeyDown(
            ref short KeyCode, 
            short Shift);

        void 
            KeyPress(
            ref short KeyAscii);

        void 
            Change();

        /// <summary>
        /// Only Offset is passed in by value; StartLocation, Bookmark and ApproximatePosition are
        /// by ref, so a handler can change all three for the grid.
        /// </summary>
        void 
            UnboundGetRelativeBookmark(
            ref object StartLocation, 
            int Offset, 
            ref object Bookmark, 
            ref int ApproximatePosition);

        /// <summary>
        /// RowBuf is an ordinary reference, not ref: the handler gets the grid's own buffer object,
        /// which the tests check by identity, while StartLocation is by ref so the handler can move
        /// it.
        /// </summary>
        void 
            UnboundReadData(
            RowBuffer RowBuf, 
            ref object StartLocation, 
            bool ReadPriorRows);

        void 
            UnboundWriteData(
            RowBuffer RowBuf, 
            ref object WriteLocation);

        void 
            UnboundAddData(
            RowBuffer RowBuf, 
            ref object WriteLocation);
    }
}
