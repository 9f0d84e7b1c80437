/*
 * Receives grid events through the DBGridEvents interface and hands each one to a delegate kept in
 * a public field, with one field per event. Every event method works the same way. If its field is
 * null, the call returns without doing anything. Otherwise it invokes the delegate with the same
 * arguments, and any ref argument a handler changes flows back to whoever raised the event. A new
 * helper starts with every field empty and the cookie at zero, and because the fields are public,
 * any code holding the instance can assign or replace them.
 */
namespace MSDBGrid
{


    #pragma warning disable 1591

    /// <summary>
    /// FHidden marks the type as hidden in the exported type library, and ClassInterfaceType.None
    /// stops the runtime from generating a class interface, so COM sees this object only through
    /// the interfaces it implements, here DBGridEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DBGridEvents_SinkHelper : DBGridEvents
    {
        /// <summary>
        /// Each field is a slot for one event, and a null slot means that event is ignored. The
        /// Invoke calls below show that each delegate takes the same parameters as its interface
        /// method, including which ones are ref.
        /// </summary>
        public DBGridEvents_UnboundDeleteRowEventHandler m_UnboundDeleteRowDelegate;
        public DBGridEvents_ErrorEventHandler m_ErrorDelegate;
        public DBGridEvents_AfterColEditEventHandler m_AfterColEditDelegate;
        public DBGridEvents_BeforeColEditEventHandler m_BeforeColEditDelegate;
        public DBGridEvents_ColEditEventHandler m_ColEditDelegate;
        public DBGridEvents_ButtonClickEventHandler m_ButtonClickDelegate;
        public DBGridEvents_OnAddNewEventHandler m_OnAddNewDelegate;
        public DBGridEvents_ClickEventHandler m_ClickDelegate;
        public DBGridEvents_DblClickEventHandler m_DblClickDelegate;
        public DBGridEvents_AfterColUpdateEventHandler m_AfterColUpdateDelegate;
        public DBGridEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;
        public DBGridEvents_AfterInsertEventHandler m_AfterInsertDelegate;
        public DBGridEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public DBGridEvents_BeforeColUpdateEventHandler m_BeforeColUpdateDelegate;
        public DBGridEvents_BeforeDeleteEventHandler m_BeforeDeleteDelegate;
        public DBGridEvents_BeforeInsertEventHandler m_BeforeInsertDelegate;
        public DBGridEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public DBGridEvents_ColResizeEventHandler m_ColResizeDelegate;
        public DBGridEvents_HeadClickEventHandler m_HeadClickDelegate;
        public DBGridEvents_RowColChangeEventHandler m_RowColChangeDelegate;
        public DBGridEvents_RowResizeEventHandler m_RowResizeDelegate;
        public DBGridEvents_ScrollEventHandler m_ScrollDelegate;
        public DBGridEvents_SelChangeEventHandler m_SelChangeDelegate;
        public DBGridEvents_SplitChangeEventHandler m_SplitChangeDelegate;
        public DBGridEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DBGridEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DBGridEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DBGridEvents_KeyUpEventHandler m_KeyUpDelegate;
        public DBGridEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DBGridEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DBGridEvents_ChangeEventHandler m_ChangeDelegate;
        public DBGridEvents_UnboundGetRelativeBookmarkEventHandler m_UnboundGetRelativeBookmarkDelegate;
        public DBGridEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;
        public DBGridEvents_UnboundWriteDataEventHandler m_UnboundWriteDataDelegate;
        public DBGridEvents_UnboundAddDataEventHandler m_UnboundAddDataDelegate;
        /// <summary>
        /// Starts at 0 from the constructor; none of the event methods in this class read or change
        /// it.
        /// </summary>
        public int m_dwCookie;
        public void 
            UnboundDeleteRow(
            ref object Bookmark)
        {
            // Bookmark is passed by ref, so a handler that reassigns it changes the caller's
            // variable; with no handler set, the caller's value stays as it was.
            if ((this.m_UnboundDeleteRowDelegate != null))
            {
                this.m_UnboundDeleteRowDelegate.Invoke(ref Bookmark);
                return;
            }
        }

        public void 
            Error(
            short DataError, 
            ref short Response)
        {
            // Response is the only value that can come back: a handler may overwrite it, and with
            // no handler it keeps what the caller passed, so a caller passing 1 reads 1 back.
            if ((this.m_ErrorDelegate != null))
            {
                this.m_ErrorDelegate.Invoke(DataError, ref Response);
                return;
            }
        }

        public void 
            AfterColEdit(
            short ColIndex)
        {
            // ColIndex is passed by value, so nothing a handler does to it reaches the caller;
            // this event only informs.
            if ((this.m_AfterColEditDelegate != null))
            {
                this.m_AfterColEditDelegate.Invoke(ColIndex);
                return;
            }
        }

        public void 
            BeforeColEdit(
            short Col, 
            short KeyAscii, 
            ref short Cancel)
        {
            // Col and KeyAscii go in by value and only Cancel is shared back: if a handler sets
            // Cancel to 1, the caller reads 1 after this method returns, and what that value means
            // is left to the caller.
            if ((this.m_BeforeColEditDelegate != null))
            {
                this.m_BeforeColEditDelegate.Invoke(Col, KeyAscii, ref Cancel);
                return;
            }
        }

        public void 
            ColEdit(
            short ColIndex)
        {
            if ((this.m_ColEditDelegate != null))
            {
                // Invoke runs every handler combined into the delegate, in order; an exception
                // from one stops the rest and propagates out of ColEdit to whoever raised the
                // event.
                this.m_ColEditDelegate.Invoke(ColIndex);
                return;
            }
        }

        public void 
            ButtonClick(
            short ColIndex)
        {
            if ((this.m_ButtonClickDelegate != null))
            {
                this.m_ButtonClickDelegate.Invoke(ColIndex);
                return;
            }
        }

        public void 
            OnAddNew()
        {
            // Parameterless events like this one carry no data in either direction; the call is
            // only a signal.
            if ((this.m_OnAddNewDelegate != null))
            {
                this.m_OnAddNewDelegate.Invoke();
                return;
            }
        }

        public void 
            Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate.Invoke();
                return;
            }
        }

        public void 
            DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate.Invoke();
                return;
            }
        }

        public void 
            AfterColUpdate(
            short ColIndex)
        {
            if ((this.m_AfterColUpdateDelegate != null))
            {
                // AfterColUpdate passes only a column index by value, so like the other After
                // events it cannot influence the caller.
                this.m_AfterColUpdateDelegate.Invoke(ColIndex);
                return;
            }
        }

        public void 
            AfterDelete()
        {
            if ((this.m_AfterDeleteDelegate != null))
            {
                this.m_AfterDeleteDelegate.Invoke();
                return;
            }
        }

        public void 
            AfterInsert()
        {
            if ((this.m_AfterInsertDelegate != null))
            {
                this.m_AfterInsertDelegate.Invoke();
                return;
            }
        }

        public void 
            AfterUpdate()
        {
            if ((this.m_AfterUpdateDelegate != null))
            {
                this.m_AfterUpdateDelegate.Invoke();
                return;
            }
        }

        public void 
            BeforeColUpdate(
            short ColIndex, 
            ref object OldValue, 
            ref short Cancel)
        {
            if ((this.m_BeforeColUpdateDelegate != null))
            {
                // Both OldValue and Cancel are ref, so a combined delegate passes the same
                // variables to each handler in turn: if the first handler sets Cancel to 1, the
                // second sees 1, and the caller sees whatever the last handler left.
                this.m_BeforeColUpdateDelegate.Invoke(ColIndex, ref OldValue, ref Cancel);
                return;
            }
        }

        public void 
            BeforeDelete(
            ref short Cancel)
        {
            if ((this.m_BeforeDeleteDelegate != null))
            {
                // With no handler, Cancel returns unchanged, so the value the caller supplied
                // decides the outcome.
                this.m_BeforeDeleteDelegate.Invoke(ref Cancel);
                return;
            }
        }

        public void 
            BeforeInsert(
            ref short Cancel)
        {
            if ((this.m_BeforeInsertDelegate != null))
            {
                this.m_BeforeInsertDelegate.Invoke(ref Cancel);
                return;
            }
        }

        public void 
            BeforeUpdate(
            ref short Cancel)
        {
            if ((this.m_BeforeUpdateDelegate != null))
            {
                this.m_BeforeUpdateDelegate.Invoke(ref Cancel);
                return;
            }
        }

        public void 
            ColResize(
            short ColIndex, 
            ref short Cancel)
        {
            if ((this.m_ColResizeDelegate != null))
            {
                // ColIndex is a by-value input and Cancel the only value written back.
                this.m_ColResizeDelegate.Invoke(ColIndex, ref Cancel);
                return;
            }
        }

        public void 
            HeadClick(
            short ColIndex)
        {
            if ((this.m_HeadClickDelegate != null))
            {
                this.m_HeadClickDelegate.Invoke(ColIndex);
                return;
            }
        }

        public void 
            RowColChange(
            ref object LastRow, 
            short LastCol)
        {
            if ((this.m_RowColChangeDelegate != null))
            {
                // LastRow is ref while LastCol is by value, so only a change to LastRow is visible
                // to the caller.
                this.m_RowColChangeDelegate.Invoke(ref LastRow, LastCol);
                return;
            }
        }

        public void 
            RowResize(
            ref short Cancel)
        {
            if ((this.m_RowResizeDelegate != null))
            {
                this.m_RowResizeDelegate.Invoke(ref Cancel);
                return;
            }
        }

        public void 
            Scroll(
            ref short Cancel)
        {
            if ((this.m_ScrollDelegate != null))
            {
                // Scroll, SelChange and RowResize share one shape: their only parameter is a ref
                // Cancel that handlers may overwrite.
                this.m_ScrollDelegate.Invoke(ref Cancel);
                return;
            }
        }

        public void 
            SelChange(
            ref short Cancel)
        {
            if ((this.m_SelChangeDelegate != null))
            {
                this.m_SelChangeDelegate.Invoke(ref Cancel);
                return;
            }
        }

        public void 
            SplitChange()
        {
            if ((this.m_SplitChangeDelegate != null))
            {
                this.m_SplitChangeDelegate.Invoke();
                return;
            }
        }

        public void 
            MouseMove(
            short Button, 
            short Shift, 
            int X, 
            int Y)
        {
            // All four arguments are by value, with X and Y as int and Button and Shift as short;
            // nothing comes back from the mouse events.
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate.Invoke(Button, Shift, X, Y);
                return;
            }
        }

        public void 
            MouseDown(
            short Button, 
            short Shift, 
            int X, 
            int Y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate.Invoke(Button, Shift, X, Y);
                return;
            }
        }

        public void 
            MouseUp(
            short Button, 
            short Shift, 
            int X, 
            int Y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate.Invoke(Button, Shift, X, Y);
                return;
            }
        }

        public void 
            KeyUp(
            ref short KeyCode, 
            short Shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                // KeyCode is ref and Shift is not: a handler that writes 0 into KeyCode hands 0
                // back to the caller, while any change to Shift stays local.
                this.m_KeyUpDelegate.Invoke(ref KeyCode, Shift);
                return;
            }
        }

        public void 
            KeyDown(
            ref short KeyCode, 
            short Shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate.Invoke(ref KeyCode, Shift);
                return;
            }
        }

        public void 
            KeyPress(
            ref short KeyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                // KeyAscii is ref, so a handler can replace the character code the caller
                // continues with, or leave it as passed.
                this.m_KeyPressDelegate.Invoke(ref KeyAscii);
                return;
            }
        }

        public void 
            Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate.Invoke();
                return;
            }
        }

        public void 
            UnboundGetRelativeBookmark(
            ref object StartLocation, 
            int Offset, 
            ref object Bookmark, 
            ref int ApproximatePosition)
        {
            if ((this.m_UnboundGetRelativeBookmarkDelegate != null))
            {
                // StartLocation, Bookmark and ApproximatePosition are all ref and can each be
                // written back, while Offset is by value; with no handler, all three keep the
                // caller's values.
                this.m_UnboundGetRelativeBookmarkDelegate.Invoke(ref StartLocation, Offset, 
                    ref Bookmark, ref ApproximatePosition);
                return;
            }
        }

        public void 
            UnboundReadData(
            RowBuffer RowBuf, 
            ref object StartLocation, 
            bool ReadPriorRows)
        {
            if ((this.m_UnboundReadDataDelegate != null))
            {
                // RowBuf is not ref, so a handler cannot substitute a different buffer for the
                // caller; StartLocation is the only argument written back, and ReadPriorRows is
                // input only.
                this.m_UnboundReadDataDelegate.Invoke(RowBuf, ref StartLocation, ReadPriorRows);
                return;
            }
        }

        public void 
            UnboundWriteData(
            RowBuffer RowBuf, 
            ref object WriteLocation)
        {
            if ((this.m_UnboundWriteDataDelegate != null))
            {
                // UnboundWriteData and UnboundAddData have the same parameter shape, and in both
                // only WriteLocation is written back to the caller.
                this.m_UnboundWriteDataDelegate.Invoke(RowBuf, ref WriteLocation);
                return;
            }
        }

        public void 
            UnboundAddData(
            RowBuffer RowBuf, 
            ref object WriteLocation)
        {
            if ((this.m_UnboundAddDataDelegate != null))
            {
                // As in every other event method, the return after Invoke ends the call right
                // after the handlers finish.
                this.m_UnboundAddDataDelegate.Invoke(RowBuf, ref WriteLocation);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a helper. The body leaves every slot
        /// null and the cookie at 0, which are also the values fields get by default, so a fresh
        /// helper ignores every event until a slot is assigned.
        /// </summary>
        internal DBGridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UnboundDeleteRowDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_AfterColEditDelegate = null;
            this.m_BeforeColEditDelegate = null;
            this.m_ColEditDelegate = null;
            this.m_ButtonClickDelegate = null;
            this.m_OnAddNewDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_AfterColUpdateDelegate = null;
            this.m_AfterDeleteDelegate = null;
            this.m_AfterInsertDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_BeforeColUpdateDelegate = null;
            this.m_BeforeDeleteDelegate = null;
            this.m_BeforeInsertDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_ColResizeDelegate = null;
            this.m_HeadClickDelegate = null;
            this.m_RowColChangeDelegate = null;
            this.m_RowResizeDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_SelChangeDelegate = null;
            this.m_SplitChangeDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_UnboundGetRelativeBookmarkDelegate = null;
            this.m_UnboundReadDataDelegate = null;
            this.m_UnboundWriteDataDelegate = null;
            this.m_UnboundAddDataDelegate = null;
        }
    }
    #pragma warning restore 1591
}
