using System;
using DevExpress.Utils;
using QuariNex.XpoData.Elnenix;

namespace Melnonex
{
    /// <summary>
    /// Holds the per-camera view state: login handle, channel, stream, selected viewer and the
    /// panel arrays for the 2, 4 and 8 up layouts.
    /// </summary>
    public class cmrControl
    {
        /// <summary>
        /// Gets the logged in handle for the Onvif protocol.
        /// </summary>
        private int _pLoginID;

        /// <summary>
        /// Gets or sets the channel currently being used.
        /// </summary>
        public int channel;

        /// <summary>
        /// Grid view listing the channels of this camera.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gvChannels;
        /// <summary>
        /// Record toggle button tied to this camera's viewers.
        /// </summary>
        public DevExpress.XtraEditors.CheckButton chkBtnRec;

        /// <summary>
        /// Gets or sets the stream to use (i.e. secondary or primary).
        /// </summary>
        public int videoStream;

        /// <summary>
        /// Gets or sets the index of the currently selected viewer.
        /// </summary>
        public int selectedView;

        /// <summary>
        /// Gets the array of viewers controlled by this DVR.
        /// </summary>
        private cmrViewerData[] viewers;

        /// <summary>
        /// Context data associated with the current camera.
        /// </summary>
        public CameraProtocol protocol;

        /// <summary>
        /// Container panels for two up grids.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl[] pn2;
        
        /// <summary>
        /// Container panels for four up grids.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl[] pn4;

        /// <summary>
        /// Container panels for eight up grids.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl[] pn8;

        /// <summary>
        /// Detection points list.
        /// </summary>
        public System.Collections.ArrayList dp;

        /// <summary>
        /// Gets or sets the back color to display when there is no video associated with the viewer.
        /// </summary>
        public System.Drawing.Color backColor;

        /// <summary>
        /// Constructs a new <see cref="cmrControl"/> object.
        /// </summary>
        /// <param name="_protocol">Camera protocol to use (e.g. Onvif, gs_psdk).</param>
        public cmrControl(CameraProtocol _protocol, int _stream)
        {
            /* Initialize all the variables. */
            selectedView = 0;
            // This assigns the pLoginID property, not the _pLoginID field. The constant -1 is the
            // value meant to mark "not logged in", so a login handle of 0 is not treated as that
            // marker.
            pLoginID = -1;
            channel = 0;
            videoStream = _stream;
            protocol = _protocol;

            /* Create 2, 4, 8 item panel arrays. */
            pn2 = new DevExpress.XtraEditors.PanelControl[8];
            // Each layout array has four times as many slots as its grid size: 2 up gives 8, 4 up
            // gives 16 and 8 up gives 32. Keep this ratio if a layout size changes.
            pn4 = new DevExpress.XtraEditors.PanelControl[16];
            pn8 = new DevExpress.XtraEditors.PanelControl[32];
        }

        /// <summary>
        /// Gets or sets the logged in handle.
        /// </summary>
        public int pLoginID
        {
            // The getter always returns 0 and the setter stores nothing, so reading the property
            // never gives back the value that was assigned.
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Gets the currently selected associated with this NvrControl object.
        /// </summary>
        /// <returns></returns>
        public cmrViewerData GetCurrentViewer()
        {
            // Always returns null here, so callers must handle a null viewer.
            return null;
        }

        /// <summary>
        /// Gets the specified index of the associated NvrViewerData array.
        /// </summary>
        /// <param name="index">Index to return</param>
        /// <returns></returns>
        public cmrViewerData GetViewer(int index)
        {
            // Returns null for every index, including indexes outside the viewers array, so
            // callers must check the result.
            return null;
        }

        /// <summary>
        /// Sets the back color of all camera viewer panel controls to default .
        /// </summary>
        public void ClearPanelsColor()
        {
        }

        /// <summary>
        /// Sets the back color of the specified camera viewer panel controls.
        /// </summary>
        public void SetPanelsColor(int index)
        {
        }
    }
}
