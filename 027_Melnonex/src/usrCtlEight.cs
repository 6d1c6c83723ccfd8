/*
 * Shows eight camera tiles in a two-by-four grid and passes input on each tile to the form that
 * hosts it. The constructor builds the layout first, then keeps the given cmrControl and wires
 * four handlers to each tile by index. Each handler looks up Host when it runs and does nothing
 * unless the parent form is exactly a frmCmrShow. Mouse-down and double-click events go through
 * two layers: the event handler calls a parameterless per-tile method, and that method calls the
 * host with the tile. Drag events call the host directly.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Windows.Forms;
namespace Melnonex
{
    public partial class usrCtlEight : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the tile panels that the handler
        /// loop below reads; before that call they are null.
        /// </summary>
        public usrCtlEight(cmrControl __cmrControl)
        {
            InitializeComponent();
            _cmrControl = __cmrControl;

            // As in usrCtlFour: each tile reports drops, presses, double-clicks and drags over it
            // to the host form.
            PanelControl[] panels = { panelCtl1, panelCtl2, panelCtl3, panelCtl4, panelCtl5, panelCtl6, panelCtl7, panelCtl8 };
            // The four handler arrays pair with panels by position, so entry i must belong to tile
            // i+1. The loop is bounded by panels.Length, so a handler array with fewer than eight
            // entries throws IndexOutOfRangeException, and any extra entries are ignored.
            DragEventHandler[] drops = { panelClt1_DragDrop, panelClt2_DragDrop, panelClt3_DragDrop, panelClt4_DragDrop, panelClt5_DragDrop, panelClt6_DragDrop, panelClt7_DragDrop, panelClt8_DragDrop };
            DragEventHandler[] overs = { pictureEdit1_DragOver, pictureEdit2_DragOver, pictureEdit3_DragOver, pictureEdit4_DragOver, pictureEdit5_DragOver, pictureEdit6_DragOver, pictureEdit7_DragOver, pictureEdit8_DragOver };
            MouseEventHandler[] downs = { panelClt1_MouseDown, panelClt2_MouseDown, panelClt3_MouseDown, panelClt4_MouseDown, panelClt5_MouseDown, panelClt6_MouseDown, panelClt7_MouseDown, panelClt8_MouseDown };
            EventHandler[] doubles = { panelClt1_DoubleClick, panelClt2_DoubleClick, panelClt3_DoubleClick, panelClt4_DoubleClick, panelClt5_DoubleClick, panelClt6_DoubleClick, panelClt7_DoubleClick, panelClt8_DoubleClick };
            for (int i = 0; i < panels.Length; i++)
            {
                // Handlers are attached with +=, so running this loop twice would make every event
                // reach the host twice.
                panels[i].DragDrop += drops[i];
                panels[i].DragOver += overs[i];
                panels[i].MouseDown += downs[i];
                panels[i].DoubleClick += doubles[i];
            }
            // The VisibleChanged handler has an empty body, so showing or hiding the control has
            // no effect here.
            this.VisibleChanged += new EventHandler(usrCtlEight_VisibleChanged);
            // Runs last, after _cmrControl is stored and all tile handlers are in place, and
            // passes the same cmrControl instance this control keeps.
            ControlDevice.Attach(this, _cmrControl);
        }

        /// <summary>
        /// Read again on every call rather than cached, so it follows the control as it is
        /// re-parented. It compares exact types, so a form derived from frmCmrShow gives null, as
        /// does a control with no parent form yet.
        /// </summary>
        private frmCmrShow Host
        {
            get { return ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow) ? (frmCmrShow)ParentForm : null; }
        }

        /// <summary>
        /// Each of these eight methods differs only in which tile it passes, so tile n always
        /// reaches the host as panelCtln.
        /// </summary>
        private void ctl1_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl1);
        }

        private void ctl2_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl2);
        }

        private void ctl3_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl3);
        }

        private void ctl4_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl4);
        }

        private void ctl5_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl5);
        }

        private void ctl6_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl6);
        }

        private void ctl7_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl7);
        }

        private void ctl8_DoubleClick()
        {
            if (Host != null) Host.DoubleClick(panelCtl8);
        }

        /// <summary>
        /// Called from the matching panelClt_MouseDown handler, so the host receives the tile that
        /// was pressed and nothing about the button or position.
        /// </summary>
        private void clt1_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl1);
        }

        private void clt2_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl2);
        }

        private void clt3_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl3);
        }

        private void clt4_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl4);
        }

        private void clt5_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl5);
        }

        private void clt6_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl6);
        }

        private void clt7_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl7);
        }

        private void clt8_MouseDown()
        {
            if (Host != null) Host.MouseDown(panelCtl8);
        }

        /// <summary>
        /// Passes the hovered tile as both the first and the second argument to the host, and the
        /// host receives the DragEventArgs unchanged.
        /// </summary>
        private void pictureEdit1_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl1, panelCtl1, e);
        }

        private void pictureEdit2_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl2, panelCtl2, e);
        }

        private void pictureEdit3_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl3, panelCtl3, e);
        }

        private void pictureEdit4_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl4, panelCtl4, e);
        }

        private void pictureEdit5_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl5, panelCtl5, e);
        }

        private void pictureEdit6_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl6, panelCtl6, e);
        }

        private void pictureEdit7_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl7, panelCtl7, e);
        }

        private void pictureEdit8_DragOver(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(panelCtl8, panelCtl8, e);
        }

        /// <summary>
        /// A drop is forwarded to the host's DragOver, not to a separate drop call. The first
        /// argument is this whole grid control rather than the tile, and the second is the tile
        /// that received the drop.
        /// </summary>
        private void panelClt1_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl1, e);
        }

        private void panelClt2_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl2, e);
        }

        private void panelClt3_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl3, e);
        }

        private void panelClt4_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl4, e);
        }

        private void panelClt5_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl5, e);
        }

        private void panelClt6_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl6, e);
        }

        private void panelClt7_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl7, e);
        }

        private void panelClt8_DragDrop(object sender, DragEventArgs e)
        {
            if (Host != null) Host.DragOver(this, panelCtl8, e);
        }

        /// <summary>
        /// Ignores sender and the MouseEventArgs, so a press with any mouse button is forwarded the
        /// same way.
        /// </summary>
        private void panelClt1_MouseDown(object sender, MouseEventArgs e)
        {
            clt1_MouseDown();
        }

        private void panelClt2_MouseDown(object sender, MouseEventArgs e)
        {
            clt2_MouseDown();
        }

        private void panelClt3_MouseDown(object sender, MouseEventArgs e)
        {
            clt3_MouseDown();
        }

        private void panelClt4_MouseDown(object sender, MouseEventArgs e)
        {
            clt4_MouseDown();
        }

        private void panelClt5_MouseDown(object sender, MouseEventArgs e)
        {
            clt5_MouseDown();
        }

        private void panelClt6_MouseDown(object sender, MouseEventArgs e)
        {
            clt6_MouseDown();
        }

        private void panelClt7_MouseDown(object sender, MouseEventArgs e)
        {
            clt7_MouseDown();
        }

        private void panelClt8_MouseDown(object sender, MouseEventArgs e)
        {
            clt8_MouseDown();
        }

        /// <summary>
        /// Sets every tile back to Gray, the colour the designer gives each tile, by changing
        /// BackColor directly. Any tile highlight done through BackColor is cleared for all eight
        /// tiles at once.
        /// </summary>
        private void ClearBorder()
        {
            foreach (PanelControl panel in new[] { panelCtl1, panelCtl2, panelCtl3, panelCtl4, panelCtl5, panelCtl6, panelCtl7, panelCtl8 })
                panel.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Like the mouse-down handlers, it drops sender and the event arguments, and the tile
        /// identity comes only from which handler runs.
        /// </summary>
        private void panelClt1_DoubleClick(object sender, EventArgs e)
        {
            ctl1_DoubleClick();
        }

        private void panelClt2_DoubleClick(object sender, EventArgs e)
        {
            ctl2_DoubleClick();
        }

        private void panelClt3_DoubleClick(object sender, EventArgs e)
        {
            ctl3_DoubleClick();
        }

        private void panelClt4_DoubleClick(object sender, EventArgs e)
        {
            ctl4_DoubleClick();
        }

        private void panelClt5_DoubleClick(object sender, EventArgs e)
        {
            ctl5_DoubleClick();
        }

        private void panelClt6_DoubleClick(object sender, EventArgs e)
        {
            ctl6_DoubleClick();
        }

        private void panelClt7_DoubleClick(object sender, EventArgs e)
        {
            ctl7_DoubleClick();
        }

        private void panelClt8_DoubleClick(object sender, EventArgs e)
        {
            ctl8_DoubleClick();
        }

        /// <summary>
        /// Its body is empty; it exists only as the target of the subscription made in the
        /// constructor.
        /// </summary>
        private void usrCtlEight_VisibleChanged(object sender, EventArgs e)
        { }

        /// <summary>
        /// These eight SizeChanged handlers have empty bodies, so a size change on any of the table
        /// panels does nothing in this class.
        /// </summary>
        private void tableLayoutPanel1_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel2_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel3_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel4_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel5_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel6_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel7_SizeChanged(object sender, EventArgs e)
        { }

        private void tableLayoutPanel8_SizeChanged(object sender, EventArgs e)
        { }
    }
}
