using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Windows.Forms;
namespace Melnonex
{
    public partial class usrCtlEight : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Takes the cmrControl that the eight views work with; the partial class keeps a
        /// _cmrControl field of that type.
        /// </summary>
        public usrCtlEight(cmrControl __cmrControl)
        { }

        /// <summary>
        /// There is one handler per view for each event, numbered 1 to 8 like panelCtl1 to
        /// panelCtl8 and tableLayoutPanel1 to tableLayoutPanel8. A change made to one number
        /// usually needs the same change in the other seven so the views stay alike.
        /// </summary>
        private void ctl1_DoubleClick()
        { }

        private void ctl2_DoubleClick()
        { }

        private void ctl3_DoubleClick()
        { }

        private void ctl4_DoubleClick()
        { }

        private void ctl5_DoubleClick()
        { }

        private void ctl6_DoubleClick()
        { }

        private void ctl7_DoubleClick()
        { }

        private void ctl8_DoubleClick()
        { }

        /// <summary>
        /// These parameterless handlers use the spelling "clt", unlike the "ctl" double-click
        /// handlers above, so a search for either spelling finds only one of the sets.
        /// </summary>
        private void clt1_MouseDown()
        { }

        private void clt2_MouseDown()
        { }

        private void clt3_MouseDown()
        { }

        private void clt4_MouseDown()
        { }

        private void clt5_MouseDown()
        { }

        private void clt6_MouseDown()
        { }

        private void clt7_MouseDown()
        { }

        private void clt8_MouseDown()
        { }

        /// <summary>
        /// DragOver is attached to the pictureEdit controls while DragDrop is attached to the
        /// panels, so a drag can be tracked over one control and dropped on another.
        /// </summary>
        private void pictureEdit1_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit2_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit3_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit4_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit5_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit6_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit7_DragOver(object sender, DragEventArgs e)
        { }

        private void pictureEdit8_DragOver(object sender, DragEventArgs e)
        { }

        private void panelClt1_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt2_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt3_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt4_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt5_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt6_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt7_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt8_DragDrop(object sender, DragEventArgs e)
        { }

        private void panelClt1_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt2_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt3_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt4_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt5_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt6_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt7_MouseDown(object sender, MouseEventArgs e)
        { }

        private void panelClt8_MouseDown(object sender, MouseEventArgs e)
        { }

        /// <summary>
        /// The class keeps a borderColor field set to Coral, separate from this method.
        /// </summary>
        private void ClearBorder()
        { }

        private void panelClt1_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt2_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt3_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt4_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt5_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt6_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt7_DoubleClick(object sender, EventArgs e)
        { }

        private void panelClt8_DoubleClick(object sender, EventArgs e)
        { }

        /// <summary>
        /// Handles visibility changes of the whole control, not of any single view.
        /// </summary>
        private void usrCtlEight_VisibleChanged(object sender, EventArgs e)
        { }

        /// <summary>
        /// There is one SizeChanged handler for each of the eight table layouts. The class keeps
        /// widthRatio and heightRatio arrays, which its own comments describe as saved column
        /// widths and heights.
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
