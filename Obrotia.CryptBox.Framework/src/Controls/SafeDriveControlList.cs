/*
 * Shows every safe drive of SafeDriveVolumeManager as a SafeDriveControl in a two-column grid and
 * lets the user reorder them by dragging. UpdateUI rebuilds the grid from the manager's list and
 * hooks each control's action and drag events, and actions are passed on through this control's
 * own event. A drag runs BeginDrag, then any number of DragLocationChanged calls, then EndDrag. A
 * placeholder takes the dragged control's cell and follows the mouse across cells. On release the
 * dragged control takes the placeholder's cell, and EndDrag writes the grid order back into the
 * manager's list and saves it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.Collection;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using System.Collections.Generic;

namespace Obrotia.CryptBox.Framework.Controls
{
    public partial class SafeDriveControlList : XtraUserControl
    {
        /// <summary>
        /// Cell the placeholder was last moved to during a drag. (-1, -1) means no move has
        /// happened yet, so the first drive control the mouse reaches always counts as a new cell.
        /// EndDrag resets it for the next drag.
        /// </summary>
        private TableLayoutPanelCellPosition pos = new TableLayoutPanelCellPosition(-1, -1);

        public event SafeDriveControlActionInvoker OnSafeDriveControlAction;

        public SafeDriveControlList()
        {
            InitializeComponent();
            // Reserves a right-hand strip as wide as a vertical scroll bar, so the bar shown by
            // AutoScroll doesn't cover the right column.
            tableLayoutPanel.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
        }

        public void UpdateLanguage()
        {
            foreach (SafeDriveControl control in tableLayoutPanel.Controls)
                control.UpdateLanguage();
        }

        public void UpdateUI()
        {
            tableLayoutPanel.SuspendLayout();
            // Clearing first makes the grid mirror the manager's current list and order. Controls
            // are then added left to right, row by row, in the order of SafeDrives.
            tableLayoutPanel.Controls.Clear();
            foreach (SafeDrive safeDrive in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                SafeDriveControl control = new SafeDriveControl(safeDrive);
                control.Location = new System.Drawing.Point(0, 0);
                // Each new control reports its actions and drag steps to this list. The drag
                // handlers rely on sender being the dragged SafeDriveControl.
                control.OnSafeDriveControlAction += new SafeDriveControlActionInvoker(control_OnSafeDriveControlAction);
                control.BeginDrag += new EventHandler(control_BeginDrag);
                control.EndDrag += new EventHandler(control_EndDrag);
                control.DragLocationChanged += new EventHandler(control_DragLocationChanged);

                tableLayoutPanel.Controls.Add(control);
            }
            tableLayoutPanel.ResumeLayout();
        }

        void control_OnSafeDriveControlAction(SafeDriveControl control,
                                              SafeDriveControlAction action)
        {
            // Forwards the control's action unchanged; with no subscribers it is dropped.
            if (OnSafeDriveControlAction != null) 
                OnSafeDriveControlAction(control, action);
        }

        /// <summary>
        /// Created anew at each drag start and disposed at the end of EndDrag, so it only exists
        /// between BeginDrag and EndDrag.
        /// </summary>
        private PlaceHolderControl placeholderControl;

        void control_BeginDrag(object sender, EventArgs e)
        {
            tableLayoutPanel.SuspendLayout();

            placeholderControl = new PlaceHolderControl();
            SafeDriveControl control = sender as SafeDriveControl;
            // The cell is read before the control is removed, and the placeholder then fills
            // exactly that cell.
            TableLayoutPanelCellPosition position = tableLayoutPanel.GetPositionFromControl(control);

            tableLayoutPanel.Controls.Remove(control);
            tableLayoutPanel.Controls.Add(placeholderControl, position.Column, position.Row);

            tableLayoutPanel.ResumeLayout();
        }

        void control_DragLocationChanged(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to the panel's client
            // coordinates before looking for the child under it.
            Control childAtPoint = tableLayoutPanel.GetChildAtPoint(tableLayoutPanel.PointToClient(MousePosition));

            if (childAtPoint == null)
                return;
            // Only a cell holding a drive control is a new target. Empty space and the placeholder
            // itself are ignored, so the placeholder stays where it is.
            if (!(childAtPoint is SafeDriveControl))
                return;

            TableLayoutPanelCellPosition childPosition = tableLayoutPanel.GetPositionFromControl(childAtPoint);
            // no event if the moived over child is the placeholder itself
            if (childPosition.Row == pos.Row && childPosition.Column == pos.Column)
                return;

            // Remembering the cell keeps repeated mouse moves over the same control from moving
            // the placeholder again and again.
            pos = childPosition;

            tableLayoutPanel.SuspendLayout();
            tableLayoutPanel.Controls.Remove(placeholderControl);
            tableLayoutPanel.Controls.Add(placeholderControl, pos.Column, pos.Row);
            tableLayoutPanel.ResumeLayout();

            // Keeps the placeholder visible when the drag reaches the edge of the scrolled area.
            tableLayoutPanel.ScrollControlIntoView(placeholderControl);
        }

        void control_EndDrag(object sender, EventArgs e)
        {
            Control childAtPoint = tableLayoutPanel.GetChildAtPoint(tableLayoutPanel.PointToClient(MousePosition));

            // When dropped on the placeholder, the dragged control takes that cell. The else
            // branch covers a drop anywhere else and also puts the control into the placeholder's
            // current cell, so a drag always ends with the control back in the grid.
            if (childAtPoint is PlaceHolderControl && sender is SafeDriveControl)
            {
                tableLayoutPanel.SuspendLayout();
                TableLayoutPanelCellPosition pos = tableLayoutPanel.GetPositionFromControl(childAtPoint);
                tableLayoutPanel.Controls.Remove(childAtPoint);
                tableLayoutPanel.Controls.Add(sender as SafeDriveControl, pos.Column, pos.Row);

                this.pos = new TableLayoutPanelCellPosition(-1, -1);
                tableLayoutPanel.ResumeLayout();
            }
            else
            {
                tableLayoutPanel.SuspendLayout();
                TableLayoutPanelCellPosition pos = tableLayoutPanel.GetPositionFromControl(placeholderControl);

                tableLayoutPanel.Controls.Remove(placeholderControl);
                tableLayoutPanel.Controls.Add(sender as SafeDriveControl, pos.Column, pos.Row);

                this.pos = new TableLayoutPanelCellPosition(-1, -1);
                tableLayoutPanel.ResumeLayout();
            }

            SafeDriveCollection tempList = new SafeDriveCollection();
            // The row count is Count / 2 rounded up, because there are two columns. With 5
            // controls, 5 / 2 + 5 % 2 = 3 rows, and the empty cell in the last row gives null and
            // is skipped. Cells are read left to right, row by row, which gives the new order.
            for (int row = 0; row < (tableLayoutPanel.Controls.Count / 2 + tableLayoutPanel.Controls.Count % 2); row++)
                for (int column = 0; column < 2; column++)
                {
                    Control control = tableLayoutPanel.GetControlFromPosition(column, row);
                    if (control != null)
                        tempList.Add(SafeDriveVolumeManager.Instance.SafeDrives[((SafeDriveControl)control).SafeName]);
                }

            placeholderControl.Dispose();

            // The lookups above still need the old list, so it is cleared only after tempList
            // holds every drive in the new order, and the result is then saved.
            SafeDriveVolumeManager.Instance.SafeDrives.Clear();
            SafeDriveVolumeManager.Instance.SafeDrives.AddRange(tempList.ToArray());
            SafeDriveVolumeManager.Instance.SaveDriveList();
        }
    }
}
