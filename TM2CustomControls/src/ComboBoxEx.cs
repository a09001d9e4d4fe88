/*
 * Extends ComboBox with a second notification, SelectedIndexChangedByUser, raised right after the
 * standard SelectedIndexChanged. Setting IsBypassSelectedIndexChanged before changing the
 * selection suppresses both events, so code can update the box silently. Handlers are added and
 * removed with a lock-free compare-and-swap loop on a private delegate field, and mouse-wheel
 * events are marked handled.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TM2CustomControls
{
  [Description("ComboBox control but with a ValueChangedByUser event.")]
  public class ComboBoxEx : ComboBox
  {
    /// <summary>
    /// Backing delegate that the custom add and remove accessors swap atomically; it is null when
    /// nothing is subscribed.
    /// </summary>
    event EventHandler selectedIndexChangedByUserEvent;
    public event EventHandler SelectedIndexChangedByUser
    {
      add
      {
        // Retry loop: if another thread replaced the field between the read and the swap,
        // CompareExchange returns that newer value and the combine is redone on it.
        EventHandler handler = selectedIndexChangedByUserEvent;
        EventHandler snapshot;
        do
        {
          snapshot = handler;
          EventHandler newHandler = (EventHandler)Delegate.Combine(snapshot, value);
          handler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                      ref selectedIndexChangedByUserEvent, newHandler, snapshot);
        }
        while (handler != snapshot);
      }
      remove
      {
        EventHandler handler = selectedIndexChangedByUserEvent;
        EventHandler snapshot;
        do
        {
          snapshot = handler;
          EventHandler newHandler = (EventHandler)Delegate.Remove(snapshot, value);
          handler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                        ref selectedIndexChangedByUserEvent, newHandler, snapshot);
        }
        while (handler != snapshot);
      }
    }
    /// <summary>
    /// When true, OnSelectedIndexChanged returns before calling the base, so neither
    /// SelectedIndexChanged nor SelectedIndexChangedByUser fires.
    /// </summary>
    public bool IsBypassSelectedIndexChanged { get; set; }
    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      if (IsBypassSelectedIndexChanged)
      {
        return;
      }
      base.OnSelectedIndexChanged(e);
      Point mousePos = Cursor.Position;
      this.PointToClient(mousePos);
      Rectangle testClientRectangle = this.Bounds;
      testClientRectangle.X = 0;
      testClientRectangle.Y = 0;
      testClientRectangle.Height = this.DropDownHeight;

      // Skips the call when there are no subscribers.
      if (selectedIndexChangedByUserEvent != null)
      {
        selectedIndexChangedByUserEvent(this, EventArgs.Empty);
      }

    }
    public override int SelectedIndex
    {
      get
      {
        return base.SelectedIndex;
      }
      set
      {
        base.SelectedIndex = value;
      }
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      // Base wheel processing and subscribers run first, then the event is flagged as handled.
      base.OnMouseWheel(e);
      ((HandledMouseEventArgs)e).Handled = true;
    }
  }
}
